using System;
using System.Collections.Generic;

namespace EvdeRen.Data
{
    /// <summary>
    /// Queries other than Get and GetAll leave out deleted transactions.
    /// </summary>
    public interface ITransactionRepository
    {
        Transaction Get(string uid);
        IList<Transaction> GetAll(bool includeDeleted);

        /// <summary>
        /// The transactions that moved money (complete or unmarked) from start up to endExclude.
        /// </summary>
        IList<Transaction> GetForPeriod(DateTime start, DateTime endExclude);

        /// <summary>
        /// Those with an end among the categories (all when categoryUids is null), both bounds
        /// included, newest first.
        /// </summary>
        IList<Transaction> GetForCategories(IEnumerable<string> categoryUids, DateTime startInclude, DateTime endInclude);

        /// <summary>
        /// Those of the dayCount latest days before the given day that have any, newest first;
        /// categoryUids as in GetForCategories.
        /// </summary>
        IList<Transaction> GetForDaysBefore(IEnumerable<string> categoryUids, DateTime day, int dayCount);

        IList<Transaction> GetByTagUid(string tagUid);

        /// <summary>
        /// DateTime.MinValue when there are none.
        /// </summary>
        DateTime GetEarliestTransactionDate();

        void Insert(Transaction transaction);
        void Update(IEnumerable<Transaction> transactions);
    }
}
