using System;
using System.Collections.Generic;

namespace Data.CashFlow
{
    public interface ICashFlowRepository
    {
        bool Exist(long date);
        CashFlowData Get(long date);
        IList<CashFlowData> GetAll();
        bool AnyLaterThan(long date);
        bool AnyEarlierThan(long date);
        void Insert(CashFlowData data);

        /// <summary>
        /// Removes the days from the day of fromDate up to toDate.
        /// </summary>
        void DeleteTicksRange(DateTime fromDate, DateTime toDate);

        void Clear();
    }
}
