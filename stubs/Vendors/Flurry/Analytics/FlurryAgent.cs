// Stands in for the Flurry Analytics SDK (Flurry.Analytics.FlurryAgent): journals sessions and events.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Vendors;

namespace Flurry.Analytics
{
    public static class FlurryAgent
    {
        public static void OnStartSession(Context context)
        {
            Journal.Add("[Flurry] OnStartSession " + context.GetType().Name);
        }

        public static void OnEndSession(Context context)
        {
            Journal.Add("[Flurry] OnEndSession " + context.GetType().Name);
        }

        public static void LogEvent(string eventId)
        {
            Journal.Add("[Flurry] LogEvent " + eventId);
        }

        public static void LogEvent(string eventId, IDictionary<string, string> parameters)
        {
            Journal.Add("[Flurry] LogEvent " + eventId + " {" + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)) + "}");
        }
    }
}
