// Stand-in for Mono.Android: the running application is the context every component falls back to.
using System;
using Android.Runtime;

namespace Android.App
{
    public partial class Application
    {
        public Application()
        {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static Android.Content.Context Context
        {
            get { return ActivityThread.App; }
        }

        public virtual void OnCreate()
        {
        }

        // An application made with a null handle (the Xamarin constructor) gets its own Java side.
        internal void Attach()
        {
            if (Handle == IntPtr.Zero)
            {
                SetHandle(JNIEnv.NewRef(this), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
