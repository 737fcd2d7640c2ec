using System.Collections.Generic;
using EvdeRen.Data;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Logic.Categories
{
    public interface ICategoryService
    {
        Category Get(string uid);
        IList<Category> Get(CategoryType categoryType, bool includeDeleted);

        /// <summary>
        /// Hidden categories are those kept out of the balance.
        /// </summary>
        IList<Category> GetAll(bool includeHidden, bool includeDeleted);
    }
}
