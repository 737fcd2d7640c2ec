/*
 * Wraps the generated web gift service client. ApplyWebGift builds a protobuf request from the
 * email and language and sends it, and the completion handler routes the event back to the
 * delegate the caller passed in.
 */
using System;
using Logic.Promo.States;
using Proto;
using Google.ProtocolBuffers;

namespace Logic.Promo.Protocol
{
    public class WebGiftProtocol : IWebGiftProtocol
    {
        private readonly WebGiftServiceClient webGiftServiceClient;

        public WebGiftProtocol()
        {
            webGiftServiceClient = new WebGiftServiceClient();
            // Subscribed once here, so a single handler serves every call made through this
            // instance.
            SbuscribeServiceClients();
        }

        private void SbuscribeServiceClients()
        {
            webGiftServiceClient.ApplyWebGiftCompleted += ApplyWebGiftCompleted;
        }

        public void ApplyWebGift(string email, string language, ApplyWebGiftCompletedDelegate onCompleted)
        {
            var request = ApplyWebGiftRequest.CreateBuilder();
            request.SetEmail(email);
            request.SetLanguage(language);

            // The callback travels as user state, so each call's result reaches its own caller
            // even when several calls are in flight.
            var state = new ApplyWebGiftState();
            state.Callback = onCompleted;

            webGiftServiceClient.ApplyWebGiftAsync(request.Build(), state);
        }

        private void ApplyWebGiftCompleted(object sender, ApplyWebGiftCompletedEventArgs e)
        {
            Console.WriteLine("*** WebGiftProtocol :: ApplyWebGiftCompleted, HasResponse = {0}, Result = {1}", e.HasResponse, e.Result );
            var state = e.UserState as ApplyWebGiftState;
            // Completions whose user state is not an ApplyWebGiftState are dropped without a
            // callback.
            if (state == null)
            {
                return;
            }
            var h = state.Callback;
            if (h != null)
            {
                h(e);
            }
        }
    }
}
