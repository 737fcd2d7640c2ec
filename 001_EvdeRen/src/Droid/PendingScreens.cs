namespace EvdeRen.Droid
{
    // TEMPORARY: these stand for screens that are still being written; each goes when its screen
    // joins the build.
    public class SettingsActivity : CustomActivity
    {
    }
}
