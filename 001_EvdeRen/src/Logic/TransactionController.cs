using System;
using EvdeRen.Data;
using Evderen.Logic.CashFlow;
using Evderen.Logic.Transactions.Interfaces;

namespace EvdeRen.Logic
{
    public class TransactionController : ITransactionController
    {
        private readonly ITransactionService transactionService;
        private readonly ICategoryRepository categoryRepository;
        private readonly ICashFlowService cashFlowService;
        private readonly ISettingsService settingsService;

        public TransactionController(ITransactionService transactionService, ICategoryRepository categoryRepository,
            ICashFlowService cashFlowService, ISettingsService settingsService)
        {
            this.transactionService = transactionService;
            this.categoryRepository = categoryRepository;
            this.cashFlowService = cashFlowService;
            this.settingsService = settingsService;
        }

        public Transaction Get(string uid)
        {
            var transaction = transactionService.Get(uid);
            // A soft-deleted transaction is hidden, just like a missing one.
            return transaction == null || transaction.Deleted ? null : transaction;
        }

        public void Create(Transaction transaction)
        {
            // Any uid already set on the transaction is overwritten.
            transaction.Uid = DbHelper.GenerateUid();
            // Creation time and last-change time start out equal.
            transaction.CreatedTimestamp = transaction.Timestamp = DbHelper.CurrentTimestamp;
            transactionService.Insert(transaction);
            Move(transaction, 1);
            Changed(transaction.Date);
        }

        public void Update(Transaction transaction)
        {
            // The stored copy's amounts come out of the categories before the new ones go in, so a
            // changed amount or category is not counted twice.
            var stored = transactionService.Get(transaction.Uid);
            // A deleted copy's amounts were already taken out when it was deleted.
            if (!stored.Deleted)
                Move(stored, -1);
            transaction.Timestamp = DbHelper.CurrentTimestamp;
            transactionService.Update(transaction);
            if (!transaction.Deleted)
                Move(transaction, 1);
            // The earlier of the old and new dates is used, so cash flow is redone for a
            // transaction moved either way.
            Changed(stored.Date < transaction.Date ? stored.Date : transaction.Date);
        }

        public Transaction Delete(string uid)
        {
            // Get returns null for a missing or deleted transaction, so deleting twice returns
            // null the second time.
            return SetDeleted(Get(uid), true);
        }

        public Transaction Restore(string uid)
        {
            var transaction = transactionService.Get(uid);
            // Only an existing, deleted transaction is restored; anything else gives null.
            return SetDeleted(transaction != null && transaction.Deleted ? transaction : null, false);
        }

        private Transaction SetDeleted(Transaction transaction, bool deleted)
        {
            if (transaction == null)
                return null;
            transaction.Deleted = deleted;
            transaction.Timestamp = DbHelper.CurrentTimestamp;
            transactionService.Update(transaction);
            // Deleting reverses the move and restoring repeats it.
            Move(transaction, deleted ? -1 : 1);
            Changed(transaction.Date);
            return transaction;
        }

        private void Move(Transaction transaction, int sign)
        {
            // Incomplete transactions never moved any money, so they are skipped in both
            // directions.
            if (transaction.IsComplete == false)
                return;
            // With sign 1 the source loses its amount and the destination gains its own. E.g. 100
            // sent from one category and received as 90 in another currency gives -100 and +90;
            // sign -1 undoes both.
            Add(transaction.SourceUid, -sign * transaction.SourceAmount);
            Add(transaction.DestinationUidVer2, sign * transaction.DestinationAmount);
        }

        private void Add(string categoryUid, decimal amount)
        {
            var category = string.IsNullOrEmpty(categoryUid) ? null : categoryRepository.Get(categoryUid);
            // Missing categories and categories that hold no money are left alone.
            if (category == null || !category.HoldsMoney)
                return;
            category.Held += amount;
            category.Timestamp = DbHelper.CurrentTimestamp;
            categoryRepository.Update(category);
        }

        private void Changed(DateTime date)
        {
            // Drops the cash flow kept for this date and marks the settings as not synchronized.
            cashFlowService.Remove(date);
            settingsService.AllChangesSynchronized = false;
        }
    }
}
