/*
 * Pulls remote configuration changes since the last sync and hands each received value to the
 * local setting that claims its name. GetUpdates sends the stored sync timestamp through the
 * protocol. On an OK response, OnGetUpdatesCompleted saves the server's new timestamp and then
 * saves each setting.
 */
using System;
using System.Collections.Generic;
using Evderen.Services.CommonLogic.RemoteConfig;
using EvdeRen.Logic;
using Logic.RemoteConfig.Protocol;
using Logic.RemoteConfig.Settings;
using Proto;

namespace Logic.RemoteConfig
{
    public class RemoteConfigService : IRemoteConfigService
    {
        private const string RemoteConfigLastSyncTimestampKey = "RemoteConfigLastSyncTimestampKey";
        private readonly IRemoteConfigProtocol remoteConfigProtocol;
        private readonly IEnumerable<IRemoteSetting> remoteSettings;
        private readonly ISettingsStorage settingsStorage;

        public RemoteConfigService(ISettingsStorage settingsStorage, IRemoteConfigProtocol remoteConfigProtocol,
                                   IEnumerable<IRemoteSetting> remoteSettings)
        {
            this.settingsStorage = settingsStorage;
            this.remoteSettings = remoteSettings;
            this.remoteConfigProtocol = remoteConfigProtocol;
        }

        private long LastSyncTimeStamp
        {
            // Read on each GetUpdates and replaced by the timestamp of each OK response.
            get { return settingsStorage.GetLong(RemoteConfigLastSyncTimestampKey); }
            set { settingsStorage.SetLong(RemoteConfigLastSyncTimestampKey, value); }
        }

        public void GetUpdates()
        {
            remoteConfigProtocol.GetUpdates(LastSyncTimeStamp, OnGetUpdatesCompleted);
        }

        private void OnGetUpdatesCompleted(GetRemoteConfigUpdatesCompletedEventArgs args)
        {
            // A failed call or a non-OK result changes nothing, so the same old timestamp is sent
            // again next time.
            if (args.HasResponse && args.Result == Result.OK)
            {
                IList<RemoteConfigProto> list = args.Response.SettingsList;
                // The timestamp is saved before the settings loop, so it advances even when some
                // names are not recognised.
                LastSyncTimeStamp = args.Response.Timestamp;

                foreach (var proto in list)
                {
                    var suitableSetting = GetSuitableSetting(proto.Name);
                    if (suitableSetting == null)
                    {
                        Console.WriteLine(
                            "Client does not know anything about this setting, not critical error. so writeline is enough");
                        continue;
                    }
                    // A disabled entry is saved as an empty string instead of its value.
                    suitableSetting.Save(proto.Enabled ? proto.Value : string.Empty);
                }
            }
        }

        private IRemoteSetting GetSuitableSetting(string name)
        {
            // Returns the first setting, in the injected order, whose IsForSetting accepts the
            // name, or null when none does.
            foreach (var remoteConfig in remoteSettings)
            {
                if (remoteConfig.IsForSetting(name))
                {
                    return remoteConfig;
                }
            }
            return null;
        }
    }
}
