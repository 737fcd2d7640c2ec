/*
 * Runs the ShowFinanceAnalytic remote call through an event-based async pattern.
 * ShowFinanceAnalyticAsync hands the request and a cached completion callback to the base class's
 * CallAsync. Deserialize turns the reply stream into a ShowFinanceAnalyticResult when given that
 * method name. OnShowFinanceAnalyticCompleted wraps the finished call's CallState in
 * ShowFinanceAnalyticCompletedEventArgs and raises ShowFinanceAnalyticCompleted.
 */
using System;
using System.Net.Http;
using System.IO;
using System.IO.Compression;
using System.Threading;

using Proto;
using Google.ProtocolBuffers;

namespace Proto
{
    public class ShowFinanceAnalyticCompletedEventArgs : CallCompletedEventArgs
    {
        private ShowFinanceAnalyticResult response;

        public ShowFinanceAnalyticCompletedEventArgs(ShowFinanceAnalyticResult response, Exception exception, bool cancelled, object userState) : base(response, exception, cancelled, userState) {
            this.response = response;
        }

        public ShowFinanceAnalyticResult Response {
			get {											
                // Reading the response first runs the base class's RaiseExceptionIfNecessary, so
                // callers always pass through whatever error or cancellation check that method
                // makes.
                base.RaiseExceptionIfNecessary();
                return this.response;
			}
        }

		public override bool HasResponse {
			get {
				// The client fills this from call.Response through an as cast, so a missing
				// response and a response of any other type both end up here as null and report
				// false.
				return response != null;
			}
		}
    }

    public class FinanceAnalyticServiceClient : ServiceClientBase<FinanceAnalyticServiceClient>
    {

        private System.Threading.SendOrPostCallback onShowFinanceAnalyticCompletedDelegate;


        public event EventHandler<ShowFinanceAnalyticCompletedEventArgs> ShowFinanceAnalyticCompleted;

        private void OnShowFinanceAnalyticCompleted(object state)
        {
            // With no subscribers, the finished call is dropped without building event args.
            if ((this.ShowFinanceAnalyticCompleted != null))
            {
                // state is expected to be the CallState of the finished call; its Response, Error,
                // Cancelled and UserState are copied into the event args.
                CallState call = (state as CallState);

                this.ShowFinanceAnalyticCompleted(this, new ShowFinanceAnalyticCompletedEventArgs(call.Response as ShowFinanceAnalyticResult, call.Error, call.Cancelled, call.UserState));
            }
        }


        public void ShowFinanceAnalyticAsync(ShowFinanceAnalyticRequest request)
        {
            this.ShowFinanceAnalyticAsync(request, null);
        }

        public void ShowFinanceAnalyticAsync(ShowFinanceAnalyticRequest request, object userState)
        {
            // The callback is created on first use and reused for every later call.
            if ((this.onShowFinanceAnalyticCompletedDelegate == null))
            {
                this.onShowFinanceAnalyticCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnShowFinanceAnalyticCompleted);
            }       

            this.CallAsync("ShowFinanceAnalytic", request, userState, this.onShowFinanceAnalyticCompletedDelegate);
        }

        protected override IMessageLite Deserialize(Stream input, string method)
        {
            // Lowercasing makes the name match case-insensitive, so "ShowFinanceAnalytic" as
            // passed to CallAsync lands in the case below. Any other name falls through and
            // returns null.
            string loweredMethod = method.ToLower();
            switch (loweredMethod)
            {
                case "showfinanceanalytic":
                    return ShowFinanceAnalyticResult.ParseFrom(input);
            }

            return null;
        }
    }
}
