// Stands in for the Facebook SDK's app events logger (Xamarin.Facebook.AppEvents.AppEventsLogger): journals events and purchases.
using System.Linq;
using Android.Content;
using Android.OS;
using Java.Math;
using Java.Util;
using Vendors;

namespace Xamarin.Facebook.AppEvents
{
    public class AppEventsLogger
    {
        AppEventsLogger()
        {
        }

        public static AppEventsLogger NewLogger(Context context)
        {
            return new AppEventsLogger();
        }

        public void LogEvent(string eventName)
        {
            Journal.Add("[Facebook] LogEvent " + eventName);
        }

        public void LogEvent(string eventName, Bundle parameters)
        {
            Journal.Add("[Facebook] LogEvent " + eventName + " {" + string.Join(", ", parameters.KeySet().Select(k => k + "=" + parameters.GetString(k))) + "}");
        }

        public void LogPurchase(BigDecimal purchaseAmount, Currency currency)
        {
            Journal.Add("[Facebook] LogPurchase " + purchaseAmount + " " + currency);
        }
    }
}
