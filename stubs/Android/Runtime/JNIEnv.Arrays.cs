// Stand-in for Mono.Android: reading Java arrays of the handle table item by item (SMS pdus).
using System;
using System.Linq;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        public static int GetArrayLength(IntPtr array_ptr)
        {
            return ((Array)Target(array_ptr)).Length;
        }

        public static T GetArrayItem<T>(IntPtr array_ptr, int index)
        {
            return (T)((Array)Target(array_ptr)).GetValue(index);
        }

        public static T[] GetArray<T>(IntPtr array_ptr)
        {
            return ((Array)Target(array_ptr)).Cast<object>()
                .Select(item => (T)(item as IJavaObject ?? new Java.Lang.Object(NewRef(item), JniHandleOwnership.TransferLocalRef)))
                .ToArray();
        }
    }
}
