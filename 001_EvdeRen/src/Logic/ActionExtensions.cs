using System;

namespace EvdeRen.Logic
{
    public static class ActionExtensions
    {
        /// <summary>
        /// Calls the callback unless it is null.
        /// </summary>
        public static void SafeRaise<T>(this Action<T> action, T arg)
        {
            // The parameter is a local copy, so the delegate checked is the one that gets invoked.
            if (action != null)
                action(arg);
        }

        /// <summary>
        /// Same as above, for callbacks with two arguments.
        /// </summary>
        public static void SafeRaise<T1, T2>(this Action<T1, T2> action, T1 arg1, T2 arg2)
        {
            if (action != null)
                action(arg1, arg2);
        }
    }
}
