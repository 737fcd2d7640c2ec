/*
 * Client for a remote partner service with two asynchronous calls, GetPartnerOffer and
 * GetPartnersAvailability, each reported through its own completion event. A call passes the
 * method name, the request and a callback to the base class's CallAsync. When the call ends, the
 * callback unpacks the CallState into typed event args and raises the event if anyone has
 * subscribed. Deserialize turns response bytes into messages, picking the result type from the
 * method name.
 */
#region Designer generated code

using System.Threading;

namespace Proto {
  public class GetPartnerOfferCompletedEventArgs : CallCompletedEventArgs {
    private PartnerOfferResult response;
    public GetPartnerOfferCompletedEventArgs(PartnerOfferResult response, global::System.Exception exception, bool cancelled, object userState):
      base(response, exception, cancelled, userState) {
      this.response = response;
    }

    /// <summary>
    /// Reading Response first runs the base class's RaiseExceptionIfNecessary check and only then
    /// returns the stored result.
    /// </summary>
    public PartnerOfferResult Response {
      get { RaiseExceptionIfNecessary(); return response; }
    }
    
    /// <summary>
    /// True only when a result object is present. It is null when the call state's response was
    /// missing or of another type, because the handler casts it with as.
    /// </summary>
    public override bool HasResponse {
      get { return response != null; }
    }
  }
  public class GetPartnersAvailabilityCompletedEventArgs : CallCompletedEventArgs {
    private PartnerAvailabilityResult response;
    public GetPartnersAvailabilityCompletedEventArgs(PartnerAvailabilityResult response, global::System.Exception exception, bool cancelled, object userState):
      base(response, exception, cancelled, userState) {
      this.response = response;
    }

    public PartnerAvailabilityResult Response {
      get { RaiseExceptionIfNecessary(); return response; }
    }

    public override bool HasResponse {
      get { return response != null; }
    }
  }

  #region Client Service APIs
  public class PartnerServiceClient : ServiceClientBase<PartnerServiceClient> {
    /// <summary>
    /// Event raised when the async GetPartnerOffer operation completes
    /// </summary>
    public event global::System.EventHandler<GetPartnerOfferCompletedEventArgs> GetPartnerOfferCompleted;
    /// <summary>
    /// Created on the first call and reused by later calls of the same method.
    /// </summary>
    private SendOrPostCallback onGetPartnerOfferCompletedDelegate;
    /// <summary>
    /// Runs with the CallState the base class passes back; when there are no subscribers, the
    /// result is dropped.
    /// </summary>
    private void OnGetPartnerOfferCompleted(object state) {
      if (GetPartnerOfferCompleted != null) {    
        CallState callState = state as CallState;    
        GetPartnerOfferCompleted(this, new GetPartnerOfferCompletedEventArgs(callState.Response as PartnerOfferResult, callState.Error, callState.Cancelled, callState.UserState));    
      }    
    }
    
    #region GetPartnerOfferAsync
    public void GetPartnerOfferAsync(PartnerOfferRequest request) {
      GetPartnerOfferAsync(request, null);
    }
    public void GetPartnerOfferAsync(PartnerOfferRequest request, object userState) {
      if (onGetPartnerOfferCompletedDelegate == null) {
        onGetPartnerOfferCompletedDelegate = OnGetPartnerOfferCompleted;
      }
      // After lowering, this name must match a case in Deserialize, here "getpartneroffer".
      CallAsync("GetPartnerOffer", request, userState, onGetPartnerOfferCompletedDelegate);
    }
    #endregion
    
    /// <summary>
    /// Event raised when the async GetPartnersAvailability operation completes
    /// </summary>
    public event global::System.EventHandler<GetPartnersAvailabilityCompletedEventArgs> GetPartnersAvailabilityCompleted;
    private SendOrPostCallback onGetPartnersAvailabilityCompletedDelegate;
    private void OnGetPartnersAvailabilityCompleted(object state) {
      if (GetPartnersAvailabilityCompleted != null) {    
        CallState callState = state as CallState;    
        GetPartnersAvailabilityCompleted(this, new GetPartnersAvailabilityCompletedEventArgs(callState.Response as PartnerAvailabilityResult, callState.Error, callState.Cancelled, callState.UserState));    
      }    
    }
    
    #region GetPartnersAvailabilityAsync
    public void GetPartnersAvailabilityAsync(PartnersAvailabilityRequest request) {
      GetPartnersAvailabilityAsync(request, null);
    }
    public void GetPartnersAvailabilityAsync(PartnersAvailabilityRequest request, object userState) {
      if (onGetPartnersAvailabilityCompletedDelegate == null) {
        onGetPartnersAvailabilityCompletedDelegate = OnGetPartnersAvailabilityCompleted;
      }
      // Lowered, this name becomes "getpartnersavailability", which Deserialize maps to
      // PartnerAvailabilityResult.
      CallAsync("GetPartnersAvailability", request, userState, onGetPartnersAvailabilityCompletedDelegate);
    }
    #endregion
    
    #region Response Deserialization
    /// <summary>
    /// Matches the method name without regard to case: "GetPartnersAvailability" becomes
    /// "getpartnersavailability" and is parsed as PartnerAvailabilityResult. An unrecognized name
    /// returns null instead of throwing.
    /// </summary>
    protected override global::Google.ProtocolBuffers.IMessageLite Deserialize(global::System.IO.Stream input, string method) {
      switch(method.ToLower()) {
        case "getpartneroffer":
          return global::Proto.PartnerOfferResult.ParseFrom(input);
        case "getpartnersavailability":
          return global::Proto.PartnerAvailabilityResult.ParseFrom(input);
        default:
          return null;
      }
    }
    #endregion
  }
  #endregion
}
#endregion Designer generated code
