// Stand-in for Mono.Android: assets are only named (fonts are not drawn here).
namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        internal static AssetManager Instance { get; } = new AssetManager();
    }
}
