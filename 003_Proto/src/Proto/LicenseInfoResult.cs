/*
 * Defines a protocol buffer message that carries a required Result enum as field 1 and an optional
 * nested LicenseInfo as field 2, along with its Builder, a client for five remote license calls,
 * and one typed completion event-args class per call. A message is filled through its Builder and
 * handed out once by BuildPartial or a ParseFrom overload. After that the builder holds no
 * message, so a finished message is not changed again. Each client call passes a method name,
 * request and cached callback to the base CallAsync. Deserialize maps a method name to the
 * response message type, and each callback wraps the call state into the matching event args
 * before raising its event.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  /// <summary>
  /// The message's fields are private and are written only by its nested Builder, which reaches
  /// them directly; the public surface of the message is read-only.
  /// </summary>
  public sealed class LicenseInfoResult : pb::GeneratedMessageLite<LicenseInfoResult, LicenseInfoResult.Builder>, IOperationResult {
    public LicenseInfoResult() {
    }
    /// <summary>
    /// This shared empty message is built once in the static constructor with neither field set, so
    /// its IsInitialized is false. Builder.MergeFrom compares against it by reference to skip
    /// merging.
    /// </summary>
    private static readonly LicenseInfoResult defaultInstance;
    /// <summary>
    /// -1 means the size has not been computed yet, since a real size is never negative;
    /// SerializedSize stores its first result here and returns it on later calls.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Field number 1 appears as the tag in WriteTo and SerializedSize; combined with the varint
    /// wire type it becomes tag 8 in the parser.
    /// </summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence is tracked separately because the enum value alone cannot show whether the field
    /// was set: an unset field and one set to the zero value would both hold zero.
    /// </summary>
    private bool hasResult;
    private global::Proto.Result result_;

    public const int LicenseFieldNumber = 2;
    private bool hasLicense;
    /// <summary>
    /// Starts as the empty LicenseInfo instead of null, so reading License when HasLicense is false
    /// gives an empty message and not null.
    /// </summary>
    private global::Proto.LicenseInfo license_ = global::Proto.LicenseInfo.DefaultInstance;

    public static LicenseInfoResult DefaultInstance {
      get { return defaultInstance; }
    }
    public override LicenseInfoResult DefaultInstanceForType {
      get { return defaultInstance; }
    }
    protected override LicenseInfoResult ThisMessage {
      get { return this; }
    }

    public bool HasResult {
      get { return hasResult; }
    }
    public global::Proto.Result Result {
      get { return result_; }
    }

    public bool HasLicense {
      get { return hasLicense; }
    }
    public global::Proto.LicenseInfo License {
      get { return license_; }
    }

    /// <summary>
    /// Result is required, so a message without it is never initialized. License is checked
    /// recursively only when present; a message with Result set and no License is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasLicense) {
          if (!License.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order and only when present, so a message with nothing
    /// set writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasResult) {
        output.WriteEnum(1, (int) Result);
      }
      if (HasLicense) {
        output.WriteMessage(2, License);
      }
    }

    /// <summary>
    /// The cached size is only sound because a built message is no longer changed by its builder,
    /// which drops its reference in BuildPartial.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        if (HasLicense) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, License);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so absent fields add nothing;
    /// this matches Equals, which also ignores values whose flag is false.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) {
        hash ^= result_.GetHashCode();
      }
      if (hasLicense) {
        hash ^= License.GetHashCode();
      }
      return hash;
    }

    public override bool Equals(object obj) {
      LicenseInfoResult other = obj as LicenseInfoResult;
      if (other == null) return false;
      // Presence must match first; the values are compared only when both sides have the field, so
      // two messages lacking Result are equal whatever result_ holds.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasLicense != other.hasLicense || (hasLicense && !License.Equals(other.License))) return false;
      return true;
    }

    /// <summary>
    /// Each field is passed with its presence flag, so the printer sees whether it was set as well
    /// as its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("License", hasLicense, license_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload makes a fresh builder, merges the whole input into it and finishes
    /// with BuildParsed; the overloads taking a registry forward it to the merge.
    /// </summary>
    public static LicenseInfoResult ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static LicenseInfoResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static LicenseInfoResult ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static LicenseInfoResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static LicenseInfoResult ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static LicenseInfoResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix and then that many bytes, so several
    /// messages can be read one after another from a single stream.
    /// </summary>
    public static LicenseInfoResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static LicenseInfoResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static LicenseInfoResult ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static LicenseInfoResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Copies this message's present fields into a new builder through MergeFrom; this message is
    /// only read, never changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LicenseInfoResult prototype) {
      return new Builder().MergeFrom(prototype);
    }

    /// <summary>
    /// The default instance is made from an empty builder, so it has no fields set.
    /// </summary>
    static LicenseInfoResult() {
      defaultInstance = new Builder().BuildPartial();
      // The comparison result is discarded; only the side effect of calvaling Descriptor matters.
      object.ReferenceEquals(global::Proto.Files.License.Descriptor, null);
    }
    
    /// <summary>
    /// Holds one mutable message in result and writes its private fields directly. BuildPartial
    /// hands that message out and sets result to null, so the builder has no message again until
    /// Clear installs a new one.
    /// </summary>
    public sealed class Builder : pb::GeneratedBuilderLite<LicenseInfoResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private LicenseInfoResult result = new LicenseInfoResult();
      public Builder() {}

      protected override LicenseInfoResult MessageBeingBuilt {
        get { return result; }
      }

      /// <summary>
      /// Replaces the message instead of resetting its fields, so a message already handed out by
      /// BuildPartial is left unchanged.
      /// </summary>
      public override Builder Clear() {
        result = new LicenseInfoResult();
        return this;
      }

      /// <summary>
      /// The clone gets its own message with the same present fields; later edits to either builder
      /// do not affect the other.
      /// </summary>
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override LicenseInfoResult DefaultInstanceForType {
        get { return global::Proto.LicenseInfoResult.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. A builder with only License set still builds, and the
      /// result reports IsInitialized as false. A second call without Clear throws.
      /// </summary>
      public override LicenseInfoResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        LicenseInfoResult returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Only LicenseInfoResult is merged field by field; any other message type goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LicenseInfoResult) {
          return MergeFrom((LicenseInfoResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LicenseInfoResult other) {
        // Merging the shared default instance adds nothing, so it returns early without calvaling
        // either field.
        if (other == global::Proto.LicenseInfoResult.DefaultInstance) return this;
        // Result is a scalar, so a present value in other overwrites this one; License is merged
        // field by field instead.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasLicense) {
          MergeLicense(other.License);
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until tag 0 (end of input) or an end-group tag, which ends a nested group. A
      /// tag is field number shifted left by 3, combined with the wire type.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            // Tag 0 is returned by ReadTag when no bytes remain, so this is the normal exit.
            case 0: {
              return this;
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for fields this message does not define are handed to ParseUnknownField, and
              // the loop continues.
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            // 8 = (1 << 3) | 0, which is field 1 with varint wire type.
            case 8: {
              int rawValue = input.ReadEnum();
              // A raw number that is not a member of Proto.Result is read and dropped, leaving
              // Result and HasResult as they were.
              if (!global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                // unknown value. 
              } else {
                Result = (global::Proto.Result) rawValue;
              }
              break;
            }
            // 18 = (2 << 3) | 2, which is field 2 with length-delimited wire type.
            case 18: {
              global::Proto.LicenseInfo.Builder subBuilder = global::Proto.LicenseInfo.CreateBuilder();
              // Seeding the sub-builder with the current License makes a second occurrence of
              // field 2 merge into the first instead of replacing it.
              if (HasLicense) {
                subBuilder.MergeFrom(License);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the nested required-field check, so an incomplete nested
              // LicenseInfo is kept as read instead of failing mid-parse.
              License = subBuilder.BuildPartial();
              break;
            }
          }
        }
      }


      public bool HasResult {
        get { return result.HasResult; }
      }
      public global::Proto.Result Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Sets the flag and the value together; any enum value is accepted, including the one
      /// ClearResult uses.
      /// </summary>
      public Builder SetResult(global::Proto.Result value) {
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value as well as the flag, so a cleared field reads as Result.OK. Equals and
      /// GetHashCode ignore the value while the flag is false.
      /// </summary>
      public Builder ClearResult() {
        result.hasResult = false;
        result.result_ = global::Proto.Result.OK;
        return this;
      }
      
      
      public bool HasLicense {
        get { return result.HasLicense; }
      }
      public global::Proto.LicenseInfo License {
        get { return result.License; }
        set { SetLicense(value); }
      }
      /// <summary>
      /// Null is rejected before any state changes, so a failed call leaves the builder as it was.
      /// </summary>
      public Builder SetLicense(global::Proto.LicenseInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasLicense = true;
        result.license_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given sub-builder, which finishes that builder. Its required-field
      /// rules apply here, unlike the parsing path, which uses BuildPartial.
      /// </summary>
      public Builder SetLicense(global::Proto.LicenseInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasLicense = true;
        result.license_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default License is already present, both messages are merged into a new one with
      /// value's present fields winning. Otherwise value itself is stored. For example, an empty
      /// builder that merges license A ends up holding the same instance A.
      /// </summary>
      public Builder MergeLicense(global::Proto.LicenseInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasLicense &&
            result.license_ != global::Proto.LicenseInfo.DefaultInstance) {
          result.license_ =
            global::Proto.LicenseInfo.CreateBuilder(result.license_).MergeFrom(value).BuildPartial();
        } else {
          result.license_ = value;
        }
        result.hasLicense = true;
        return this;
      }
      /// <summary>
      /// Restores the empty default instead of null, keeping License non-null for readers.
      /// </summary>
      public Builder ClearLicense() {
        result.hasLicense = false;
        result.license_ = global::Proto.LicenseInfo.DefaultInstance;
        return this;
      }
    }
  }
  
  #endregion

  #region Services
  /// <summary>
  /// Each remote call follows one pattern: a public event, a lazily made callback field, a handler
  /// that builds typed event args, and two Async overloads.
  /// </summary>
  public class LicenseServiceClient : ServiceClientBase<LicenseServiceClient> {
    #region Proto Method StartTrial

    public event global::System.EventHandler<StartTrialCompletedEventArgs> StartTrialCompleted;
    /// <summary>
    /// Made on the first StartTrialAsync call and reused afterwards, so repeated calls share one
    /// delegate instance.
    /// </summary>
    private System.Threading.SendOrPostCallback onStartTrialCompletedDelegate;

    /// <summary>
    /// Does nothing when there are no subscribers. The response is cast with as, so a response of
    /// another type reaches the event args as null.
    /// </summary>
    private void OnStartTrialCompleted(object state) {
      if (StartTrialCompleted != null) {
        CallState callState = state as CallState;
        StartTrialCompleted(this, new StartTrialCompletedEventArgs(callState.Response as LicenseResult, callState.Error, callState.Cancelled, callState.UserState));
      }
    }

    public void StartTrialAsync(global::Proto.TrialRequest request) {
      StartTrialAsync(request, null);
    }

    /// <summary>
    /// The string "StartTrial" lowercases to the "starttrial" case in Deserialize.
    /// </summary>
    public void StartTrialAsync(global::Proto.TrialRequest request, object userState) {
      if (onStartTrialCompletedDelegate == null) {
        onStartTrialCompletedDelegate = new global::System.Threading.SendOrPostCallback(OnStartTrialCompleted);
      }
      base.CallAsync("StartTrial", request, userState, onStartTrialCompletedDelegate);
    }
    #endregion
    #region Proto Method Verify

    public event global::System.EventHandler<VerifyCompletedEventArgs> VerifyCompleted;
    private System.Threading.SendOrPostCallback onVerifyCompletedDelegate;

    private void OnVerifyCompleted(object state) {
      if (VerifyCompleted != null) {
        CallState callState = state as CallState;
        VerifyCompleted(this, new VerifyCompletedEventArgs(callState.Response as LicenseResult, callState.Error, callState.Cancelled, callState.UserState));
      }
    }

    /// <summary>
    /// Passes a null user state, which the completed event hands back unchanged.
    /// </summary>
    public void VerifyAsync(global::Proto.VerifyRequest request) {
      VerifyAsync(request, null);
    }

    public void VerifyAsync(global::Proto.VerifyRequest request, object userState) {
      if (onVerifyCompletedDelegate == null) {
        onVerifyCompletedDelegate = new global::System.Threading.SendOrPostCallback(OnVerifyCompleted);
      }
      base.CallAsync("Verify", request, userState, onVerifyCompletedDelegate);
    }
    #endregion
    #region Proto Method GetPrices

    public event global::System.EventHandler<GetPricesCompletedEventArgs> GetPricesCompleted;
    private System.Threading.SendOrPostCallback onGetPricesCompletedDelegate;

    /// <summary>
    /// Same shape as OnStartTrialCompleted, but the response is cast to PriceResult.
    /// </summary>
    private void OnGetPricesCompleted(object state) {
      if (GetPricesCompleted != null) {
        CallState callState = state as CallState;
        GetPricesCompleted(this, new GetPricesCompletedEventArgs(callState.Response as PriceResult, callState.Error, callState.Cancelled, callState.UserState));
      }
    }

    public void GetPricesAsync(global::Proto.PriceRequest request) {
      GetPricesAsync(request, null);
    }

    public void GetPricesAsync(global::Proto.PriceRequest request, object userState) {
      if (onGetPricesCompletedDelegate == null) {
        onGetPricesCompletedDelegate = new global::System.Threading.SendOrPostCallback(OnGetPricesCompleted);
      }
      base.CallAsync("GetPrices", request, userState, onGetPricesCompletedDelegate);
    }
    #endregion
    #region Proto Method UseShareBonus

    public event global::System.EventHandler<UseShareBonusCompletedEventArgs> UseShareBonusCompleted;
    private System.Threading.SendOrPostCallback onUseShareBonusCompletedDelegate;

    /// <summary>
    /// The response is cast to ShareBonusResult; a missing or differently typed response becomes
    /// null, and HasResponse then reports false.
    /// </summary>
    private void OnUseShareBonusCompleted(object state) {
      if (UseShareBonusCompleted != null) {
        CallState callState = state as CallState;
        UseShareBonusCompleted(this, new UseShareBonusCompletedEventArgs(callState.Response as ShareBonusResult, callState.Error, callState.Cancelled, callState.UserState));
      }
    }

    public void UseShareBonusAsync(global::Proto.ShareBonusRequest request) {
      UseShareBonusAsync(request, null);
    }

    public void UseShareBonusAsync(global::Proto.ShareBonusRequest request, object userState) {
      if (onUseShareBonusCompletedDelegate == null) {
        onUseShareBonusCompletedDelegate = new global::System.Threading.SendOrPostCallback(OnUseShareBonusCompleted);
      }
      base.CallAsync("UseShareBonus", request, userState, onUseShareBonusCompletedDelegate);
    }
    #endregion
    #region Proto Method GetLicenseInfo

    public event global::System.EventHandler<GetLicenseInfoCompletedEventArgs> GetLicenseInfoCompleted;
    private System.Threading.SendOrPostCallback onGetLicenseInfoCompletedDelegate;

    private void OnGetLicenseInfoCompleted(object state) {
      if (GetLicenseInfoCompleted != null) {
        CallState callState = state as CallState;
        GetLicenseInfoCompleted(this, new GetLicenseInfoCompletedEventArgs(callState.Response as LicenseInfoResult, callState.Error, callState.Cancelled, callState.UserState));
      }
    }

    public void GetLicenseInfoAsync(global::Proto.LicenseInfoRequest request) {
      GetLicenseInfoAsync(request, null);
    }

    /// <summary>
    /// The callback field for this call is separate from the others, so calls of different kinds
    /// each keep their own handler.
    /// </summary>
    public void GetLicenseInfoAsync(global::Proto.LicenseInfoRequest request, object userState) {
      if (onGetLicenseInfoCompletedDelegate == null) {
        onGetLicenseInfoCompletedDelegate = new global::System.Threading.SendOrPostCallback(OnGetLicenseInfoCompleted);
      }
      base.CallAsync("GetLicenseInfo", request, userState, onGetLicenseInfoCompletedDelegate);
    }
    #endregion
    #region DeserializeMessage
    /// <summary>
    /// Lowercases the method name before matching, so "GetLicenseInfo" and "getlicenseinfo" pick
    /// the same case. StartTrial and Verify both parse a LicenseResult. An unrecognized name
    /// returns null without reading the stream.
    /// </summary>
    protected override pb::IMessageLite Deserialize(global::System.IO.Stream input, string method) {
      switch (method.ToLower()) {
        case "starttrial": {
          return global::Proto.LicenseResult.ParseFrom(input);
        }
        case "verify": {
          return global::Proto.LicenseResult.ParseFrom(input);
        }
        case "getprices": {
          return global::Proto.PriceResult.ParseFrom(input);
        }
        case "usesharebonus": {
          return global::Proto.ShareBonusResult.ParseFrom(input);
        }
        case "getlicenseinfo": {
          return global::Proto.LicenseInfoResult.ParseFrom(input);
        }
        default: {
          return null;
        }
      }
    }
    #endregion
  }
  #endregion
  
  #region EventArgs
  /// <summary>
  /// Keeps a typed copy of the response next to the one passed to the base, so Response needs no
  /// cast.
  /// </summary>
  public class StartTrialCompletedEventArgs : CallCompletedEventArgs {
    public StartTrialCompletedEventArgs(global::Proto.LicenseResult response, global::System.Exception exception, bool cancelled, object userState) : 
        base(response, exception, cancelled, userState) {
      this.response = response;
    }

    private global::Proto.LicenseResult response;

    /// <summary>
    /// Calls the base's RaiseExceptionIfNecessary before each read, so the response is returned
    /// only after that check.
    /// </summary>
    public global::Proto.LicenseResult Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }

    /// <summary>
    /// Depends only on whether a typed response was supplied, not on the error or cancellation
    /// flags.
    /// </summary>
    public override bool HasResponse {
      get { return response != null; }
    }
  }

  /// <summary>
  /// Verify shares the LicenseResult response type with StartTrial but has its own event args type,
  /// so handlers for the two calls stay distinct.
  /// </summary>
  public class VerifyCompletedEventArgs : CallCompletedEventArgs {
    public VerifyCompletedEventArgs(global::Proto.LicenseResult response, global::System.Exception exception, bool cancelled, object userState) : 
        base(response, exception, cancelled, userState) {
      this.response = response;
    }

    private global::Proto.LicenseResult response;

    public global::Proto.LicenseResult Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }

    public override bool HasResponse {
      get { return response != null; }
    }
  }

  /// <summary>
  /// Carries the PriceResult parsed for the "getprices" case of Deserialize.
  /// </summary>
  public class GetPricesCompletedEventArgs : CallCompletedEventArgs {
    public GetPricesCompletedEventArgs(global::Proto.PriceResult response, global::System.Exception exception, bool cancelled, object userState) : 
        base(response, exception, cancelled, userState) {
      this.response = response;
    }

    private global::Proto.PriceResult response;

    public global::Proto.PriceResult Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }

    public override bool HasResponse {
      get { return response != null; }
    }
  }

  /// <summary>
  /// Carries the ShareBonusResult parsed for the "usesharebonus" case of Deserialize.
  /// </summary>
  public class UseShareBonusCompletedEventArgs : CallCompletedEventArgs {
    public UseShareBonusCompletedEventArgs(global::Proto.ShareBonusResult response, global::System.Exception exception, bool cancelled, object userState) : 
        base(response, exception, cancelled, userState) {
      this.response = response;
    }

    private global::Proto.ShareBonusResult response;

    public global::Proto.ShareBonusResult Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }

    public override bool HasResponse {
      get { return response != null; }
    }
  }

  /// <summary>
  /// Carries the LicenseInfoResult message defined above; its Response can still lack Result if the
  /// server left the field out.
  /// </summary>
  public class GetLicenseInfoCompletedEventArgs : CallCompletedEventArgs {
    public GetLicenseInfoCompletedEventArgs(global::Proto.LicenseInfoResult response, global::System.Exception exception, bool cancelled, object userState) : 
        base(response, exception, cancelled, userState) {
      this.response = response;
    }

    private global::Proto.LicenseInfoResult response;

    public global::Proto.LicenseInfoResult Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }

    /// <summary>
    /// A null response, whether from a failed call or a failed cast in OnGetLicenseInfoCompleted,
    /// makes this false.
    /// </summary>
    public override bool HasResponse {
      get { return response != null; }
    }
  }
  #endregion
}

#endregion Designer generated code
