using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace Proto {
  /// <summary>
  /// Invitations from one address to several, written in the sender's language.
  /// </summary>
  public sealed class InviteRequest : pb::GeneratedMessageLite<InviteRequest, InviteRequest.Builder> {
    /// <summary>
    /// Shared empty request. BuildPartial has frozen its recipient list, so the list cannot gain
    /// entries.
    /// </summary>
    private static readonly InviteRequest defaultInstance = new Builder().BuildPartial();

    private bool hasFromEmail;
    private string fromEmail_ = "";
    /// <summary>
    /// A repeated field has no presence flag. An empty list writes nothing, and duplicates and
    /// order are kept as given.
    /// </summary>
    private pbc::PopsicleList<string> toEmails_ = new pbc::PopsicleList<string>();
    private bool hasLanguage;
    private string language_ = "";

    public override InviteRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string FromEmail {
      get { return fromEmail_; }
    }

    public scg::IList<string> ToEmailsList {
      get { return toEmails_; }
    }

    public string Language {
      get { return language_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasFromEmail) {
        output.WriteString(1, fromEmail_);
      }
      // Each address goes out as its own field 2 entry, in list order.
      foreach (string element in toEmails_) {
        output.WriteString(2, element);
      }
      if (hasLanguage) {
        output.WriteString(3, language_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasFromEmail) {
          size += pb::CodedOutputStream.ComputeStringSize(1, fromEmail_);
        }
        foreach (string element in toEmails_) {
          size += pb::CodedOutputStream.ComputeStringSize(2, element);
        }
        if (hasLanguage) {
          size += pb::CodedOutputStream.ComputeStringSize(3, language_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<InviteRequest, Builder> {
      private InviteRequest result = new InviteRequest();

      protected override InviteRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new InviteRequest();
        return this;
      }

      public override InviteRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        // This freezes the list, so the built message cannot be changed through ToEmailsList. The
        // builder then drops its reference just below.
        result.toEmails_.MakeReadOnly();
        InviteRequest returnMe = result;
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
            // Tag 10 is field 1 with wire type 2 (1 << 3 | 2). Tags 18 and 26 are fields 2 and 3,
            // built the same way.
            case 10: {
              SetFromEmail(input.ReadString());
              break;
            }
            case 18: {
              // This appends rather than replaces, so repeated entries on the wire accumulate. A
              // repeated field 1 or 3 keeps only the last value read.
              result.toEmails_.Add(input.ReadString());
              break;
            }
            case 26: {
              SetLanguage(input.ReadString());
              break;
            }
          }
        }
      }

      public Builder SetFromEmail(string value) {
        // Null is refused here. To send no sender, leave the field unset instead of passing null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasFromEmail = true;
        result.fromEmail_ = value;
        return this;
      }

      /// <summary>
      /// New addresses go after any already present, and this builder offers no way to remove one.
      /// </summary>
      public Builder AddRangeToEmails(scg::IEnumerable<string> values) {
        base.AddRange(values, result.toEmails_);
        return this;
      }

      public Builder SetLanguage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasLanguage = true;
        result.language_ = value;
        return this;
      }
    }
  }
}
