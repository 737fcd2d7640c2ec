using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Logic.Categories
{
    public class CategoryService : ICategoryService
    {
        private readonly ICategoryRepository repository;

        public CategoryService(ICategoryRepository repository)
        {
            this.repository = repository;
        }

        public Category Get(string uid)
        {
            return repository.Get(uid);
        }

        public IList<Category> Get(CategoryType categoryType, bool includeDeleted)
        {
            // Hidden categories are always included here.
            return GetAll(true, includeDeleted).Where(c => c.CategoryType == categoryType).ToList();
        }

        public IList<Category> GetAll(bool includeHidden, bool includeDeleted)
        {
            var all = includeDeleted ? repository.GetAll() : repository.GetAllExcludeDeleted();
            // A category is hidden when it is excepted from the balance.
            return all.Where(c => includeHidden || !c.ExceptFromBalance).ToList();
        }
    }
}
