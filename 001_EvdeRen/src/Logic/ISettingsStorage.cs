namespace EvdeRen.Logic
{
    /// <summary>
    /// Key-value store of the app's settings; a missing key reads as the type's default.
    /// </summary>
    public interface ISettingsStorage
    {
        void SetInt(string key, int value);
        int GetInt(string key);
        void SetString(string key, string value);
        string GetString(string key);
        void SetBool(string key, bool value);
        bool GetBool(string key);
        void SetLong(string key, long value);
        long GetLong(string key);
    }
}
