using Evderen.Services.CommonLogic.Currencies;

namespace EvdeRen.Logic.Services
{
    public class CurrencyService : ICurrencyService
    {
        private readonly ICurrencyRateService rateService;
        private readonly ISettingsService settingsService;

        public CurrencyService(ICurrencyRateService rateService, ISettingsService settingsService)
        {
            this.rateService = rateService;
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Converts to the currency chosen in settings, which is USD when none is stored.
        /// </summary>
        public decimal ConvertToDefault(decimal amount, string currencyId)
        {
            return rateService.ConvertToDefault(amount, currencyId, settingsService.DefaultCurrencyId);
        }

        public decimal ConvertToAnotherCurrency(decimal amount, string sourceCurrencyId, string destinationCurrencyId)
        {
            return rateService.ConvertToAnotherCurrency(amount, sourceCurrencyId, destinationCurrencyId, settingsService.DefaultCurrencyId);
        }
    }
}
