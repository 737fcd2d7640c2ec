using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// The licence part of a licence info answer; nothing reads a field of it yet, so it has none.
  /// </summary>
  public sealed class LicenseInfo : pb::GeneratedMessageLite<LicenseInfo, LicenseInfo.Builder> {
    /// <summary>
    /// There are no fields, so every instance serializes to zero bytes, just like this shared one.
    /// </summary>
    private static readonly LicenseInfo defaultInstance = new Builder().BuildPartial();

    public static LicenseInfo DefaultInstance {
      get { return defaultInstance; }
    }

    public override LicenseInfo DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// This writes nothing, so SerializedSize must stay 0 to match.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public static Builder CreateBuilder(LicenseInfo prototype) {
      return new Builder().MergeFrom(prototype);
    }

    public sealed class Builder : pb::GeneratedBuilderLite<LicenseInfo, Builder> {
      private LicenseInfo result = new LicenseInfo();

      protected override LicenseInfo MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new LicenseInfo();
        return this;
      }

      public override LicenseInfo BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        LicenseInfo returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          // Tag 0 marks the end of input, and an end-group tag ends an enclosing group. Every
          // other field, whatever its number, is read over and dropped, so any licence data the
          // server sends is lost here.
          if (tag == 0 || pb::WireFormat.IsEndGroupTag(tag)) {
            return this;
          }
          ParseUnknownField(input, extensionRegistry, tag);
        }
      }
    }
  }
}
