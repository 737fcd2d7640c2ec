using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Availability of one partner offer; nothing reads a field of it yet, so it has none.
  /// </summary>
  public sealed class PartnersAvailabilityProto : pb::GeneratedMessageLite<PartnersAvailabilityProto, PartnersAvailabilityProto.Builder> {
    /// <summary>
    /// Shared empty instance. There are no fields, so each instance serializes to zero bytes.
    /// </summary>
    private static readonly PartnersAvailabilityProto defaultInstance = new Builder().BuildPartial();

    public override PartnersAvailabilityProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// This writes nothing, and SerializedSize returns 0 to match.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<PartnersAvailabilityProto, Builder> {
      private PartnersAvailabilityProto result = new PartnersAvailabilityProto();

      protected override PartnersAvailabilityProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new PartnersAvailabilityProto();
        return this;
      }

      public override PartnersAvailabilityProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        PartnersAvailabilityProto returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          // Every field in the input is skipped, whatever its number. Reading stops at the end of
          // input or at an end-group tag.
          if (tag == 0 || pb::WireFormat.IsEndGroupTag(tag)) {
            return this;
          }
          ParseUnknownField(input, extensionRegistry, tag);
        }
      }
    }
  }
}
