using System;
using Proto;

namespace Logic.RemoteConfig.Protocol
{
    public interface IRemoteConfigProtocol
    {
        /// <summary>
        /// Sends lastSyncTimestamp with the request; the reply arrives through onCompleted.
        /// </summary>
        void GetUpdates(long lastSyncTimestamp, Action<GetRemoteConfigUpdatesCompletedEventArgs> onCompleted);
    }
}
