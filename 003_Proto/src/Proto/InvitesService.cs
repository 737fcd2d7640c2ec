/*
 * Provides an event-based client for two remote calls, SendInvites and CheckEmail, plus the event
 * argument types that carry their results. Each Async method passes a method name, the request and
 * a cached callback to CallAsync. When a call finishes, the callback raises the matching event.
 * Deserialize turns the response stream into a message, choosing the parser by that same method
 * name.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {

#region ServiceEventArgs
  public class SendInvitesCompletedEventArgs : CallCompletedEventArgs {
    private InviteResult response;
    public SendInvitesCompletedEventArgs(InviteResult response, System.Exception exception, bool cancelled, object userState)
      : base(response, exception, cancelled, userState) {
      this.response = response;
    }
    public InviteResult Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }
    /// <summary>
    /// True only when a response object is present. Unlike Response, it does not call
    /// RaiseExceptionIfNecessary first.
    /// </summary>
    public override bool HasResponse {
      get {
        return response != null;
      }
    }
  }

  public class CheckEmailCompletedEventArgs : CallCompletedEventArgs {
    private CheckEmailResult response;
    public CheckEmailCompletedEventArgs(CheckEmailResult response, System.Exception exception, bool cancelled, object userState)
      : base(response, exception, cancelled, userState) {
      this.response = response;
    }
    public CheckEmailResult Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }
    public override bool HasResponse {
      get {
        return response != null;
      }
    }
  }
#endregion
#region ServiceClient

  public class InvitesServiceClient : ServiceClientBase<InvitesServiceClient> {
    private System.Threading.SendOrPostCallback onSendInvitesCompletedDelegate;
    public event System.EventHandler<SendInvitesCompletedEventArgs> SendInvitesCompleted;
    private void OnSendInvitesCompleted(object state) {
      if (SendInvitesCompleted != null) {
        CallState callState = state as CallState;
        // The response is cast with as, so a response of any other type arrives as null and
        // HasResponse reports false. If no handler is attached, nothing is raised.
        SendInvitesCompleted(this, new SendInvitesCompletedEventArgs(callState.Response as InviteResult, callState.Error, callState.Cancelled, callState.UserState));
      }
    }
    public void SendInvitesAsync(InviteRequest request) {
      SendInvitesAsync(request, null);
    }
    public void SendInvitesAsync(InviteRequest request, object userState) {
      // The callback delegate is created on first use and reused for every later call.
      if (onSendInvitesCompletedDelegate == null) {
        onSendInvitesCompletedDelegate = OnSendInvitesCompleted;
      }
      CallAsync("SendInvites", request, userState, onSendInvitesCompletedDelegate);
    }
    private System.Threading.SendOrPostCallback onCheckEmailCompletedDelegate;
    public event System.EventHandler<CheckEmailCompletedEventArgs> CheckEmailCompleted;
    private void OnCheckEmailCompleted(object state) {
      if (CheckEmailCompleted != null) {
        CallState callState = state as CallState;
        CheckEmailCompleted(this, new CheckEmailCompletedEventArgs(callState.Response as CheckEmailResult, callState.Error, callState.Cancelled, callState.UserState));
      }
    }
    public void CheckEmailAsync(CheckEmailRequest request) {
      CheckEmailAsync(request, null);
    }
    public void CheckEmailAsync(CheckEmailRequest request, object userState) {
      if (onCheckEmailCompletedDelegate == null) {
        onCheckEmailCompletedDelegate = OnCheckEmailCompleted;
      }
      CallAsync("CheckEmail", request, userState, onCheckEmailCompletedDelegate);
    }
    protected override pb::IMessageLite Deserialize(System.IO.Stream input, string method) {
      // The name is lower-cased before matching, so "SendInvites" passed by SendInvitesAsync
      // matches "sendinvites". An unknown name yields null instead of a message.
      switch(method.ToLower()) {
        case "sendinvites": return InviteResult.ParseFrom(input);
        case "checkemail": return CheckEmailResult.ParseFrom(input);
        default: return null;
      }
    }
  }
#endregion

}
