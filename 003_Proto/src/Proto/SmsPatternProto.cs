using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// A bank SMS pattern from the server. Nothing reads a field of it yet, so it has none;
  /// the fields a server sends are skipped.
  /// </summary>
  public sealed class SmsPatternProto : pb::GeneratedMessageLite<SmsPatternProto, SmsPatternProto.Builder> {
    private static readonly SmsPatternProto defaultInstance = new Builder().BuildPartial();

    public override SmsPatternProto DefaultInstanceForType {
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

    public sealed class Builder : pb::GeneratedBuilderLite<SmsPatternProto, Builder> {
      private SmsPatternProto result = new SmsPatternProto();

      protected override SmsPatternProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new SmsPatternProto();
        return this;
      }

      public override SmsPatternProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        SmsPatternProto returnMe = result;
        result = null;
        return returnMe;
      }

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
