namespace EvdeRen.Data.ABTesting
{
    /// <summary>
    /// Stored as its number; 3 records that no group was assigned.
    /// </summary>
    public enum ABCTest2017MarchGroup
    {
        GroupA = 0,
        GroupB = 1,
        GroupC = 2,
        None = 3
    }
}
