namespace EvdeRen.Logic.Sale
{
    /// <summary>
    /// Which kind of regular sale is offered; Default has the value 0.
    /// </summary>
    public enum RegularSaleType
    {
        Default,
        Promo
    }
}
