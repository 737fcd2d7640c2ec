// Stand-in for Mono.Android: the device is always online; a stopped server shows as a failed call instead.
namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        internal static ConnectivityManager Instance { get; } = new ConnectivityManager();

        public NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected
        {
            get { return true; }
        }
    }
}
