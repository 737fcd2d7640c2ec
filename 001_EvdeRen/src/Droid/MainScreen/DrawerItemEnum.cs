namespace EvdeRen.Droid.MainScreen
{
    /// <summary>
    /// The destinations of the drawer's rows.
    /// </summary>
    public enum DrawerItemEnum
    {
        Profile,
        Feed,
        DayCheck,
        PieStat,
        History,
        GetWebGift,
        RateUs,
        Sms,
        Settings,
        Help,
        SupportChat
    }
}
