// Stands in for Mono.Android's Java.Interop.JavaObjectExtensions: JavaCast wraps the same Java object as another binding.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null || instance is TResult)
                return (TResult)instance;
            return (TResult)Activator.CreateInstance(typeof(TResult), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { instance.Handle, JniHandleOwnership.DoNotTransfer }, null);
        }
    }
}
