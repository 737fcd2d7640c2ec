// Stand-in for the Firebase Analytics SDK: records and prints each event it is given.
using System.Linq;
using Android.Content;
using Android.OS;
using Vendors;

namespace Firebase.Analytics
{
    public class FirebaseAnalytics
    {
        FirebaseAnalytics()
        {
        }

        public static FirebaseAnalytics GetInstance(Context context)
        {
            return new FirebaseAnalytics();
        }

        public void LogEvent(string name, Bundle parameters)
        {
            Journal.Add("[Firebase] LogEvent " + name + " {" + string.Join(", ", parameters.KeySet().Select(k => k + "=" + parameters.GetString(k))) + "}");
        }
    }
}
