// Stands in for Mono.Android's Org.Json.JSONObject: named values in insertion order, written as JSON by ToString.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public JSONObject()
        {
        }

        public JSONObject(IDictionary copyFrom)
        {
            foreach (DictionaryEntry entry in copyFrom)
                values[entry.Key.ToString()] = entry.Value;
        }

        public JSONObject Put(string name, object value)
        {
            // Null is kept and written as null; Android's put removes the name instead.
            values[name] = value;
            return this;
        }

        public override string ToString()
        {
            var json = new StringBuilder("{");
            foreach (var pair in values)
            {
                if (json.Length > 1)
                    json.Append(',');
                Write(json, pair.Key);
                json.Append(':');
                Write(json, pair.Value);
            }
            return json.Append('}').ToString();
        }

        // Arrays and other collections are written as JSON arrays, as JSONObject.wrap makes them.
        internal static void Write(StringBuilder json, object value)
        {
            switch (value)
            {
                case null:
                    json.Append("null");
                    break;
                case string text:
                    json.Append('"');
                    foreach (char c in text)
                    {
                        if (c == '"' || c == '\\')
                            json.Append('\\').Append(c);
                        else if (c < ' ')
                            json.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            json.Append(c);
                    }
                    json.Append('"');
                    break;
                case bool flag:
                    json.Append(flag ? "true" : "false");
                    break;
                case IFormattable number:
                    json.Append(number.ToString(null, CultureInfo.InvariantCulture));
                    break;
                case IEnumerable items:
                    json.Append('[');
                    string separator = "";
                    foreach (object item in items)
                    {
                        json.Append(separator);
                        Write(json, item);
                        separator = ",";
                    }
                    json.Append(']');
                    break;
                default:
                    json.Append(value);
                    break;
            }
        }
    }
}
