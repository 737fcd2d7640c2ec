using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Account details sent with a sync; nothing fills it yet, so it has no fields.
  /// </summary>
  public sealed class AccountInfoProto : pb::GeneratedMessageLite<AccountInfoProto, AccountInfoProto.Builder> {
    /// <summary>
    /// Shared empty instance, built through the builder so it exists before any parse.
    /// </summary>
    private static readonly AccountInfoProto defaultInstance = new Builder().BuildPartial();

    public override AccountInfoProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// The message has no fields, so nothing is written and SerializedSize is 0.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<AccountInfoProto, Builder> {
      private AccountInfoProto result = new AccountInfoProto();

      protected override AccountInfoProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new AccountInfoProto();
        return this;
      }

      /// <summary>
      /// A builder yields one message. Clearing result makes a second build throw instead of
      /// handing out the same mutable instance.
      /// </summary>
      public override AccountInfoProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        AccountInfoProto returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          // Tag 0 marks the end of input, and an end-group tag closes an enclosing group. Every
          // other tag is unknown here and goes to ParseUnknownField.
          if (tag == 0 || pb::WireFormat.IsEndGroupTag(tag)) {
            return this;
          }
          ParseUnknownField(input, extensionRegistry, tag);
        }
      }
    }
  }
}
