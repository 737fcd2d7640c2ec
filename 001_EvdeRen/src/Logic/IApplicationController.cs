using System;

namespace EvdeRen.Logic
{
    /// <summary>
    /// App-wide events the foreground screen shows.
    /// </summary>
    public interface IApplicationController
    {
        event Action ShowRateUsAlert;
        event Action ShowPasscodeRequest;

        /// <summary>
        /// Called when the app comes to the foreground.
        /// </summary>
        void AppRestore();
    }
}
