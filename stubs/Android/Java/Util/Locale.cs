// Stand-in for Mono.Android: the default locale follows the process culture.
using System.Globalization;

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        public Locale(string language, string country = "")
        {
            Language = language;
            Country = country;
        }

        public static Locale Default
        {
            get
            {
                var culture = CultureInfo.CurrentCulture;
                var region = culture.Name.Contains("-") ? culture.Name.Substring(culture.Name.IndexOf('-') + 1) : "";
                return string.IsNullOrEmpty(culture.Name) ? new Locale("en", "US") : new Locale(culture.TwoLetterISOLanguageName, region);
            }
        }

        public string Language { get; }

        public string Country { get; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Country) ? Language : Language + "_" + Country;
        }
    }
}
