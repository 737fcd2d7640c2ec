/*
 * Sends analytics events to Flurry, Amplitude, Facebook and Firebase at once, and sends revenue,
 * converted to USD, to Amplitude, Facebook and Tenjin. Failures inside the logging methods are
 * caught and passed to the injected logger rather than thrown to callers. Facebook calls go
 * through private helpers with their own try blocks, so a Facebook error is logged without
 * stopping the other SDKs. The overload that takes a string parameter sends nothing to the SDKs
 * and only reports an exception.
 */
namespace EvdeRen.Logic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Android.Content;
    using Android.OS;

    using Com.AampSoftware.Tenjin;

    using EvdeRen.Common;
    using EvdeRen.Data;
    using EvdeRen.Data.Common;
    using EvdeRen.Data.Common.License;
    using EvdeRen.Droid;
    using static EvdeRen.Droid.CKApp;
    using EvdeRen.Droid.Classes;
    using EvdeRen.Droid.Classes._Activities.Common;
    using EvdeRen.Logic.Services;

    using Exception = System.Exception;

    using WebApiErrorData = EvdeRen.Data.Common.License.WebApiErrorData;

    using Uniforms.Amplitude;

    using Flurry.Analytics;

    using Java.Util;

    using Org.Json;

    public class AndroidAnalyticsService : IAnalyticsService
    {
        private readonly ICurrencyService currencyService;

        private readonly ILogger logger;

        private readonly ITenjinAnalytics tenjin;

        public AndroidAnalyticsService(ICurrencyService currencyService,
            ILogger logger,
            ITenjinAnalytics tenjin)
        {
            this.logger = logger;
            this.tenjin = tenjin;
            this.currencyService = currencyService;
        }

        /// <summary>
        /// do not use this method on android
        /// </summary>
        public void LogEvent(AnalyticEventEnum eventName, string param)
        {
            // Nothing is sent to any SDK. The call only reports a new, unthrown exception, so the
            // wrong overload shows up through the logger.
            this.logger.Report(new Exception(), "Android using wrong LogEvent method override");
        }

        public void LogEvent(AnalyticEventEnum eventName, Dictionary<string, string> param = null)
        {
            // One try block covers all four SDK calls in order. If Flurry or Amplitude throws, the
            // later calls are skipped and the error is reported with the event name.
            try
            {
                if (param == null)
                {
                    FlurryAgent.LogEvent(eventName.GetName());
                    Amplitude.Instance.LogEvent(eventName.GetName());
                    LogEventByFacebook(eventName.GetName());
                    FirebaseAnalyticsFacade.LogEvent(eventName.GetName());
                }
                else
                {
                    FlurryAgent.LogEvent(eventName.GetName(), param);
                    Amplitude.Instance.LogEvent(eventName.GetName(), new JSONObject(param));
                    LogEventByFacebook(eventName.GetName(), param);
                    FirebaseAnalyticsFacade.LogEvent(eventName.GetName(), param);
                }

                // Prints a debug trace of the event. Parameters are joined as key=value pairs, so
                // {a:1, b:2} prints as a=1;b=2, and null parameters print as empty.
                Console.WriteLine("***** LogEvent::{0}, params = {1} *****", eventName.GetName(), param != null ? string.Join(";", param.Select(x => x.Key + "=" + x.Value)) : "");
            }
            catch (Exception e)
            {
                this.logger.Report(e, string.Format("AnalyticService::LogEvent, event= {0}, param = {1}", eventName.GetName(), param));
            }
        }

        public void LogRevenue(
            Context context,
            double revenue,
            string currency,
            string transactionId)
        {
            try
            {
                // Converts to USD first, so if the conversion throws, none of the three services
                // receives the revenue. Quantity is passed as 1 in both the Amplitude and Tenjin
                // calls.
                decimal usdRevenue = currencyService.ConvertToAnotherCurrency(Convert.ToDecimal(revenue), currency, "USD");
                Amplitude.Instance.LogRevenue(transactionId, 1, Convert.ToDouble(usdRevenue));
                this.LogRevenueByFacebook(usdRevenue);
                this.tenjin.LogRevenue(context, transactionId, "USD", 1, Convert.ToDouble(usdRevenue));
            }
            catch (Exception exception)
            {
                this.logger.Report(exception, " AndroidAnalyticService :: LogRevenue ");
            }
        }

        public void StartTimedEvent(AnalyticEventEnum eventName)
        {
        }

        public void EndTimedEvent(AnalyticEventEnum eventName)
        {
        }

        private void LogRevenueByFacebook(decimal amount, string currency = "USD")
        {
            try
            {
                // Convert.ToString uses the current culture, which may write a comma as the
                // decimal separator. Java's BigDecimal string constructor needs a dot, so 12,50
                // becomes 12.50.
                var amountAsBigDecimal = new Java.Math.BigDecimal(Convert.ToString(amount).Replace(",", "."));
                App.FacebookLogger.LogPurchase(amountAsBigDecimal, Java.Util.Currency.GetInstance(currency));
            }
            catch (Exception exception)
            {
                this.logger.Report(exception, string.Format("AnalyticService::LogRevenueByFacebook, amount= {0}, currency = {1}", amount, currency));
            }
        }

        private void LogEventByFacebook(string eventName)
        {
            try
            {
                App.FacebookLogger.LogEvent(eventName);
            }
            catch (Exception exception)
            {
                this.logger.Report(exception, string.Format("AnalyticService::LogEventByFacebook, event= {0}", eventName));
            }
        }

        private void LogEventByFacebook(string eventName, Dictionary<string, string> param)
        {
            // Created outside the try block so that the catch can include it in the report.
            Bundle facebookParams = new Bundle();
            try
            {
                foreach (string key in param.Keys)
                {
                    string paramValue = string.Empty;
                    param.TryGetValue(key, out paramValue);
                    // Keys with null or empty values are left out of the Facebook bundle. Flurry,
                    // Amplitude and Firebase still receive the full dictionary.
                    if (!string.IsNullOrEmpty(paramValue))
                    {
                        facebookParams.PutString(key, paramValue);
                    }
                }

                App.FacebookLogger.LogEvent(eventName, facebookParams);
            }
            catch (Exception exception)
            {
                this.logger.Report(exception, string.Format("AnalyticService::LogEventByFacebook, event= {0}, params = {1}", eventName, facebookParams));
            }
        }
    }
}
