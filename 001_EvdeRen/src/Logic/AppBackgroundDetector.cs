using System;

namespace EvdeRen.Logic
{
    public class AppBackgroundDetector : IAppBackgroundDetector
    {
        /// <summary>
        /// Foreground is logged when the count goes from 0 to 1 and background when it falls back
        /// to 0, so calls must come in pairs.
        /// </summary>
        private int resumedScreens;

        public void OnResume()
        {
            if (resumedScreens++ == 0)
                Console.WriteLine("AppBackgroundDetector :: app in foreground");
        }

        public void OnPause()
        {
            if (--resumedScreens == 0)
                Console.WriteLine("AppBackgroundDetector :: app in background");
        }
    }
}
