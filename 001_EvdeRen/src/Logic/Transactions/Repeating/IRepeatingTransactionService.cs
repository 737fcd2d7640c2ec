namespace EvdeRen.Logic.Transactions.Repeating
{
    public interface IRepeatingTransactionService
    {
        /// <summary>
        /// Null when there is no such repeating transaction.
        /// </summary>
        RepeatingTransactionModel Get(string id);
    }
}
