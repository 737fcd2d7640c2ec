namespace EvdeRen.Droid
{
    /// <summary>
    /// Told when loading starts and when it finishes.
    /// </summary>
    public interface IWebClientCallback
    {
        void OnLoadingStarted();

        void OnLoadingFinished();
    }
}
