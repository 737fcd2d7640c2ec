// Stands in for Mono.Android's JNINativeWrapper: no Java VM calls back here, so a callback is used as it is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
