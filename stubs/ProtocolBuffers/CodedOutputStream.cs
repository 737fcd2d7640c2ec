// Replaces CodedOutputStream of the protobuf-csharp-port lite runtime: writes fields in the protobuf wire format.
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    public sealed class CodedOutputStream
    {
        private readonly Stream output;

        /// <summary>
        /// Bytes go straight to the stream with no buffer of its own, while the library's
        /// CodedOutputStream buffers them until Flush.
        /// </summary>
        internal CodedOutputStream(Stream output)
        {
            this.output = output;
        }

        public void WriteString(int fieldNumber, string value)
        {
            WriteRawBytes(fieldNumber, Encoding.UTF8.GetBytes(value));
        }

        public void WriteBytes(int fieldNumber, ByteString value)
        {
            WriteRawBytes(fieldNumber, value.Bytes);
        }

        // A negative int32 is sign-extended to 64 bits, so it takes ten bytes, as in every protobuf runtime.
        public void WriteInt32(int fieldNumber, int value)
        {
            WriteInt64(fieldNumber, value);
        }

        public void WriteInt64(int fieldNumber, long value)
        {
            WriteTag(fieldNumber, WireFormat.Varint);
            WriteRawVarint((ulong)value);
        }

        public void WriteEnum(int fieldNumber, int value)
        {
            WriteInt64(fieldNumber, value);
        }

        public void WriteBool(int fieldNumber, bool value)
        {
            WriteInt64(fieldNumber, value ? 1 : 0);
        }

        public void WriteDouble(int fieldNumber, double value)
        {
            byte[] bytes = new byte[8];
            BinaryPrimitives.WriteDoubleLittleEndian(bytes, value);
            WriteTag(fieldNumber, WireFormat.Fixed64);
            output.Write(bytes, 0, 8);
        }

        public void WriteMessage(int fieldNumber, IMessageLite value)
        {
            WriteTag(fieldNumber, WireFormat.LengthDelimited);
            WriteRawVarint((ulong)value.SerializedSize);
            value.WriteTo(this);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            int length = Encoding.UTF8.GetByteCount(value);
            return TagSize(fieldNumber) + VarintSize((ulong)length) + length;
        }

        public static int ComputeBytesSize(int fieldNumber, ByteString value)
        {
            int length = value.Bytes.Length;
            return TagSize(fieldNumber) + VarintSize((ulong)length) + length;
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return TagSize(fieldNumber) + ComputeInt32SizeNoTag(value);
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return VarintSize((ulong)(long)value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return TagSize(fieldNumber) + VarintSize((ulong)value);
        }

        public static int ComputeEnumSize(int fieldNumber, int value)
        {
            return ComputeInt32Size(fieldNumber, value);
        }

        public static int ComputeBoolSize(int fieldNumber, bool value)
        {
            return TagSize(fieldNumber) + 1;
        }

        public static int ComputeDoubleSize(int fieldNumber, double value)
        {
            return TagSize(fieldNumber) + 8;
        }

        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            int size = value.SerializedSize;
            return TagSize(fieldNumber) + VarintSize((ulong)size) + size;
        }

        private static int TagSize(int fieldNumber)
        {
            return VarintSize(WireFormat.MakeTag(fieldNumber, WireFormat.Varint));
        }

        private static int VarintSize(ulong value)
        {
            int size = 1;
            for (; value >= 0x80; value >>= 7)
                size++;
            return size;
        }

        private void WriteTag(int fieldNumber, int wireType)
        {
            WriteRawVarint(WireFormat.MakeTag(fieldNumber, wireType));
        }

        private void WriteRawBytes(int fieldNumber, byte[] bytes)
        {
            WriteTag(fieldNumber, WireFormat.LengthDelimited);
            WriteRawVarint((ulong)bytes.Length);
            output.Write(bytes, 0, bytes.Length);
        }

        private void WriteRawVarint(ulong value)
        {
            for (; value >= 0x80; value >>= 7)
                output.WriteByte((byte)(value | 0x80));
            output.WriteByte((byte)value);
        }
    }
}
