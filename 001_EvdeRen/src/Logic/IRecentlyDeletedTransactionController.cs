using EvdeRen.Data;

namespace EvdeRen.Logic
{
    /// <summary>
    /// The feed's undo: a deletion takes effect at once and can be taken back until RemoveAll
    /// makes every pending one final.
    /// </summary>
    public interface IRecentlyDeletedTransactionController
    {
        void Delete(string transactionUid);

        /// <summary>
        /// Null when the deletion is not pending.
        /// </summary>
        Transaction Restore(string transactionUid);

        void RemoveAll();
    }
}
