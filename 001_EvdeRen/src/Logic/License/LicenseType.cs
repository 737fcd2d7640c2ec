namespace EvdeRen.Logic.License
{
    /// <summary>
    /// Stored as ints under the LicenseType key, so these values must stay fixed.
    /// </summary>
    public enum LicenseType
    {
        None = 0,
        Limited = 1,
        Unlimited = 2
    }
}
