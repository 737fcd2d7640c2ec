using Android.Content;
using EvdeRen.Premium;

namespace EvdeRen.Droid.Premium
{
    /// <summary>
    /// Builds the premium screen's intent, given the screen it is opened from.
    /// </summary>
    public interface IPremiumActivityIntentFactory
    {
        Intent Create(Context context, PremiumFromScreenEnum fromScreen);
    }
}
