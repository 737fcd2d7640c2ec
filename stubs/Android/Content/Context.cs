// Stands in for Mono.Android's Android.Content.Context.
namespace Android.Content
{
    public partial class Context : Java.Lang.Object
    {
        protected Context()
        {
        }
    }
}
