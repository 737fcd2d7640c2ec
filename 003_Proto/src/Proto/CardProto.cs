using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// A feed card from the server; the program only reads it, into a feed snippet.
  /// </summary>
  public sealed class CardProto : pb::GeneratedMessageLite<CardProto, CardProto.Builder> {
    /// <summary>
    /// Shared instance with every field unset.
    /// </summary>
    private static readonly CardProto defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Each has-flag records whether its field was set, and only set fields are written. Unset
    /// fields read as "", empty bytes, 0 or false.
    /// </summary>
    private bool hasUId;
    private string uId_ = "";
    private bool hasSubject;
    private string subject_ = "";
    private bool hasType;
    private int type_;
    private bool hasIsDeleted;
    private bool isDeleted_;
    private bool hasTitle;
    private string title_ = "";
    private bool hasDescription;
    private string description_ = "";
    private bool hasActionTitle;
    private string actionTitle_ = "";
    private bool hasActionLink;
    private string actionLink_ = "";
    private bool hasIcon;
    private pb::ByteString icon_ = pb::ByteString.Empty;
    private bool hasBodyPicture;
    private pb::ByteString bodyPicture_ = pb::ByteString.Empty;
    private bool hasPriority;
    private int priority_;
    private bool hasCardPlatform;
    private int cardPlatform_;

    public override CardProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    /// <summary>
    /// UId, Subject, Type and IsDeleted expose no Has property, so callers cannot tell an unset
    /// value from its default.
    /// </summary>
    public string UId {
      get { return uId_; }
    }

    public string Subject {
      get { return subject_; }
    }

    public int Type {
      get { return type_; }
    }

    public bool IsDeleted {
      get { return isDeleted_; }
    }

    public bool HasTitle {
      get { return hasTitle; }
    }
    public string Title {
      get { return title_; }
    }

    public bool HasDescription {
      get { return hasDescription; }
    }
    public string Description {
      get { return description_; }
    }

    public bool HasActionTitle {
      get { return hasActionTitle; }
    }
    public string ActionTitle {
      get { return actionTitle_; }
    }

    public bool HasActionLink {
      get { return hasActionLink; }
    }
    public string ActionLink {
      get { return actionLink_; }
    }

    public bool HasIcon {
      get { return hasIcon; }
    }
    public pb::ByteString Icon {
      get { return icon_; }
    }

    public bool HasBodyPicture {
      get { return hasBodyPicture; }
    }
    public pb::ByteString BodyPicture {
      get { return bodyPicture_; }
    }

    public bool HasPriority {
      get { return hasPriority; }
    }
    public int Priority {
      get { return priority_; }
    }

    public bool HasCardPlatform {
      get { return hasCardPlatform; }
    }
    public int CardPlatform {
      get { return cardPlatform_; }
    }

    /// <summary>
    /// There are no required fields, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// Fields are written in number order, 1 to 12. SerializedSize must count exactly the fields
    /// written here, or the computed length will not match the bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasUId) {
        output.WriteString(1, uId_);
      }
      if (hasSubject) {
        output.WriteString(2, subject_);
      }
      if (hasType) {
        output.WriteInt32(3, type_);
      }
      if (hasIsDeleted) {
        output.WriteBool(4, isDeleted_);
      }
      if (hasTitle) {
        output.WriteString(5, title_);
      }
      if (hasDescription) {
        output.WriteString(6, description_);
      }
      if (hasActionTitle) {
        output.WriteString(7, actionTitle_);
      }
      if (hasActionLink) {
        output.WriteString(8, actionLink_);
      }
      if (hasIcon) {
        output.WriteBytes(9, icon_);
      }
      if (hasBodyPicture) {
        output.WriteBytes(10, bodyPicture_);
      }
      if (hasPriority) {
        output.WriteInt32(11, priority_);
      }
      if (hasCardPlatform) {
        output.WriteInt32(12, cardPlatform_);
      }
    }

    public override int SerializedSize {
      get {
        // Mirrors WriteTo field for field; a field added to one must be added to the other.
        int size = 0;
        if (hasUId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, uId_);
        }
        if (hasSubject) {
          size += pb::CodedOutputStream.ComputeStringSize(2, subject_);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, type_);
        }
        if (hasIsDeleted) {
          size += pb::CodedOutputStream.ComputeBoolSize(4, isDeleted_);
        }
        if (hasTitle) {
          size += pb::CodedOutputStream.ComputeStringSize(5, title_);
        }
        if (hasDescription) {
          size += pb::CodedOutputStream.ComputeStringSize(6, description_);
        }
        if (hasActionTitle) {
          size += pb::CodedOutputStream.ComputeStringSize(7, actionTitle_);
        }
        if (hasActionLink) {
          size += pb::CodedOutputStream.ComputeStringSize(8, actionLink_);
        }
        if (hasIcon) {
          size += pb::CodedOutputStream.ComputeBytesSize(9, icon_);
        }
        if (hasBodyPicture) {
          size += pb::CodedOutputStream.ComputeBytesSize(10, bodyPicture_);
        }
        if (hasPriority) {
          size += pb::CodedOutputStream.ComputeInt32Size(11, priority_);
        }
        if (hasCardPlatform) {
          size += pb::CodedOutputStream.ComputeInt32Size(12, cardPlatform_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<CardProto, Builder> {
      private CardProto result = new CardProto();

      protected override CardProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new CardProto();
        return this;
      }

      /// <summary>
      /// A builder yields one message. Nulling result makes a second build throw instead of sharing
      /// an instance that setters could still change.
      /// </summary>
      public override CardProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        CardProto returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            // Tag 0 means the end of the input.
            case 0: {
              return this;
            }
            default: {
              // An end-group tag closes an enclosing group. Any other unknown tag goes to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            // A tag is the field number shifted left by 3, plus the wire type. For example, 10 =
            // 1<<3 | 2 is a length-delimited string, 24 = 3<<3 | 0 is a varint, and 74 = 9<<3 | 2
            // is bytes.
            case 10: {
              SetUId(input.ReadString());
              break;
            }
            case 18: {
              SetSubject(input.ReadString());
              break;
            }
            case 24: {
              SetType(input.ReadInt32());
              break;
            }
            case 32: {
              SetIsDeleted(input.ReadBool());
              break;
            }
            case 42: {
              SetTitle(input.ReadString());
              break;
            }
            case 50: {
              SetDescription(input.ReadString());
              break;
            }
            case 58: {
              SetActionTitle(input.ReadString());
              break;
            }
            case 66: {
              SetActionLink(input.ReadString());
              break;
            }
            case 74: {
              SetIcon(input.ReadBytes());
              break;
            }
            case 82: {
              SetBodyPicture(input.ReadBytes());
              break;
            }
            // 88 = 11<<3 | 0 and 96 = 12<<3 | 0, both varints.
            case 88: {
              SetPriority(input.ReadInt32());
              break;
            }
            case 96: {
              SetCardPlatform(input.ReadInt32());
              break;
            }
          }
        }
      }

      public Builder SetUId(string value) {
        // Null throws. An empty string still marks the field as set, so it is written.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasUId = true;
        result.uId_ = value;
        return this;
      }

      public Builder SetSubject(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasSubject = true;
        result.subject_ = value;
        return this;
      }

      /// <summary>
      /// Zero still marks the field as set, so it is written.
      /// </summary>
      public Builder SetType(int value) {
        result.hasType = true;
        result.type_ = value;
        return this;
      }

      /// <summary>
      /// false still marks the field as set, so it is written.
      /// </summary>
      public Builder SetIsDeleted(bool value) {
        result.hasIsDeleted = true;
        result.isDeleted_ = value;
        return this;
      }

      public Builder SetTitle(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasTitle = true;
        result.title_ = value;
        return this;
      }

      public Builder SetDescription(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasDescription = true;
        result.description_ = value;
        return this;
      }

      public Builder SetActionTitle(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasActionTitle = true;
        result.actionTitle_ = value;
        return this;
      }

      public Builder SetActionLink(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasActionLink = true;
        result.actionLink_ = value;
        return this;
      }

      /// <summary>
      /// Null throws. ByteString.Empty still counts as set and is written as a zero-length field.
      /// </summary>
      public Builder SetIcon(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasIcon = true;
        result.icon_ = value;
        return this;
      }

      public Builder SetBodyPicture(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasBodyPicture = true;
        result.bodyPicture_ = value;
        return this;
      }

      public Builder SetPriority(int value) {
        result.hasPriority = true;
        result.priority_ = value;
        return this;
      }

      public Builder SetCardPlatform(int value) {
        result.hasCardPlatform = true;
        result.cardPlatform_ = value;
        return this;
      }
    }
  }
}
