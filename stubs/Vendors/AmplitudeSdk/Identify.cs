// Stands in for the Amplitude Java SDK's com.amplitude.api.Identify behind the 004 binding.
using System.Collections.Generic;
using Org.Json;

namespace Vendors.AmplitudeSdk
{
    /// <summary>
    /// User-property operations by kind ($set, $add, $append), written as the SDK sends them; each builder call returns
    /// the receiver.
    /// </summary>
    public class Identify
    {
        readonly Dictionary<string, JSONObject> operations = new Dictionary<string, JSONObject>();

        public Identify set(string property, object value)
        {
            return Operate("$set", property, value);
        }

        public Identify add(string property, object value)
        {
            return Operate("$add", property, value);
        }

        public Identify append(string property, object value)
        {
            return Operate("$append", property, value);
        }

        Identify Operate(string operation, string property, object value)
        {
            if (!operations.TryGetValue(operation, out JSONObject properties))
                operations[operation] = properties = new JSONObject();
            properties.Put(property, value);
            return this;
        }

        public override string ToString()
        {
            return new JSONObject(operations).ToString();
        }
    }
}
