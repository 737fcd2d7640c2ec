namespace EvdeRen.Logic
{
    /// <summary>
    /// Declares no members, so implementing it requires nothing.
    /// </summary>
    public interface IUpsaleManager
    {
    }
}
