namespace Logic.Promo
{
    /// <summary>
    /// The outcome handed to the callback of IWebGiftManager.ApplyGift.
    /// </summary>
    public enum WebGiftResponse
    {
        Ok,
        AlreadyOwned,
        EmailExists,
        Error
    }
}
