using System;
using System.Globalization;
using EvdeRen.Data;

namespace EvdeRen.Droid
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The short date in the app's language.
        /// </summary>
        public static string ToShortDateStringCultured(this DateTime date)
        {
            return date.ToString("d", CultureInfo.GetCultureInfo(Text.Language));
        }
    }
}
