// Stand-in for Mono.Android: services here are started, never bound.
namespace Android.OS
{
    public interface IBinder
    {
    }
}
