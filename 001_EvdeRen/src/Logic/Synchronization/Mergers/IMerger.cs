using System;
using System.Collections.Generic;

namespace Evderen.Logic.Synchronization.Mergers
{
    /// <summary>
    /// Stores entities that arrived from sync over the local ones.
    /// </summary>
    public interface IMerger<T>
    {
        void Merge(IEnumerable<T> entities, Action itemProcessedCallback = null);
    }
}
