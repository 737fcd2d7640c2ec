using System.Collections.Generic;
using System.Linq;
using Evderen.Services.CommonLogic.Currencies;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    /// <summary>
    /// The exchange rates kept in the CurrencyRate table.
    /// </summary>
    public class CurrencyRateRepository : ICurrencyValuesStorage
    {
        private readonly SQLiteConnection db;

        public CurrencyRateRepository(SQLiteConnection db)
        {
            this.db = db;
        }

        public Dictionary<string, decimal> SelectRates()
        {
            // ToDictionary throws if two rows share a CurrencyId. An empty table gives an empty
            // dictionary.
            return db.Table<CurrencyRate>().ToDictionary(r => r.CurrencyId, r => r.Rate);
        }
    }
}
