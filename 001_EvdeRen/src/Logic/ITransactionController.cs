using EvdeRen.Data;

namespace EvdeRen.Logic
{
    /// <summary>
    /// Changes transactions together with what they move: the held amounts of the categories that
    /// hold money (except for transactions marked incomplete) and the cached day balances.
    /// </summary>
    public interface ITransactionController
    {
        /// <summary>
        /// Null for a deleted or unknown transaction.
        /// </summary>
        Transaction Get(string uid);

        /// <summary>
        /// Gives a new transaction its uid and timestamps, and stores it.
        /// </summary>
        void Create(Transaction transaction);

        void Update(Transaction transaction);

        /// <summary>
        /// Marks the transaction deleted; null when there was none to delete.
        /// </summary>
        Transaction Delete(string uid);

        /// <summary>
        /// Takes back a deletion; null when the transaction is not deleted.
        /// </summary>
        Transaction Restore(string uid);
    }
}
