using System.Collections.Generic;
using EvdeRen.Data.Tags;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    public class TagFavoriteRepository : ITagFavoriteRepository
    {
        private readonly SQLiteConnection db;

        public TagFavoriteRepository(SQLiteConnection db)
        {
            this.db = db;
        }

        public CategoryTagBinding Get(string tagId, string categoryId)
        {
            // Returns null when the pair has no live binding, and isFavorite rests on that.
            return ForCategory(categoryId).Where(b => b.TagId == tagId).FirstOrDefault();
        }

        public bool isFavorite(string tagId, string categoryId)
        {
            return Get(tagId, categoryId) != null;
        }

        public IEnumerable<CategoryTagBinding> GetFavoriteBindingsForCategory(string categoryId)
        {
            return ForCategory(categoryId).OrderBy(b => b.FavoriteOrder).ToList();
        }

        public int GetFavoriteCountForCategory(string categoryId)
        {
            return ForCategory(categoryId).Count();
        }

        public void SetFavorite(string tagId, string categoryId, int favoriteOrder, int favoriteWeight)
        {
            // Always inserts with a fresh Uid and does not look for an existing binding of the
            // pair. Update is what replaces one.
            Insert(new CategoryTagBinding
            {
                Uid = DbHelper.GenerateUid(),
                TagId = tagId,
                CategoryId = categoryId,
                FavoriteOrder = favoriteOrder,
                FavoriteWeight = favoriteWeight,
                Timestamp = DbHelper.CurrentTimestamp
            });
        }

        public void UpdateFavoriteOrder(IEnumerable<TagFavoriteOrderHolder> orderHolders)
        {
            foreach (var holder in orderHolders)
            {
                // Runs one statement per holder, each stamped with the current timestamp. A holder
                // with no matching row changes nothing, and FavoriteWeight is not written.
                db.Execute("update CategoryTagBinding set FavoriteOrder = ?, Timestamp = ? where TagId = ? and CategoryId = ?",
                    holder.FavoriteOrder, DbHelper.CurrentTimestamp, holder.TagId, holder.CategoryId);
            }
        }

        public void Insert(CategoryTagBinding binding)
        {
            db.Insert(binding);
        }

        public void Update(CategoryTagBinding binding)
        {
            // Removes every row of the pair before inserting, deleted ones included, so exactly
            // the given binding remains.
            db.Execute("delete from CategoryTagBinding where TagId = ? and CategoryId = ?", binding.TagId, binding.CategoryId);
            db.Insert(binding);
        }

        public void DeleteForTag(string tagId)
        {
            db.Table<CategoryTagBinding>().Delete(b => b.TagId == tagId);
        }

        public void DeleteForCategory(string categoryId)
        {
            db.Table<CategoryTagBinding>().Delete(b => b.CategoryId == categoryId);
        }

        /// <summary>
        /// Takes the category first, unlike Get and SetFavorite.
        /// </summary>
        public void DeleteForTagAndCategory(string categoryId, string tagId)
        {
            db.Table<CategoryTagBinding>().Delete(b => b.CategoryId == categoryId && b.TagId == tagId);
        }

        private TableQuery<CategoryTagBinding> ForCategory(string categoryId)
        {
            // Rows flagged Deleted are skipped, so lookups, counts and order ignore them. The
            // Delete methods remove rows whatever the flag.
            return db.Table<CategoryTagBinding>().Where(b => b.CategoryId == categoryId && !b.Deleted);
        }
    }
}
