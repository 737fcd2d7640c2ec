using Android.Content;
using Android.Graphics;
using Android.Text;

namespace EvdeRen.Droid.Classes.Premium.TextFormatters
{
    public interface IBasePremiumtextFormatter
    {
        /// <summary>
        /// Takes a start and end index into the text, plus a strike color separate from the text
        /// color.
        /// </summary>
        void FormatPremiumStrikeTextWithColor(Context context, ISpannable spannable, string text, int indexStart, int indexEnd, Color strikeColor, Color textColor);
    }
}
