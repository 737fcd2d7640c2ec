using System.Collections.Generic;
using EvdeRen.Data.Tags;

namespace EvdeRen.Data.Repositories.Interfaces
{
    public interface ITagRepositoryNew
    {
        TagNew Get(string uid);
        IList<TagNew> Get(IEnumerable<string> uids);
        IList<TagNew> GetAllWithoutDeleted();

        /// <summary>
        /// The category's favourite tags in their favourite order.
        /// </summary>
        IList<TagNew> GetCategoryFavorites(string categoryId);

        /// <summary>
        /// Whether a tag that is not deleted has this name.
        /// </summary>
        bool Exist(string name);

        int Count();
        void Insert(TagNew tag);
        void Update(TagNew tag);
        void Update(IEnumerable<TagNew> tags);
    }
}
