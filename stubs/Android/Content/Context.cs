// Stands in for Mono.Android's Android.Content.Context.
namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        protected Context()
        {
        }
    }
}
