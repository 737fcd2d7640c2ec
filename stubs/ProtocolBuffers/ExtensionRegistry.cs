// Replaces ExtensionRegistry of the protobuf-csharp-port lite runtime: the messages here declare no extensions, so it stays empty.
namespace Google.ProtocolBuffers
{
    public sealed class ExtensionRegistry
    {
        public static readonly ExtensionRegistry Empty = new ExtensionRegistry();

        private ExtensionRegistry()
        {
        }
    }
}
