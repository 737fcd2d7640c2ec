/*
 * Defines UsersTransferResult, a protocol-buffer lite message holding one required enum field, and
 * UsersTransferServiceClient, which makes asynchronous CompleteTransfer calls. The message follows
 * the usual pattern: a has flag for presence, a Builder that mutates one instance and hands it
 * over on build, and parsing by reading tags. The client passes each request to the base CallAsync
 * together with a cached completion callback. That callback unpacks a CallState and raises
 * CompleteTransferCompleted with a CompleteTransferCompletedEventArgs carrying the typed response.
 * Deserialize maps a method name to the parser for its response type.
 */
using pb = global::Google.ProtocolBuffers;

namespace Proto {
  #region Messages
  public sealed class UsersTransferResult : pb::GeneratedMessageLite<UsersTransferResult, UsersTransferResult.Builder>, IOperationResult {
    /// <summary>
    /// Has no Result set, so it is not initialized; MergeFrom returns early when handed this exact
    /// instance.
    /// </summary>
    private static readonly UsersTransferResult defaultInstance = new Builder().BuildPartial();
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Holds the enum's default value until it is set; hasResult tells an explicit value apart from
    /// that default.
    /// </summary>
    private global::Proto.Result result_;

    public static UsersTransferResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UsersTransferResult DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override UsersTransferResult ThisMessage {
      get { return this; }
    }

    public bool HasResult {
      get { return hasResult; }
    }
    public global::Proto.Result Result {
      get { return result_; }
    }

    /// <summary>
    /// Result is required, so a message without it is not initialized whatever result_ holds.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The enum goes out as the varint of its integer value under field 1.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasResult) {
        output.WriteEnum(1, (int) Result);
      }
    }

    /// <summary>
    /// Example: a Result whose integer value is 0 takes the tag byte 8 plus a one-byte varint, 2
    /// bytes in all; the total is cached after the first call.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match first, so an unset Result and an explicitly set default value compare
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      UsersTransferResult other = obj as UsersTransferResult;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      return true;
    }
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
    }

    public static UsersTransferResult ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static UsersTransferResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static UsersTransferResult ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static UsersTransferResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static UsersTransferResult ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static UsersTransferResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static UsersTransferResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static UsersTransferResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static UsersTransferResult ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static UsersTransferResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UsersTransferResult prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    static UsersTransferResult() {
      // Calvaling the file descriptor forces its static initialisation before any instance of this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::Proto.Files.UsersTransfer.Descriptor, null);
    }
    
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Same ownership rules as other generated builders: one private instance, mutated by setters
    /// and handed over on BuildPartial.
    /// </summary>
    public sealed class Builder : pb::GeneratedBuilderLite<UsersTransferResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private UsersTransferResult result = new UsersTransferResult();

      public Builder() {}

      protected override UsersTransferResult MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new UsersTransferResult();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override UsersTransferResult DefaultInstanceForType {
        get { return global::Proto.UsersTransferResult.DefaultInstance; }
      }
      
      /// <summary>
      /// A second call without Clear throws InvalidOperationException, because result is null after
      /// the first handover.
      /// </summary>
      public override UsersTransferResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        
        UsersTransferResult returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UsersTransferResult) {
          return MergeFrom((UsersTransferResult) other);
        }
        base.MergeFrom(other);
        return this;
      }
      
      /// <summary>
      /// Copies Result only when other has it set; otherwise the current value stays.
      /// </summary>
      public override Builder MergeFrom(UsersTransferResult other) {
        if (other == global::Proto.UsersTransferResult.DefaultInstance) return this;
        if (other.HasResult) {
          Result = other.Result;
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 8 is field 1 as a varint. An integer not defined in Proto.Result is dropped: it is
      /// neither stored nor kept as an unknown field, so Result stays unset (or keeps an earlier
      /// value) and the message can then fail IsInitialized.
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
              ParseUnknownField(input, extensionRegistry, tag);
              continue;
            }
            case 8: {
              int rawValue = input.ReadEnum();
              if (global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                Result = (global::Proto.Result) rawValue;
              }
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
      /// Enums are value types, so no null check applies; any value marks the field as set.
      /// </summary>
      public Builder SetResult(global::Proto.Result value) {
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets to Proto.Result.OK with the flag false, matching an unset field.
      /// </summary>
      public Builder ClearResult() {
        result.hasResult = false;
        result.result_ = global::Proto.Result.OK;
        return this;
      }
    }
    
  }
  
  #endregion

  #region Services
  /// <summary>
  /// Keeps its own typed copy of the response, which is also passed to the base constructor.
  /// </summary>
  public class CompleteTransferCompletedEventArgs : global::Proto.CallCompletedEventArgs {
      private global::Proto.UsersTransferResult response;
      
      public CompleteTransferCompletedEventArgs(global::Proto.UsersTransferResult response, global::System.Exception exception, bool cancelled, object userState) : base(response,exception,cancelled,userState) {
          this.response = response;
      }
      
      /// <summary>
      /// RaiseExceptionIfNecessary runs before the response is returned, so a call that failed or
      /// was cancelled can surface through this getter.
      /// </summary>
      public global::Proto.UsersTransferResult Response {
          get { 
              RaiseExceptionIfNecessary();
              return this.response;
          }
      }
      
      /// <summary>
      /// False when the completed call produced no UsersTransferResult, including when the as-cast
      /// in OnCompleteTransferCompleted returned null.
      /// </summary>
      public override bool HasResponse {
          get { return response != null; }
      }

  }

  public class UsersTransferServiceClient : global::Proto.ServiceClientBase<UsersTransferServiceClient> {
      
      /// <summary>Event raised when a CompleteTransfer operation completes</summary>
      public event global::System.EventHandler<CompleteTransferCompletedEventArgs> CompleteTransferCompleted;
      /// <summary>
      /// Created on the first CompleteTransferAsync call and reused for every later one.
      /// </summary>
      private global::System.Threading.SendOrPostCallback onCompleteTransferCompletedDelegate;
      
      /// <summary>
      /// Does nothing when no handler is subscribed. The response is cast with as, so anything
      /// other than a UsersTransferResult reaches the handler as a null Response.
      /// </summary>
      private void OnCompleteTransferCompleted(object state) {
          if (CompleteTransferCompleted != null) {
              global::Proto.CallState callState = state as global::Proto.CallState;
              CompleteTransferCompleted(this, new CompleteTransferCompletedEventArgs(callState.Response as global::Proto.UsersTransferResult, callState.Error, callState.Cancelled, callState.UserState));
          }
      }
      
      public void CompleteTransferAsync(global::Proto.UsersTransferRequest request) {
          CompleteTransferAsync(request, null);
      }
      
      /// <summary>
      /// userState is handed through unchanged and comes back in the event args, which lets a
      /// caller match completions to concurrent calls.
      /// </summary>
      public void CompleteTransferAsync(global::Proto.UsersTransferRequest request, object userState) {
          if (onCompleteTransferCompletedDelegate == null) {
              onCompleteTransferCompletedDelegate = new global::System.Threading.SendOrPostCallback(OnCompleteTransferCompleted);
          }
          CallAsync("CompleteTransfer", request, userState, onCompleteTransferCompletedDelegate);
      }
      
      /// <summary>
      /// Matching ignores case because the name is lowercased: "CompleteTransfer" becomes
      /// "completetransfer" and the stream is parsed as a UsersTransferResult; any other name
      /// yields null.
      /// </summary>
      protected override global::Google.ProtocolBuffers.IMessageLite Deserialize(global::System.IO.Stream input, string method) {
          switch (method.ToLower()) {
              case "completetransfer":
                  return global::Proto.UsersTransferResult.ParseFrom(input);
              default:
                  return null;
          }
      }
  }

  #endregion
  
}
