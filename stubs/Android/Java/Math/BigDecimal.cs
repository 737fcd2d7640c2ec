// Stands in for Mono.Android's Java.Math.BigDecimal: a decimal number read from its text (dot as separator).
using System.Globalization;

namespace Java.Math
{
    public class BigDecimal : Java.Lang.Object
    {
        readonly decimal value;

        public BigDecimal(string val)
        {
            value = decimal.Parse(val, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
