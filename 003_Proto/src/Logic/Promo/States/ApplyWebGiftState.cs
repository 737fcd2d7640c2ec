/*
 * Carries the caller's completion delegate as user state through an asynchronous gift call.
 */
using Logic.Promo.Protocol;

namespace Logic.Promo.States
{
    public class ApplyWebGiftState
    {
        public ApplyWebGiftCompletedDelegate Callback { get; set; }
    }
}
