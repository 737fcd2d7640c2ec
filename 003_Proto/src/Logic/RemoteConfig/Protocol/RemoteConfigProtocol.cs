using System;
using Proto;

namespace Logic.RemoteConfig.Protocol
{
    /// <summary>
    /// Adapts RemoteConfigServiceClient events to per-request callbacks.
    /// </summary>
    public class RemoteConfigProtocol : IRemoteConfigProtocol
    {
        private readonly RemoteConfigServiceClient client = new RemoteConfigServiceClient();

        public RemoteConfigProtocol()
        {
            // One handler serves every request. Each call's callback travels as the user state, so
            // each reply reaches its own caller.
            client.GetRemoteConfigUpdatesCompleted += (sender, e) => (e.UserState as Action<GetRemoteConfigUpdatesCompletedEventArgs>)?.Invoke(e);
        }

        public void GetUpdates(long lastSyncTimestamp, Action<GetRemoteConfigUpdatesCompletedEventArgs> onCompleted)
        {
            var request = GetRemoteConfigRequest.CreateBuilder();
            request.SetLastSyncTimestamp(lastSyncTimestamp);
            // onCompleted goes along as the user state; a null callback means the reply is
            // dropped.
            client.GetRemoteConfigUpdatesAsync(request.Build(), onCompleted);
        }
    }
}
