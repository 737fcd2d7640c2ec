// Replaces CodedInputStream of the protobuf-csharp-port lite runtime: reads fields of the protobuf wire format.
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    public sealed class CodedInputStream
    {
        private readonly Stream input;
        private long position;
        // End of the message being read: the end of the stream, or of the length-delimited field being read.
        private long limit = long.MaxValue;
        private uint lastTag;

        // Reads byte by byte, so nothing past the message is taken from the stream.
        internal CodedInputStream(Stream input)
        {
            this.input = input;
        }

        // 0 at the end of the message.
        public uint ReadTag()
        {
            lastTag = 0;
            if (position == limit)
                return 0;
            int first = input.ReadByte();
            if (first < 0)
            {
                if (limit != long.MaxValue)
                    throw Truncated();
                return 0;
            }
            position++;
            ulong tag = (ulong)(first & 0x7F);
            if (first >= 0x80)
                tag |= ReadRawVarint() << 7;
            if (tag >> 3 == 0)
                throw new InvalidDataException("Protocol message contained an invalid tag (zero).");
            lastTag = (uint)tag;
            return lastTag;
        }

        public string ReadString()
        {
            return Encoding.UTF8.GetString(ReadRawBytes(ReadLength()));
        }

        public ByteString ReadBytes()
        {
            return new ByteString(ReadRawBytes(ReadLength()));
        }

        public int ReadInt32()
        {
            return (int)ReadRawVarint();
        }

        public long ReadInt64()
        {
            return (long)ReadRawVarint();
        }

        public int ReadEnum()
        {
            return (int)ReadRawVarint();
        }

        public bool ReadBool()
        {
            return ReadRawVarint() != 0;
        }

        public double ReadDouble()
        {
            return BinaryPrimitives.ReadDoubleLittleEndian(ReadRawBytes(8));
        }

        /// <summary>
        /// Nested messages are read with no depth limit here, unlike the library's
        /// CodedInputStream, which stops at its recursion limit.
        /// </summary>
        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            int length = ReadLength();
            long outer = limit;
            if (position + length > outer)
                throw Truncated();
            limit = position + length;
            builder.WeakMergeFrom(this, extensionRegistry);
            CheckAtEnd();
            limit = outer;
        }

        // A merge that stopped on an end-group tag has not reached the end of its message.
        internal void CheckAtEnd()
        {
            if (lastTag != 0)
                throw new InvalidDataException("Protocol message end-group tag did not match expected tag.");
        }

        // Skips the field whose tag was just read; false for an end-group tag, which ends a group.
        internal bool SkipField(uint tag)
        {
            switch ((int)(tag & 7))
            {
                case WireFormat.Varint:
                    ReadRawVarint();
                    return true;
                case WireFormat.Fixed64:
                    ReadRawBytes(8);
                    return true;
                case WireFormat.LengthDelimited:
                    ReadRawBytes(ReadLength());
                    return true;
                case WireFormat.StartGroup:
                    uint next;
                    while ((next = ReadTag()) != 0 && SkipField(next))
                    {
                    }
                    if (next != (tag & ~7u | WireFormat.EndGroup))
                        throw new InvalidDataException("Protocol message end-group tag did not match expected tag.");
                    return true;
                case WireFormat.EndGroup:
                    return false;
                case WireFormat.Fixed32:
                    ReadRawBytes(4);
                    return true;
                default:
                    throw new InvalidDataException("Protocol message tag had invalid wire type.");
            }
        }

        private int ReadLength()
        {
            ulong length = ReadRawVarint();
            if (length > int.MaxValue)
                throw new InvalidDataException("Protocol message contained a negative length.");
            return (int)length;
        }

        private ulong ReadRawVarint()
        {
            ulong result = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                byte b = ReadRawByte();
                result |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80)
                    return result;
            }
            throw new InvalidDataException("Protocol message contained a malformed varint.");
        }

        private byte ReadRawByte()
        {
            int b = position < limit ? input.ReadByte() : -1;
            if (b < 0)
                throw Truncated();
            position++;
            return (byte)b;
        }

        private byte[] ReadRawBytes(int size)
        {
            if (position + size > limit)
                throw Truncated();
            byte[] bytes = new byte[size];
            if (input.ReadAtLeast(bytes, size, false) < size)
                throw Truncated();
            position += size;
            return bytes;
        }

        private static InvalidDataException Truncated()
        {
            return new InvalidDataException("Protocol message ended in the middle of a field.");
        }
    }
}
