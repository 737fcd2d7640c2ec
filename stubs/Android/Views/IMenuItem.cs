// Stand-in for Mono.Android: the action bar's items; the home (up) item is the one the device presses.
namespace Android.Views
{
    public interface IMenuItem
    {
        int ItemId { get; }
    }

    internal class MenuItem : Java.Lang.Object, IMenuItem
    {
        public MenuItem(int itemId)
        {
            ItemId = itemId;
        }

        public int ItemId { get; }
    }
}
