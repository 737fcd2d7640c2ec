using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Logic.Services;
using Evderen.Logic.Transactions.Interfaces;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Logic
{
    public class DebtService : IDebtService
    {
        private readonly ITransactionService transactionService;
        private readonly ITransactionController transactionController;
        private readonly ICategoryRepository categoryRepository;
        private readonly ICurrencyService currencyService;

        public DebtService(ITransactionService transactionService, ITransactionController transactionController,
            ICategoryRepository categoryRepository, ICurrencyService currencyService)
        {
            this.transactionService = transactionService;
            this.transactionController = transactionController;
            this.categoryRepository = categoryRepository;
            this.currencyService = currencyService;
        }

        public bool IsDebtClosed(string debtTransactionUid)
        {
            var debt = transactionService.Get(debtTransactionUid);
            var intoDebtAccount = categoryRepository.Get(debt.DestinationUidVer2)?.CategoryType == CategoryType.DebtAccount;
            // Closed once payments reach the amount on the debt-account side, so overpaying also
            // closes it.
            return GetPaymentAmount(debt) >= (intoDebtAccount ? debt.DestinationAmount : debt.SourceAmount);
        }

        public decimal GetPaymentAmount(string debtTransactionUid)
        {
            return GetPaymentAmount(transactionService.Get(debtTransactionUid));
        }

        public Transaction PayOffDebt(Category source, Category destination, string sourceAmount, string destinationAmount,
            Transaction debtTransaction, Action<string> showAlert)
        {
            decimal fromSource, toDestination;
            // Either amount may be blank. The missing one is converted from the other at the
            // currencies' rates.
            bool hasSource = TryParse(sourceAmount, out fromSource), hasDestination = TryParse(destinationAmount, out toDestination);
            if (hasSource && !hasDestination)
                toDestination = currencyService.ConvertToAnotherCurrency(fromSource, source.CurrencyId, destination.CurrencyId);
            else if (hasDestination && !hasSource)
                fromSource = currencyService.ConvertToAnotherCurrency(toDestination, destination.CurrencyId, source.CurrencyId);
            // Both amounts blank or unreadable leave both at 0, and the alert is shown. Zero and
            // negative amounts are refused too.
            if (fromSource <= 0 || toDestination <= 0)
            {
                showAlert(Text.Current.EnterAmount);
                return null;
            }

            var payment = new Transaction
            {
                SourceUid = source.Uid,
                DestinationUidVer2 = destination.Uid,
                SourceAmount = fromSource,
                DestinationAmount = toDestination,
                Date = DateTime.Now,
                IsComplete = true,
                DebtPaymentTransactionId = debtTransaction.Uid
            };
            // The payment is created before its uid is recorded on the debt.
            transactionController.Create(payment);

            // Builds a new list rather than changing the old one. The existing list must not be
            // null, or the List constructor throws.
            debtTransaction.DebtPaymentTransactionIds = new List<string>(debtTransaction.DebtPaymentTransactionIds) { payment.Uid };
            debtTransaction.DebtPaymentDate = payment.Date;
            // The new timestamp lets sync see that the debt changed.
            debtTransaction.Timestamp = DbHelper.CurrentTimestamp;
            transactionService.Update(debtTransaction);
            return payment;
        }

        /// <summary>
        /// Payments out of the debt's destination count with their source amount, the others
        /// with their destination amount.
        /// </summary>
        private decimal GetPaymentAmount(Transaction debt)
        {
            // Payments that are missing or deleted do not count.
            return debt.DebtPaymentTransactionIds
                .Select(transactionService.Get)
                .Where(p => p != null && !p.Deleted)
                .Sum(p => p.SourceUid == debt.DestinationUidVer2 ? p.SourceAmount : p.DestinationAmount);
        }

        private static bool TryParse(string amount, out decimal value)
        {
            return decimal.TryParse(amount, NumberStyles.Number, Text.CurrentNumberFormat, out value);
        }
    }
}
