namespace EvdeRen.Logic
{
    /// <summary>
    /// Reports whether the sale offer should be shown.
    /// </summary>
    public interface ISaleService
    {
        bool NeedShowSale { get; }
    }
}
