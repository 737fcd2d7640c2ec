using System.Collections.Generic;

namespace EvdeRen.Data.Tags
{
    /// <summary>
    /// The category-tag favourite bindings; reads skip bindings flagged Deleted.
    /// </summary>
    public interface ITagFavoriteRepository
    {
        CategoryTagBinding Get(string tagId, string categoryId);
        bool isFavorite(string tagId, string categoryId);
        IEnumerable<CategoryTagBinding> GetFavoriteBindingsForCategory(string categoryId);
        int GetFavoriteCountForCategory(string categoryId);
        void SetFavorite(string tagId, string categoryId, int favoriteOrder, int favoriteWeight);
        void UpdateFavoriteOrder(IEnumerable<TagFavoriteOrderHolder> orderHolders);
        void Insert(CategoryTagBinding binding);

        /// <summary>
        /// Replaces the binding of the same tag and category.
        /// </summary>
        void Update(CategoryTagBinding binding);

        void DeleteForTag(string tagId);
        void DeleteForCategory(string categoryId);
        void DeleteForTagAndCategory(string categoryId, string tagId);
    }
}
