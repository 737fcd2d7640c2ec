using System;
using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data;
using Evderen.Logic.Transactions.Interfaces;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Currencies;
using Evderen.Services.CommonLogic.Interfaces.Objects;
using Evderen.Services.CommonLogic.Transactions;

namespace EvdeRen.Logic.Services
{
    /// <summary>
    /// Hands the budget the stored transactions; expenses are valued as the budget's spendings are.
    /// </summary>
    public class TransactionDistributor : ITransactionDistributor
    {
        private readonly ITransactionService transactionService;
        private readonly ICategoryRepository categoryRepository;
        private readonly ICurrencyRateService rateService;
        private readonly ISettingsService settingsService;

        public TransactionDistributor(ITransactionService transactionService, ICategoryRepository categoryRepository,
            ICurrencyRateService rateService, ISettingsService settingsService)
        {
            this.transactionService = transactionService;
            this.categoryRepository = categoryRepository;
            this.rateService = rateService;
            this.settingsService = settingsService;
        }

        public IEnumerable<ITransaction> SelectForPeriod(DateTime startDateInclude, DateTime endDateInclude)
        {
            // Both ends of the range are inclusive.
            return transactionService.GetForCategories(null, startDateInclude, endDateInclude);
        }

        public decimal GetAllExpensesStatistics(DateInterval dateInterval)
        {
            // Keyed by uid so each transaction's source and destination currencies can be looked
            // up directly.
            var categories = categoryRepository.GetAll().ToDictionary(c => c.Uid);
            var defaultCurrencyId = settingsService.DefaultCurrencyId;
            // Only expenses whose source is a known category count. Each is valued in the default
            // currency from both its source and destination amounts and currencies, so an expense
            // paid in another currency is still valued in the default one.
            return transactionService.GetExpenses(dateInterval)
                .Where(t => t.SourceUid != null && categories.ContainsKey(t.SourceUid))
                .Sum(t => rateService.DefaultAmountForTransaction(t.SourceAmount, categories[t.SourceUid].CurrencyId,
                    t.DestinationAmount, categories[t.DestinationUidVer2].CurrencyId, defaultCurrencyId));
        }
    }
}
