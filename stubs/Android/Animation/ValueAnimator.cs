// Stand-in for Mono.Android: animators jump to their end value on the next turn of the main looper.
using System;
using Android.OS;

namespace Android.Animation
{
    public abstract class Animator : Java.Lang.Object
    {
        public event EventHandler AnimationStart;

        public event EventHandler AnimationEnd;

        public virtual void Start()
        {
            AnimationStart?.Invoke(this, EventArgs.Empty);
            Looper.Post(() =>
            {
                End();
                AnimationEnd?.Invoke(this, EventArgs.Empty);
            });
        }

        internal abstract void End();
    }

    public class ValueAnimator : Animator
    {
        float[] values;

        public long Duration { get; private set; }

        public object AnimatedValue { get; private set; }

        public ValueAnimator SetDuration(long duration)
        {
            // The duration is only stored and never waited on, unlike Android, where the animation
            // lasts this many milliseconds.
            Duration = duration;
            return this;
        }

        internal override void End()
        {
            AnimatedValue = values[values.Length - 1];
        }

        internal void SetValues(float[] values)
        {
            this.values = values;
        }

        public interface IAnimatorUpdateListener
        {
            void OnAnimationUpdate(ValueAnimator animation);
        }
    }

    public class ObjectAnimator : ValueAnimator
    {
        Java.Lang.Object target;
        string propertyName;

        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values)
        {
            var animator = new ObjectAnimator { target = target, propertyName = propertyName };
            animator.SetValues(values);
            return animator;
        }

        // Sets the property ("y", "alpha", "translationX") through SetY(float) or the property Alpha.
        internal override void End()
        {
            base.End();
            var name = char.ToUpperInvariant(propertyName[0]) + propertyName.Substring(1);
            var setter = target.GetType().GetMethod("Set" + name, new[] { typeof(float) });
            if (setter != null)
            {
                setter.Invoke(target, new[] { AnimatedValue });
            }
            else
            {
                target.GetType().GetProperty(name).SetValue(target, AnimatedValue);
            }
        }
    }
}
