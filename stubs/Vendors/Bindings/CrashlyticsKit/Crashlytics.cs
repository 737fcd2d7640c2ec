// Stands in for the Crashlytics kit binding (Bindings.CrashlyticsKit.Crashlytics).
using System;
using Bindings.FabricSdk;
using Vendors;

namespace Bindings.CrashlyticsKit
{
    /// <summary>
    /// Journals the user, keys and exceptions it is given. As in the SDK, Instance is the kit Fabric.With started, and
    /// there is none before.
    /// </summary>
    public class Crashlytics : Kit
    {
        public static Crashlytics Instance
        {
            get { return Fabric.GetKit<Crashlytics>() ?? throw new InvalidOperationException("Must initialize Fabric with Crashlytics before using Crashlytics.Instance"); }
        }

        public void SetUserEmail(string email)
        {
            Journal.Add("[Crashlytics] SetUserEmail " + email);
        }

        public void SetStringValue(string key, string value)
        {
            Journal.Add("[Crashlytics] SetStringValue " + key + "=" + value);
        }

        public void RecordException(Exception exception)
        {
            Journal.Add("[Crashlytics] RecordException " + exception.GetType().Name + ": " + exception.Message);
        }
    }
}
