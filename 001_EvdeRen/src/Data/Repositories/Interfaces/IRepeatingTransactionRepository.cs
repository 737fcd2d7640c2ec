using EvdeRen.Data.Transactions.RepeatingTransactions;

namespace EvdeRen.Data.Repositories.Interfaces
{
    public interface IRepeatingTransactionRepository
    {
        /// <summary>
        /// Returns null when no row has the id, as the shown implementation does.
        /// </summary>
        RepeatingTransaction Get(string id);
    }
}
