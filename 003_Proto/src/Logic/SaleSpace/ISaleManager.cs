namespace Logic.SaleSpace
{
    public interface ISaleManager
    {
        bool IsSaleEnabled();
    }
}
