namespace Evderen.Services.CommonLogic.Interfaces.Objects
{
    /// <summary>
    /// A money movement from the source category to the destination category; each amount is in
    /// its category's currency.
    /// </summary>
    public interface ITransaction
    {
        string Uid { get; set; }
        string SourceUid { get; set; }
        string DestinationUid { get; set; }
        string DestinationUidVer2 { get; set; }
        decimal SourceAmount { get; set; }
        decimal DestinationAmount { get; set; }
        bool Deleted { get; set; }
        bool? IsComplete { get; set; }
    }
}
