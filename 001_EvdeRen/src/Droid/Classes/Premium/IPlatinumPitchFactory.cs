namespace EvdeRen.Droid.Classes.Premium
{
    /// <summary>
    /// Given to the platinum buttons views; they ask it for nothing yet.
    /// </summary>
    public interface IPlatinumPitchFactory
    {
    }
}
