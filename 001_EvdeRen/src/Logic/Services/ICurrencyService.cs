namespace EvdeRen.Logic.Services
{
    /// <summary>
    /// Currency conversion with the user's default currency.
    /// </summary>
    public interface ICurrencyService
    {
        decimal ConvertToDefault(decimal amount, string currencyId);
        decimal ConvertToAnotherCurrency(decimal amount, string sourceCurrencyId, string destinationCurrencyId);
    }
}
