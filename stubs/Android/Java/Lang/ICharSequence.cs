// Stand-in for Mono.Android: text that may carry spans; ToString gives the plain text.
namespace Java.Lang
{
    public interface ICharSequence
    {
    }
}
