namespace Evderen.Services.CommonLogic.RemoteConfig
{
    /// <summary>
    /// A setting the server can change: it knows its own name and keeps the value last sent.
    /// </summary>
    public interface IRemoteSetting
    {
        bool IsForSetting(string name);

        /// <summary>
        /// An empty value turns the setting off.
        /// </summary>
        void Save(string value);
    }

    public interface IRemoteSetting<T> : IRemoteSetting
    {
        T GetValue();
    }
}
