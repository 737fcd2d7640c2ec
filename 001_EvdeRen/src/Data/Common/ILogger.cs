using System;

namespace EvdeRen.Data.Common
{
    /// <summary>
    /// Reports an error with optional context to the crash services.
    /// </summary>
    public interface ILogger
    {
        void Report(Exception exception, string info = "");
    }
}
