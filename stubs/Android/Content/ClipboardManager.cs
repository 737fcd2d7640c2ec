// Stand-in for Mono.Android: the device's clipboard keeps the last clip.
namespace Android.Content
{
    public class ClipboardManager : Java.Lang.Object
    {
        internal static ClipboardManager Instance { get; } = new ClipboardManager();

        public ClipData PrimaryClip { get; set; }
    }

    public class ClipData : Java.Lang.Object
    {
        readonly Item item;

        ClipData(Item item)
        {
            this.item = item;
        }

        public static ClipData NewPlainText(string label, string text)
        {
            return new ClipData(new Item(text));
        }

        /// <summary>
        /// Index ignored; Android throws past the last item.
        /// </summary>
        public Item GetItemAt(int index)
        {
            return item;
        }

        public class Item : Java.Lang.Object
        {
            public Item(string text)
            {
                Text = text;
            }

            public string Text { get; }
        }
    }
}
