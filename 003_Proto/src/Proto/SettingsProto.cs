using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// The user's synced settings. No setting is read or written through it yet, so it has no
  /// fields; fields a server sends are skipped.
  /// </summary>
  public sealed class SettingsProto : pb::GeneratedMessageLite<SettingsProto, SettingsProto.Builder> {
    private static readonly SettingsProto defaultInstance = new Builder().BuildPartial();

    public static SettingsProto DefaultInstance {
      get { return defaultInstance; }
    }

    public override SettingsProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// There is nothing to write, matching the SerializedSize of 0.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    /// <summary>
    /// Instances carry no state, so all are equal and share one hash, which keeps Equals and
    /// GetHashCode consistent.
    /// </summary>
    public override int GetHashCode() {
      return GetType().GetHashCode();
    }

    public override bool Equals(object obj) {
      return obj is SettingsProto;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Merging from a prototype copies nothing, since there is no field.
    /// </summary>
    public static Builder CreateBuilder(SettingsProto prototype) {
      return new Builder().MergeFrom(prototype);
    }

    public sealed class Builder : pb::GeneratedBuilderLite<SettingsProto, Builder> {
      private SettingsProto result = new SettingsProto();

      protected override SettingsProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new SettingsProto();
        return this;
      }

      public override SettingsProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        SettingsProto returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Every field in the input is consumed and discarded. WriteTo writes none, so nothing
      /// received here is sent back.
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
