/*
 * Contract that supplies currency rates keyed by currency id.
 */
using System.Collections.Generic;

namespace Evderen.Services.CommonLogic.Currencies
{
    public interface ICurrencyValuesStorage
    {
        Dictionary<string, decimal> SelectRates();
    }
}
