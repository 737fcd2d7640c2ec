using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Asks for the licence state; it carries no field the program sets.
  /// </summary>
  public sealed class LicenseInfoRequest : pb::GeneratedMessageLite<LicenseInfoRequest, LicenseInfoRequest.Builder> {
    /// <summary>
    /// Shared empty request. With no fields, every request is the same zero-byte body.
    /// </summary>
    private static readonly LicenseInfoRequest defaultInstance = new Builder().BuildPartial();

    public override LicenseInfoRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// The body is empty on the wire. SerializedSize returns 0 so it agrees with this.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<LicenseInfoRequest, Builder> {
      private LicenseInfoRequest result = new LicenseInfoRequest();

      protected override LicenseInfoRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new LicenseInfoRequest();
        return this;
      }

      public override LicenseInfoRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        LicenseInfoRequest returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          // Any field in the input is skipped. Only the end of input or an end-group tag stops the
          // loop.
          if (tag == 0 || pb::WireFormat.IsEndGroupTag(tag)) {
            return this;
          }
          ParseUnknownField(input, extensionRegistry, tag);
        }
      }
    }
  }
}
