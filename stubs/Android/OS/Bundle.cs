// Stands in for Mono.Android's Android.OS.Bundle: values by key.
using System.Collections.Generic;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void PutString(string key, string value)
        {
            values[key] = value;
        }

        public string GetString(string key)
        {
            return values.TryGetValue(key, out object value) ? value as string : null;
        }

        public ICollection<string> KeySet()
        {
            return values.Keys;
        }
    }
}
