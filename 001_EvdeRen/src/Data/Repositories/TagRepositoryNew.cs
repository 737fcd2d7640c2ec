using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data.Repositories.Interfaces;
using EvdeRen.Data.Tags;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    public class TagRepositoryNew : ITagRepositoryNew
    {
        private readonly SQLiteConnection db;

        public TagRepositoryNew(SQLiteConnection db)
        {
            this.db = db;
        }

        public TagNew Get(string uid)
        {
            return db.Find<TagNew>(uid);
        }

        public IList<TagNew> Get(IEnumerable<string> uids)
        {
            // Copied into a list so the query can turn Contains into an IN over the uids. No uids
            // gives no tags.
            var list = uids.ToList();
            return db.Table<TagNew>().Where(t => list.Contains(t.Uid)).ToList();
        }

        public IList<TagNew> GetAllWithoutDeleted()
        {
            return db.Table<TagNew>().Where(t => !t.Deleted).ToList();
        }

        public IList<TagNew> GetCategoryFavorites(string categoryId)
        {
            // A tag appears only while both it and its binding are live, in FavoriteOrder.
            return db.Query<TagNew>(
                "select t.* from TagNew t join CategoryTagBinding b on b.TagId = t.Uid " +
                "where b.CategoryId = ? and not b.Deleted and not t.Deleted order by b.FavoriteOrder", categoryId);
        }

        public bool Exist(string name)
        {
            // Only live tags count, so a deleted tag's name can be used again. Count below
            // includes deleted tags.
            return db.Table<TagNew>().Where(t => !t.Deleted && t.Name == name).Count() > 0;
        }

        public int Count()
        {
            return db.Table<TagNew>().Count();
        }

        public void Insert(TagNew tag)
        {
            db.Insert(tag);
        }

        public void Update(TagNew tag)
        {
            db.Update(tag);
        }

        public void Update(IEnumerable<TagNew> tags)
        {
            db.UpdateAll(tags);
        }
    }
}
