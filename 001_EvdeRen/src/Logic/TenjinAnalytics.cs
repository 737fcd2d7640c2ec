using Android.App;
using Android.Content;
using Com.AampSoftware.Tenjin;

namespace EvdeRen.Logic
{
    /// <summary>
    /// Reports app opens and purchases to Tenjin.
    /// </summary>
    public class TenjinAnalytics : ITenjinAnalytics
    {
        private const string ApiKey = "";

        public void Connect(Activity activity)
        {
            // An instance is requested on every call with the same key instead of being kept.
            TenjinSDK.GetInstance(activity, ApiKey).Connect();
        }

        public void LogRevenue(Context context, string transactionId, string currency, int quantity, double price)
        {
            // Quantity and price are passed to Tenjin unchanged.
            TenjinSDK.GetInstance(context, ApiKey).Transaction(transactionId, currency, quantity, price);
        }
    }
}
