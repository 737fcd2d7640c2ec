// Stands in for Mono.Android's Java.Lang.Object: a managed peer with a JNI handle.
using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>
    /// An object made in managed code (parameterless constructor) is its own Java side, given a handle when first
    /// asked; a binding's wrapper holds the handle of a Java-side stand-in.
    /// </summary>
    public partial class Object : IJavaObject
    {
        readonly bool ownJavaSide;
        IntPtr handle;

        public Object()
        {
            ownJavaSide = true;
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && ownJavaSide)
                    handle = JNIEnv.NewRef(this);
                return handle;
            }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return IntPtr.Zero; }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = JNIEnv.Bind(this, value, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return JNIEnv.GetObject<T>(handle, transfer);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return JNIEnv.GetObject<T>(handle, transfer);
        }
    }
}
