using Android.App;
using Android.Content;

namespace EvdeRen.Logic
{
    public interface ITenjinAnalytics
    {
        /// <summary>
        /// Both calls hand the given activity or context to the Tenjin SDK.
        /// </summary>
        void Connect(Activity activity);

        void LogRevenue(Context context, string transactionId, string currency, int quantity, double price);
    }
}
