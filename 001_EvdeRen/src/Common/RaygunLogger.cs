/*
 * Sends exceptions to Raygun in the background with an Info entry, echoes each exception's message
 * to the console, and serves both logger interfaces.
 */
using System;
using System.Collections.Generic;
using Mindscape.Raygun4Net;

namespace EvdeRen.Common
{
    public class RaygunLogger : EvdeRen.Data.Common.ILogger, Evderen.Services.CommonLogic.Interfaces.ILogger
    {
        public void Report(Exception exception, string info = "")
        {
            // A null info is stored as an empty string, and no tags are sent.
            RaygunClient.Current.SendInBackground(exception, new List<string>(), new Dictionary<string, string>{{"Info", info ?? string.Empty}});
            Console.WriteLine("Exception reported : {0}", exception.Message);
        }

        public void Error(string message, Exception exception)
	    {
            // The message travels only as the report's Info entry.
            Report(exception, message);
        }
    }
}
