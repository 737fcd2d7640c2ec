// Replaces ByteString of the protobuf-csharp-port lite runtime: immutable bytes, the value of a bytes field.
namespace Google.ProtocolBuffers
{
    public sealed class ByteString
    {
        public static readonly ByteString Empty = new ByteString(new byte[0]);

        internal readonly byte[] Bytes;

        internal ByteString(byte[] bytes)
        {
            Bytes = bytes;
        }

        public byte[] ToByteArray()
        {
            return (byte[])Bytes.Clone();
        }
    }
}
