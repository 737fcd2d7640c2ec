// Stand-in for Mono.Android: text with spans (strike-through, colors) kept beside it.
using System.Collections.Generic;
using Java.Lang;

namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33
    }

    public interface ISpanned : ICharSequence
    {
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Object what, int start, int end, SpanTypes flags);
    }

    public class SpannableString : Object, ISpannable
    {
        readonly string text;

        public SpannableString(string source)
        {
            text = source;
        }

        internal List<Object> Spans { get; } = new List<Object>();

        public void SetSpan(Object what, int start, int end, SpanTypes flags)
        {
            // Ignores start, end and flags, which Android keeps.
            Spans.Add(what);
        }

        public override string ToString()
        {
            return text;
        }
    }
}
