// Stands in for Mono.Android's namespace Java.Interop: the 004 binding imports it but uses none of its types.
namespace Java.Interop
{
    // A namespace is visible to other assemblies only through a type declared in it.
    internal static class Namespace
    {
    }
}
