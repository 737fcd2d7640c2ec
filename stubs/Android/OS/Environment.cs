// Stand-in for Mono.Android: external storage is the folder "sdcard" in the device's data folder.
using System.IO;

namespace Android.OS
{
    public static class Environment
    {
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var path = Path.Combine(Android.App.ActivityThread.DataDir, "sdcard");
                Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }
    }
}
