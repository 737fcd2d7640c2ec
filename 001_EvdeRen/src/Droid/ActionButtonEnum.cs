namespace EvdeRen.Droid
{
    /// <summary>
    /// The dialog button the user pressed.
    /// </summary>
    public enum ActionButtonEnum
    {
        Positive,
        Negative,
        Neutral
    }
}
