// Stand-in for Mono.Android: marks values an intent may carry as parcelable extras.
namespace Android.OS
{
    public interface IParcelable
    {
    }
}
