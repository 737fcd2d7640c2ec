using System;
using System.Collections.Generic;
using System.Linq;
using Evderen.Services.CommonLogic.Interfaces.Objects;
using SQLite;

namespace EvdeRen.Data
{
    /// <summary>
    /// Money moved from the source category to the destination category (DestinationUidVer2).
    /// TagLine holds the tag uids joined by ';'.
    /// </summary>
    public class Transaction : ITransaction
    {
        /// <summary>
        /// Ids that themselves contain ';' would come back as several ids when read, because both
        /// lists use this separator.
        /// </summary>
        private const char Separator = ';';

        [PrimaryKey]
        public string Uid { get; set; }
        public string SourceUid { get; set; }
        public string DestinationUid { get; set; }
        [Indexed]
        public string DestinationUidVer2 { get; set; }
        [Indexed]
        public DateTime Date { get; set; }
        public TransactionType TransactionType { get; set; }
        public bool Virtual { get; set; }
        public string Note { get; set; }
        public decimal SourceAmount { get; set; }
        public decimal DestinationAmount { get; set; }
        public decimal DefaultAmount { get; set; }
        public RecurringType RecurringType { get; set; }
        public string RecurringTransactionUid { get; set; }
        public long CreatedTimestamp { get; set; }
        public long Timestamp { get; set; }
        public bool Deleted { get; set; }
        public bool? IsComplete { get; set; }
        public string DebtorCreditor { get; set; }
        public DateTime DebtDeadLine { get; set; }
        public DateTime DebtPaymentDate { get; set; }
        public string DebtPaymentTransactionId { get; set; }
        public string TagLine { get; set; }
        public string RepeatingParentId { get; set; }
        public int Counter { get; set; }

        [Ignore]
        public IList<string> DebtPaymentTransactionIds { get; set; } = new List<string>();

        /// <summary>
        /// The column behind DebtPaymentTransactionIds.
        /// </summary>
        [Column("DebtPaymentTransactionIds")]
        public string DebtPaymentTransactionIdsLine
        {
            // An empty list joins to "", which the setter reads back as an empty list, so zero ids
            // survive a save and load.
            get { return string.Join(Separator.ToString(), DebtPaymentTransactionIds); }
            set { DebtPaymentTransactionIds = Split(value); }
        }

        public IEnumerable<string> GetTagUIds()
        {
            return Split(TagLine);
        }

        public void RemoveTagUid(string tagUid)
        {
            // Removes every copy of tagUid. A null TagLine becomes "", and an absent uid leaves
            // the other tags as they were.
            TagLine = string.Join(Separator.ToString(), GetTagUIds().Where(uid => uid != tagUid));
        }

        private static List<string> Split(string line)
        {
            // Null and "" both give a new empty list. "a;;b" gives three items, the middle one
            // empty.
            return string.IsNullOrEmpty(line) ? new List<string>() : line.Split(Separator).ToList();
        }
    }
}
