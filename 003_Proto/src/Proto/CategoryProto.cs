using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// One category (account, income source, expense, debt, goal) as synced with the server;
  /// dates are DateTime ticks, amounts doubles.
  /// </summary>
  public sealed class CategoryProto : pb::GeneratedMessageLite<CategoryProto, CategoryProto.Builder> {
    /// <summary>
    /// Built from a fresh builder with no setter called, so every has-flag is false. It writes zero
    /// bytes, and its getters return "", 0 or false.
    /// </summary>
    private static readonly CategoryProto defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Each value has a has-flag beside it. Only the flag decides whether the field is written,
    /// hashed and compared, so a field set to "" or 0 still differs from one never set.
    /// </summary>
    private bool hasUId;
    private string uId_ = "";
    private bool hasParentUId;
    private string parentUId_ = "";
    private bool hasName;
    private string name_ = "";
    private bool hasCategoryType;
    private int categoryType_;
    private bool hasIcon;
    private string icon_ = "";
    private bool hasOrder;
    private int order_;
    private bool hasCurrencyId;
    private string currencyId_ = "";
    private bool hasCreatedDate;
    private long createdDate_;
    private bool hasGoalClosedDate;
    private long goalClosedDate_;
    private bool hasGoalClosed;
    private bool goalClosed_;
    private bool hasLimitAmount;
    private double limitAmount_;
    private bool hasCreatedTimestamp;
    private long createdTimestamp_;
    private bool hasTimestamp;
    private long timestamp_;
    private bool hasDeleted;
    private bool deleted_;
    private bool hasDeletedWithTransactions;
    private bool deletedWithTransactions_;
    private bool hasExceptFromBalance;
    private bool exceptFromBalance_;
    private bool hasCurrentAmount;
    private double currentAmount_;
    private bool hasCalculatedAmount;
    private double calculatedAmount_;

    public override CategoryProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string UId {
      get { return uId_; }
    }

    public string ParentUId {
      get { return parentUId_; }
    }

    public string Name {
      get { return name_; }
    }

    public int CategoryType {
      get { return categoryType_; }
    }

    public string Icon {
      get { return icon_; }
    }

    public int Order {
      get { return order_; }
    }

    public string CurrencyId {
      get { return currencyId_; }
    }

    public long CreatedDate {
      get { return createdDate_; }
    }

    /// <summary>
    /// Only GoalClosedDate exposes its has-flag, so callers can tell a stored 0 from an absent
    /// date. For every other field, unset and default read the same.
    /// </summary>
    public bool HasGoalClosedDate {
      get { return hasGoalClosedDate; }
    }
    public long GoalClosedDate {
      get { return goalClosedDate_; }
    }

    public bool GoalClosed {
      get { return goalClosed_; }
    }

    public double LimitAmount {
      get { return limitAmount_; }
    }

    public long CreatedTimestamp {
      get { return createdTimestamp_; }
    }

    public long Timestamp {
      get { return timestamp_; }
    }

    public bool Deleted {
      get { return deleted_; }
    }

    public bool DeletedWithTransactions {
      get { return deletedWithTransactions_; }
    }

    public bool ExceptFromBalance {
      get { return exceptFromBalance_; }
    }

    public double CurrentAmount {
      get { return currentAmount_; }
    }

    public double CalculatedAmount {
      get { return calculatedAmount_; }
    }

    /// <summary>
    /// No field is required, so this is always true and building never fails on a missing field.
    /// </summary>
    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// Fields go out in ascending field number, and any field whose has-flag is false is left out.
    /// This must match SerializedSize field for field, or length prefixes computed from the size
    /// will not fit the bytes written.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasUId) {
        output.WriteString(1, uId_);
      }
      if (hasParentUId) {
        output.WriteString(2, parentUId_);
      }
      if (hasName) {
        output.WriteString(3, name_);
      }
      if (hasCategoryType) {
        output.WriteInt32(4, categoryType_);
      }
      if (hasIcon) {
        output.WriteString(5, icon_);
      }
      if (hasOrder) {
        // A negative int32 is sign-extended to 64 bits on the wire, so Order = -1 takes 10 bytes
        // plus a 1-byte tag.
        output.WriteInt32(6, order_);
      }
      if (hasCurrencyId) {
        output.WriteString(7, currencyId_);
      }
      if (hasCreatedDate) {
        output.WriteInt64(8, createdDate_);
      }
      if (hasGoalClosedDate) {
        output.WriteInt64(9, goalClosedDate_);
      }
      if (hasGoalClosed) {
        output.WriteBool(10, goalClosed_);
      }
      if (hasLimitAmount) {
        // Doubles are a fixed 8 bytes, so field 11 always costs 1 tag byte + 8 = 9 bytes, whatever
        // the value.
        output.WriteDouble(11, limitAmount_);
      }
      if (hasCreatedTimestamp) {
        output.WriteInt64(12, createdTimestamp_);
      }
      if (hasTimestamp) {
        output.WriteInt64(13, timestamp_);
      }
      if (hasDeleted) {
        output.WriteBool(14, deleted_);
      }
      if (hasDeletedWithTransactions) {
        output.WriteBool(15, deletedWithTransactions_);
      }
      if (hasExceptFromBalance) {
        // Field numbers from 16 up need a 2-byte tag. This bool costs 3 bytes, and the doubles at
        // 17 and 18 cost 10 each.
        output.WriteBool(16, exceptFromBalance_);
      }
      if (hasCurrentAmount) {
        output.WriteDouble(17, currentAmount_);
      }
      if (hasCalculatedAmount) {
        output.WriteDouble(18, calculatedAmount_);
      }
    }

    /// <summary>
    /// Recomputed on every read, never cached. Each branch has to mirror the matching write in
    /// WriteTo.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = 0;
        if (hasUId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, uId_);
        }
        if (hasParentUId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, parentUId_);
        }
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, name_);
        }
        if (hasCategoryType) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, categoryType_);
        }
        if (hasIcon) {
          size += pb::CodedOutputStream.ComputeStringSize(5, icon_);
        }
        if (hasOrder) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, order_);
        }
        if (hasCurrencyId) {
          size += pb::CodedOutputStream.ComputeStringSize(7, currencyId_);
        }
        if (hasCreatedDate) {
          size += pb::CodedOutputStream.ComputeInt64Size(8, createdDate_);
        }
        if (hasGoalClosedDate) {
          size += pb::CodedOutputStream.ComputeInt64Size(9, goalClosedDate_);
        }
        if (hasGoalClosed) {
          size += pb::CodedOutputStream.ComputeBoolSize(10, goalClosed_);
        }
        if (hasLimitAmount) {
          size += pb::CodedOutputStream.ComputeDoubleSize(11, limitAmount_);
        }
        if (hasCreatedTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(12, createdTimestamp_);
        }
        if (hasTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(13, timestamp_);
        }
        if (hasDeleted) {
          size += pb::CodedOutputStream.ComputeBoolSize(14, deleted_);
        }
        if (hasDeletedWithTransactions) {
          size += pb::CodedOutputStream.ComputeBoolSize(15, deletedWithTransactions_);
        }
        if (hasExceptFromBalance) {
          size += pb::CodedOutputStream.ComputeBoolSize(16, exceptFromBalance_);
        }
        if (hasCurrentAmount) {
          size += pb::CodedOutputStream.ComputeDoubleSize(17, currentAmount_);
        }
        if (hasCalculatedAmount) {
          size += pb::CodedOutputStream.ComputeDoubleSize(18, calculatedAmount_);
        }
        return size;
      }
    }

    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields, using the same flags as Equals,
    /// so equal messages hash alike. XOR ignores field order, and two set fields with the same hash
    /// cancel each other.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUId) hash ^= uId_.GetHashCode();
      if (hasParentUId) hash ^= parentUId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasCategoryType) hash ^= categoryType_.GetHashCode();
      if (hasIcon) hash ^= icon_.GetHashCode();
      if (hasOrder) hash ^= order_.GetHashCode();
      if (hasCurrencyId) hash ^= currencyId_.GetHashCode();
      if (hasCreatedDate) hash ^= createdDate_.GetHashCode();
      if (hasGoalClosedDate) hash ^= goalClosedDate_.GetHashCode();
      if (hasGoalClosed) hash ^= goalClosed_.GetHashCode();
      if (hasLimitAmount) hash ^= limitAmount_.GetHashCode();
      if (hasCreatedTimestamp) hash ^= createdTimestamp_.GetHashCode();
      if (hasTimestamp) hash ^= timestamp_.GetHashCode();
      if (hasDeleted) hash ^= deleted_.GetHashCode();
      if (hasDeletedWithTransactions) hash ^= deletedWithTransactions_.GetHashCode();
      if (hasExceptFromBalance) hash ^= exceptFromBalance_.GetHashCode();
      if (hasCurrentAmount) hash ^= currentAmount_.GetHashCode();
      if (hasCalculatedAmount) hash ^= calculatedAmount_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// A field matches only if both sides agree on its has-flag and, when it is set, on its value.
    /// Double.Equals treats two NaNs as equal and 0.0 as equal to -0.0.
    /// </summary>
    public override bool Equals(object obj) {
      // Any other type, and null, gives false.
      CategoryProto other = obj as CategoryProto;
      if (other == null) return false;
      if (hasUId != other.hasUId || (hasUId && !uId_.Equals(other.uId_))) return false;
      if (hasParentUId != other.hasParentUId || (hasParentUId && !parentUId_.Equals(other.parentUId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasCategoryType != other.hasCategoryType || (hasCategoryType && !categoryType_.Equals(other.categoryType_))) return false;
      if (hasIcon != other.hasIcon || (hasIcon && !icon_.Equals(other.icon_))) return false;
      if (hasOrder != other.hasOrder || (hasOrder && !order_.Equals(other.order_))) return false;
      if (hasCurrencyId != other.hasCurrencyId || (hasCurrencyId && !currencyId_.Equals(other.currencyId_))) return false;
      if (hasCreatedDate != other.hasCreatedDate || (hasCreatedDate && !createdDate_.Equals(other.createdDate_))) return false;
      if (hasGoalClosedDate != other.hasGoalClosedDate || (hasGoalClosedDate && !goalClosedDate_.Equals(other.goalClosedDate_))) return false;
      if (hasGoalClosed != other.hasGoalClosed || (hasGoalClosed && !goalClosed_.Equals(other.goalClosed_))) return false;
      if (hasLimitAmount != other.hasLimitAmount || (hasLimitAmount && !limitAmount_.Equals(other.limitAmount_))) return false;
      if (hasCreatedTimestamp != other.hasCreatedTimestamp || (hasCreatedTimestamp && !createdTimestamp_.Equals(other.createdTimestamp_))) return false;
      if (hasTimestamp != other.hasTimestamp || (hasTimestamp && !timestamp_.Equals(other.timestamp_))) return false;
      if (hasDeleted != other.hasDeleted || (hasDeleted && !deleted_.Equals(other.deleted_))) return false;
      if (hasDeletedWithTransactions != other.hasDeletedWithTransactions || (hasDeletedWithTransactions && !deletedWithTransactions_.Equals(other.deletedWithTransactions_))) return false;
      if (hasExceptFromBalance != other.hasExceptFromBalance || (hasExceptFromBalance && !exceptFromBalance_.Equals(other.exceptFromBalance_))) return false;
      if (hasCurrentAmount != other.hasCurrentAmount || (hasCurrentAmount && !currentAmount_.Equals(other.currentAmount_))) return false;
      if (hasCalculatedAmount != other.hasCalculatedAmount || (hasCalculatedAmount && !calculatedAmount_.Equals(other.calculatedAmount_))) return false;
      return true;
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<CategoryProto, Builder> {
      /// <summary>
      /// Setters write straight into this instance, and BuildPartial hands out this same object.
      /// </summary>
      private CategoryProto result = new CategoryProto();

      protected override CategoryProto MessageBeingBuilt {
        get { return result; }
      }

      /// <summary>
      /// Replaces the message rather than resetting flags, so a builder whose message was already
      /// handed out becomes usable again.
      /// </summary>
      public override Builder Clear() {
        result = new CategoryProto();
        return this;
      }

      /// <summary>
      /// Hands over the instance and drops the builder's reference, so later setters cannot change
      /// a returned message. After this, another call throws and setters fail with
      /// NullReferenceException until Clear.
      /// </summary>
      public override CategoryProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        CategoryProto returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Reads tags until the input ends (tag 0) or an end-group tag closes an enclosing group. A
      /// field seen twice keeps the last value, since each setter overwrites.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return this;
            }
            // Unknown tags go to ParseUnknownField so the rest of the message still parses. This
            // includes a known field number arriving with an unexpected wire type.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            // A tag is field number × 8 + wire type. So 10 is field 1, length-delimited (1×8+2),
            // and 32 is field 4, varint (4×8+0).
            case 10: {
              SetUId(input.ReadString());
              break;
            }
            case 18: {
              SetParentUId(input.ReadString());
              break;
            }
            case 26: {
              SetName(input.ReadString());
              break;
            }
            case 32: {
              SetCategoryType(input.ReadInt32());
              break;
            }
            case 42: {
              SetIcon(input.ReadString());
              break;
            }
            case 48: {
              SetOrder(input.ReadInt32());
              break;
            }
            case 58: {
              SetCurrencyId(input.ReadString());
              break;
            }
            case 64: {
              SetCreatedDate(input.ReadInt64());
              break;
            }
            case 72: {
              SetGoalClosedDate(input.ReadInt64());
              break;
            }
            case 80: {
              SetGoalClosed(input.ReadBool());
              break;
            }
            // Doubles use wire type 1 (fixed 64-bit): 89 = 11×8+1, 137 = 17×8+1 and 145 = 18×8+1.
            case 89: {
              SetLimitAmount(input.ReadDouble());
              break;
            }
            case 96: {
              SetCreatedTimestamp(input.ReadInt64());
              break;
            }
            case 104: {
              SetTimestamp(input.ReadInt64());
              break;
            }
            case 112: {
              SetDeleted(input.ReadBool());
              break;
            }
            case 120: {
              SetDeletedWithTransactions(input.ReadBool());
              break;
            }
            // 128 = 16×8+0, the first tag here that takes two bytes on the wire.
            case 128: {
              SetExceptFromBalance(input.ReadBool());
              break;
            }
            case 137: {
              SetCurrentAmount(input.ReadDouble());
              break;
            }
            case 145: {
              SetCalculatedAmount(input.ReadDouble());
              break;
            }
          }
        }
      }

      /// <summary>
      /// A null value throws at once. An empty string is accepted and, because the flag is set,
      /// still written.
      /// </summary>
      public Builder SetUId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasUId = true;
        result.uId_ = value;
        return this;
      }

      public Builder SetParentUId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasParentUId = true;
        result.parentUId_ = value;
        return this;
      }

      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasName = true;
        result.name_ = value;
        return this;
      }

      public Builder SetCategoryType(int value) {
        result.hasCategoryType = true;
        result.categoryType_ = value;
        return this;
      }

      public Builder SetIcon(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasIcon = true;
        result.icon_ = value;
        return this;
      }

      public Builder SetOrder(int value) {
        result.hasOrder = true;
        result.order_ = value;
        return this;
      }

      public Builder SetCurrencyId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCurrencyId = true;
        result.currencyId_ = value;
        return this;
      }

      public Builder SetCreatedDate(long value) {
        result.hasCreatedDate = true;
        result.createdDate_ = value;
        return this;
      }

      /// <summary>
      /// Setting 0 here still marks the date as present for HasGoalClosedDate.
      /// </summary>
      public Builder SetGoalClosedDate(long value) {
        result.hasGoalClosedDate = true;
        result.goalClosedDate_ = value;
        return this;
      }

      public Builder SetGoalClosed(bool value) {
        result.hasGoalClosed = true;
        result.goalClosed_ = value;
        return this;
      }

      public Builder SetLimitAmount(double value) {
        result.hasLimitAmount = true;
        result.limitAmount_ = value;
        return this;
      }

      public Builder SetCreatedTimestamp(long value) {
        result.hasCreatedTimestamp = true;
        result.createdTimestamp_ = value;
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

      public Builder SetDeletedWithTransactions(bool value) {
        result.hasDeletedWithTransactions = true;
        result.deletedWithTransactions_ = value;
        return this;
      }

      public Builder SetExceptFromBalance(bool value) {
        result.hasExceptFromBalance = true;
        result.exceptFromBalance_ = value;
        return this;
      }

      public Builder SetCurrentAmount(double value) {
        result.hasCurrentAmount = true;
        result.currentAmount_ = value;
        return this;
      }

      public Builder SetCalculatedAmount(double value) {
        result.hasCalculatedAmount = true;
        result.calculatedAmount_ = value;
        return this;
      }
    }
  }
}
