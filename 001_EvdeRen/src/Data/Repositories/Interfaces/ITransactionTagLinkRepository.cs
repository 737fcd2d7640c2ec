namespace EvdeRen.Data.Repositories.Interfaces
{
    public interface ITransactionTagLinkRepository
    {
        /// <summary>
        /// Removes the links only; the tag and its transactions stay.
        /// </summary>
        void DeleteForTag(string tagUid);
    }
}
