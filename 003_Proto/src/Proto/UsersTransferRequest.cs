using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Asks to complete a transfer of users; it carries no field the program sets.
  /// </summary>
  public sealed class UsersTransferRequest : pb::GeneratedMessageLite<UsersTransferRequest, UsersTransferRequest.Builder> {
    /// <summary>
    /// Encodes to zero bytes, since WriteTo emits nothing and SerializedSize is 0.
    /// </summary>
    private static readonly UsersTransferRequest defaultInstance = new Builder().BuildPartial();

    public override UsersTransferRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<UsersTransferRequest, Builder> {
      private UsersTransferRequest result = new UsersTransferRequest();

      protected override UsersTransferRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new UsersTransferRequest();
        return this;
      }

      /// <summary>
      /// The builder hands its instance over and keeps no reference, so a second call throws unless
      /// Clear runs first.
      /// </summary>
      public override UsersTransferRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        UsersTransferRequest returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Any incoming field is read past and dropped. Parsing ends at tag 0 or an end-group tag, so
      /// non-empty input is accepted.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          if (tag == 0 || pb::WireFormat.IsEndGroupTag(tag)) {
            return this;
          }
          ParseUnknownField(input, extensionRegistry, tag);
        }
      }
    }
  }
}
