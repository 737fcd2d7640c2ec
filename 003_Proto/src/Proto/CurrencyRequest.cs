using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Asks the currency service for currencies; it carries no field the program sets.
  /// </summary>
  public sealed class CurrencyRequest : pb::GeneratedMessageLite<CurrencyRequest, CurrencyRequest.Builder> {
    private static readonly CurrencyRequest defaultInstance = new Builder().BuildPartial();

    public override CurrencyRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// Writes nothing, so a serialized request is zero bytes long, and SerializedSize must keep
    /// reporting 0.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<CurrencyRequest, Builder> {
      private CurrencyRequest result = new CurrencyRequest();

      protected override CurrencyRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new CurrencyRequest();
        return this;
      }

      /// <summary>
      /// A second call throws, and Clear restores the builder.
      /// </summary>
      public override CurrencyRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        CurrencyRequest returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Any field received is passed to ParseUnknownField. Reading ends at tag 0 or an end-group
      /// tag.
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
