/*
 * Contract for converting amounts between currencies through a default currency.
 */
namespace Evderen.Services.CommonLogic.Currencies
{
    public interface ICurrencyRateService
    {
        decimal ConvertToDefault(decimal amount, string currencyId, string defaultCurrencyId);
        
        decimal ConvertToAnotherCurrency(decimal amount, string sourceCurrencyId, string destinationCurrencyId, string defaultCurrencyId);

        /// <summary>
        /// BudgetAmountService passes both sides of a transaction here and adds the single
        /// default-currency value it returns to its spendings.
        /// </summary>
        decimal DefaultAmountForTransaction(decimal sourceAmount, string sourceCurrencyId, decimal destinationAmount, string destinationCurrencyId, string defaultCurrencyId);

        decimal GetReverseCrossRate(decimal sourceAmount, string sourceCurrencyId, decimal destinationAmount,
           string destinationCurrencyId, string fromCurrencyId, string toCurrencyId);
    }
}
