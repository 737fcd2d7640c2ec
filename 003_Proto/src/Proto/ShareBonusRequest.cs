using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Asks for the share bonus; it carries no field the program sets.
  /// </summary>
  public sealed class ShareBonusRequest : pb::GeneratedMessageLite<ShareBonusRequest, ShareBonusRequest.Builder> {
    private static readonly ShareBonusRequest defaultInstance = new Builder().BuildPartial();

    public override ShareBonusRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// Serializes to zero bytes, and an empty body is a valid encoding of this message.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<ShareBonusRequest, Builder> {
      private ShareBonusRequest result = new ShareBonusRequest();

      protected override ShareBonusRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new ShareBonusRequest();
        return this;
      }

      /// <summary>
      /// Single use: a second call throws until Clear supplies a fresh object.
      /// </summary>
      public override ShareBonusRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        ShareBonusRequest returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Any field present is skipped, so any well-formed message bytes parse into this request.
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
