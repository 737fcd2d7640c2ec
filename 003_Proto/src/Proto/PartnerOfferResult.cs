using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// The server's answer to a partner offer request; nothing reads a field of it yet.
  /// </summary>
  public sealed class PartnerOfferResult : pb::GeneratedMessageLite<PartnerOfferResult, PartnerOfferResult.Builder> {
    /// <summary>
    /// Shared empty instance. With no fields, every instance is equivalent to it on the wire.
    /// </summary>
    private static readonly PartnerOfferResult defaultInstance = new Builder().BuildPartial();

    public override PartnerOfferResult DefaultInstanceForType {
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

    /// <summary>
    /// Nothing is required, so any well-formed body parses. Its contents are skipped, though, and
    /// the result carries none of the reply's data.
    /// </summary>
    public static PartnerOfferResult ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<PartnerOfferResult, Builder> {
      private PartnerOfferResult result = new PartnerOfferResult();

      protected override PartnerOfferResult MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new PartnerOfferResult();
        return this;
      }

      public override PartnerOfferResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        PartnerOfferResult returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          // Only the end of input or an end-group tag stops the loop. Every field is read over and
          // discarded.
          if (tag == 0 || pb::WireFormat.IsEndGroupTag(tag)) {
            return this;
          }
          ParseUnknownField(input, extensionRegistry, tag);
        }
      }
    }
  }
}
