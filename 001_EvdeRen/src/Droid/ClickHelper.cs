using System;
using System.Collections.Generic;

namespace EvdeRen.Droid
{
    /// <summary>
    /// Drops a second tap on the same view that comes too soon after the first.
    /// </summary>
    public static class ClickHelper
    {
        /// <summary>
        /// Entries stay until Clear, so every sender ever passed is kept alive.
        /// </summary>
        private static readonly Dictionary<object, DateTime> lastClicks = new Dictionary<object, DateTime>();

        public static bool PreventFastDoubleClick(object sender, int milliseconds = 1000)
        {
            lock (lastClicks)
            {
                var now = DateTime.Now;
                DateTime last;
                // A null sender is never blocked or recorded. With 1000 ms, taps at 0 and 600 ms:
                // the second is dropped. A tap at 1600 ms still compares to 0, because dropped
                // taps keep the old time, so it passes.
                if (sender != null && lastClicks.TryGetValue(sender, out last) && (now - last).TotalMilliseconds < milliseconds)
                {
                    return true;
                }
                if (sender != null)
                    lastClicks[sender] = now;
                return false;
            }
        }

        public static void Clear()
        {
            lock (lastClicks)
            {
                lastClicks.Clear();
            }
        }
    }
}
