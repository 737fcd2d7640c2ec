// Stand-in for Mono.Android: a .NET string converts to a Java object as in Xamarin.
namespace Java.Lang
{
    public partial class Object
    {
        public static implicit operator Object(string value)
        {
            return value == null ? null : new String(value);
        }
    }
}
