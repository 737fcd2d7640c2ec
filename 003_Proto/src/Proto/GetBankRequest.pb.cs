/*
 * Defines the request message that carries one required phone-number string, together with its
 * builder. Callers fill a Builder through SetPhoneNumber or MergeFrom, and BuildPartial then hands
 * over the finished instance and detaches it from the builder. The message reads and writes field
 * 1 in the protobuf wire format. The ParseFrom overloads create a builder, merge the input into it
 * and finish with BuildParsed. Presence is tracked by a separate flag rather than by the string
 * value, so an empty string that was set explicitly still counts as present.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace Proto {
  #region Messages

  public sealed class GetBankRequest : GeneratedMessageLite<GetBankRequest, GetBankRequest.Builder> {
    /// <summary>
    /// Built once from an empty builder, so it has no phone number; Builder.MergeFrom treats this
    /// instance as a source that changes nothing.
    /// </summary>
    private static readonly GetBankRequest defaultInstance = new Builder().BuildPartial();
    public static GetBankRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetBankRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override GetBankRequest ThisMessage {
      get { return this; }
    }
    
    #region Constructors
    public GetBankRequest() {}
    #endregion
    
    #region Fields
    public const int PhoneNumberFieldNumber = 1;
    private bool hasPhoneNumber;
    /// <summary>
    /// Starts as an empty string so PhoneNumber never returns null; hasPhoneNumber, not this value,
    /// tells whether the field was set.
    /// </summary>
    private string phoneNumber_ = "";
    #endregion
    
    #region Properties
    
    public bool HasPhoneNumber {
      get { return hasPhoneNumber; }
    }
    public string PhoneNumber {
      get { return phoneNumber_; }
    }
    #endregion
    
    /// <summary>
    /// The phone number is the only required field, so an unset one makes the message incomplete
    /// even though the getter still returns a string.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasPhoneNumber) return false;
        return true;
      }
    }
    
    /// <summary>
    /// An unset field is left out entirely, so a message with no phone number writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasPhoneNumber) {
        output.WriteString(1, PhoneNumber);
      }
    }
    
    /// <summary>
    /// The value -1 means the size has not been computed yet; a real size is never negative, so it
    /// can't be mistaken for a cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasPhoneNumber) {
          // Worked example: the phone number "555" costs one tag byte, one length byte and three
          // UTF-8 bytes, for a total of 5.
          size += pb::CodedOutputStream.ComputeStringSize(1, PhoneNumber);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The string contributes to the hash only when it is present, which matches how Equals
      // ignores the value of an unset field.
      if (hasPhoneNumber) hash ^= phoneNumber_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GetBankRequest other = obj as GetBankRequest;
      if (other == null) return false;
      // The presence flags must agree first, and the values are compared only when both sides have
      // the field.
      if (hasPhoneNumber != other.hasPhoneNumber || (hasPhoneNumber && !phoneNumber_.Equals(other.phoneNumber_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("PhoneNumber", hasPhoneNumber, phoneNumber_, writer);
    }
    
    
    #region Static Methods
    
    public static GetBankRequest ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload has the same shape: create a new builder, merge the input into
      // it, then finish with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetBankRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetBankRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetBankRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetBankRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetBankRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetBankRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetBankRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetBankRequest ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetBankRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    #region Builder 
    
    public static Builder CreateBuilder() {
      return new Builder();}
    public override Builder ToBuilder() {
      return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {
      return new Builder();}
    public static Builder CreateBuilder(GetBankRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public sealed class Builder : GeneratedBuilderLite<GetBankRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The message under construction; the setters write its private fields directly, and
      /// BuildPartial sets this reference to null.
      /// </summary>
      private GetBankRequest result = new GetBankRequest();
      public Builder() {
      }
      protected override global::Proto.GetBankRequest MessageBeingBuilt {
        get { return result; }
      }
      public override Builder Clear() {
        // Creates a new instance rather than resetting fields, which also makes the builder usable
        // again after BuildPartial has detached the old one.
        result = new global::Proto.GetBankRequest();
        return this;
      }
      
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override GetBankRequest DefaultInstanceForType {
        get { return global::Proto.GetBankRequest.DefaultInstance; }}
      
      public override GetBankRequest BuildPartial() {
        // The result is null only after an earlier build, so one builder yields one message unless
        // Clear is called in between.
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        global::Proto.GetBankRequest returnMe = result;
        // Detaching the message means later setter calls can't change the message that was already
        // returned.
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetBankRequest) {
          return MergeFrom((GetBankRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetBankRequest other) {
        // The shared default has no field set, so merging it would change nothing.
        if (other == global::Proto.GetBankRequest.DefaultInstance) return this;
        // Only a field that is present in other overwrites; an unset field in other leaves this
        // builder's value alone.
        if (other.HasPhoneNumber) {
          PhoneNumber = other.PhoneNumber;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            // A tag of 0 marks the end of the input.
            case 0: {
              return this;
            }
            default: {
              // An end-group tag stops parsing when this message is nested inside a group; any
              // other unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            // Tag 10 is field 1 (1 << 3) with wire type 2, which is length-delimited; if the field
            // repeats, the last value wins because the setter overwrites.
            case 10: {
              PhoneNumber = input.ReadString();
              break;
            }
          }
        }
        
      }
      
      
      #region Properties
      
      public bool HasPhoneNumber {
        get { return result.HasPhoneNumber; }
      }
      public string PhoneNumber {
        get { return result.PhoneNumber; }
        set { SetPhoneNumber(value); }
      }
      public Builder SetPhoneNumber(string value) {
        // Null is rejected so that the message keeps its rule that the phone number is never null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasPhoneNumber = true;
        result.phoneNumber_ = value;
        return this;
      }
      public Builder ClearPhoneNumber() {
        result.hasPhoneNumber = false;
        // Restores the empty default along with clearing the flag, so a cleared field looks the
        // same as one that was never set.
        result.phoneNumber_ = "";
        return this;
      }
      #endregion
    }
    #endregion
    
    static GetBankRequest() {
      // Touching the descriptor forces the static setup of Files.Bank to run before this type is
      // used; the result of the comparison is thrown away.
      object.ReferenceEquals(global::Proto.Files.Bank.Descriptor, null);
    }
  }
  
  #endregion
  
}
