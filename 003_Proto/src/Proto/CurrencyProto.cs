using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// One currency of the currency service; nothing reads a field of it yet, so it has none.
  /// </summary>
  public sealed class CurrencyProto : pb::GeneratedMessageLite<CurrencyProto, CurrencyProto.Builder> {
    private static readonly CurrencyProto defaultInstance = new Builder().BuildPartial();

    public override CurrencyProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// With no fields this writes nothing, and SerializedSize reports 0 to match.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<CurrencyProto, Builder> {
      private CurrencyProto result = new CurrencyProto();

      protected override CurrencyProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new CurrencyProto();
        return this;
      }

      /// <summary>
      /// A second call throws until Clear gives the builder a new message.
      /// </summary>
      public override CurrencyProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        CurrencyProto returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Every field in the input goes to ParseUnknownField, so a populated message parses without
      /// error into this empty one.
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
