/*
 * Defines a protocol-buffers lite message with a string Code and two int32 fields, Duration and
 * TimeUnit. All three must be set before the message counts as initialized. Each field keeps a
 * presence flag beside its value, and only present fields are written, sized, hashed, compared or
 * copied by a merge. Instances are filled only through the nested Builder. The builder mutates one
 * private message and hands it over from BuildPartial. The static ParseFrom overloads create a
 * builder, merge the input into it and finish with BuildParsed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GiftProto : pb::GeneratedMessageLite<GiftProto, GiftProto.Builder> {
    /// <summary>
    /// Built with BuildPartial, which skips the required-field check, so this shared default
    /// instance has no fields set and IsInitialized is false for it.
    /// </summary>
    private static readonly GiftProto defaultInstance = new Builder().BuildPartial();
    
    public const int CodeFieldNumber = 1;
    private bool hasCode;
    private string code_ = "";
     
    public const int DurationFieldNumber = 2;
    private bool hasDuration;
    private int duration_;
    
    public const int TimeUnitFieldNumber = 3;
    private bool hasTimeUnit;
    private int timeUnit_;

    public static GiftProto DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GiftProto DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override GiftProto ThisMessage {
      get { return this; }
    }
    
    static GiftProto() {
      // Reading the descriptor forces the static initialization of Proto.Files.Gift before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(Proto.Files.Gift.Descriptor, null);
    }
    
    public bool HasCode {
      get { return hasCode; }
    }
    public string Code {
      get { return code_; }
    }
    
    public bool HasDuration {
      get { return hasDuration; }
    }
    public int Duration {
      get { return duration_; }
    }
    
    public bool HasTimeUnit {
      get { return hasTimeUnit; }
    }
    public int TimeUnit {
      get { return timeUnit_; }
    }
    
    public override bool IsInitialized {
      get {
        // Each of the three fields is required: a message missing any one of them is not
        // initialized, even if the others are set.
        if (!hasCode) return false;
        if (!hasDuration) return false;
        if (!hasTimeUnit) return false;
        return true;
      }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Field numbers and types here must match the tags in Builder.MergeFrom, since tag = field
      // number × 8 + wire type; Code is field 1, length-delimited (1×8+2 = 10).
      if (HasCode) {
        output.WriteString(1, Code);
      }
      if (HasDuration) {
        output.WriteInt32(2, Duration);
      }
      if (HasTimeUnit) {
        output.WriteInt32(3, TimeUnit);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; the first read of SerializedSize stores the sum, and later
    /// reads return it without recomputing, so the cached value assumes fields do not change
    /// afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasCode) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Code);
        }
        if (HasDuration) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Duration);
        }
        if (HasTimeUnit) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, TimeUnit);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so absent fields leave the
      // hash unchanged whatever their stored value.
      int hash = GetType().GetHashCode();
      if (hasCode) hash ^= code_.GetHashCode();
      if (hasDuration) hash ^= duration_.GetHashCode();
      if (hasTimeUnit) hash ^= timeUnit_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      GiftProto other = obj as GiftProto;
      if (other == null) return false;

      // Two messages are equal only if every presence flag matches and each present field's value
      // matches; values of absent fields are ignored.
      if (hasCode != other.hasCode || (hasCode && !code_.Equals(other.code_))) return false;
      if (hasDuration != other.hasDuration || (hasDuration && !duration_.Equals(other.duration_))) return false;
      if (hasTimeUnit != other.hasTimeUnit || (hasTimeUnit && !timeUnit_.Equals(other.timeUnit_))) return false;

      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Code", hasCode, code_, writer);
      PrintField("Duration", hasDuration, duration_, writer);
      PrintField("TimeUnit", hasTimeUnit, timeUnit_, writer);
    }
    
    public static GiftProto ParseFrom(pb::ByteString data) {
      // Each overload follows the same path: a new builder, a merge of the input, then
      // BuildParsed, which finishes the builder and hands back its message.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static GiftProto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GiftProto ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static GiftProto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GiftProto ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static GiftProto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static GiftProto ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static GiftProto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GiftProto ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static GiftProto ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GiftProto prototype) {
      // Copies only the fields present in prototype into a fresh builder.
      return new Builder().MergeFrom(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GiftProto, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {}
      
      /// <summary>
      /// The message being filled; setters write straight into its fields, which is why they can
      /// reach the private hasX and value members.
      /// </summary>
      Proto.GiftProto result = new Proto.GiftProto();
      
      protected override GiftProto MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new Proto.GiftProto();
        return this;
      }
      
      public override Builder Clone() {
        // The copy merges from result, so only fields currently marked present carry over to the
        // new builder.
        return new Builder().MergeFrom(result);
      }
      
      public override GiftProto DefaultInstanceForType {
        get { return global::Proto.GiftProto.DefaultInstance; }
      }
      
      public override GiftProto BuildPartial() {
        // BuildPartial hands out result and then nulls it, so a second call lands here; Clear
        // assigns a fresh message and makes the builder usable again.
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        Proto.GiftProto returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GiftProto) {
          return MergeFrom((GiftProto) other);
        } else {
          // Messages of any other type are left to the base builder's MergeFrom.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GiftProto other) {
        // A reference check against the default instance: merging it changes nothing, because it
        // has no fields set.
        if (other == global::Proto.GiftProto.DefaultInstance) return this;
        // Only fields present in other overwrite this builder's values; fields other lacks keep
        // what the builder already holds.
        if (other.HasCode) {
          Code = other.Code;
        }
        if (other.HasDuration) {
          Duration = other.Duration;
        }
        if (other.HasTimeUnit) {
          TimeUnit = other.TimeUnit;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          // Reads until tag 0, which marks the end of input. For example, bytes 0x10 0x05 give tag
          // 16 (field 2, varint), so Duration becomes 5. A field that repeats in the input
          // overwrites the earlier value, so the last one wins.
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return this;
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other unknown
              // tag is passed to ParseUnknownField, which consumes that field from the input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 10: {
              Code = input.ReadString();
              break;
            }
            // 16 = field 2 × 8 + wire type 0 (varint).
            case 16: {
              Duration = input.ReadInt32();
              break;
            }
            // 24 = field 3 × 8 + wire type 0 (varint).
            case 24: {
              TimeUnit = input.ReadInt32();
              break;
            }
          }
        }
      }
      
      
      public bool HasCode {
        get { return result.HasCode; }
      }
      public string Code {
        get { return result.Code; }
        set { SetCode(value); }
      }
      public Builder SetCode(string value) {
        // A null Code is rejected here, before the presence flag is set, so the message never
        // holds a present null string.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCode = true;
        result.code_ = value;
        return this;
      }
      public Builder ClearCode() {
        // Clearing resets the presence flag and the value, so a later WriteTo or Equals treats the
        // field as absent.
        result.hasCode = false;
        result.code_ = "";
        return this;
      }
      
      public bool HasDuration {
        get { return result.HasDuration; }
      }
      public int Duration {
        get { return result.Duration; }
        set { SetDuration(value); }
      }
      public Builder SetDuration(int value) {
        // Any int is accepted; the message itself places no range on Duration.
        result.hasDuration = true;
        result.duration_ = value;
        return this;
      }
      public Builder ClearDuration() {
        result.hasDuration = false;
        result.duration_ = 0;
        return this;
      }
      
      public bool HasTimeUnit {
        get { return result.HasTimeUnit; }
      }
      public int TimeUnit {
        get { return result.TimeUnit; }
        set { SetTimeUnit(value); }
      }
      public Builder SetTimeUnit(int value) {
        // Any int is accepted; TimeUnit is stored as a raw number, with no mapping applied here.
        result.hasTimeUnit = true;
        result.timeUnit_ = value;
        return this;
      }
      public Builder ClearTimeUnit() {
        result.hasTimeUnit = false;
        result.timeUnit_ = 0;
        return this;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
