using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;

namespace Proto {
  public class GetBankCompletedEventArgs : CallCompletedEventArgs {
    private  GetBankResponse response;
      
    public GetBankCompletedEventArgs(GetBankResponse response, global::System.Exception exception, bool cancelled, object userState) : base(response, exception, cancelled, userState) {
      this.response = response;
    }

    public  GetBankResponse Response {
      // RaiseExceptionIfNecessary runs before the response is returned, so a failed or cancelled
      // call does not quietly yield a null response.
      get { RaiseExceptionIfNecessary(); return response; }
    }
    public override bool HasResponse {
      get { return response != null; }
    }
  }
  
  public class BankCenterServiceClient : ServiceClientBase<BankCenterServiceClient> {
    /// <summary>Event raised when GetBank has completed execution.</summary>
    public event global::System.EventHandler<GetBankCompletedEventArgs> GetBankCompleted;
    private global::System.Threading.SendOrPostCallback onGetBankCompletedDelegate;
    private void OnGetBankCompleted(object state) {
      // With no subscribers the completion is dropped and the call state is never read.
      if (GetBankCompleted != null) {
        CallState callState = state as CallState;
        GetBankCompleted(
            this, 
            new GetBankCompletedEventArgs(callState.Response as GetBankResponse, callState.Error, callState.Cancelled, callState.UserState)
        );
      }
    }

    /// <summary>
    /// Initiates an asynchronous call to GetBank.
    /// </summary>
    /// <param name="request">The request message (of type <see cref="GetBankRequest" />).</param>
    public void GetBankAsync(GetBankRequest request) {
      GetBankAsync(request, null);
    }
    
    /// <summary>
    /// Invokes an asynchronous call to GetBank.
    /// </summary>
    /// <param name="request">The request message (of type <see cref="GetBankRequest" />).</param>
    /// <param name="userState">Opaque userState to track asynchronous requests.</param>
    public void GetBankAsync(GetBankRequest request, object userState) {
      // The callback delegate is created once on first use and reused for every later call.
      if (onGetBankCompletedDelegate == null) { 
        onGetBankCompletedDelegate = new global::System.Threading.SendOrPostCallback(OnGetBankCompleted);
      }
      CallAsync("GetBank", request, userState, onGetBankCompletedDelegate);
    }
    
    /// <summary>
    /// Deserialize method.
    /// </summary>
    protected override IMessageLite Deserialize(global::System.IO.Stream input, string method) {
      // Matching ignores case, so the method name "GetBank" passed to CallAsync is found as
      // "getbank".
      switch(method.ToLower()) {
        case "getbank": {
          return GetBankResponse.ParseFrom(input);
        }
        default: {
          // Unknown method names yield null rather than throwing.
          return null;
        }
      }
    }

  }
}
