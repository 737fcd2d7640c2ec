/*
 * One reporter serves two logger interfaces: Report records the exception with Crashlytics and
 * writes its message to the console, and Error forwards to Report with the message as info.
 */
namespace EvdeRen.Common
{
    using Android.Util;

    using EvdeRen.Data.Common;

    using Java.Lang;

    using System;

    using CrashlyticsKit;

    using Evderen.Services.CommonLogic.Interfaces;

    using Exception = System.Exception;

    public class FabricLogger : EvdeRen.Data.Common.ILogger, Evderen.Services.CommonLogic.Interfaces.ILogger
    {
        public void Report(Exception exception, string info = "")
        {
            Crashlytics.Instance.RecordException(exception);
            Console.WriteLine("Exception reported : {0}", exception.Message);
        }

        public void Error(string message, Exception exception)
        {
            this.Report(exception, message);
        }
    }
}
