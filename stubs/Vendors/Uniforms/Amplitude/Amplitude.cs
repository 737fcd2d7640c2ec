// Stands in for the Uniforms.Amplitude plugin on Android.
using Android.Runtime;
using Com.Amplitude.Api;

namespace Uniforms.Amplitude
{
    /// <summary>
    /// Instance is the client of the 004 binding. The plugin ships the Amplitude Java SDK, so it registers the SDK's
    /// stand-in classes with JNI first.
    /// </summary>
    public static class Amplitude
    {
        static Amplitude()
        {
            JNIEnv.RegisterJavaClass("com/amplitude/api/AmplitudeClient", typeof(Vendors.AmplitudeSdk.AmplitudeClient));
            JNIEnv.RegisterJavaClass("com/amplitude/api/Identify", typeof(Vendors.AmplitudeSdk.Identify));
            Instance = new AmplitudeClient();
        }

        public static AmplitudeClient Instance { get; }
    }
}
