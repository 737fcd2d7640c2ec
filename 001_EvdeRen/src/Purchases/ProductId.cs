namespace EvdeRen.Purchases
{
    /// <summary>
    /// The in-app products; GetName gives the store's id.
    /// </summary>
    public enum ProductId
    {
        /// <summary>
        /// Each new member needs its own case in GetName; otherwise it falls to the default and
        /// gets the platinum id.
        /// </summary>
        Premium1Month,
        Premium12Month,
        Premium12Month4Day,
        PremiumUnlim,
        PremiumUnlimSale,
        Platinum7Day2016
    }

    public static class ProductIdExtensions
    {
        public static string GetName(this ProductId productId)
        {
            switch (productId)
            {
                case ProductId.Premium1Month:
                    return "com.torrovan.evderen.material.premium.month.2016";
                case ProductId.Premium12Month:
                    return "com.torrovan.evderen.material.premium.year.2016";
                case ProductId.Premium12Month4Day:
                    return "com.torrovan.evderen.material.premium.year.4day.2016";
                case ProductId.PremiumUnlim:
                    return "com.torrovan.evderen.material.premium.unlim.wallet.2016";
                case ProductId.PremiumUnlimSale:
                    return "com.torrovan.evderen.material.premium.unlim.sale.2016";
                // Platinum7Day2016 and any member without its own case land here.
                default:
                    return "com.torrovan.evderen.material.platinum.month.trial7.2016";
            }
        }
    }
}
