using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  /// <summary>
  /// Asks for the message patterns of one bank. BankId is required; a built instance never changes.
  /// </summary>
  public sealed class SelectPatternsRequest : pb::GeneratedMessageLite<SelectPatternsRequest, SelectPatternsRequest.Builder> {
    /// <summary>
    /// The default instance has no BankId and is therefore never initialized.
    /// </summary>
    private static readonly SelectPatternsRequest defaultInstance = new Builder().BuildPartial();
    
    public const int BankIdFieldNumber = 1;
    private bool hasBankId;
    private string bankId_ = "";
    public static SelectPatternsRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SelectPatternsRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override SelectPatternsRequest ThisMessage {
      get { return this; }
    }

  public bool HasBankId {
    get { return hasBankId; }
  }
  public string BankId {
    get { return bankId_; }
  }

    /// <summary>
    /// An empty string counts as set. Only a BankId that was never assigned fails this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasBankId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// BankId is written as tag 10 (field 1, length-delimited) followed by UTF-8 bytes. Nothing is
    /// written when it was never set.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasBankId) {
        output.WriteString(1, BankId);
      }
    }
    
    /// <summary>
    /// Computed once and kept, because a built request is immutable; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasBankId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, BankId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBankId) hash ^= bankId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      SelectPatternsRequest other = obj as SelectPatternsRequest;
      if (other == null) return false;
      if (hasBankId != other.hasBankId || (hasBankId && !bankId_.Equals(other.bankId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("BankId", hasBankId, bankId_, writer);
    }
    
    public static SelectPatternsRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SelectPatternsRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SelectPatternsRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SelectPatternsRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SelectPatternsRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SelectPatternsRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SelectPatternsRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SelectPatternsRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SelectPatternsRequest ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SelectPatternsRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SelectPatternsRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    public sealed class Builder : pb::GeneratedBuilderLite<SelectPatternsRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private SelectPatternsRequest result = new SelectPatternsRequest();
      public Builder() {}
      
      protected override SelectPatternsRequest MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new SelectPatternsRequest();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override SelectPatternsRequest DefaultInstanceForType {
        get { return global::Proto.SelectPatternsRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// A second build on the same builder throws, since the reference is dropped after the first
      /// hand-out.
      /// </summary>
      public override SelectPatternsRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        SelectPatternsRequest returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SelectPatternsRequest) {
          return MergeFrom((SelectPatternsRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SelectPatternsRequest other) {
        // This only skips the exact shared empty instance; other unset requests change nothing
        // here anyway.
        if (other == global::Proto.SelectPatternsRequest.DefaultInstance) return this;
        if (other.HasBankId) {
          BankId = other.BankId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Stops at tag 0 or an end-group tag. Unknown fields are passed to ParseUnknownField, and a
      /// repeated field 1 keeps only the last value.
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
              break;
            }
            // Tag 10 = (1 << 3) | 2, the string BankId.
            case 10: {
              BankId = input.ReadString();
              break;
            }
          }
        }
      }
      
      
      public bool HasBankId {
        get { return result.HasBankId; }
      }
      public string BankId {
        get { return result.BankId; }
        set { SetBankId(value); }
      }
      public Builder SetBankId(string value) {
        // Null is refused; use ClearBankId to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasBankId = true;
        result.bankId_ = value;
        return this;
      }
      public Builder ClearBankId() {
        result.hasBankId = false;
        result.bankId_ = "";
        return this;
      }
    }
    /// <summary>
    /// Calvaling the descriptor triggers the file's static setup before this type is used.
    /// </summary>
    static SelectPatternsRequest() {
      object.ReferenceEquals(global::Proto.Files.SmsPattern.Descriptor, null);
    }
  }
  #endregion
  
}
