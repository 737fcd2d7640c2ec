// Stand-in for Mono.Android: the result of resolving a theme attribute.
namespace Android.Util
{
    public class TypedValue : Java.Lang.Object
    {
        public int ResourceId { get; set; }

        public int Data { get; set; }

        public string String { get; set; }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2
    }
}
