using System.Collections.Generic;
using Android.Content;

namespace EvdeRen.Logic
{
    /// <summary>
    /// Sends events and revenue to the analytics services.
    /// </summary>
    public interface IAnalyticsService
    {
        void LogEvent(AnalyticEventEnum eventName, Dictionary<string, string> param = null);

        void LogRevenue(Context context, double revenue, string currency, string transactionId);
    }
}
