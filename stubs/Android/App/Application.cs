// Stands in for Mono.Android's Android.App.Application.
using Android.Content;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
    }
}
