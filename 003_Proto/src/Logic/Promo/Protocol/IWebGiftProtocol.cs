using Proto;

namespace Logic.Promo.Protocol
{
    public delegate void ApplyWebGiftCompletedDelegate(ApplyWebGiftCompletedEventArgs args);

    public interface IWebGiftProtocol
    {
        /// <summary>
        /// The result is delivered later, through onCompleted.
        /// </summary>
        void ApplyWebGift(string email, string language, ApplyWebGiftCompletedDelegate onCompleted);
    }
}
