using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// One tag of the first tag model, as synced with the server.
  /// </summary>
  public sealed class TagProto : pb::GeneratedMessageLite<TagProto, TagProto.Builder> {
    private static readonly TagProto defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Each field has a has-flag that controls writing, hashing and equality alike.
    /// </summary>
    private bool hasUId;
    private string uId_ = "";
    private bool hasName;
    private string name_ = "";
    private bool hasOwnerUId;
    private string ownerUId_ = "";
    private bool hasOrder;
    private int order_;
    private bool hasIsFavourite;
    private bool isFavourite_;
    private bool hasTimeStamp;
    private long timeStamp_;
    private bool hasDeleted;
    private bool deleted_;

    public override TagProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string UId {
      get { return uId_; }
    }

    public string Name {
      get { return name_; }
    }

    public string OwnerUId {
      get { return ownerUId_; }
    }

    public int Order {
      get { return order_; }
    }

    public bool IsFavourite {
      get { return isFavourite_; }
    }

    public long TimeStamp {
      get { return timeStamp_; }
    }

    public bool Deleted {
      get { return deleted_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasUId) {
        output.WriteString(1, uId_);
      }
      if (hasName) {
        output.WriteString(2, name_);
      }
      if (hasOwnerUId) {
        output.WriteString(3, ownerUId_);
      }
      if (hasOrder) {
        // Order is a plain int32 varint, so a negative order costs 10 bytes plus its tag.
        output.WriteInt32(4, order_);
      }
      if (hasIsFavourite) {
        output.WriteBool(5, isFavourite_);
      }
      if (hasTimeStamp) {
        // An int64 varint takes 1 to 10 bytes; any negative time stamp takes all 10.
        output.WriteInt64(6, timeStamp_);
      }
      if (hasDeleted) {
        output.WriteBool(7, deleted_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasUId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, uId_);
        }
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, name_);
        }
        if (hasOwnerUId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ownerUId_);
        }
        if (hasOrder) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, order_);
        }
        if (hasIsFavourite) {
          size += pb::CodedOutputStream.ComputeBoolSize(5, isFavourite_);
        }
        if (hasTimeStamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(6, timeStamp_);
        }
        if (hasDeleted) {
          size += pb::CodedOutputStream.ComputeBoolSize(7, deleted_);
        }
        return size;
      }
    }

    /// <summary>
    /// Starts from the type's hash and XORs in only the fields flagged present. Messages that
    /// Equals treats as equal therefore hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUId) hash ^= uId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasOwnerUId) hash ^= ownerUId_.GetHashCode();
      if (hasOrder) hash ^= order_.GetHashCode();
      if (hasIsFavourite) hash ^= isFavourite_.GetHashCode();
      if (hasTimeStamp) hash ^= timeStamp_.GetHashCode();
      if (hasDeleted) hash ^= deleted_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence is part of equality: a tag with Order set to 0 is not equal to one whose Order was
    /// never set, though both read 0.
    /// </summary>
    public override bool Equals(object obj) {
      TagProto other = obj as TagProto;
      if (other == null) return false;
      // Strings are compared with String.Equals, which is ordinal and case-sensitive.
      if (hasUId != other.hasUId || (hasUId && !uId_.Equals(other.uId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasOwnerUId != other.hasOwnerUId || (hasOwnerUId && !ownerUId_.Equals(other.ownerUId_))) return false;
      if (hasOrder != other.hasOrder || (hasOrder && !order_.Equals(other.order_))) return false;
      if (hasIsFavourite != other.hasIsFavourite || (hasIsFavourite && !isFavourite_.Equals(other.isFavourite_))) return false;
      if (hasTimeStamp != other.hasTimeStamp || (hasTimeStamp && !timeStamp_.Equals(other.timeStamp_))) return false;
      if (hasDeleted != other.hasDeleted || (hasDeleted && !deleted_.Equals(other.deleted_))) return false;
      return true;
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<TagProto, Builder> {
      private TagProto result = new TagProto();

      protected override TagProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new TagProto();
        return this;
      }

      /// <summary>
      /// Hands over the built object without copying and drops the reference, so a second call
      /// throws until Clear.
      /// </summary>
      public override TagProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        TagProto returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Tags 10, 18 and 26 are the string fields 1 to 3; 32, 40, 48 and 56 are fields 4 to 7 as
      /// varints. For a repeated field the last value read wins.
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
              SetUId(input.ReadString());
              break;
            }
            case 18: {
              SetName(input.ReadString());
              break;
            }
            case 26: {
              SetOwnerUId(input.ReadString());
              break;
            }
            case 32: {
              SetOrder(input.ReadInt32());
              break;
            }
            case 40: {
              // A bool arrives as a varint, and any nonzero value reads as true.
              SetIsFavourite(input.ReadBool());
              break;
            }
            case 48: {
              SetTimeStamp(input.ReadInt64());
              break;
            }
            case 56: {
              SetDeleted(input.ReadBool());
              break;
            }
          }
        }
      }

      /// <summary>
      /// null is rejected before the flag is set, so a failed call leaves the builder unchanged;
      /// pass "" for an empty value.
      /// </summary>
      public Builder SetUId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasUId = true;
        result.uId_ = value;
        return this;
      }

      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasName = true;
        result.name_ = value;
        return this;
      }

      public Builder SetOwnerUId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasOwnerUId = true;
        result.ownerUId_ = value;
        return this;
      }

      public Builder SetOrder(int value) {
        result.hasOrder = true;
        result.order_ = value;
        return this;
      }

      public Builder SetIsFavourite(bool value) {
        result.hasIsFavourite = true;
        result.isFavourite_ = value;
        return this;
      }

      public Builder SetTimeStamp(long value) {
        result.hasTimeStamp = true;
        result.timeStamp_ = value;
        return this;
      }

      public Builder SetDeleted(bool value) {
        result.hasDeleted = true;
        result.deleted_ = value;
        return this;
      }
    }
  }
}
