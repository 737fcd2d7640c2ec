using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// A bank SMS pattern from the server: the bank it belongs to, its regular expression and the
  /// SMS type (purchase, income, ATM withdrawal) as a number.
  /// </summary>
  public sealed class SmsPatternProto : pb::GeneratedMessageLite<SmsPatternProto, SmsPatternProto.Builder> {
    private static readonly SmsPatternProto defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// A field is written only when its has-flag is set. An unset Type therefore differs on the
    /// wire from a Type explicitly set to 0.
    /// </summary>
    private bool hasBankUid;
    private string bankUid_ = "";
    private bool hasRegex;
    private string regex_ = "";
    private bool hasType;
    private int type_;

    public override SmsPatternProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string BankUid {
      get { return bankUid_; }
    }

    /// <summary>
    /// The pattern text is stored as given; nothing here compiles or checks it.
    /// </summary>
    public string Regex {
      get { return regex_; }
    }

    public int Type {
      get { return type_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasBankUid) {
        output.WriteString(1, bankUid_);
      }
      if (hasRegex) {
        output.WriteString(2, regex_);
      }
      if (hasType) {
        // Type is a plain int32 varint, so a negative value costs 10 bytes plus the tag.
        output.WriteInt32(3, type_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasBankUid) {
          size += pb::CodedOutputStream.ComputeStringSize(1, bankUid_);
        }
        if (hasRegex) {
          size += pb::CodedOutputStream.ComputeStringSize(2, regex_);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, type_);
        }
        return size;
      }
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

      /// <summary>
      /// Tags 10 and 18 are fields 1 and 2, length-delimited; 24 is field 3 as a varint. For a
      /// repeated field the last value read wins.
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
              SetBankUid(input.ReadString());
              break;
            }
            case 18: {
              SetRegex(input.ReadString());
              break;
            }
            case 24: {
              SetType(input.ReadInt32());
              break;
            }
          }
        }
      }

      public Builder SetBankUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasBankUid = true;
        result.bankUid_ = value;
        return this;
      }

      /// <summary>
      /// null is rejected before the flag is set, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetRegex(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasRegex = true;
        result.regex_ = value;
        return this;
      }

      public Builder SetType(int value) {
        result.hasType = true;
        result.type_ = value;
        return this;
      }
    }
  }
}
