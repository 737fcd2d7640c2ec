namespace EvdeRen.Data.Common.License
{
    /// <summary>
    /// An error the licence server answers with.
    /// </summary>
    public class WebApiErrorData
    {
    }
}
