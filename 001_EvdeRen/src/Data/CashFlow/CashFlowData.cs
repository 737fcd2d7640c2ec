using SQLite;

namespace Data.CashFlow
{
    /// <summary>
    /// The balance at the end of the day that starts at Date (ticks of its midnight).
    /// </summary>
    public class CashFlowData
    {
        [PrimaryKey]
        public long Date { get; set; }
        public decimal Value { get; set; }
    }
}
