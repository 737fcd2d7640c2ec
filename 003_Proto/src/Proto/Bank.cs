/*
 * Represents a bank record with four required fields (id, name, phone number and timestamp) as an
 * immutable protocol-buffer lite message, and builds it through a nested Builder. Each field
 * carries its own has flag, and every operation reads those flags, not the values: WriteTo,
 * SerializedSize, Equals, GetHashCode, PrintTo and merging. The Builder mutates one private Bank
 * in place and hands it over on BuildPartial. The static ParseFrom overloads all follow one path:
 * a fresh Builder reads tags in MergeFrom(CodedInputStream), and BuildParsed then produces the
 * message. Serialized size is computed once and cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace Proto {
  #region Messages
  public sealed class Bank : pb::GeneratedMessageLite<Bank, Bank.Builder> {
    /// <summary>
    /// Built with no fields set, through BuildPartial, so the required-field check is not applied;
    /// it is shared by every caller, and MergeFrom compares against it by reference to skip empty
    /// merges.
    /// </summary>
    private static readonly Bank defaultInstance = new Builder().BuildPartial();
    
    /// <summary>
    /// Field numbers 1 to 4 are the ones WriteTo emits and the parse switch decodes; the has flag
    /// beside each value lets an explicitly set "" or 0 differ from an unset field.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    private string id_ = "";
    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";
    public const int PhoneNumberFieldNumber = 3;
    private bool hasPhoneNumber;
    private string phoneNumber_ = "";
    public const int TimestampFieldNumber = 4;
    private bool hasTimestamp;
    private long timestamp_;

    public static Bank DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Bank DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override Bank ThisMessage {
      get { return this; }
    }

    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }

    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public bool HasPhoneNumber {
      get { return hasPhoneNumber; }
    }
    public string PhoneNumber {
      get { return phoneNumber_; }
    }

    public bool HasTimestamp {
      get { return hasTimestamp; }
    }
    public long Timestamp {
      get { return timestamp_; }
    }

    /// <summary>
    /// Only presence counts, not content: an Id set to "" passes, while an Id never set fails even
    /// though both read back as "".
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasName) return false;
        if (!hasPhoneNumber) return false;
        if (!hasTimestamp) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are emitted in ascending field number and only when set; an unset field writes no
    /// bytes even though its getter returns "" or 0.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasId) {
        output.WriteString(1, Id);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
      if (HasPhoneNumber) {
        output.WriteString(3, PhoneNumber);
      }
      if (HasTimestamp) {
        output.WriteInt64(4, Timestamp);
      }
    }

    /// <summary>
    /// -1 means not yet computed, and the first result is cached. Example: with only Id = "abc"
    /// set, ComputeStringSize gives 1 tag byte + 1 length byte + 3 bytes = 5. Timestamp is an int64
    /// varint, so a negative value takes ten bytes plus its tag.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Id);
        }
        if (HasName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Name);
        }
        if (HasPhoneNumber) {
          size += pb::CodedOutputStream.ComputeStringSize(3, PhoneNumber);
        }
        if (HasTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(4, Timestamp);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Unset fields add nothing to the XOR, which keeps the hash consistent with Equals, where
    /// presence is part of identity.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasPhoneNumber) hash ^= phoneNumber_.GetHashCode();
      if (hasTimestamp) hash ^= timestamp_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when the same fields are present and each present value matches;
    /// Id unset and Id set to "" compare unequal although both getters return "".
    /// </summary>
    public override bool Equals(object obj) {
      Bank other = obj as Bank;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasPhoneNumber != other.hasPhoneNumber || (hasPhoneNumber && !phoneNumber_.Equals(other.phoneNumber_))) return false;
      if (hasTimestamp != other.hasTimestamp || (hasTimestamp && !timestamp_.Equals(other.timestamp_))) return false;
      return true;
    }
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Id", hasId, id_, writer);
      PrintField("Name", hasName, name_, writer);
      PrintField("PhoneNumber", hasPhoneNumber, phoneNumber_, writer);
      PrintField("Timestamp", hasTimestamp, timestamp_, writer);
    }

    /// <summary>
    /// Every overload builds into a new Builder, so a parse never shares state with another; the
    /// delimited variants first read a length prefix, which lets several messages follow one
    /// another on a single stream.
    /// </summary>
    public static Bank ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Bank ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Bank ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static Bank ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static Bank ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Bank ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Bank ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Bank ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Bank ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Bank ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Copies only the prototype's set fields into a new Builder, so later edits to the builder
    /// leave the prototype untouched; ToBuilder relies on this.
    /// </summary>
    public static Builder CreateBuilder(Bank prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    /// <summary>
    /// Reading the descriptor property makes the file-level static setup run before this type is
    /// first used; the comparison itself is thrown away.
    /// </summary>
    static Bank() {
      object.ReferenceEquals(global::Proto.Files.Bank.Descriptor, null);
    }
    
    /// <summary>
    /// -1 is the "not computed" sentinel that SerializedSize checks.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Setters write straight into the private result instance and return the builder, so calls can
    /// be chained.
    /// </summary>
    public sealed class Builder : pb::GeneratedBuilderLite<Bank, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Owned by the builder only until BuildPartial, which returns this same object and sets the
      /// field to null.
      /// </summary>
      private Bank result = new Bank();

      public Builder() {}

      protected override Bank MessageBeingBuilt {
        get { return result; }
      }
      
      /// <summary>
      /// Swaps in a fresh instance rather than resetting fields, so a message already built is not
      /// altered and the builder can be used again after building.
      /// </summary>
      public override Builder Clear() {
        result = new Bank();
        return this;
      }

      /// <summary>
      /// The copy holds the set fields of the current result; edits on either builder afterwards do
      /// not reach the other.
      /// </summary>
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override Bank DefaultInstanceForType {
        get { return global::Proto.Bank.DefaultInstance; }
      }
      
      /// <summary>
      /// The instance is returned without copying. Calling BuildPartial twice without Clear in
      /// between throws InvalidOperationException on the second call.
      /// </summary>
      public override Bank BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        
        Bank returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// A Bank is routed to the typed overload; any other message type goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Bank) {
          return MergeFrom((Bank) other);
        }
        base.MergeFrom(other);
        return this;
      }
      
      /// <summary>
      /// Each field set on other overwrites the value here, and fields other lacks keep their
      /// current values. The reference check against DefaultInstance skips the work, since that
      /// instance has no fields set.
      /// </summary>
      public override Builder MergeFrom(Bank other) {
        if (other == global::Proto.Bank.DefaultInstance) return this;
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasPhoneNumber) {
          PhoneNumber = other.PhoneNumber;
        }
        if (other.HasTimestamp) {
          Timestamp = other.Timestamp;
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// A tag is (field number &lt;&lt; 3) | wire type: 10, 18 and 26 are fields 1 to 3 as
      /// length-delimited strings, and 32 is field 4 as a varint. Tag 0 ends the input; an
      /// end-group tag returns so that an enclosing group reader can resume; other tags go to
      /// ParseUnknownField. When a field appears twice, the last value wins.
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
            case 10: {
              Id = input.ReadString();
              break;
            }
            case 18: {
              Name = input.ReadString();
              break;
            }
            case 26: {
              PhoneNumber = input.ReadString();
              break;
            }
            case 32: {
              Timestamp = input.ReadInt64();
              break;
            }
          }
        }
      }
      
      
      public bool HasId {
        get { return result.HasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// The null check runs before the flag is set, so a rejected call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to "" and the flag to false; a message built afterwards without a new Id
      /// fails IsInitialized.
      /// </summary>
      public Builder ClearId() {
        result.hasId = false;
        result.id_ = "";
        return this;
      }

      public bool HasName {
        get { return result.HasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        result.hasName = false;
        result.name_ = "";
        return this;
      }

      public bool HasPhoneNumber {
        get { return result.HasPhoneNumber; }
      }
      public string PhoneNumber {
        get { return result.PhoneNumber; }
        set { SetPhoneNumber(value); }
      }
      public Builder SetPhoneNumber(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasPhoneNumber = true;
        result.phoneNumber_ = value;
        return this;
      }
      public Builder ClearPhoneNumber() {
        result.hasPhoneNumber = false;
        result.phoneNumber_ = "";
        return this;
      }

      public bool HasTimestamp {
        get { return result.HasTimestamp; }
      }
      public long Timestamp {
        get { return result.Timestamp; }
        set { SetTimestamp(value); }
      }
      /// <summary>
      /// No null check is possible for a long; any value, 0 included, marks the field as set.
      /// </summary>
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
    
  }
  
  #endregion
  
}
