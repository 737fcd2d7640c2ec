// Replaces the namespace Google.ProtocolBuffers.Descriptors of the protobuf-csharp-port lite runtime: the generated files import it but use none of its types.
namespace Google.ProtocolBuffers.Descriptors
{
    // A namespace is visible to other assemblies only through a type declared in it.
    internal static class Namespace
    {
    }
}
