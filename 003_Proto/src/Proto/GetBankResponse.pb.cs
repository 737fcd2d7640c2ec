/*
 * Defines the response message and its builder: field 1 is a required Result enum and field 2 is a
 * required nested Bank message, and the class also serves as an IOperationResult. Parsing takes
 * the same path as the request: ParseFrom creates a builder, MergeFrom reads tags from the stream,
 * and BuildParsed finishes the message. Unlike the Result scalar, the Bank field merges instead of
 * replacing when it arrives twice or when two responses are merged, so a builder can collect Bank
 * data from several sources. Each field has its own presence flag, which the builder's setters and
 * clear methods keep in step with the value.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace Proto {
  #region Messages

  public sealed class GetBankResponse : GeneratedMessageLite<GetBankResponse, GetBankResponse.Builder> , IOperationResult {
    /// <summary>
    /// Built once from an empty builder, so neither field is set; it fails IsInitialized and acts
    /// as a source that changes nothing in Builder.MergeFrom.
    /// </summary>
    private static readonly GetBankResponse defaultInstance = new Builder().BuildPartial();
    public static GetBankResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetBankResponse DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override GetBankResponse ThisMessage {
      get { return this; }
    }
    
    #region Constructors
    public GetBankResponse() {}
    #endregion
    
    #region Fields
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private Result result_;
    public const int BankFieldNumber = 2;
    private bool hasBank;
    /// <summary>
    /// Starts as the shared empty Bank, so the Bank getter never returns null even when hasBank is
    /// false.
    /// </summary>
    private global::Proto.Bank bank_ = global::Proto.Bank.DefaultInstance;
    #endregion
    
    #region Properties
    
    public bool HasResult {
      get { return hasResult; }
    }
    public global::Proto.Result Result {
      get { return result_; }
    }
    
    public bool HasBank {
      get { return hasBank; }
    }
    public global::Proto.Bank Bank {
      get { return bank_; }
    }
    #endregion
    
    /// <summary>
    /// Both fields are required, and the nested Bank must be complete as well, so a Bank that is
    /// set but missing its own required data fails this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (!hasBank) return false;
        if (!Bank.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in order of field number, and absent fields write nothing.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasResult) {
        // The enum is written as its integer value, encoded as a varint.
        output.WriteEnum(1, (int) Result);
      }
      if (HasBank) {
        output.WriteMessage(2, Bank);
      }
    }
    
    /// <summary>
    /// The value -1 means not yet computed; once a size is stored, later reads skip computing the
    /// nested Bank's size again.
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
        if (HasBank) {
          // The message size counts the tag, the length prefix and the Bank's own serialized
          // bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(2, Bank);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Each present field is XORed into the hash and absent ones are skipped, so the hash agrees
      // with Equals.
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasBank) hash ^= bank_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GetBankResponse other = obj as GetBankResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // The Bank comparison is handed to Bank.Equals, so the nested contents decide equality.
      if (hasBank != other.hasBank || (hasBank && !bank_.Equals(other.bank_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Bank", hasBank, bank_, writer);
    }
    
    
    #region Static Methods
    
    public static GetBankResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetBankResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetBankResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetBankResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetBankResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetBankResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetBankResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetBankResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetBankResponse ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetBankResponse ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
    public static Builder CreateBuilder(GetBankResponse prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public sealed class Builder : GeneratedBuilderLite<GetBankResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private GetBankResponse result = new GetBankResponse();
      public Builder() {
      }
      protected override global::Proto.GetBankResponse MessageBeingBuilt {
        get { return result; }
      }
      public override Builder Clear() {
        result = new global::Proto.GetBankResponse();
        return this;
      }
      
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override GetBankResponse DefaultInstanceForType {
        get { return global::Proto.GetBankResponse.DefaultInstance; }}
      
      /// <summary>
      /// One builder yields one message; after this the result is null, and setters can't reach the
      /// returned instance until Clear creates a fresh one.
      /// </summary>
      public override GetBankResponse BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        global::Proto.GetBankResponse returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetBankResponse) {
          return MergeFrom((GetBankResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetBankResponse other) {
        // Merging the empty default would change nothing, so the method returns early.
        if (other == global::Proto.GetBankResponse.DefaultInstance) return this;
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasBank) {
          // The Bank is merged into any existing Bank instead of replacing it, whereas Result is
          // simply overwritten.
          MergeBank(other.Bank);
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
            // Tag 8 is field 1 (1 << 3) with wire type 0, which is a varint.
            case 8: {
              int rawValue = input.ReadEnum();
              // A number that Result does not define is dropped: the loop goes on and Result keeps
              // whatever it held before, or stays unset if it held nothing.
              if (!global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                break;
              }
              Result = (global::Proto.Result) rawValue;
              break;
            }
            // Tag 18 is field 2 (2 << 3) with wire type 2, which is length-delimited.
            case 18: {
              global::Proto.Bank.Builder subBuilder = global::Proto.Bank.CreateBuilder();
              // Seeding the sub-builder with the current Bank makes a repeated field 2 merge into
              // the earlier data rather than discard it.
              if (HasBank) {
                subBuilder.MergeFrom(Bank);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the completeness check, and the Bank setter then marks the
              // field as present.
              Bank = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
      }
      
      
      #region Properties
      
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
        // Once the flag is false, Equals and the hash ignore the stored value, so this reset
        // matters only to what the Result getter returns.
        result.result_ = global::Proto.Result.OK;
        return this;
      }
      
      public bool HasBank {
        get { return result.HasBank; }
      }
      public global::Proto.Bank Bank {
        get { return result.Bank; }
        set { SetBank(value); }
      }
      public Builder SetBank(global::Proto.Bank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasBank = true;
        result.bank_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given Bank builder, which finishes that builder; it can't be used again
      /// without Clear.
      /// </summary>
      public Builder SetBank(global::Proto.Bank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasBank = true;
        result.bank_ = builderForValue.Build();
        return this;
      }
      public Builder MergeBank(global::Proto.Bank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // An existing Bank that is not the shared default is combined with value through Bank's
        // own builder MergeFrom, so fields set in value take effect and the others keep their
        // earlier contents.
        if (result.HasBank &&
            result.bank_ != global::Proto.Bank.DefaultInstance) {
            result.bank_ = global::Proto.Bank.CreateBuilder(result.bank_).MergeFrom(value).BuildPartial();
        } else {
          // When there is no Bank yet, or only the shared empty one, value is stored by reference
          // rather than merged.
          result.bank_ = value;
        }
        result.hasBank = true;
        return this;
      }
      public Builder ClearBank() {
        result.hasBank = false;
        // Resetting to the shared default keeps the Bank getter from returning null after the
        // field is cleared.
        result.bank_ = global::Proto.Bank.DefaultInstance;
        return this;
      }
      #endregion
    }
    #endregion
    
    static GetBankResponse() {
      // Calvaling the descriptor runs the file-level static setup before this message is first
      // used.
      object.ReferenceEquals(global::Proto.Files.Bank.Descriptor, null);
    }
  }
  
  #endregion
}
