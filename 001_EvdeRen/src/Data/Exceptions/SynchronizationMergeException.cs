using System;

namespace EvdeRen.Data.Exceptions
{
    /// <summary>
    /// Carries only a message, with no inner exception.
    /// </summary>
    public class SynchronizationMergeException : Exception
    {
        public SynchronizationMergeException(string message)
            : base(message)
        {
        }
    }
}
