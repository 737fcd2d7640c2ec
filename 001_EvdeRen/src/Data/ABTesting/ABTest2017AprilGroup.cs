namespace EvdeRen.Data.ABTesting
{
    public enum ABTest2017AprilGroup
    {
        /// <summary>
        /// Zero, so a group that was never assigned reads as NotSet.
        /// </summary>
        NotSet = 0,
        OneMonth = 1,
        ThreeMonth = 2
    }
}
