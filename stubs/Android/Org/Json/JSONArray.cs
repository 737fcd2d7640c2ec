// Stands in for Mono.Android's Org.Json.JSONArray: values in order, written as JSON by ToString.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Org.Json
{
    public class JSONArray : Java.Lang.Object
    {
        readonly List<object> values;

        public override string ToString()
        {
            var json = new StringBuilder();
            JSONObject.Write(json, values);
            return json.ToString();
        }
    }
}
