using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace Proto {
  /// <summary>
  /// A bank SMS as recognised on the device, sent to the server; TagNames holds one entry per tag.
  /// </summary>
  public sealed class ServerSms : pb::GeneratedMessageLite<ServerSms, ServerSms.Builder> {
    /// <summary>
    /// Built from an empty builder, so every has-flag is false, every string is "" and the tag list
    /// is empty and frozen.
    /// </summary>
    private static readonly ServerSms defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Each value has a has-flag. Only flagged fields are written, so a string set to "" is still
    /// sent while one never set is left out.
    /// </summary>
    private bool hasUid;
    private string uid_ = "";
    private bool hasBankUid;
    private string bankUid_ = "";
    private bool hasMessage;
    private string message_ = "";
    private bool hasCategoryUid;
    private string categoryUid_ = "";
    private bool hasStatus;
    private int status_;
    private bool hasAmount;
    private double amount_;
    private bool hasCurrency;
    private string currency_ = "";
    private bool hasType;
    private int type_;
    private bool hasChosenCategoryUid;
    private string chosenCategoryUid_ = "";
    private bool hasMerchant;
    private string merchant_ = "";
    private bool hasChosenCategoryName;
    private string chosenCategoryName_ = "";
    private bool hasChosenCategoryType;
    private string chosenCategoryType_ = "";
    private bool hasCategoryName;
    private string categoryName_ = "";
    /// <summary>
    /// Repeated field 14 keeps order and duplicates. BuildPartial freezes it, so the built
    /// message's list is read-only.
    /// </summary>
    private pbc::PopsicleList<string> tagNames_ = new pbc::PopsicleList<string>();

    public override ServerSms DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string Uid {
      get { return uid_; }
    }

    public string BankUid {
      get { return bankUid_; }
    }

    public string Message {
      get { return message_; }
    }

    public string CategoryUid {
      get { return categoryUid_; }
    }

    public int Status {
      get { return status_; }
    }

    public double Amount {
      get { return amount_; }
    }

    public string Currency {
      get { return currency_; }
    }

    public int Type {
      get { return type_; }
    }

    public string ChosenCategoryUid {
      get { return chosenCategoryUid_; }
    }

    public string Merchant {
      get { return merchant_; }
    }

    public string ChosenCategoryName {
      get { return chosenCategoryName_; }
    }

    public string ChosenCategoryType {
      get { return chosenCategoryType_; }
    }

    public string CategoryName {
      get { return categoryName_; }
    }

    public scg::IList<string> TagNamesList {
      get { return tagNames_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// Any field added here needs a matching term in SerializedSize, or a precomputed length will
    /// disagree with the bytes actually written.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasUid) {
        output.WriteString(1, uid_);
      }
      if (hasBankUid) {
        output.WriteString(2, bankUid_);
      }
      if (hasMessage) {
        output.WriteString(3, message_);
      }
      if (hasCategoryUid) {
        output.WriteString(4, categoryUid_);
      }
      if (hasStatus) {
        output.WriteInt32(5, status_);
      }
      if (hasAmount) {
        // A double always takes 8 bytes plus a 1-byte tag, 9 in all, whatever its value.
        output.WriteDouble(6, amount_);
      }
      if (hasCurrency) {
        output.WriteString(7, currency_);
      }
      if (hasType) {
        output.WriteInt32(8, type_);
      }
      if (hasChosenCategoryUid) {
        output.WriteString(9, chosenCategoryUid_);
      }
      if (hasMerchant) {
        output.WriteString(10, merchant_);
      }
      if (hasChosenCategoryName) {
        output.WriteString(11, chosenCategoryName_);
      }
      if (hasChosenCategoryType) {
        output.WriteString(12, chosenCategoryType_);
      }
      if (hasCategoryName) {
        output.WriteString(13, categoryName_);
      }
      // The tags are not packed: each element gets its own tag byte, length prefix and text, so
      // three tags cost three tag bytes.
      foreach (string element in tagNames_) {
        output.WriteString(14, element);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasUid) {
          size += pb::CodedOutputStream.ComputeStringSize(1, uid_);
        }
        if (hasBankUid) {
          size += pb::CodedOutputStream.ComputeStringSize(2, bankUid_);
        }
        if (hasMessage) {
          size += pb::CodedOutputStream.ComputeStringSize(3, message_);
        }
        if (hasCategoryUid) {
          size += pb::CodedOutputStream.ComputeStringSize(4, categoryUid_);
        }
        if (hasStatus) {
          // A negative int32 is sign-extended to ten bytes, so a Status of -1 costs 11 bytes with
          // its tag.
          size += pb::CodedOutputStream.ComputeInt32Size(5, status_);
        }
        if (hasAmount) {
          size += pb::CodedOutputStream.ComputeDoubleSize(6, amount_);
        }
        if (hasCurrency) {
          size += pb::CodedOutputStream.ComputeStringSize(7, currency_);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, type_);
        }
        if (hasChosenCategoryUid) {
          size += pb::CodedOutputStream.ComputeStringSize(9, chosenCategoryUid_);
        }
        if (hasMerchant) {
          size += pb::CodedOutputStream.ComputeStringSize(10, merchant_);
        }
        if (hasChosenCategoryName) {
          size += pb::CodedOutputStream.ComputeStringSize(11, chosenCategoryName_);
        }
        if (hasChosenCategoryType) {
          size += pb::CodedOutputStream.ComputeStringSize(12, chosenCategoryType_);
        }
        if (hasCategoryName) {
          size += pb::CodedOutputStream.ComputeStringSize(13, categoryName_);
        }
        foreach (string element in tagNames_) {
          size += pb::CodedOutputStream.ComputeStringSize(14, element);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<ServerSms, Builder> {
      private ServerSms result = new ServerSms();

      protected override ServerSms MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new ServerSms();
        return this;
      }

      /// <summary>
      /// Hands over the object being built without copying it, then drops the builder's reference.
      /// A second call throws, and setters must not follow until Clear gives the builder a fresh
      /// object.
      /// </summary>
      public override ServerSms BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        result.tagNames_.MakeReadOnly();
        ServerSms returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Reads until tag 0 (end of input) or an end-group tag. A tag is the field number shifted
      /// left 3 bits, ORed with the wire type. For example, 10 is field 1 with type 2
      /// (length-delimited), 40 is field 5 with type 0 (varint) and 49 is field 6 with type 1
      /// (64-bit). For a single field the last value read wins. Unknown fields are skipped rather
      /// than failing the parse.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return this;
            }
            // The default is placed before the cases, but in C# the order of switch sections does
            // not affect matching.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 10: {
              SetUid(input.ReadString());
              break;
            }
            case 18: {
              SetBankUid(input.ReadString());
              break;
            }
            case 26: {
              SetMessage(input.ReadString());
              break;
            }
            case 34: {
              SetCategoryUid(input.ReadString());
              break;
            }
            case 40: {
              SetStatus(input.ReadInt32());
              break;
            }
            case 49: {
              SetAmount(input.ReadDouble());
              break;
            }
            case 58: {
              SetCurrency(input.ReadString());
              break;
            }
            case 64: {
              SetType(input.ReadInt32());
              break;
            }
            case 74: {
              SetChosenCategoryUid(input.ReadString());
              break;
            }
            case 82: {
              SetMerchant(input.ReadString());
              break;
            }
            case 90: {
              SetChosenCategoryName(input.ReadString());
              break;
            }
            case 98: {
              SetChosenCategoryType(input.ReadString());
              break;
            }
            case 106: {
              SetCategoryName(input.ReadString());
              break;
            }
            case 114: {
              // Appends rather than replaces, so merging two inputs concatenates their tag lists.
              result.tagNames_.Add(input.ReadString());
              break;
            }
          }
        }
      }

      public Builder SetUid(string value) {
        // null is rejected before the has-flag is set, so a failed call leaves the builder
        // unchanged; use "" for an empty value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }

      public Builder SetBankUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasBankUid = true;
        result.bankUid_ = value;
        return this;
      }

      public Builder SetMessage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasMessage = true;
        result.message_ = value;
        return this;
      }

      public Builder SetCategoryUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCategoryUid = true;
        result.categoryUid_ = value;
        return this;
      }

      public Builder SetStatus(int value) {
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }

      public Builder SetAmount(double value) {
        result.hasAmount = true;
        result.amount_ = value;
        return this;
      }

      public Builder SetCurrency(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCurrency = true;
        result.currency_ = value;
        return this;
      }

      public Builder SetType(int value) {
        result.hasType = true;
        result.type_ = value;
        return this;
      }

      public Builder SetChosenCategoryUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasChosenCategoryUid = true;
        result.chosenCategoryUid_ = value;
        return this;
      }

      public Builder SetMerchant(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasMerchant = true;
        result.merchant_ = value;
        return this;
      }

      public Builder SetChosenCategoryName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasChosenCategoryName = true;
        result.chosenCategoryName_ = value;
        return this;
      }

      public Builder SetChosenCategoryType(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasChosenCategoryType = true;
        result.chosenCategoryType_ = value;
        return this;
      }

      public Builder SetCategoryName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCategoryName = true;
        result.categoryName_ = value;
        return this;
      }

      /// <summary>
      /// Adds to the tags already present; it does not replace them.
      /// </summary>
      public Builder AddRangeTagNames(scg::IEnumerable<string> values) {
        base.AddRange(values, result.tagNames_);
        return this;
      }
    }
  }
}
