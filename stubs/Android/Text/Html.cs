// Stand-in for Mono.Android: HTML to styled text; tags are dropped, <br> breaks the line, entities decode.
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Text
{
    public static class Html
    {
        public static ISpanned FromHtml(string source)
        {
            var text = Regex.Replace(source, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
            return new SpannableString(WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")));
        }
    }
}
