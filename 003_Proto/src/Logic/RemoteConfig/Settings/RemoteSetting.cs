using System.Text.Json;
using Evderen.Services.CommonLogic.RemoteConfig;
using EvdeRen.Logic;

namespace Logic.RemoteConfig.Settings
{
    /// <summary>
    /// Keeps the server's JSON value of one setting in the settings storage; with no value, or an
    /// unreadable one, the setting reads as new T().
    /// </summary>
    public class RemoteSetting<T> : IRemoteSetting<T> where T : new()
    {
        private readonly string name;
        private readonly ISettingsStorage settingsStorage;

        public RemoteSetting(string name, ISettingsStorage settingsStorage)
        {
            this.name = name;
            this.settingsStorage = settingsStorage;
        }

        public bool IsForSetting(string settingName)
        {
            return settingName == name;
        }

        public void Save(string value)
        {
            settingsStorage.SetString("RemoteSetting_" + name, value);
        }

        public T GetValue()
        {
            string value = settingsStorage.GetString("RemoteSetting_" + name);
            if (string.IsNullOrEmpty(value))
                return new T();
            try
            {
                return JsonSerializer.Deserialize<T>(value);
            }
            catch (JsonException)
            {
                return new T();
            }
        }
    }
}
