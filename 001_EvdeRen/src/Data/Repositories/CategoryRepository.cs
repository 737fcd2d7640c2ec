using System.Collections.Generic;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    public class CategoryRepository : ICategoryRepository
    {
        private readonly SQLiteConnection db;

        public CategoryRepository(SQLiteConnection db)
        {
            this.db = db;
        }

        public Category Get(string uid)
        {
            return db.Find<Category>(uid);
        }

        public IList<Category> GetAll()
        {
            // Deleted rows are included here. Both lists sort by Order.
            return db.Table<Category>().OrderBy(c => c.Order).ToList();
        }

        public IList<Category> GetAllExcludeDeleted()
        {
            return db.Table<Category>().Where(c => !c.Deleted).OrderBy(c => c.Order).ToList();
        }

        public void Insert(Category category)
        {
            db.Insert(category);
        }

        /// <summary>
        /// Matches on the Uid key. When no row is stored for that Uid, nothing is written.
        /// </summary>
        public void Update(Category category)
        {
            db.Update(category);
        }
    }
}
