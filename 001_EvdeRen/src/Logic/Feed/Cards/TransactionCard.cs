using System;
using EvdeRen.Data;

namespace Logic.Feed.Cards
{
    /// <summary>
    /// A transaction with its categories, which may be missing.
    /// </summary>
    public class TransactionCard : ICard
    {
        public TransactionCard(Transaction transaction, Category source, Category destination)
        {
            Transaction = transaction;
            Source = source;
            Destination = destination;
        }

        public Transaction Transaction { get; }
        public Category Source { get; }
        public Category Destination { get; }

        public DateTime Date
        {
            // The full timestamp. The feed groups cards by its date part.
            get { return Transaction.Date; }
        }
    }
}
