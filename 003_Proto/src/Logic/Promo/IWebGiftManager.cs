using System;

namespace Logic.Promo
{
    public interface IWebGiftManager
    {
        bool NeedShowGiftInLeftMenu();

        /// <summary>
        /// The outcome arrives through the callback, not as a return value.
        /// </summary>
        void ApplyGift(string email, string language, Action<WebGiftResponse> response);
    }
}
