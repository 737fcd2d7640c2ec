using System;
using SQLite;

namespace EvdeRen.Data.Transactions.RepeatingTransactions
{
    /// <summary>
    /// Repeats a transaction (kept as JSON) every Frequency periods until RepeatUntil.
    /// </summary>
    public class RepeatingTransaction
    {
        [PrimaryKey]
        public string Id { get; set; }
        public int Frequency { get; set; }
        public RepeatingPeriod Period { get; set; }
        public int Counter { get; set; }
        public long Timestamp { get; set; }
        /// <summary>
        /// The repeated transaction is stored as one JSON text, so its fields are not columns of
        /// this table.
        /// </summary>
        public string TransactionJson { get; set; }
        public string DaysJson { get; set; }
        public DateTime LastRepeatDate { get; set; }
        public DateTime RepeatUntil { get; set; }
        public bool Deleted { get; set; }
    }
}
