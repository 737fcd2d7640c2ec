using SQLite;

namespace EvdeRen.Data
{
    /// <summary>
    /// How many units of the currency one unit of the common base buys.
    /// </summary>
    public class CurrencyRate
    {
        [PrimaryKey]
        public string CurrencyId { get; set; }
        public decimal Rate { get; set; }
    }
}
