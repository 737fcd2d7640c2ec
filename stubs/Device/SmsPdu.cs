// The device's SMS network: builds the GSM SMS-DELIVER PDUs of a text (7-bit default alphabet, or UCS2 for other text), split into concatenated parts when it is long.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Telephony;

namespace EvdeRen.Device
{
    static class SmsPdu
    {
        static readonly Random random = new Random();

        public static byte[][] Deliver(string from, string text)
        {
            var septets = Septets(text);
            var ucs2 = septets == null;
            var units = ucs2 ? text.Select(c => (int)c).ToList() : septets;
            var parts = new List<List<int>>();
            if (units.Count <= (ucs2 ? 70 : 160))
            {
                parts.Add(units);
            }
            else
            {
                for (int i = 0; i < units.Count;)
                {
                    var count = Math.Min(ucs2 ? 67 : 153, units.Count - i);
                    if (!ucs2 && i + count < units.Count && units[i + count - 1] == 0x1B)
                    {
                        count--;
                    }
                    parts.Add(units.GetRange(i, count));
                    i += count;
                }
            }
            var reference = (byte)random.Next(256);
            return parts.Select((part, i) => Pdu(from, ucs2, part, parts.Count > 1 ? new byte[] { 5, 0, 3, reference, (byte)parts.Count, (byte)(i + 1) } : null)).ToArray();
        }

        // The text in the default alphabet (with escapes to the extension table), or null if it has other letters.
        static List<int> Septets(string text)
        {
            var septets = new List<int>();
            foreach (var c in text)
            {
                var index = c == '\u001b' ? -1 : SmsMessage.Gsm7.IndexOf(c);
                var escaped = SmsMessage.Gsm7Escaped.IndexOf(c);
                if (index >= 0)
                {
                    septets.Add(index);
                }
                else if (escaped >= 0)
                {
                    septets.Add(0x1B);
                    septets.Add(SmsMessage.Gsm7EscapeCodes[escaped]);
                }
                else
                {
                    return null;
                }
            }
            return septets;
        }

        static byte[] Pdu(string from, bool ucs2, List<int> units, byte[] header)
        {
            var pdu = new List<byte> { 0x00, (byte)(0x04 | (header != null ? 0x40 : 0)) };
            var digits = from.TrimStart('+');
            if (digits.Length > 0 && digits.All(char.IsDigit))
            {
                pdu.Add((byte)digits.Length);
                pdu.Add((byte)(from.StartsWith("+") ? 0x91 : 0x81));
                for (int i = 0; i < digits.Length; i += 2)
                {
                    pdu.Add((byte)((digits[i] - '0') | ((i + 1 < digits.Length ? digits[i + 1] - '0' : 0xF) << 4)));
                }
            }
            else
            {
                var name = Septets(from) ?? Septets("?");
                pdu.Add((byte)((name.Count * 7 + 3) / 4));
                pdu.Add(0xD0);
                pdu.AddRange(Pack(name, 0));
            }
            pdu.Add(0x00);
            pdu.Add((byte)(ucs2 ? 0x08 : 0x00));
            pdu.AddRange(Timestamp(DateTimeOffset.Now));
            var headerBytes = header?.Length ?? 0;
            if (ucs2)
            {
                var body = Encoding.BigEndianUnicode.GetBytes(units.Select(u => (char)u).ToArray());
                pdu.Add((byte)(headerBytes + body.Length));
                pdu.AddRange(header ?? new byte[0]);
                pdu.AddRange(body);
            }
            else
            {
                var skip = (headerBytes * 8 + 6) / 7;
                pdu.Add((byte)(skip + units.Count));
                var data = Pack(units, skip * 7);
                header?.CopyTo(data, 0);
                pdu.AddRange(data);
            }
            return pdu.ToArray();
        }

        // Septets packed from the bit offset, least significant bits first.
        static byte[] Pack(List<int> septets, int bitOffset)
        {
            var data = new byte[(bitOffset + septets.Count * 7 + 7) / 8];
            for (int k = 0; k < septets.Count; k++)
            {
                int bit = bitOffset + k * 7;
                data[bit / 8] |= (byte)(septets[k] << (bit % 8));
                if (bit % 8 > 1)
                {
                    data[bit / 8 + 1] |= (byte)(septets[k] >> (8 - bit % 8));
                }
            }
            return data;
        }

        static IEnumerable<byte> Timestamp(DateTimeOffset time)
        {
            var quarters = (int)(time.Offset.TotalMinutes / 15);
            var fields = new[] { time.Year % 100, time.Month, time.Day, time.Hour, time.Minute, time.Second, Math.Abs(quarters) };
            return fields.Select((v, i) => (byte)((v % 10) << 4 | v / 10 | (i == 6 && quarters < 0 ? 0x08 : 0)));
        }
    }
}
