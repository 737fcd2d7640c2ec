// Stand-in for Mono.Android: a bundle keeps typed values by key (intent extras, fragment arguments, meta-data).
using System.Collections.Generic;

namespace Android.OS
{
    public partial class Bundle
    {
        public Bundle()
        {
        }

        internal Bundle(Bundle other)
        {
            foreach (var pair in other.values)
            {
                values[pair.Key] = pair.Value;
            }
        }

        internal IDictionary<string, object> Map
        {
            get { return values; }
        }

        internal object this[string key]
        {
            get { object value; return Map.TryGetValue(key, out value) ? value : null; }
            set { Map[key] = value; }
        }

        public Java.Lang.Object Get(string key)
        {
            return this[key] as Java.Lang.Object;
        }

        public void Remove(string key)
        {
            Map.Remove(key);
        }

        public int GetInt(string key, int defaultValue = 0)
        {
            // A value of another type, or null, throws here; Android returns defaultValue instead.
            return Map.ContainsKey(key) ? (int)Map[key] : defaultValue;
        }

        public bool GetBoolean(string key, bool defaultValue = false)
        {
            return Map.ContainsKey(key) ? (bool)Map[key] : defaultValue;
        }

        public void PutInt(string key, int value)
        {
            Map[key] = value;
        }

        public void PutBoolean(string key, bool value)
        {
            Map[key] = value;
        }
    }
}
