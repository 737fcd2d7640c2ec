using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Asks for a trial licence; it carries no field the program sets.
  /// </summary>
  public sealed class TrialRequest : pb::GeneratedMessageLite<TrialRequest, TrialRequest.Builder> {
    /// <summary>
    /// This message has no fields: it writes nothing and reports size 0, so the request body is
    /// empty.
    /// </summary>
    private static readonly TrialRequest defaultInstance = new Builder().BuildPartial();

    public override TrialRequest DefaultInstanceForType {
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

    public sealed class Builder : pb::GeneratedBuilderLite<TrialRequest, Builder> {
      private TrialRequest result = new TrialRequest();

      protected override TrialRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new TrialRequest();
        return this;
      }

      /// <summary>
      /// Each builder yields one message; a second call throws until Clear is called.
      /// </summary>
      public override TrialRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        TrialRequest returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Every field is skipped until end of input or an end-group tag, so a body that does carry
      /// fields still parses without error.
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
