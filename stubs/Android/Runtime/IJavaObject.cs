// Stands in for Mono.Android's IJavaObject: a managed object with a JNI handle (see JNIEnv).
using System;

namespace Android.Runtime
{
    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }
}
