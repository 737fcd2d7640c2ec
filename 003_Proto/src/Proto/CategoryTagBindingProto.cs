using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// A tag marked favourite in a category, with its place in that category's list.
  /// </summary>
  public sealed class CategoryTagBindingProto : pb::GeneratedMessageLite<CategoryTagBindingProto, CategoryTagBindingProto.Builder> {
    /// <summary>
    /// No has-flag is set on this instance, so it writes nothing and reads as empty strings, 0 and
    /// false.
    /// </summary>
    private static readonly CategoryTagBindingProto defaultInstance = new Builder().BuildPartial();

    private bool hasUid;
    private string uid_ = "";
    private bool hasTagId;
    private string tagId_ = "";
    private bool hasCategoryId;
    private string categoryId_ = "";
    private bool hasFavoriteOrder;
    private int favoriteOrder_;
    private bool hasFavoriteWeight;
    private int favoriteWeight_;
    private bool hasTimestamp;
    private long timestamp_;
    private bool hasDeleted;
    private bool deleted_;

    public override CategoryTagBindingProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string Uid {
      get { return uid_; }
    }

    public string TagId {
      get { return tagId_; }
    }

    public string CategoryId {
      get { return categoryId_; }
    }

    public int FavoriteOrder {
      get { return favoriteOrder_; }
    }

    public int FavoriteWeight {
      get { return favoriteWeight_; }
    }

    public long Timestamp {
      get { return timestamp_; }
    }

    public bool Deleted {
      get { return deleted_; }
    }

    /// <summary>
    /// No field is required, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// Writes the set fields in field-number order, 1 to 7. This must match SerializedSize, or the
    /// size used for length prefixes will not fit the bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasUid) {
        output.WriteString(1, uid_);
      }
      if (hasTagId) {
        output.WriteString(2, tagId_);
      }
      if (hasCategoryId) {
        output.WriteString(3, categoryId_);
      }
      if (hasFavoriteOrder) {
        // A negative FavoriteOrder or FavoriteWeight is sign-extended and costs 10 bytes plus its
        // tag.
        output.WriteInt32(4, favoriteOrder_);
      }
      if (hasFavoriteWeight) {
        output.WriteInt32(5, favoriteWeight_);
      }
      if (hasTimestamp) {
        output.WriteInt64(6, timestamp_);
      }
      if (hasDeleted) {
        output.WriteBool(7, deleted_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasUid) {
          size += pb::CodedOutputStream.ComputeStringSize(1, uid_);
        }
        if (hasTagId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, tagId_);
        }
        if (hasCategoryId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, categoryId_);
        }
        if (hasFavoriteOrder) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, favoriteOrder_);
        }
        if (hasFavoriteWeight) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, favoriteWeight_);
        }
        if (hasTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(6, timestamp_);
        }
        if (hasDeleted) {
          size += pb::CodedOutputStream.ComputeBoolSize(7, deleted_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<CategoryTagBindingProto, Builder> {
      private CategoryTagBindingProto result = new CategoryTagBindingProto();

      protected override CategoryTagBindingProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new CategoryTagBindingProto();
        return this;
      }

      /// <summary>
      /// Drops the builder's reference to the returned message. A repeat call throws, and setters
      /// fail until Clear.
      /// </summary>
      public override CategoryTagBindingProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        CategoryTagBindingProto returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Stops at tag 0 (end of input) or an end-group tag. A field seen twice keeps the last
      /// value, and any other tag goes to ParseUnknownField.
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
              SetUid(input.ReadString());
              break;
            }
            case 18: {
              SetTagId(input.ReadString());
              break;
            }
            case 26: {
              SetCategoryId(input.ReadString());
              break;
            }
            case 32: {
              SetFavoriteOrder(input.ReadInt32());
              break;
            }
            // 40 = field 5 × 8 + wire type 0 (varint). 48 and 56 are fields 6 and 7 the same way.
            case 40: {
              SetFavoriteWeight(input.ReadInt32());
              break;
            }
            case 48: {
              SetTimestamp(input.ReadInt64());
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
      /// A null value throws. An empty string is stored and written because the has-flag is set.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }

      public Builder SetTagId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasTagId = true;
        result.tagId_ = value;
        return this;
      }

      public Builder SetCategoryId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCategoryId = true;
        result.categoryId_ = value;
        return this;
      }

      public Builder SetFavoriteOrder(int value) {
        result.hasFavoriteOrder = true;
        result.favoriteOrder_ = value;
        return this;
      }

      public Builder SetFavoriteWeight(int value) {
        result.hasFavoriteWeight = true;
        result.favoriteWeight_ = value;
        return this;
      }

      public Builder SetTimestamp(long value) {
        result.hasTimestamp = true;
        result.timestamp_ = value;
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
