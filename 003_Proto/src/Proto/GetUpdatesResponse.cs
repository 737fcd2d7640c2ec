using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  /// <summary>
  /// Reply to a pattern query: outcome code, zero or more patterns and the issue time. Instances
  /// are frozen once built; changes go through a Builder made by ToBuilder or CreateBuilder.
  /// </summary>
  public sealed class GetUpdatesResponse : pb::GeneratedMessageLite<GetUpdatesResponse, GetUpdatesResponse.Builder>, IOperationResult {
    /// <summary>
    /// Built through BuildPartial so it may lack required fields; it is the empty message used to
    /// spot no-op merges.
    /// </summary>
    private static readonly GetUpdatesResponse defaultInstance = new Builder().BuildPartial();
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::Proto.Result result_;
    public const int PatternsFieldNumber = 2;
    /// <summary>
    /// Becomes read-only when the builder finishes, so a built message's pattern list cannot
    /// change.
    /// </summary>
    private pbc::PopsicleList<global::Proto.SmsPatternProto> patterns_ = new pbc::PopsicleList<global::Proto.SmsPatternProto>();
    public const int TimestampFieldNumber = 3;
    private bool hasTimestamp;
    private long timestamp_;
    public static GetUpdatesResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetUpdatesResponse DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override GetUpdatesResponse ThisMessage {
      get { return this; }
    }

  public bool HasResult {
    get { return hasResult; }
  }
  public global::Proto.Result Result {
    get { return result_; }
  }
    
  public scg::IList<global::Proto.SmsPatternProto> PatternsList {
    get { return patterns_; }
  }
  public int PatternsCount {
    get { return patterns_.Count; }
  }
  public global::Proto.SmsPatternProto GetPatterns(int index) {
    return patterns_[index];
  }

  public bool HasTimestamp {
    get { return hasTimestamp; }
  }
  public long Timestamp {
    get { return timestamp_; }
  }

    /// <summary>
    /// Result and Timestamp are required here, and each pattern must itself be initialized.
    /// Patterns count as optional, so an empty list still passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (!hasTimestamp) return false;
        foreach (global::Proto.SmsPatternProto element in PatternsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order: 1, then every pattern as a repeated field 2, then 3.
    /// Unset optional fields write nothing.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasResult) {
        output.WriteEnum(1, (int) Result);
      }
      foreach (global::Proto.SmsPatternProto element in PatternsList) {
        output.WriteMessage(2, element);
      }
      if (HasTimestamp) {
        output.WriteInt64(3, Timestamp);
      }
    }
    
    /// <summary>
    /// The value -1 marks "not computed yet". Caching is sound only because a built message never
    /// changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        // Each pattern adds its tag, a length prefix and its own encoded size.
        foreach (global::Proto.SmsPatternProto element in PatternsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (HasTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, Timestamp);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XOR makes the pattern part order-blind, so [a,b] and [b,a] hash alike. Equals still compares
    /// in order, which keeps the two consistent.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(SmsPatternProto i in patterns_)
        hash ^= i.GetHashCode();
      if (hasTimestamp) hash ^= timestamp_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      GetUpdatesResponse other = obj as GetUpdatesResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // Pattern lists must match in length and order.
      if(patterns_.Count != other.patterns_.Count) return false;
      for(int ix=0; ix < patterns_.Count; ix++)
        if(!patterns_[ix].Equals(other.patterns_[ix])) return false;
      if (hasTimestamp != other.hasTimestamp || (hasTimestamp && !timestamp_.Equals(other.timestamp_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Patterns", patterns_, writer);
      PrintField("Timestamp", hasTimestamp, timestamp_, writer);
    }
    
    public static GetUpdatesResponse ParseFrom(pb::ByteString data) {
      // BuildParsed reports missing required fields as a parse failure rather than returning a
      // half-filled message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetUpdatesResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetUpdatesResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetUpdatesResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetUpdatesResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetUpdatesResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetUpdatesResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetUpdatesResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetUpdatesResponse ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetUpdatesResponse ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetUpdatesResponse prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    public sealed class Builder : pb::GeneratedBuilderLite<GetUpdatesResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private GetUpdatesResponse result = new GetUpdatesResponse();
      public Builder() {}
      
      protected override GetUpdatesResponse MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new GetUpdatesResponse();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override GetUpdatesResponse DefaultInstanceForType {
        get { return global::Proto.GetUpdatesResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// A builder yields one message only. It drops its reference after the first build, so later
      /// calls throw, and no caller can mutate a message already handed out.
      /// </summary>
      public override GetUpdatesResponse BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        result.patterns_.MakeReadOnly();
        GetUpdatesResponse returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetUpdatesResponse) {
          return MergeFrom((GetUpdatesResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetUpdatesResponse other) {
        // A reference check against the shared empty instance skips work; an equal but distinct
        // empty message still takes the full path.
        if (other == global::Proto.GetUpdatesResponse.DefaultInstance) return this;
        if (other.HasResult) {
          Result = other.Result;
        }
        // Patterns are appended, never replaced, so merging the same reply twice doubles the list.
        // Result and Timestamp are overwritten when set.
        if (other.patterns_.Count != 0) {
          base.AddRange(other.patterns_, result.patterns_);
        }
        if (other.HasTimestamp) {
          Timestamp = other.Timestamp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads until tag 0 (end of input) or an end-group tag (end of an enclosing group). Any
        // other unknown tag is handed to ParseUnknownField.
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
              break;
            }
            // Tag 8 is field 1 as a varint; (1 << 3) | 0 = 8.
            case 8: {
              int rawValue = input.ReadEnum();
              // An enum number this build does not know is dropped and HasResult stays as it was,
              // so a reply with only such a value then fails the required check.
              if (!global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                // unknown value.
                break;
              }
              Result = (global::Proto.Result) rawValue;
              break;
            }
            // Tag 18 is field 2 as a length-delimited message; (2 << 3) | 2 = 18. Each occurrence
            // adds one pattern.
            case 18: {
              SmsPatternProto.Builder subBuilder = global::Proto.SmsPatternProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial lets a pattern missing its own required fields through here; the
              // outer IsInitialized check then rejects it.
              AddPatterns(subBuilder.BuildPartial());
              break;
            }
            // Tag 24 is field 3 as a varint; (3 << 3) | 0 = 24.
            case 24: {
              Timestamp = input.ReadInt64();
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
      public Builder SetResult(global::Proto.Result value) {
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        result.hasResult = false;
        // Clearing resets to OK, so without checking HasResult a cleared builder reads as OK.
        result.result_ = global::Proto.Result.OK;
        return this;
      }
      
      public pbc::IPopsicleList<global::Proto.SmsPatternProto> PatternsList {
        get { return result.patterns_; }
      }
      public int PatternsCount {
        get { return result.PatternsCount; }
      }
      public global::Proto.SmsPatternProto GetPatterns(int index) {
        return result.GetPatterns(index);
      }
      public Builder SetPatterns(int index, global::Proto.SmsPatternProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.patterns_[index] = value;
        return this;
      }
      public Builder SetPatterns(int index, global::Proto.SmsPatternProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.patterns_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPatterns(global::Proto.SmsPatternProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.patterns_.Add(value);
        return this;
      }
      public Builder AddPatterns(global::Proto.SmsPatternProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.patterns_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePatterns(scg::IEnumerable<global::Proto.SmsPatternProto> values) {
        base.AddRange(values, result.patterns_);
        return this;
      }
      public Builder ClearPatterns() {
        result.patterns_.Clear();
        return this;
      }
      
      public bool HasTimestamp {
        get { return result.HasTimestamp; }
      }
      public long Timestamp {
        get { return result.Timestamp; }
        set { SetTimestamp(value); }
      }
      public Builder SetTimestamp(long value) {
        result.hasTimestamp = true;
        result.timestamp_ = value;
        return this;
      }
      public Builder ClearTimestamp() {
        result.hasTimestamp = false;
        result.timestamp_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reading the file descriptor forces the type's static setup to run before first use; the
    /// result is discarded.
    /// </summary>
    static GetUpdatesResponse() {
      object.ReferenceEquals(global::Proto.Files.SmsPattern.Descriptor, null);
    }
  }
  
  #endregion
  
}
