// Stands in for Mono.Android's Java.Lang.RuntimeException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class RuntimeException : Throwable
    {
        public RuntimeException(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }
}
