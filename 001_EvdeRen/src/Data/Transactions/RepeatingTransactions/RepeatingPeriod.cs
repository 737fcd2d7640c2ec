namespace EvdeRen.Data.Transactions.RepeatingTransactions
{
    public enum RepeatingPeriod
    {
        Daily,
        Weekly,
        Monthly,
        Annually
    }

    public static class RepeatingPeriodExtensions
    {
        public static string ToTitle(this RepeatingPeriod period)
        {
            switch (period)
            {
                case RepeatingPeriod.Daily:
                    return Text.Current.Daily;
                case RepeatingPeriod.Weekly:
                    return Text.Current.Weekly;
                case RepeatingPeriod.Monthly:
                    return Text.Current.Monthly;
                // Annually and any value outside the enum both get the annual title here.
                default:
                    return Text.Current.Annualy;
            }
        }
    }
}
