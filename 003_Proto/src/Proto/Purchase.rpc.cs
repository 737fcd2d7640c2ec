/*
 * Client side of a purchase service with five operations: ConfirmPurchase, ConfirmProto,
 * ConfirmAndroid, ConfirmApple and GetAvailablePurchaseOffers. Each operation has an XAsync method
 * that hands the operation name, the request, the caller's state object and a per-operation
 * callback to the base CallAsync. Deserialize maps those same names, compared in lower case, to
 * the parser for each reply type. When the callback is invoked with a CallState, it builds that
 * operation's typed event args and raises its Completed event. Each event-args class keeps the
 * typed reply next to the error, cancellation flag and user state held by its base class.
 */
using Proto;
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.ServiceModel;
namespace Proto
{
    /// <summary>
    /// Wraps the reply of a ConfirmPurchase call. The same reply is also passed to the base
    /// constructor together with the error, cancellation flag and caller state.
    /// </summary>
    public class ConfirmPurchaseCompletedEventArgs : global::Google.ProtocolBuffers.ServiceModel.CallCompletedEventArgs
    {
      private global::Proto.ConfirmPurchaseResult response;
      public ConfirmPurchaseCompletedEventArgs(global::Proto.ConfirmPurchaseResult response, System.Exception exception, bool cancelled, object userState)
        : base(response, exception, cancelled, userState)
      {
          this.response = response;
      }
      public global::Proto.ConfirmPurchaseResult Response
      {
          // Calls the base RaiseExceptionIfNecessary before returning the stored reply, so every
          // read of Response goes through that check. HasResponse tests for a reply without
          // calling it.
          get { RaiseExceptionIfNecessary(); return response; }
      }
      public override bool HasResponse
      {
          // False when no ConfirmPurchaseResult arrived. This includes a CallState whose response
          // was of another type, since OnConfirmPurchaseCompleted converts it with "as".
          get { return response != null; }
      }
    }
    /// <summary>
    /// ConfirmProto replies are ConfirmResult messages, the same type ConfirmApple returns, yet
    /// each operation keeps its own args class and event.
    /// </summary>
    public class ConfirmProtoCompletedEventArgs : global::Google.ProtocolBuffers.ServiceModel.CallCompletedEventArgs
    {
      private global::Proto.ConfirmResult response;
      public ConfirmProtoCompletedEventArgs(global::Proto.ConfirmResult response, System.Exception exception, bool cancelled, object userState)
        : base(response, exception, cancelled, userState)
      {
          this.response = response;
      }
      public global::Proto.ConfirmResult Response
      {
          get { RaiseExceptionIfNecessary(); return response; }
      }
      public override bool HasResponse
      {
          get { return response != null; }
      }
    }
    /// <summary>
    /// ConfirmAndroid is the only confirm operation with its own reply type, ConfirmAndroidResult.
    /// </summary>
    public class ConfirmAndroidCompletedEventArgs : global::Google.ProtocolBuffers.ServiceModel.CallCompletedEventArgs
    {
      private global::Proto.ConfirmAndroidResult response;
      public ConfirmAndroidCompletedEventArgs(global::Proto.ConfirmAndroidResult response, System.Exception exception, bool cancelled, object userState)
        : base(response, exception, cancelled, userState)
      {
          this.response = response;
      }
      public global::Proto.ConfirmAndroidResult Response
      {
          get { RaiseExceptionIfNecessary(); return response; }
      }
      public override bool HasResponse
      {
          get { return response != null; }
      }
    }
    /// <summary>
    /// Shares the ConfirmResult reply type with ConfirmProtoCompletedEventArgs but is raised only
    /// by ConfirmAppleCompleted.
    /// </summary>
    public class ConfirmAppleCompletedEventArgs : global::Google.ProtocolBuffers.ServiceModel.CallCompletedEventArgs
    {
      private global::Proto.ConfirmResult response;
      public ConfirmAppleCompletedEventArgs(global::Proto.ConfirmResult response, System.Exception exception, bool cancelled, object userState)
        : base(response, exception, cancelled, userState)
      {
          this.response = response;
      }
      public global::Proto.ConfirmResult Response
      {
          get { RaiseExceptionIfNecessary(); return response; }
      }
      public override bool HasResponse
      {
          get { return response != null; }
      }
    }
    /// <summary>
    /// Its Response getter applies the same RaiseExceptionIfNecessary check before returning the
    /// offers reply.
    /// </summary>
    public class GetAvailablePurchaseOffersCompletedEventArgs : global::Google.ProtocolBuffers.ServiceModel.CallCompletedEventArgs
    {
      private global::Proto.GetAvailablePurchaseOffersResult response;
      public GetAvailablePurchaseOffersCompletedEventArgs(global::Proto.GetAvailablePurchaseOffersResult response, System.Exception exception, bool cancelled, object userState)
        : base(response, exception, cancelled, userState)
      {
          this.response = response;
      }
      public global::Proto.GetAvailablePurchaseOffersResult Response
      {
          get { RaiseExceptionIfNecessary(); return response; }
      }
      public override bool HasResponse
      {
          get { return response != null; }
      }
    }
    /// <summary>
    /// Passes itself as the type argument of ServiceClientBase. For each operation it keeps an
    /// event, a callback field created on first use and a handler that turns call state into event
    /// args. The five operations do not share any of these fields.
    /// </summary>
    public class PurchaseServiceClient : global::Google.ProtocolBuffers.ServiceModel.ServiceClientBase<global::Proto.PurchaseServiceClient>
    {
       public event System.EventHandler<global::Proto.ConfirmPurchaseCompletedEventArgs> ConfirmPurchaseCompleted;
       /// <summary>
       /// Created on the first ConfirmPurchaseAsync call and reused afterwards, so each client
       /// allocates this delegate at most once.
       /// </summary>
       private System.Threading.SendOrPostCallback onConfirmPurchaseCompletedDelegate;
       /// <summary>
       /// Does nothing when no handler is subscribed, so the completion is dropped. Otherwise it
       /// reads the CallState passed as state and copies its response, error, cancellation flag and
       /// user state into the event args.
       /// </summary>
       private void OnConfirmPurchaseCompleted(object state)
       {
          if (ConfirmPurchaseCompleted != null)
          {
            CallState callState = state as CallState;
            ConfirmPurchaseCompleted(this, new ConfirmPurchaseCompletedEventArgs(callState.Response as global::Proto.ConfirmPurchaseResult, callState.Error, callState.Cancelled, callState.UserState));
          }
       }
       
        /// <param name="request">
        ///*
        /// Request for purchase confirmation
        /// </param>
        public void ConfirmPurchaseAsync(global::Proto.ConfirmPurchaseRequest request)
        {
            // This overload passes null as the caller state.
            ConfirmPurchaseAsync(request, null);
        }
        /// <param name="request">
        ///*
        /// Request for purchase confirmation
        /// </param>
        public void ConfirmPurchaseAsync(global::Proto.ConfirmPurchaseRequest request, object userState)
        {
            // Without this check a new delegate would be allocated on every call. The name passed
            // to CallAsync must match a case in Deserialize once lowercased.
            if (onConfirmPurchaseCompletedDelegate == null) 
            {
                onConfirmPurchaseCompletedDelegate = new System.Threading.SendOrPostCallback(OnConfirmPurchaseCompleted);
            }
            CallAsync("ConfirmPurchase", request, userState, onConfirmPurchaseCompletedDelegate);
        }

       public event System.EventHandler<global::Proto.ConfirmProtoCompletedEventArgs> ConfirmProtoCompleted;
       private System.Threading.SendOrPostCallback onConfirmProtoCompletedDelegate;
       /// <summary>
       /// Follows the same steps as OnConfirmPurchaseCompleted but casts the response to
       /// ConfirmResult.
       /// </summary>
       private void OnConfirmProtoCompleted(object state)
       {
          if (ConfirmProtoCompleted != null)
          {
            CallState callState = state as CallState;
            ConfirmProtoCompleted(this, new ConfirmProtoCompletedEventArgs(callState.Response as global::Proto.ConfirmResult, callState.Error, callState.Cancelled, callState.UserState));
          }
       }
       
        /// <param name="request">
        ///*
        /// Request for proto confirmation status
        /// </param>
        public void ConfirmProtoAsync(global::Proto.ConfirmRequest request)
        {
            ConfirmProtoAsync(request, null);
        }
        /// <param name="request">
        ///*
        /// Request for proto confirmation status
        /// </param>
        public void ConfirmProtoAsync(global::Proto.ConfirmRequest request, object userState)
        {
            if (onConfirmProtoCompletedDelegate == null) 
            {
                onConfirmProtoCompletedDelegate = new System.Threading.SendOrPostCallback(OnConfirmProtoCompleted);
            }
            // "ConfirmProto" lowercases to "confirmproto", the Deserialize case that parses a
            // ConfirmResult.
            CallAsync("ConfirmProto", request, userState, onConfirmProtoCompletedDelegate);
        }

       public event System.EventHandler<global::Proto.ConfirmAndroidCompletedEventArgs> ConfirmAndroidCompleted;
       private System.Threading.SendOrPostCallback onConfirmAndroidCompletedDelegate;
       private void OnConfirmAndroidCompleted(object state)
       {
          if (ConfirmAndroidCompleted != null)
          {
            CallState callState = state as CallState;
            // A response that is not a ConfirmAndroidResult becomes null here, and HasResponse
            // then reports false.
            ConfirmAndroidCompleted(this, new ConfirmAndroidCompletedEventArgs(callState.Response as global::Proto.ConfirmAndroidResult, callState.Error, callState.Cancelled, callState.UserState));
          }
       }
       
        /// <param name="request">
        ///*
        /// Request for Android receipt confirmation
        /// </param>
        public void ConfirmAndroidAsync(global::Proto.ConfirmAndroidRequest request)
        {
            ConfirmAndroidAsync(request, null);
        }
        /// <param name="request">
        ///*
        /// Request for Android receipt confirmation
        /// </param>
        public void ConfirmAndroidAsync(global::Proto.ConfirmAndroidRequest request, object userState)
        {
            if (onConfirmAndroidCompletedDelegate == null) 
            {
                onConfirmAndroidCompletedDelegate = new System.Threading.SendOrPostCallback(OnConfirmAndroidCompleted);
            }
            // "ConfirmAndroid" lowercases to "confirmandroid", which selects the
            // ConfirmAndroidResult parser.
            CallAsync("ConfirmAndroid", request, userState, onConfirmAndroidCompletedDelegate);
        }

       public event System.EventHandler<global::Proto.ConfirmAppleCompletedEventArgs> ConfirmAppleCompleted;
       private System.Threading.SendOrPostCallback onConfirmAppleCompletedDelegate;
       private void OnConfirmAppleCompleted(object state)
       {
          if (ConfirmAppleCompleted != null)
          {
            CallState callState = state as CallState;
            // Apple replies are cast to ConfirmResult, matching the confirmapple case in
            // Deserialize.
            ConfirmAppleCompleted(this, new ConfirmAppleCompletedEventArgs(callState.Response as global::Proto.ConfirmResult, callState.Error, callState.Cancelled, callState.UserState));
          }
       }
       
        /// <param name="request">
        ///*
        /// Request for Apple (iOS) receipt confirmation
        /// </param>
        public void ConfirmAppleAsync(global::Proto.ConfirmAppleRequest request)
        {
            ConfirmAppleAsync(request, null);
        }
        /// <param name="request">
        ///*
        /// Request for Apple (iOS) receipt confirmation
        /// </param>
        public void ConfirmAppleAsync(global::Proto.ConfirmAppleRequest request, object userState)
        {
            if (onConfirmAppleCompletedDelegate == null) 
            {
                onConfirmAppleCompletedDelegate = new System.Threading.SendOrPostCallback(OnConfirmAppleCompleted);
            }
            // Goes through the same CallAsync path as the other operations; only the name and the
            // callback differ.
            CallAsync("ConfirmApple", request, userState, onConfirmAppleCompletedDelegate);
        }

       public event System.EventHandler<global::Proto.GetAvailablePurchaseOffersCompletedEventArgs> GetAvailablePurchaseOffersCompleted;
       private System.Threading.SendOrPostCallback onGetAvailablePurchaseOffersCompletedDelegate;
       private void OnGetAvailablePurchaseOffersCompleted(object state)
       {
          if (GetAvailablePurchaseOffersCompleted != null)
          {
            CallState callState = state as CallState;
            // The offers reply is cast to GetAvailablePurchaseOffersResult, the type Deserialize
            // parses for "getavailablepurchaseoffers".
            GetAvailablePurchaseOffersCompleted(this, new GetAvailablePurchaseOffersCompletedEventArgs(callState.Response as global::Proto.GetAvailablePurchaseOffersResult, callState.Error, callState.Cancelled, callState.UserState));
          }
       }
       
        /// <param name="request">
        ///*
        /// Request for available purchase offers
        /// </param>
        public void GetAvailablePurchaseOffersAsync(global::Proto.GetAvailablePurchaseOffersRequest request)
        {
            GetAvailablePurchaseOffersAsync(request, null);
        }
        /// <param name="request">
        ///*
        /// Request for available purchase offers
        /// </param>
        public void GetAvailablePurchaseOffersAsync(global::Proto.GetAvailablePurchaseOffersRequest request, object userState)
        {
            if (onGetAvailablePurchaseOffersCompletedDelegate == null) 
            {
                onGetAvailablePurchaseOffersCompletedDelegate = new System.Threading.SendOrPostCallback(OnGetAvailablePurchaseOffersCompleted);
            }
            // The userState given here is the object passed to CallAsync, alongside the cached
            // offers callback.
            CallAsync("GetAvailablePurchaseOffers", request, userState, onGetAvailablePurchaseOffersCompletedDelegate);
        }

        /// <summary>
        /// Chooses the parser by operation name after lowercasing it, so "ConfirmPurchase" and
        /// "confirmpurchase" select the same case. It uses ParseFrom, not ParseDelimitedFrom, so
        /// the parser reads to the end of the stream and the input should hold just the one reply.
        /// </summary>
        protected override Google.ProtocolBuffers.IMessageLite Deserialize(System.IO.Stream input, string method)
        {
            switch (method.ToLower()) {
                case "confirmpurchase":
                    return global::Proto.ConfirmPurchaseResult.ParseFrom(input);
                case "confirmproto":
                    return global::Proto.ConfirmResult.ParseFrom(input);
                case "confirmandroid":
                    return global::Proto.ConfirmAndroidResult.ParseFrom(input);
                case "confirmapple":
                    return global::Proto.ConfirmResult.ParseFrom(input);
                case "getavailablepurchaseoffers":
                    return global::Proto.GetAvailablePurchaseOffersResult.ParseFrom(input);
                // A name with no case yields null instead of throwing. ConfirmProto and
                // ConfirmApple both use the ConfirmResult parser above.
                default:
                    return null;
            }
        }
    }
}
