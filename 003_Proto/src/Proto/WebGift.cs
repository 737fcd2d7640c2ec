/*
 * Defines the ApplyWebGiftResponse lite protocol-buffer message and the client that requests it.
 * The message holds an Email string (field 1) and a Result enum (field 2), each with a has-flag.
 * From outside the message can only be filled through its nested Builder, which writes straight
 * into one instance and hands it over on BuildPartial. The ParseFrom overloads merge bytes or a
 * stream into a new builder and build it. WebGiftServiceClient sends ApplyWebGift calls through
 * its base class, parses replies in Deserialize, and raises ApplyWebGiftCompleted with the
 * response, error, cancel flag and caller state.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ApplyWebGiftResponse : pb::GeneratedMessageLite<ApplyWebGiftResponse, ApplyWebGiftResponse.Builder> , global::Proto.IOperationResult {
    /// <summary>
    /// A shared empty message. Builder.MergeFrom skips it by reference comparison, so merging it
    /// changes nothing.
    /// </summary>
    private static readonly ApplyWebGiftResponse defaultInstance = new Builder().BuildPartial();
    public const int EmailFieldNumber = 1;
    private bool hasEmail;
    /// <summary>
    /// Starts empty so Email is never null, even when unset.
    /// </summary>
    private string email_ = "";
    public const int ResultFieldNumber = 2;
    private bool hasResult;
    private global::Proto.Result result_;
    public static ApplyWebGiftResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ApplyWebGiftResponse DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override ApplyWebGiftResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasEmail {
      get { return hasEmail; }
    }
    public string Email {
      get { return email_; }
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    public global::Proto.Result Result {
      get { return result_; }
    }
    
    /// <summary>
    /// Both fields are required, so a message missing either one is not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasEmail) return false;
        if (!hasResult) return false;
        return true;
      }
    }    

    /// <summary>
    /// Only fields whose has-flag is set are written: field 1 as a length-delimited string and
    /// field 2 as a varint enum.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasEmail) {
        output.WriteString(1, Email);
      }
      if (HasResult) {
        output.WriteEnum(2, (int) Result);
      }
    }
    /// <summary>
    /// -1 means the size has not been computed yet. The value is cached on first read, which stays
    /// correct because the builder no longer holds the instance after building.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasEmail) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Email);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Result);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Mixes in hashes of set fields only, to match Equals, which compares the has-flags before the
    /// values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasEmail) hash ^= Email.GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ApplyWebGiftResponse other = obj as ApplyWebGiftResponse;
      if (other == null) return false;
      if (hasEmail != other.hasEmail || (hasEmail && !Email.Equals(other.Email))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Email", hasEmail, email_, writer);
      PrintField("Result", hasResult, result_, writer);
    }


    
    /// <summary>
    /// Every parse overload takes the same route: a fresh Builder merges the input, then
    /// BuildParsed finishes it.
    /// </summary>
    public static ApplyWebGiftResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ApplyWebGiftResponse ParseFrom(pb::ByteString data,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ApplyWebGiftResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ApplyWebGiftResponse ParseFrom(byte[] data,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ApplyWebGiftResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ApplyWebGiftResponse ParseFrom(global::System.IO.Stream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static ApplyWebGiftResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ApplyWebGiftResponse ParseDelimitedFrom(global::System.IO.Stream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ApplyWebGiftResponse ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ApplyWebGiftResponse ParseFrom(pb::CodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Copies the prototype's set fields into a new builder. ToBuilder relies on this.
    /// </summary>
    public static Builder CreateBuilder(ApplyWebGiftResponse prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    public sealed class Builder : pb::GeneratedBuilderLite<ApplyWebGiftResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The builder edits this instance in place, and BuildPartial returns the same object as the
      /// message.
      /// </summary>
      private ApplyWebGiftResponse result = new ApplyWebGiftResponse();
      
      public Builder() {}
      
      protected override ApplyWebGiftResponse MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new ApplyWebGiftResponse();
        return this;
      }
      
      public override Builder Clone() {
        // Copies through MergeFrom, so fields that were unset stay unset in the clone.
        return new Builder().MergeFrom(result);
      }
      
      public override ApplyWebGiftResponse DefaultInstanceForType {
        get { return global::Proto.ApplyWebGiftResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// The field is nulled on hand-over. A second call then throws InvalidOperationException, and
      /// a setter called afterwards fails on the null result.
      /// </summary>
      public override ApplyWebGiftResponse BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        ApplyWebGiftResponse returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ApplyWebGiftResponse) {
          return MergeFrom((ApplyWebGiftResponse) other);
        } else {
          // Messages of another type are merged by the base builder.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ApplyWebGiftResponse other) {
        // The default instance has no set fields, so it is skipped by reference.
        if (other == global::Proto.ApplyWebGiftResponse.DefaultInstance) return this;
        if (other.HasEmail) {
          Email = other.Email;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until 0 (end of input) or an end-group tag. A tag is the field number shifted
      /// left 3 plus the wire type, so 10 is field 1 length-delimited and 16 is field 2 varint.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return this;
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags not listed here are passed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 10: {
              Email = input.ReadString();
              break;
            }
            case 16: {
              int rawValue = input.ReadEnum();
              // Values not defined in Proto.Result are dropped, and HasResult keeps its previous
              // state.
              if (global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                Result = (global::Proto.Result) rawValue;
              }
              break;
            }
          }
        }
      }
      
      
      public bool HasEmail {
        get { return result.HasEmail; }
      }
      public string Email {
        get { return result.Email; }
        set { SetEmail(value); }
      }
      public Builder SetEmail(string value) {
        // Null is rejected. To unset the field, use ClearEmail, which restores the empty string.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasEmail = true;
        result.email_ = value;
        return this;
      }
      public Builder ClearEmail() {
        result.hasEmail = false;
        result.email_ = "";
        return this;
      }
      
      public bool HasResult {
        get { return result.HasResult; }
      }
      public global::Proto.Result Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::Proto.Result value) {
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        result.hasResult = false;
        // Clearing resets both the flag and the stored value, here to Result.OK.
        result.result_ = global::Proto.Result.OK;
        return this;
      }
    }
    static ApplyWebGiftResponse() {
      // Calvaling the descriptor forces the file holder's static constructor to run first.
      object.ReferenceEquals(global::Proto.Files.WebGift.Descriptor, null);
    }
  }
  
  #endregion
  #region Services
  /// <summary>
  /// Event data for a finished ApplyWebGift call. The response field is whatever the client passed
  /// in, possibly null.
  /// </summary>
  public class ApplyWebGiftCompletedEventArgs : CallCompletedEventArgs {
    private ApplyWebGiftResponse response;
    public ApplyWebGiftCompletedEventArgs(ApplyWebGiftResponse response,
      Exception exception, bool cancelled, object userState) 
      : base(response, exception, cancelled, userState) {
      this.response = response;
    }
    
    public ApplyWebGiftResponse Response {
      get {
        RaiseExceptionIfNecessary();
        return response;
      }
    }

    /// <summary>
    /// Unlike Response, this reads the field without calling RaiseExceptionIfNecessary, so it can
    /// be checked first.
    /// </summary>
    public override bool HasResponse {
      get { return response != null; }
    }
  }
  
  public class WebGiftServiceClient : global::Proto.ServiceClientBase<WebGiftServiceClient> {
    public event EventHandler<global::Proto.ApplyWebGiftCompletedEventArgs> ApplyWebGiftCompleted;
    /// <summary>
    /// Created on the first call and reused for every later one. CallAsync receives it to deliver
    /// the completion.
    /// </summary>
    private global::System.Threading.SendOrPostCallback onApplyWebGiftCompletedDelegate;
    /// <summary>
    /// Receives the CallState for one call. If nobody has subscribed, the result is dropped. A
    /// response of another type becomes null through the as cast.
    /// </summary>
    private void OnApplyWebGiftCompleted(object state) {
      if (ApplyWebGiftCompleted != null) {
        CallState callState = (CallState) state;
        ApplyWebGiftCompleted(this, new global::Proto.ApplyWebGiftCompletedEventArgs(
          callState.Response as global::Proto.ApplyWebGiftResponse,
          callState.Error, callState.Cancelled, callState.UserState));
      }
    }
    public void ApplyWebGiftAsync(global::Proto.ApplyWebGiftRequest request) {
      ApplyWebGiftAsync(request, null);
    }
    /// <summary>
    /// userState is passed through untouched and comes back on the event args, which lets callers
    /// match replies to requests.
    /// </summary>
    public void ApplyWebGiftAsync(global::Proto.ApplyWebGiftRequest request, object userState) {
      if (onApplyWebGiftCompletedDelegate == null) {
        onApplyWebGiftCompletedDelegate = new global::System.Threading.SendOrPostCallback(OnApplyWebGiftCompleted);
      }
      CallAsync("ApplyWebGift", request, userState, onApplyWebGiftCompletedDelegate);
    }

    protected override global::Google.ProtocolBuffers.IMessageLite Deserialize(
      global::System.IO.Stream input, string method) {
      // Names are matched after lower-casing. Any method other than ApplyWebGift gives null.
      string methodName = method.ToLower();
      if (methodName == "applywebgift") { return global::Proto.ApplyWebGiftResponse.ParseFrom(input); }
      return null;
    }
  }
  #endregion
}
