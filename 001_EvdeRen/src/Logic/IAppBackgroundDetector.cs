namespace EvdeRen.Logic
{
    /// <summary>
    /// Told by every screen when it comes and goes, so it knows whether the app is in the
    /// background.
    /// </summary>
    public interface IAppBackgroundDetector
    {
        void OnResume();
        void OnPause();
    }
}
