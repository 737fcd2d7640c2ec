using System.Collections.Generic;
using EvdeRen.Data.Tags;

namespace EvdeRen.Logic.Tags
{
    /// <summary>
    /// Storage of tags and of their favourite bindings to categories. A favourite is a category-tag
    /// binding that carries an order.
    /// </summary>
    public interface ITagServiceNew
    {
        TagNew Create(string name);
        void Delete(string tagId);
        bool Exist(string name);
        TagNew Get(string tagUid);
        IList<TagNew> Get(IEnumerable<string> tagUids);
        IList<TagNew> GetAll();
        IEnumerable<string> GetAllNames();
        IList<TagNew> GetFavoritesForCategory(string categoryId);
        bool IsFavoriteForCategory(string tagId, string categoryId);
        /// <summary>
        /// favoriteOrder places the tag among the category's favourites. UpdateFavoriteOrder
        /// rewrites these orders in bulk.
        /// </summary>
        void SetFavorite(string tagId, string categoryId, int favoriteOrder);
        void DeleteFavorite(string categoryId, string tagId);
        CategoryTagBinding GetFavoriteBinding(string tagId, string categoryId);
        /// <summary>
        /// Removes every favourite binding of the category in one call.
        /// </summary>
        void DeleteFavoriteForCategory(string categoryId);
        void Update(IEnumerable<TagNew> tags);
        void UpdateFavoriteOrder(IEnumerable<TagFavoriteOrderHolder> orderHolders);
        IEnumerable<CategoryTagBinding> GetFavoriteBindingsForCategory(string categoryId);
        int GetFavoritesCountForCategory(string categoryId);
        bool IsDeleted(string tagId);
    }
}
