namespace EvdeRen.Data
{
    public enum RecurringType
    {
        /// <summary>
        /// The first member, so it is zero and the default of an unset field.
        /// </summary>
        NotSet,
        Daily,
        Weekly,
        BiWeekly,
        OnceInFourWeeks,
        Monthly,
        Quarterly,
        Annually
    }
}
