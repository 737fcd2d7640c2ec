using System.Collections.Generic;
using EvdeRen.Data;

namespace EvdeRen.Logic
{
    public class RecentlyDeletedTransactionController : IRecentlyDeletedTransactionController
    {
        private readonly ITransactionController transactionController;
        /// <summary>
        /// Uids deleted through this controller and not yet restored; only these can be restored
        /// here.
        /// </summary>
        private readonly HashSet<string> pending = new HashSet<string>();

        public RecentlyDeletedTransactionController(ITransactionController transactionController)
        {
            this.transactionController = transactionController;
        }

        public void Delete(string transactionUid)
        {
            lock (pending)
            {
                // Only a uid that was actually deleted is recorded, so a missing or already
                // deleted uid cannot be restored through here.
                if (transactionController.Delete(transactionUid) != null)
                    pending.Add(transactionUid);
            }
        }

        public Transaction Restore(string transactionUid)
        {
            lock (pending)
            {
                return pending.Remove(transactionUid) ? transactionController.Restore(transactionUid) : null;
            }
        }

        public void RemoveAll()
        {
            lock (pending)
            {
                // Forgets the uids but leaves the transactions deleted.
                pending.Clear();
            }
        }
    }
}
