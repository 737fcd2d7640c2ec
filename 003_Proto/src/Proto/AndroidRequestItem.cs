using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// One purchase to confirm; nothing fills it yet, so it has no fields.
  /// </summary>
  public sealed class AndroidRequestItem : pb::GeneratedMessageLite<AndroidRequestItem, AndroidRequestItem.Builder> {
    /// <summary>
    /// Shared empty instance, built through the builder so it exists before any parse.
    /// </summary>
    private static readonly AndroidRequestItem defaultInstance = new Builder().BuildPartial();

    public override AndroidRequestItem DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// No fields, so nothing is written and SerializedSize stays 0.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<AndroidRequestItem, Builder> {
      private AndroidRequestItem result = new AndroidRequestItem();

      protected override AndroidRequestItem MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new AndroidRequestItem();
        return this;
      }

      /// <summary>
      /// A builder produces one message. Nulling result makes any later build throw instead of
      /// sharing the instance.
      /// </summary>
      public override AndroidRequestItem BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        AndroidRequestItem returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          // Tag 0 means end of input, and an end-group tag closes an enclosing group. All other
          // tags are unknown here and go to ParseUnknownField.
          if (tag == 0 || pb::WireFormat.IsEndGroupTag(tag)) {
            return this;
          }
          ParseUnknownField(input, extensionRegistry, tag);
        }
      }
    }
  }
}
