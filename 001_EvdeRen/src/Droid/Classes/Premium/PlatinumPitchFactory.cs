namespace EvdeRen.Droid.Classes.Premium
{
    /// <summary>
    /// Has no members of its own. It exists to be registered as IPlatinumPitchFactory in CKApp.
    /// </summary>
    public class PlatinumPitchFactory : IPlatinumPitchFactory
    {
    }
}
