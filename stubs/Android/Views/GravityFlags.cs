// Stand-in for Mono.Android: the gravities a drawer is placed with.
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        Left = 3,
        Start = 0x800003,
        End = 0x800005
    }
}
