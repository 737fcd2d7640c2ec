// Stands in for the Crashlytics binding under the namespace the shared logger uses (CrashlyticsKit).
namespace CrashlyticsKit
{
    /// <summary>
    /// The same kit as Bindings.CrashlyticsKit.Crashlytics, whose Instance and members it inherits.
    /// </summary>
    public class Crashlytics : Bindings.CrashlyticsKit.Crashlytics
    {
    }
}
