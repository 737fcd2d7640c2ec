// Stand-in for Mono.Android: resource ids are final here, so there is nothing to rebind.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
