using System;
using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data;
using Evderen.Logic.Transactions.Interfaces;
using Evderen.Services.CommonLogic.Common;

namespace Evderen.Logic.Transactions
{
    public class TransactionService : ITransactionService
    {
        private readonly ITransactionRepository repository;
        private readonly ICategoryRepository categoryRepository;

        public TransactionService(ITransactionRepository repository, ICategoryRepository categoryRepository)
        {
            this.repository = repository;
            this.categoryRepository = categoryRepository;
        }

        public Transaction Get(string uid)
        {
            return repository.Get(uid);
        }

        public IEnumerable<Transaction> GetAll(bool includeDeleted)
        {
            return repository.GetAll(includeDeleted);
        }

        public IEnumerable<Transaction> GetByTagUid(string tagUid)
        {
            return repository.GetByTagUid(tagUid);
        }

        public IEnumerable<Transaction> GetForCategory(string categoryUid, DateTime start, DateTime endExclude)
        {
            // The repository range is inclusive, so one tick comes off the exclusive end; e.g. 1
            // April 00:00 becomes 31 March 23:59:59.9999999.
            return repository.GetForCategories(new[] { categoryUid }, start, endExclude.AddTicks(-1));
        }

        public IEnumerable<Transaction> GetForCategories(IEnumerable<string> categoryUids, DateTime startInclude, DateTime endInclude)
        {
            return repository.GetForCategories(categoryUids, startInclude, endInclude);
        }

        public IList<Transaction> GetForDaysBefore(IEnumerable<string> categoryUids, DateTime day, int dayCount)
        {
            return repository.GetForDaysBefore(categoryUids, day, dayCount);
        }

        public IList<Transaction> GetExpenses(DateInterval interval)
        {
            // A transaction counts as an expense when its destination is an expense-type category.
            var expenseUids = new HashSet<string>(categoryRepository.GetAll().Where(c => c.IsExpenseType).Select(c => c.Uid));
            // Here the start is inclusive and the end exclusive.
            return repository.GetForPeriod(interval.StartDateInclude, interval.EndDateExclude)
                .Where(t => t.DestinationUidVer2 != null && expenseUids.Contains(t.DestinationUidVer2))
                .ToList();
        }

        public void Insert(Transaction transaction)
        {
            repository.Insert(transaction);
        }

        public void Update(Transaction transaction)
        {
            // A single update goes through the batch call.
            repository.Update(new[] { transaction });
        }

        public void Update(IEnumerable<Transaction> transactions)
        {
            repository.Update(transactions);
        }
    }
}
