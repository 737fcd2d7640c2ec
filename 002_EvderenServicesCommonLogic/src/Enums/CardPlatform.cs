using System;

namespace Evderen.Services.CommonLogic.Enums
{
    /// <summary>
    /// Mobile OS.
    /// </summary>
    [Flags]
    public enum CardPlatform
    {
        /// <summary>
        /// iOS.
        /// </summary>
        Ios = 1,

        /// <summary>
        /// Android OS.
        /// </summary>
        Android = 2,
    }
}
