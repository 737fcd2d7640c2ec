using Android.App;

namespace EvdeRen.Droid
{
    /// <summary>
    /// Sizes in pixels for the device's screen density.
    /// </summary>
    public static class MultipleScreens
    {
        public static int DpToPx(float dp)
        {
            return (int)(dp * Application.Context.Resources.DisplayMetrics.Density + 0.5f);
        }

        /// <summary>
        /// The height of one category item.
        /// </summary>
        public static int ItemHeight
        {
            get { return DpToPx(72); }
        }

        /// <summary>
        /// The screen height below the status bar.
        /// </summary>
        public static int AvailableScreenHeight
        {
            get { return Application.Context.Resources.DisplayMetrics.HeightPixels - DpToPx(24); }
        }
    }
}
