using Android.Content;
using EvdeRen.Droid.Classes._Activities.PremiumScreens;
using EvdeRen.Premium;

namespace EvdeRen.Droid.Premium
{
    /// <summary>
    /// The premium pitch is the yearly popup, wherever it is opened from.
    /// </summary>
    public class PremiumActivityIntentFactory : IPremiumActivityIntentFactory
    {
        public Intent Create(Context context, PremiumFromScreenEnum fromScreen)
        {
            return new Intent(context, typeof(PremiumPitchActivityYearPopup));
        }
    }
}
