// Replaces IMessageLite and IBuilderLite of the protobuf-csharp-port lite runtime.
using System.IO;

namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        int SerializedSize { get; }

        void WriteTo(CodedOutputStream output);

        void WriteTo(Stream output);

        byte[] ToByteArray();
    }

    public interface IBuilderLite
    {
        IBuilderLite WeakMergeFrom(CodedInputStream input, ExtensionRegistry extensionRegistry);
    }
}
