namespace EvdeRen.Logic
{
    /// <summary>
    /// The figures of one day.
    /// </summary>
    public class DayStatistics
    {
    }
}
