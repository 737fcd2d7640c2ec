using EvdeRen.Data;

namespace Logic.Feed.Cards
{
    /// <summary>
    /// A debt not yet paid off, with what is left to pay in the debt account's currency.
    /// </summary>
    public class DebtCard : TransactionCard
    {
        public DebtCard(Transaction transaction, Category source, Category destination, decimal leftToPay, string currencyId)
            : base(transaction, source, destination)
        {
            LeftToPay = leftToPay;
            CurrencyId = currencyId;
        }

        public decimal LeftToPay { get; }
        public string CurrencyId { get; }
    }
}
