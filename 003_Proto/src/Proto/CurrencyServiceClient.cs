/*
 * Provides an asynchronous client for a currency service with one call, Get, that sends a
 * CurrencyRequest and later raises GetCompleted carrying the parsed CurrencyResult. GetAsync
 * passes the request to the base CallAsync together with a callback that is created once and
 * reused. The base class calls Deserialize with the method name to parse the reply. OnGetCompleted
 * then turns the call state into GetCompletedEventArgs.
 */
using System;
using System.IO;
using System.Threading;

using Google.ProtocolBuffers;

namespace Proto {
  public class GetCompletedEventArgs : CallCompletedEventArgs {
    private CurrencyResult response;
    public GetCompletedEventArgs(CurrencyResult response, Exception exception, bool cancelled, object userState) 
        : base(response, exception, cancelled, userState) {
      this.response = response;
    }
    
    public CurrencyResult Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }
    /// <summary>
    /// This is false when no CurrencyResult arrived, including when the reply was of another type,
    /// since OnGetCompleted passes it through an as cast.
    /// </summary>
    public override bool HasResponse {
      get { return response != null; }
    }
  }

  public class CurrencyServiceClient : ServiceClientBase<CurrencyServiceClient> {    
    public event EventHandler<GetCompletedEventArgs> GetCompleted;
    
    private SendOrPostCallback onGetCompletedDelegate;
    private void OnGetCompleted(object state) {
      // With no handler attached, the completion is dropped without building event arguments.
      if (GetCompleted != null) {
        CallState callState = state as CallState;
        GetCompleted(this, new GetCompletedEventArgs(callState.Response as CurrencyResult, callState.Error, callState.Cancelled, callState.UserState));
      }
    }
    public void GetAsync(CurrencyRequest request)  {
      GetAsync(request, null);
    }
    public void GetAsync(CurrencyRequest request, object userState) { 
      if (onGetCompletedDelegate == null) {
        onGetCompletedDelegate = new SendOrPostCallback(OnGetCompleted);
      }
      CallAsync("Get", request, userState, onGetCompletedDelegate);
    }
    protected override IMessageLite Deserialize(Stream input, string method) {
      // Method names match regardless of case; any name other than get returns null.
      switch (method.ToLower()) {
        case "get":
          return CurrencyResult.ParseFrom(input);
      }
      return null;
    }
  }
}
