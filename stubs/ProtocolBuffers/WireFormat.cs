// Replaces WireFormat of the protobuf-csharp-port lite runtime: tags are field number << 3 | wire type.
namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        internal const int Varint = 0;
        internal const int Fixed64 = 1;
        internal const int LengthDelimited = 2;
        internal const int StartGroup = 3;
        internal const int EndGroup = 4;
        internal const int Fixed32 = 5;

        public static bool IsEndGroupTag(uint tag)
        {
            return (tag & 7) == EndGroup;
        }

        internal static uint MakeTag(int fieldNumber, int wireType)
        {
            return (uint)(fieldNumber << 3 | wireType);
        }
    }
}
