using Android.App;

namespace EvdeRen.Droid.Classes.Premium.Experiments
{
    /// <summary>
    /// A phone with a dense screen (xhdpi and up) counts as one whose owner can pay more; the
    /// 480x800 (hdpi) and smaller ones do not.
    /// </summary>
    public class PriceDiscriminationManager : IPriceDiscriminationManager
    {
        public bool IsSuitForDiscrimination()
        {
            var densityBucket = Application.Context.Resources.GetString(Resource.String.densityBucket);
            return densityBucket.StartsWith("x");
        }
    }
}
