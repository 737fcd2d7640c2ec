using System;
using System.Collections.Generic;
using Data.CashFlow;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    public class CashFlowRepository : ICashFlowRepository
    {
        private readonly SQLiteConnection db;

        public CashFlowRepository(SQLiteConnection db)
        {
            this.db = db;
        }

        public bool Exist(long date)
        {
            return Get(date) != null;
        }

        /// <summary>
        /// Date is the key. Find returns null when no row has it, and Exist relies on that.
        /// </summary>
        public CashFlowData Get(long date)
        {
            return db.Find<CashFlowData>(date);
        }

        public IList<CashFlowData> GetAll()
        {
            return db.Table<CashFlowData>().OrderBy(c => c.Date).ToList();
        }

        public bool AnyLaterThan(long date)
        {
            return db.Table<CashFlowData>().Where(c => c.Date > date).Count() > 0;
        }

        public bool AnyEarlierThan(long date)
        {
            return db.Table<CashFlowData>().Where(c => c.Date < date).Count() > 0;
        }

        public void Insert(CashFlowData data)
        {
            db.Insert(data);
        }

        public void DeleteTicksRange(DateTime fromDate, DateTime toDate)
        {
            // from is cut to midnight but to keeps its time. With fromDate at 14:00 on day 1 and
            // toDate at 09:00 on day 3, rows from day 1 00:00 to day 3 09:00 are deleted, both
            // ends included.
            long from = fromDate.Date.Ticks, to = toDate.Ticks;
            db.Table<CashFlowData>().Delete(c => c.Date >= from && c.Date <= to);
        }

        public void Clear()
        {
            db.DeleteAll<CashFlowData>();
        }
    }
}
