/*
 * Holds the reply to a purchase confirmation, made of a transaction id string and a confirmed
 * flag, and converts it to and from the protocol buffer wire format. Each field pairs a value with
 * a presence flag, and only present fields are written, sized, hashed, compared and merged. Code
 * outside the class does not change a message directly: the nested Builder fills a private
 * instance through its setters or its tag-reading loop, and BuildPartial hands that instance out
 * and detaches it. Every static ParseFrom and ParseDelimitedFrom starts a fresh Builder, merges
 * the input and finishes with BuildParsed.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  /// <summary>
  ///*
  /// Confirm Purchase response
  /// </summary>
  public sealed class ConfirmPurchaseResult : GeneratedMessageLite<ConfirmPurchaseResult, ConfirmPurchaseResult.Builder> {
    /// <summary>
    /// Built from an empty Builder, so neither presence flag is set and the fields hold "" and
    /// false. Builder.MergeFrom compares against this exact instance by reference as a shortcut for
    /// a message with nothing to copy.
    /// </summary>
    private static readonly ConfirmPurchaseResult defaultInstance = new Builder().BuildPartial();

    public const int TransactionIdFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value because "" is also a legal set value. Only
    /// the Builder's setters and clear methods change it.
    /// </summary>
    private bool hasTransactionId;
    private string transactionId_ = "";
    public bool HasTransactionId {
      get { return hasTransactionId; }
    }
    public string TransactionId {
      get { return transactionId_; }
    }

    public const int IsConfirmedFieldNumber = 2;
    private bool hasIsConfirmed;
      private bool isConfirmed_;
    public bool HasIsConfirmed {
    get { return hasIsConfirmed; }
    }
    public bool IsConfirmed {
    get { return isConfirmed_; }
    }

    public static ConfirmPurchaseResult DefaultInstance {
      get { return defaultInstance; }
    }

    public override ConfirmPurchaseResult DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override ConfirmPurchaseResult ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Both fields are required, so a message missing either one reports false. WriteTo does not
    /// check this and still encodes whatever is present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTransactionId) return false;
        if (!hasIsConfirmed) return false;
        return true;
      }
    }

    /// <summary>
    /// Fields are emitted in field-number order and only when their presence flag is set, so an
    /// unset field takes no bytes on the wire.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasTransactionId) {
        output.WriteString(1, TransactionId);
      }
      if (HasIsConfirmed) {
        output.WriteBool(2, IsConfirmed);
      }
    }
    /// <summary>
    /// -1 means "not yet computed", since a real size is never negative. Once BuildPartial has
    /// detached the instance, nothing in this class writes to its fields again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Example: TransactionId "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5, and
        // IsConfirmed costs 1 tag byte + 1 value byte = 2. The cached total is 7.
        size = 0;
        if (HasTransactionId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, TransactionId);
        }
        if (HasIsConfirmed) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, IsConfirmed);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    public override int GetHashCode() {
      // The hash starts from the type's hash and XORs in only present fields. This keeps it
      // consistent with Equals, which also ignores the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasTransactionId) hash ^= TransactionId.GetHashCode();
      if (hasIsConfirmed) hash ^= IsConfirmed.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ConfirmPurchaseResult other = obj as ConfirmPurchaseResult;
      if (other == null) return false;
      // Presence must match first, and values are compared only when present. Two messages that
      // both lack a field are therefore equal on it, whatever it holds.
      if ((hasTransactionId != other.hasTransactionId) || (hasTransactionId && !TransactionId.Equals(other.TransactionId))) return false;
      if ((hasIsConfirmed != other.hasIsConfirmed) || (hasIsConfirmed && !IsConfirmed.Equals(other.IsConfirmed))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("transactionId", hasTransactionId, TransactionId, writer);
      PrintField("isConfirmed", hasIsConfirmed, IsConfirmed, writer);
    }

    public static ConfirmPurchaseResult ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ConfirmPurchaseResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ConfirmPurchaseResult prototype) {
      return new Builder().MergeFrom(prototype);
    }

    /// <summary>
    /// Reading the Purchase descriptor forces that class's static setup to run before this type is
    /// first used. The result of the comparison is discarded.
    /// </summary>
    static ConfirmPurchaseResult() {
      object.ReferenceEquals(global::Proto.Files.Purchase.Descriptor, null);
    }
  
    public sealed class Builder : GeneratedBuilderLite<ConfirmPurchaseResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// This is the message being filled in place, and the setters write straight into its private
      /// fields. It becomes null once BuildPartial hands it out.
      /// </summary>
      private ConfirmPurchaseResult result = new ConfirmPurchaseResult();

      public Builder() {}
      protected override ConfirmPurchaseResult MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new ConfirmPurchaseResult();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      public override ConfirmPurchaseResult DefaultInstanceForType {
        get { return global::Proto.ConfirmPurchaseResult.DefaultInstance; }
      }

      /// <summary>
      /// Returns the instance itself, not a copy, and then nulls the reference. A second build
      /// therefore throws, and later setter calls fail instead of altering a message already
      /// returned.
      /// </summary>
      public override ConfirmPurchaseResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        ConfirmPurchaseResult returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ConfirmPurchaseResult) {
          return MergeFrom((ConfirmPurchaseResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields that other has set and overwrites those here; unset fields leave
      /// the builder alone. Example: the builder holds "a"/true and other holds only
      /// IsConfirmed=false, so the builder ends with "a"/false.
      /// </summary>
      public override Builder MergeFrom(ConfirmPurchaseResult other) {
        if (other == global::Proto.ConfirmPurchaseResult.DefaultInstance) return this;
        if (other.HasTransactionId) {
          TransactionId = other.TransactionId;
        }
        if (other.HasIsConfirmed) {
          IsConfirmed = other.IsConfirmed;
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends (tag 0) or an end-group tag closes an enclosing group. Tag
      /// 10 is field 1 as length-delimited ((1&lt;&lt;3)|2), and tag 16 is field 2 as a varint
      /// ((2&lt;&lt;3)|0). Any other tag goes to ParseUnknownField. A field seen twice keeps its
      /// last value, because each read goes through the setter.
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
            case 10: {
              TransactionId = input.ReadString();
              break;
            }
            case 16: {
              IsConfirmed = input.ReadBool();
              break;
            }
          }
        }
      }


      public bool HasTransactionId {
        get { return result.HasTransactionId; }
      }
      public string TransactionId {
        get { return result.TransactionId; }
        set { SetTransactionId(value); }
      }
      /// <summary>
      /// Rejects null so the field never holds null. An empty string is a valid set value, told
      /// apart from "unset" only by the flag.
      /// </summary>
      public Builder SetTransactionId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasTransactionId = true;
        result.transactionId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default "" and drops the presence flag. The field is then skipped by WriteTo
      /// and makes IsInitialized false again.
      /// </summary>
      public Builder ClearTransactionId() {
        result.hasTransactionId = false;
        result.transactionId_ = "";
        return this;
      }

      public bool HasIsConfirmed {
        get { return result.HasIsConfirmed; }
      }
      public bool IsConfirmed {
        get { return result.IsConfirmed; }
        set { SetIsConfirmed(value); }
      }
      /// <summary>
      /// Unlike the string setter, there is nothing to validate here. A false set this way still
      /// counts as present and is written on the wire.
      /// </summary>
      public Builder SetIsConfirmed(bool value) {
        result.hasIsConfirmed = true;
        result.isConfirmed_ = value;
        return this;
      }
      /// <summary>
      /// After this, IsConfirmed reads false just as after SetIsConfirmed(false); only
      /// HasIsConfirmed tells the two apart.
      /// </summary>
      public Builder ClearIsConfirmed() {
        result.hasIsConfirmed = false;
        result.isConfirmed_ = false;
        return this;
      }
    }
  }
}
#endregion

#pragma warning restore 1591, 0612, 3021
