using System.Collections.Generic;

namespace EvdeRen.Data
{
    public interface ICategoryRepository
    {
        /// <summary>
        /// The shown implementation returns null when no row has the uid.
        /// </summary>
        Category Get(string uid);
        IList<Category> GetAll();
        IList<Category> GetAllExcludeDeleted();
        void Insert(Category category);
        void Update(Category category);
    }
}
