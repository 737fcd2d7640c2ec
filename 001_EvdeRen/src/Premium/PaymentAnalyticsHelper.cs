namespace EvdeRen.Premium
{
    public static class PaymentAnalyticsHelper
    {
        /// <summary>
        /// Analytics sees the enum name, so renaming a member changes the reported value.
        /// </summary>
        public static string GetFromScreenName(PremiumFromScreenEnum fromScreen)
        {
            return fromScreen.ToString();
        }
    }
}
