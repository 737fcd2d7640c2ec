// Stands in for Mono.Android's JniHandleOwnership: whether a wrapper takes over the handle it is given.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }
}
