// Stands in for the Tenjin SDK binding (Com.AampSoftware.Tenjin.TenjinSDK): journals connects and transactions.
using System.Globalization;
using Android.Content;
using Vendors;

namespace Com.AampSoftware.Tenjin
{
    public class TenjinSDK
    {
        TenjinSDK()
        {
        }

        /// <summary>
        /// Ignores the API key, which the SDK needs.
        /// </summary>
        public static TenjinSDK GetInstance(Context context, string apiKey)
        {
            return new TenjinSDK();
        }

        public void Connect()
        {
            Journal.Add("[Tenjin] Connect");
        }

        public void Transaction(string productName, string currencyCode, int quantity, double unitPrice)
        {
            Journal.Add(string.Format(CultureInfo.InvariantCulture, "[Tenjin] Transaction {0} {1} {2} {3}", productName, currencyCode, quantity, unitPrice));
        }
    }
}
