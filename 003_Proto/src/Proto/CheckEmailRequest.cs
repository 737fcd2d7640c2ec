using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Asks whether an address was invited and may still send invitations.
  /// </summary>
  public sealed class CheckEmailRequest : pb::GeneratedMessageLite<CheckEmailRequest, CheckEmailRequest.Builder> {
    /// <summary>
    /// No email is set on this instance, so it serializes to zero bytes.
    /// </summary>
    private static readonly CheckEmailRequest defaultInstance = new Builder().BuildPartial();

    private bool hasEmail;
    private string email_ = "";

    public override CheckEmailRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string Email {
      get { return email_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// An Email set to "" is still written as a tag plus a zero length, 2 bytes in all. Only a
    /// never-set Email is omitted.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasEmail) {
        output.WriteString(1, email_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasEmail) {
          size += pb::CodedOutputStream.ComputeStringSize(1, email_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<CheckEmailRequest, Builder> {
      private CheckEmailRequest result = new CheckEmailRequest();

      protected override CheckEmailRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new CheckEmailRequest();
        return this;
      }

      /// <summary>
      /// After this call the builder holds no message, so Clear it before reuse.
      /// </summary>
      public override CheckEmailRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        CheckEmailRequest returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Only tag 10 (field 1, length-delimited) is read, and tag 0 ends the read. Any other field
      /// is passed to ParseUnknownField.
      /// </summary>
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
            case 10: {
              SetEmail(input.ReadString());
              break;
            }
          }
        }
      }

      public Builder SetEmail(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasEmail = true;
        result.email_ = value;
        return this;
      }
    }
  }
}
