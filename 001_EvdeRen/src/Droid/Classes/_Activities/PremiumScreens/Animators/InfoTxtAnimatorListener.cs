/*
 * Listener that, on each frame of a value animator, applies the animated float as the text size of
 * one TextView, in density-independent pixels.
 */
using Android.Animation;
using Android.Util;
using Android.Widget;
using Java.Lang;

namespace EvdeRen.Droid.Classes._Activities.PremiumScreens.Animators
{
    public class InfoTxtAnimatorListener : Object, ValueAnimator.IAnimatorUpdateListener
    {
        private readonly TextView text;

        public InfoTxtAnimatorListener(TextView text)
        {
            this.text = text;
        }

        public void OnAnimationUpdate(ValueAnimator animation)
        {
            // The animator must produce float values; any other boxed type makes this cast throw.
            var value = (float)animation.AnimatedValue;
            text.SetTextSize(ComplexUnitType.Dip, value);
        }
    }
}
