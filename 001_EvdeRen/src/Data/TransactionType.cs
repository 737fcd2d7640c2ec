namespace EvdeRen.Data
{
    /// <summary>
    /// Stored and synced as its number.
    /// </summary>
    public enum TransactionType
    {
    }
}
