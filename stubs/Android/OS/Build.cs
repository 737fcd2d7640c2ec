// Stand-in for Mono.Android: the device reports itself as an Android 9 phone.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        P = 28
    }

    public static class Build
    {
        public static string Brand
        {
            get { return "EvdeRen"; }
        }

        public static string Model
        {
            get { return "Device"; }
        }

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt
            {
                get { return BuildVersionCodes.P; }
            }

            public static string Release
            {
                get { return "9"; }
            }
        }
    }
}
