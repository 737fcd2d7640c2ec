// Stands in for Raygun4Net (Mindscape.Raygun4Net.RaygunClient): journals the crash reports it is given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Vendors;

namespace Mindscape.Raygun4Net
{
    public class RaygunClient
    {
        public static RaygunClient Current { get; } = new RaygunClient();

        public void SendInBackground(Exception exception, IList<string> tags, IDictionary userCustomData)
        {
            Journal.Add("[Raygun] Send " + exception.GetType().Name + ": " + exception.Message + " [" + string.Join(", ", tags)
                + "] {" + string.Join(", ", userCustomData.Keys.Cast<object>().Select(k => k + "=" + userCustomData[k])) + "}");
        }
    }
}
