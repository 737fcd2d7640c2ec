// Stands in for the Amplitude Java SDK's com.amplitude.api.AmplitudeClient behind the 004 binding.
using System.Globalization;
using Org.Json;

namespace Vendors.AmplitudeSdk
{
    /// <summary>
    /// Journals the events, identifies and revenue it is given. Methods bear their Java names, by which JNIEnv finds them.
    /// </summary>
    public class AmplitudeClient
    {
        public void logEvent(string eventType)
        {
            Journal.Add("[Amplitude] logEvent " + eventType);
        }

        public void logEvent(string eventType, JSONObject eventProperties)
        {
            Journal.Add("[Amplitude] logEvent " + eventType + " " + eventProperties);
        }

        public void identify(Identify identify)
        {
            Journal.Add("[Amplitude] identify " + identify);
        }

        public void logRevenue(string productId, int quantity, double price)
        {
            Journal.Add(string.Format(CultureInfo.InvariantCulture, "[Amplitude] logRevenue {0} {1} {2}", productId, quantity, price));
        }
    }
}
