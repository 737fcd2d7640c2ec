// Stands in for Mono.Android's Java.Util.Currency: a currency by its ISO 4217 code.
namespace Java.Util
{
    public sealed class Currency : Java.Lang.Object
    {
        readonly string code;

        Currency(string code)
        {
            this.code = code;
        }

        public static Currency GetInstance(string currencyCode)
        {
            return new Currency(currencyCode);
        }

        public override string ToString()
        {
            return code;
        }
    }
}
