using System.Collections.Generic;

namespace Evderen.Services.CommonLogic.Currencies
{
    /// <summary>
    /// A stored rate is how many units of the currency one unit of the common base buys, so any
    /// two currencies convert through it.
    /// </summary>
    public class CurrencyRateService : ICurrencyRateService
    {
        public CurrencyRateService(ICurrencyValuesStorage currencyValuesStorage)
        {
            this.currencyValuesStorage = currencyValuesStorage;
        }

        public decimal ConvertToDefault(decimal amount, string currencyId, string defaultCurrencyId)
        {
            return Convert(amount, currencyId, defaultCurrencyId);
        }

        public decimal ConvertToAnotherCurrency(decimal amount, string sourceCurrencyId, string destinationCurrencyId, string defaultCurrencyId)
        {
            return Convert(amount, sourceCurrencyId, destinationCurrencyId);
        }

        public decimal DefaultAmountForTransaction(decimal sourceAmount, string sourceCurrencyId, decimal destinationAmount, string destinationCurrencyId, string defaultCurrencyId)
        {
            if (sourceCurrencyId == defaultCurrencyId && destinationCurrencyId != defaultCurrencyId)
                return sourceAmount;
            return Convert(destinationAmount, destinationCurrencyId, defaultCurrencyId);
        }

        /// <summary>
        /// The rate from fromCurrencyId to toCurrencyId that the transaction itself shows where its
        /// two currencies are those, else the stored rate.
        /// </summary>
        public decimal GetReverseCrossRate(decimal sourceAmount, string sourceCurrencyId, decimal destinationAmount,
           string destinationCurrencyId, string fromCurrencyId, string toCurrencyId)
        {
            if (sourceAmount != 0 && destinationAmount != 0)
            {
                if (fromCurrencyId == sourceCurrencyId && toCurrencyId == destinationCurrencyId)
                    return destinationAmount / sourceAmount;
                if (fromCurrencyId == destinationCurrencyId && toCurrencyId == sourceCurrencyId)
                    return sourceAmount / destinationAmount;
            }
            return Convert(1, fromCurrencyId, toCurrencyId);
        }

        private decimal Convert(decimal amount, string fromCurrencyId, string toCurrencyId)
        {
            if (fromCurrencyId == toCurrencyId)
                return amount;
            Dictionary<string, decimal> rates = currencyValuesStorage.SelectRates();
            return amount / rates[fromCurrencyId] * rates[toCurrencyId];
        }

        private readonly ICurrencyValuesStorage currencyValuesStorage;
    }
}
