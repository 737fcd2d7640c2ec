using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    public class TransactionRepository : ITransactionRepository
    {
        private readonly SQLiteConnection db;

        public TransactionRepository(SQLiteConnection db)
        {
            this.db = db;
        }

        public Transaction Get(string uid)
        {
            return db.Find<Transaction>(uid);
        }

        public IList<Transaction> GetAll(bool includeDeleted)
        {
            var all = db.Table<Transaction>();
            // Newest first, whether or not deleted rows are included.
            return (includeDeleted ? all : all.Where(t => !t.Deleted)).OrderByDescending(t => t.Date).ToList();
        }

        public IList<Transaction> GetForPeriod(DateTime start, DateTime endExclude)
        {
            // endExclude itself is left out. A null IsComplete counts as complete; only false is
            // dropped. Results come in no set order.
            return db.Table<Transaction>()
                .Where(t => !t.Deleted && t.Date >= start && t.Date < endExclude && (t.IsComplete == null || t.IsComplete == true))
                .ToList();
        }

        public IList<Transaction> GetForCategories(IEnumerable<string> categoryUids, DateTime startInclude, DateTime endInclude)
        {
            // Both ends are included, unlike GetForPeriod.
            return ForCategories(categoryUids)
                .Where(t => t.Date >= startInclude && t.Date <= endInclude)
                .OrderByDescending(t => t.Date)
                .ToList();
        }

        /// <summary>
        /// Returns the transactions of the dayCount latest distinct days before day, newest first.
        /// For example, dayCount 2 with rows on days 10, 10, 9 and 7 before day 11 gives the two
        /// rows of day 10 and the one of day 9; day 7 would be a third day. dayCount 0 gives none.
        /// </summary>
        public IList<Transaction> GetForDaysBefore(IEnumerable<string> categoryUids, DateTime day, int dayCount)
        {
            // Cut to midnight, so rows earlier on the same day are left out.
            var before = day.Date;
            var days = new HashSet<DateTime>();
            // The query is read lazily, so it stops at the first row of a day past the count.
            return ForCategories(categoryUids)
                .Where(t => t.Date < before)
                .OrderByDescending(t => t.Date)
                .Deferred()
                .TakeWhile(t => days.Add(t.Date.Date) ? days.Count <= dayCount : true)
                .ToList();
        }

        public IList<Transaction> GetByTagUid(string tagUid)
        {
            // The SQL Contains only narrows by text. After ToList, the second filter keeps only
            // rows whose GetTagUIds lists the uid.
            return db.Table<Transaction>()
                .Where(t => !t.Deleted && t.TagLine.Contains(tagUid))
                .ToList()
                .Where(t => t.GetTagUIds().Contains(tagUid))
                .ToList();
        }

        public DateTime GetEarliestTransactionDate()
        {
            var first = db.Table<Transaction>().Where(t => !t.Deleted).OrderBy(t => t.Date).FirstOrDefault();
            // Returns DateTime.MinValue when there is no live transaction.
            return first == null ? DateTime.MinValue : first.Date;
        }

        public void Insert(Transaction transaction)
        {
            db.Insert(transaction);
        }

        public void Update(IEnumerable<Transaction> transactions)
        {
            db.UpdateAll(transactions);
        }

        private TableQuery<Transaction> ForCategories(IEnumerable<string> categoryUids)
        {
            var live = db.Table<Transaction>().Where(t => !t.Deleted);
            // Null means every category, while an empty list matches none. A row matches on either
            // its source or its destination.
            if (categoryUids == null)
                return live;
            var uids = categoryUids.ToList();
            return live.Where(t => uids.Contains(t.SourceUid) || uids.Contains(t.DestinationUidVer2));
        }
    }
}
