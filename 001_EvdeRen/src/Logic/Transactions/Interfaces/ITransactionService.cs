using System;
using System.Collections.Generic;
using EvdeRen.Data;
using Evderen.Services.CommonLogic.Common;

namespace Evderen.Logic.Transactions.Interfaces
{
    /// <summary>
    /// Reads and stores transactions as they are; the money rules are ITransactionController's.
    /// Queries other than Get and GetAll leave out deleted transactions.
    /// </summary>
    public interface ITransactionService
    {
        Transaction Get(string uid);
        IEnumerable<Transaction> GetAll(bool includeDeleted);
        IEnumerable<Transaction> GetByTagUid(string tagUid);
        IEnumerable<Transaction> GetForCategory(string categoryUid, DateTime start, DateTime endExclude);

        /// <summary>
        /// Newest first; categoryUids null means all.
        /// </summary>
        IEnumerable<Transaction> GetForCategories(IEnumerable<string> categoryUids, DateTime startInclude, DateTime endInclude);

        /// <summary>
        /// A page of the feed: the transactions of the dayCount latest days before the given day
        /// that have any, newest first; categoryUids null means all.
        /// </summary>
        IList<Transaction> GetForDaysBefore(IEnumerable<string> categoryUids, DateTime day, int dayCount);

        /// <summary>
        /// The completed transactions of the interval into expense categories.
        /// </summary>
        IList<Transaction> GetExpenses(DateInterval interval);

        void Insert(Transaction transaction);
        void Update(Transaction transaction);
        void Update(IEnumerable<Transaction> transactions);
    }
}
