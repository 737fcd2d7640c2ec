// Stand-in for Mono.Android: reads a GSM SMS-DELIVER PDU (7-bit default alphabet or UCS2, with or without a user data header).
using System.Text;

namespace Android.Telephony
{
    public class SmsMessage : Java.Lang.Object
    {
        internal const string Gsm7 = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\u001bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?"
            + "¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";
        internal const string Gsm7Escaped = "\f^{}\\[~]|€";
        internal static readonly byte[] Gsm7EscapeCodes = { 0x0A, 0x14, 0x28, 0x29, 0x2F, 0x3C, 0x3D, 0x3E, 0x40, 0x65 };

        public string MessageBody { get; private set; }

        public string OriginatingAddress { get; private set; }

        /// <summary>
        /// A short or malformed PDU throws here, while Android's CreateFromPdu returns null for a
        /// PDU it cannot parse.
        /// </summary>
        public static SmsMessage CreateFromPdu(byte[] pdu)
        {
            var message = new SmsMessage();
            int i = 1 + pdu[0];
            bool header = (pdu[i++] & 0x40) != 0;
            int digits = pdu[i++];
            int type = pdu[i++];
            if ((type & 0x70) == 0x50)
            {
                message.OriginatingAddress = Unpack(pdu, i * 8, digits * 4 / 7);
            }
            else
            {
                var address = new StringBuilder((type & 0x70) == 0x10 ? "+" : "");
                for (int d = 0; d < digits; d++)
                {
                    address.Append((char)('0' + ((pdu[i + d / 2] >> (d % 2 * 4)) & 0x0F)));
                }
                message.OriginatingAddress = address.ToString();
            }
            i += (digits + 1) / 2 + 1;
            int coding = pdu[i++] & 0x0C;
            i += 7;
            int length = pdu[i++];
            int headerBytes = header ? pdu[i] + 1 : 0;
            if (coding == 0x08)
            {
                message.MessageBody = Encoding.BigEndianUnicode.GetString(pdu, i + headerBytes, length - headerBytes);
            }
            else
            {
                int skip = (headerBytes * 8 + 6) / 7;
                message.MessageBody = Unpack(pdu, i * 8 + skip * 7, length - skip);
            }
            return message;
        }

        // Septets packed from the bit offset, escape sequences read from the extension table.
        static string Unpack(byte[] data, int bitOffset, int count)
        {
            var text = new StringBuilder();
            bool escape = false;
            for (int k = 0; k < count; k++)
            {
                int bit = bitOffset + k * 7;
                int value = data[bit / 8] >> (bit % 8);
                if (bit % 8 > 1 && bit / 8 + 1 < data.Length)
                {
                    value |= data[bit / 8 + 1] << (8 - bit % 8);
                }
                value &= 0x7F;
                if (escape)
                {
                    int index = System.Array.IndexOf(Gsm7EscapeCodes, (byte)value);
                    text.Append(index < 0 ? ' ' : Gsm7Escaped[index]);
                    escape = false;
                }
                else if (value == 0x1B)
                {
                    escape = true;
                }
                else
                {
                    text.Append(Gsm7[value]);
                }
            }
            return text.ToString();
        }
    }
}
