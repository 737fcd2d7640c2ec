using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// The server's answer to sending invitations: a result code, which must be present.
  /// </summary>
  public sealed class InviteResult : pb::GeneratedMessageLite<InviteResult, InviteResult.Builder>, IOperationResult {
    /// <summary>
    /// Shared empty instance. It has no result, so it reports itself as not initialized.
    /// </summary>
    private static readonly InviteResult defaultInstance = new Builder().BuildPartial();

    private bool hasResult;
    private global::Proto.Result result_;

    public override InviteResult DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public global::Proto.Result Result {
      get { return result_; }
    }

    public override bool IsInitialized {
      get {
        // The result is required. A message without it is not initialized, so BuildParsed fails
        // instead of returning it.
        if (!hasResult) return false;
        return true;
      }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasResult) {
        // The enum travels as its numeric value in a varint. An unset result writes nothing.
        output.WriteEnum(1, (int) result_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) result_);
        }
        return size;
      }
    }

    public static InviteResult ParseFrom(global::System.IO.Stream input) {
      // This reads the stream to its end. A body that has no known result code fails the
      // required-field check here.
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<InviteResult, Builder> {
      private InviteResult result = new InviteResult();

      protected override InviteResult MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new InviteResult();
        return this;
      }

      public override InviteResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        InviteResult returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return this;
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 8: {
              int rawValue = input.ReadEnum();
              // A number that Result does not define is dropped rather than set. If no valid code
              // came before it, hasResult stays false and the reply fails as if it had no code. An
              // earlier valid code is kept.
              if (global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                SetResult((global::Proto.Result) rawValue);
              }
              break;
            }
          }
        }
      }

      public Builder SetResult(global::Proto.Result value) {
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
    }
  }
}
