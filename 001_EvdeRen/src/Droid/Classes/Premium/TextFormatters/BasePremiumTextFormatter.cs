using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;

namespace EvdeRen.Droid.Classes.Premium.TextFormatters
{
    /// <summary>
    /// Colours the struck-out part of a price text in one colour and what follows it in another.
    /// </summary>
    public class BasePremiumTextFormatter : IBasePremiumtextFormatter
    {
        public void FormatPremiumStrikeTextWithColor(Context context, ISpannable spannable, string text, int indexStart, int indexEnd, Color strikeColor, Color textColor)
        {
            spannable.SetSpan(new ForegroundColorSpan(strikeColor), indexStart, indexEnd, SpanTypes.ExclusiveExclusive);
            spannable.SetSpan(new ForegroundColorSpan(textColor), indexEnd, text.Length, SpanTypes.ExclusiveExclusive);
        }
    }
}
