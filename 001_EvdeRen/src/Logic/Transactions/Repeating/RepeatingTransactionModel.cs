using EvdeRen.Data.Transactions.RepeatingTransactions;

namespace EvdeRen.Logic.Transactions.Repeating
{
    /// <summary>
    /// Plain copy of a repeating transaction's id, frequency and period.
    /// </summary>
    public class RepeatingTransactionModel
    {
        public string Id { get; set; }
        public int Frequency { get; set; }
        public RepeatingPeriod Period { get; set; }
    }
}
