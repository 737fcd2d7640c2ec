using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvdeRen.Data;
using Evderen.Logic.CashFlow;
using Evderen.Services.CommonLogic.Categories;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Logic.Categories
{
    public class CategoryUiController : ICategoryUiController
    {
        private readonly ICategoryRepository repository;
        private readonly ICategoryBudgetHelper budgetHelper;
        private readonly ISettingsService settingsService;
        private readonly ICashFlowService cashFlowService;

        public CategoryUiController(ICategoryRepository repository, ICategoryBudgetHelper budgetHelper,
            ISettingsService settingsService, ICashFlowService cashFlowService)
        {
            this.repository = repository;
            this.budgetHelper = budgetHelper;
            this.settingsService = settingsService;
            this.cashFlowService = cashFlowService;
        }

        public Category Get(string uid)
        {
            return repository.Get(uid);
        }

        public IList<Category> GetForUIPanel(CategoryType categoryType)
        {
            return repository.GetAllExcludeDeleted()
                .Where(c => c.CategoryType == categoryType
                    || (categoryType == CategoryType.Account && c.CategoryType == CategoryType.BankAccount))
                .ToList();
        }

        public Category Create(CategoryType categoryType, string name, string icon, string currencyId, string amount, bool exceptFromBalance, bool free)
        {
            decimal value;
            // The parse result is ignored, so a blank or unreadable amount becomes 0.
            decimal.TryParse(amount, NumberStyles.Number, Text.CurrentNumberFormat, out value);
            var category = new Category
            {
                Uid = DbHelper.GenerateUid(),
                CategoryType = categoryType,
                Name = name,
                Icon = icon,
                CurrencyId = currencyId,
                ExceptFromBalance = exceptFromBalance,
                Free = free,
                CreatedDate = DateTime.Now,
                CreatedTimestamp = DbHelper.CurrentTimestamp,
                Timestamp = DbHelper.CurrentTimestamp
            };
            // Categories that hold money start with the amount held. For the others the amount is
            // a limit for the current period, stored as a monthly limit.
            if (category.HoldsMoney)
                category.Held = value;
            else
                budgetHelper.SetPeriodizedLimitAmount(category, value, settingsService.DurationOfPeriod);

            repository.Insert(category);
            // Marks the data as needing sync.
            settingsService.AllChangesSynchronized = false;
            // The new category can change balances, so the cash flow kept for now is removed.
            cashFlowService.Remove(DateTime.Now);
            return category;
        }
    }
}
