namespace Logic.HalloweenSale
{
    /// <summary>
    /// Declares no members, so implementing it requires nothing.
    /// </summary>
    public interface IHalloweenSaleManager
    {
    }
}
