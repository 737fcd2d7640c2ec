using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Per-account analytics sent with a sync; nothing fills it yet, so it has no fields.
  /// </summary>
  public sealed class AccountsAnalyticProto : pb::GeneratedMessageLite<AccountsAnalyticProto, AccountsAnalyticProto.Builder> {
    /// <summary>
    /// Shared empty instance, built through the builder so it exists before any parse.
    /// </summary>
    private static readonly AccountsAnalyticProto defaultInstance = new Builder().BuildPartial();

    public override AccountsAnalyticProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// With no fields there is nothing to write, which is why SerializedSize is 0.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<AccountsAnalyticProto, Builder> {
      private AccountsAnalyticProto result = new AccountsAnalyticProto();

      protected override AccountsAnalyticProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new AccountsAnalyticProto();
        return this;
      }

      /// <summary>
      /// Each builder builds once. result is nulled, so a second call throws rather than returning
      /// the same mutable message again.
      /// </summary>
      public override AccountsAnalyticProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        AccountsAnalyticProto returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          // Tag 0 ends the input and an end-group tag ends an enclosing group. Every other tag is
          // unknown to this message and is handed to ParseUnknownField.
          if (tag == 0 || pb::WireFormat.IsEndGroupTag(tag)) {
            return this;
          }
          ParseUnknownField(input, extensionRegistry, tag);
        }
      }
    }
  }
}
