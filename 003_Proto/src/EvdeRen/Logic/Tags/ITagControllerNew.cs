using System.Collections.Generic;
using EvdeRen.Data.Tags;
using EvdeRen.Droid.Logic.Tags;

namespace EvdeRen.Logic.Tags
{
    /// <summary>
    /// UI-facing tag operations. Create takes only a name, so a tag is not tied to a category;
    /// categoryId scopes favourites and presentation.
    /// </summary>
    public interface ITagControllerNew
    {
        bool Exist(string name);
        TagNew Get(string uid);
        TagPresentationModel GetPresentation(string uid, string categoryId);
        IEnumerable<TagPresentationModel> GetPresentation(IEnumerable<string> tagIds, string categoryId);
        IEnumerable<TagPresentationModel> GetTagsPresentation(string categoryId);
        IEnumerable<TagPresentationModel> GetTagScrollPresentation(string categoryId);
        TagPresentationModel Create(string name);
        void Delete(string tagId);
        /// <summary>
        /// Takes a whole set of tags at once, unlike the service's per-tag SetFavorite with an
        /// explicit order.
        /// </summary>
        void SetFavorite(string categoryId, IEnumerable<string> tagIds);
        void DeleteFavorite(string categoryId, string tagId);
        void Update(IEnumerable<TagPresentationModel> tags, string categoryId);
        bool IsDeleted(string tagId);
    }
}
