// Stands in for Mono.Android's Org.Json.JSONArray: a type the 004 binding's signatures name.
namespace Org.Json
{
    public class JSONArray : Java.Lang.Object
    {
    }
}
