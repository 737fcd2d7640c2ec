/*
 * Logs analytics events to Firebase through the app context's instance: each parameter goes into a
 * Bundle as a string, and the event name and every key are rewritten first.
 */
using System.Collections.Generic;
using Android.OS;
using Firebase.Analytics;

namespace EvdeRen.Droid.Classes
{
    /// <summary>
    /// Sends events to Firebase Analytics; Firebase event names and parameter keys take no spaces
    /// or dashes.
    /// </summary>
    public static class FirebaseAnalyticsFacade
    {
        public static void LogEvent(string eventName)
        {
            LogEvent(eventName, new Dictionary<string, string>());
        }

        public static void LogEvent(string eventName, Dictionary<string, string> param)
        {
            var bundle = new Bundle();
            foreach (var pair in param)
            {
                bundle.PutString(ToFirebaseName(pair.Key), pair.Value);
            }
            FirebaseAnalytics.GetInstance(Android.App.Application.Context).LogEvent(ToFirebaseName(eventName), bundle);
        }

        private static string ToFirebaseName(string name)
        {
            // Each space or dash becomes one underscore, so "Buy - year" becomes "Buy___year".
            return name.Replace(' ', '_').Replace('-', '_');
        }
    }
}
