// Stand-in for Mono.Android: the attributes of a layout element, as given in the XML.
namespace Android.Util
{
    public interface IAttributeSet
    {
        string GetAttributeValue(string namespaceUri, string name);
    }
}
