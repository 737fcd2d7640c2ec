using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Asks for a finance analytics page; it carries no field the program sets yet.
  /// </summary>
  public sealed class ShowFinanceAnalyticRequest : pb::GeneratedMessageLite<ShowFinanceAnalyticRequest, ShowFinanceAnalyticRequest.Builder> {
    private static readonly ShowFinanceAnalyticRequest defaultInstance = new Builder().BuildPartial();

    public override ShowFinanceAnalyticRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// Nothing to write; SerializedSize returns 0 to match.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override int SerializedSize {
      get { return 0; }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<ShowFinanceAnalyticRequest, Builder> {
      private ShowFinanceAnalyticRequest result = new ShowFinanceAnalyticRequest();

      protected override ShowFinanceAnalyticRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new ShowFinanceAnalyticRequest();
        return this;
      }

      /// <summary>
      /// Hands over the built object and drops the reference, so a second call throws until Clear.
      /// </summary>
      public override ShowFinanceAnalyticRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        ShowFinanceAnalyticRequest returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Skips every field up to tag 0 or end-group, so any fields in the input are discarded.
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
