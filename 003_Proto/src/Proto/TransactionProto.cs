using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace Proto {
  /// <summary>
  /// One transaction as synced with the server; dates are DateTime ticks, amounts doubles.
  /// </summary>
  public sealed class TransactionProto : pb::GeneratedMessageLite<TransactionProto, TransactionProto.Builder> {
    /// <summary>
    /// The shared empty instance has every presence flag false and a read-only id list, because
    /// BuildPartial freezes the list. It serializes to zero bytes.
    /// </summary>
    private static readonly TransactionProto defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Each field pairs a presence flag with a value. Only the flag decides whether the field is
    /// written, hashed and compared. A field set to "" or 0 is still sent, while an unset one reads
    /// as "" or 0 and is not sent.
    /// </summary>
    private bool hasUId;
    private string uId_ = "";
    private bool hasSourceUId;
    private string sourceUId_ = "";
    private bool hasDestinationUId;
    private string destinationUId_ = "";
    private bool hasDate;
    private long date_;
    private bool hasTransactionType;
    private int transactionType_;
    private bool hasVirtual;
    private bool virtual_;
    private bool hasNote;
    private string note_ = "";
    private bool hasSourceAmount;
    private double sourceAmount_;
    private bool hasDestinationAmount;
    private double destinationAmount_;
    private bool hasDefaultAmount;
    private double defaultAmount_;
    private bool hasRecuringType;
    private int recuringType_;
    private bool hasRecurringTransactionUId;
    private string recurringTransactionUId_ = "";
    private bool hasCreatedTimestamp;
    private long createdTimestamp_;
    private bool hasTimestamp;
    private long timestamp_;
    private bool hasDeleted;
    private bool deleted_;
    private bool hasDebtorCreditor;
    private string debtorCreditor_ = "";
    /// <summary>
    /// Repeated field 17 has no presence flag; an empty list counts as absent and writes nothing.
    /// </summary>
    private pbc::PopsicleList<string> debtPaymentTransactionIds_ = new pbc::PopsicleList<string>();
    private bool hasDebtDeadLine;
    private long debtDeadLine_;
    private bool hasDebtPaymentDate;
    private long debtPaymentDate_;
    private bool hasDebtPaymentTransactionId;
    private string debtPaymentTransactionId_ = "";
    private bool hasTagLine;
    private string tagLine_ = "";
    private bool hasDestinationUIdVer2;
    private string destinationUIdVer2_ = "";
    private bool hasRepeatingParentId;
    private string repeatingParentId_ = "";
    private bool hasIsComplete;
    private bool isComplete_;
    private bool hasCounter;
    private int counter_;

    public override TransactionProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string UId {
      get { return uId_; }
    }

    public string SourceUId {
      get { return sourceUId_; }
    }

    public string DestinationUId {
      get { return destinationUId_; }
    }

    public long Date {
      get { return date_; }
    }

    public int TransactionType {
      get { return transactionType_; }
    }

    public bool Virtual {
      get { return virtual_; }
    }

    public string Note {
      get { return note_; }
    }

    public double SourceAmount {
      get { return sourceAmount_; }
    }

    public double DestinationAmount {
      get { return destinationAmount_; }
    }

    public double DefaultAmount {
      get { return defaultAmount_; }
    }

    public int RecuringType {
      get { return recuringType_; }
    }

    public string RecurringTransactionUId {
      get { return recurringTransactionUId_; }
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

    public string DebtorCreditor {
      get { return debtorCreditor_; }
    }

    /// <summary>
    /// Once built, this list is read-only, so callers cannot change a built message through it.
    /// </summary>
    public scg::IList<string> DebtPaymentTransactionIdsList {
      get { return debtPaymentTransactionIds_; }
    }

    public long DebtDeadLine {
      get { return debtDeadLine_; }
    }

    public long DebtPaymentDate {
      get { return debtPaymentDate_; }
    }

    public string DebtPaymentTransactionId {
      get { return debtPaymentTransactionId_; }
    }

    public string TagLine {
      get { return tagLine_; }
    }

    public string DestinationUIdVer2 {
      get { return destinationUIdVer2_; }
    }

    public string RepeatingParentId {
      get { return repeatingParentId_; }
    }

    /// <summary>
    /// IsComplete reads false both when it was never set and when it was set to false; this flag
    /// tells the two cases apart.
    /// </summary>
    public bool HasIsComplete {
      get { return hasIsComplete; }
    }
    public bool IsComplete {
      get { return isComplete_; }
    }

    public int Counter {
      get { return counter_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    /// <summary>
    /// Fields are written in field-number order, and each scalar is skipped unless its flag is set.
    /// Any change here must be mirrored in SerializedSize, whose byte count has to match exactly
    /// what this method writes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasUId) {
        output.WriteString(1, uId_);
      }
      if (hasSourceUId) {
        output.WriteString(2, sourceUId_);
      }
      if (hasDestinationUId) {
        output.WriteString(3, destinationUId_);
      }
      if (hasDate) {
        output.WriteInt64(4, date_);
      }
      if (hasTransactionType) {
        output.WriteInt32(5, transactionType_);
      }
      if (hasVirtual) {
        output.WriteBool(6, virtual_);
      }
      if (hasNote) {
        output.WriteString(7, note_);
      }
      if (hasSourceAmount) {
        output.WriteDouble(8, sourceAmount_);
      }
      if (hasDestinationAmount) {
        output.WriteDouble(9, destinationAmount_);
      }
      if (hasDefaultAmount) {
        output.WriteDouble(10, defaultAmount_);
      }
      if (hasRecuringType) {
        output.WriteInt32(11, recuringType_);
      }
      if (hasRecurringTransactionUId) {
        output.WriteString(12, recurringTransactionUId_);
      }
      if (hasCreatedTimestamp) {
        output.WriteInt64(13, createdTimestamp_);
      }
      if (hasTimestamp) {
        output.WriteInt64(14, timestamp_);
      }
      if (hasDeleted) {
        output.WriteBool(15, deleted_);
      }
      if (hasDebtorCreditor) {
        output.WriteString(16, debtorCreditor_);
      }
      // Each id gets its own tag 17 entry, in list order; the ids are not packed into one
      // length-delimited block.
      foreach (string element in debtPaymentTransactionIds_) {
        output.WriteString(17, element);
      }
      if (hasDebtDeadLine) {
        output.WriteInt64(18, debtDeadLine_);
      }
      if (hasDebtPaymentDate) {
        output.WriteInt64(19, debtPaymentDate_);
      }
      if (hasDebtPaymentTransactionId) {
        output.WriteString(20, debtPaymentTransactionId_);
      }
      if (hasTagLine) {
        output.WriteString(21, tagLine_);
      }
      if (hasDestinationUIdVer2) {
        output.WriteString(22, destinationUIdVer2_);
      }
      if (hasRepeatingParentId) {
        output.WriteString(23, repeatingParentId_);
      }
      if (hasIsComplete) {
        output.WriteBool(24, isComplete_);
      }
      if (hasCounter) {
        output.WriteInt32(25, counter_);
      }
    }

    /// <summary>
    /// Worked sizes: ComputeStringSize(1, "abc") is 1 tag byte + 1 length byte + 3 bytes = 5, and a
    /// double such as field 8 always takes 1 + 8 = 9. Fields 16 to 25 need a two-byte tag; field
    /// 17's tag is 138, which is 128 or more and so spills into a second varint byte.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = 0;
        if (hasUId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, uId_);
        }
        if (hasSourceUId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, sourceUId_);
        }
        if (hasDestinationUId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, destinationUId_);
        }
        if (hasDate) {
          size += pb::CodedOutputStream.ComputeInt64Size(4, date_);
        }
        if (hasTransactionType) {
          // A negative int32 is sign-extended to 64 bits on the wire and takes 10 bytes plus the
          // tag.
          size += pb::CodedOutputStream.ComputeInt32Size(5, transactionType_);
        }
        if (hasVirtual) {
          size += pb::CodedOutputStream.ComputeBoolSize(6, virtual_);
        }
        if (hasNote) {
          size += pb::CodedOutputStream.ComputeStringSize(7, note_);
        }
        if (hasSourceAmount) {
          size += pb::CodedOutputStream.ComputeDoubleSize(8, sourceAmount_);
        }
        if (hasDestinationAmount) {
          size += pb::CodedOutputStream.ComputeDoubleSize(9, destinationAmount_);
        }
        if (hasDefaultAmount) {
          size += pb::CodedOutputStream.ComputeDoubleSize(10, defaultAmount_);
        }
        if (hasRecuringType) {
          size += pb::CodedOutputStream.ComputeInt32Size(11, recuringType_);
        }
        if (hasRecurringTransactionUId) {
          size += pb::CodedOutputStream.ComputeStringSize(12, recurringTransactionUId_);
        }
        if (hasCreatedTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(13, createdTimestamp_);
        }
        if (hasTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(14, timestamp_);
        }
        if (hasDeleted) {
          size += pb::CodedOutputStream.ComputeBoolSize(15, deleted_);
        }
        if (hasDebtorCreditor) {
          size += pb::CodedOutputStream.ComputeStringSize(16, debtorCreditor_);
        }
        foreach (string element in debtPaymentTransactionIds_) {
          size += pb::CodedOutputStream.ComputeStringSize(17, element);
        }
        if (hasDebtDeadLine) {
          size += pb::CodedOutputStream.ComputeInt64Size(18, debtDeadLine_);
        }
        if (hasDebtPaymentDate) {
          size += pb::CodedOutputStream.ComputeInt64Size(19, debtPaymentDate_);
        }
        if (hasDebtPaymentTransactionId) {
          size += pb::CodedOutputStream.ComputeStringSize(20, debtPaymentTransactionId_);
        }
        if (hasTagLine) {
          size += pb::CodedOutputStream.ComputeStringSize(21, tagLine_);
        }
        if (hasDestinationUIdVer2) {
          size += pb::CodedOutputStream.ComputeStringSize(22, destinationUIdVer2_);
        }
        if (hasRepeatingParentId) {
          size += pb::CodedOutputStream.ComputeStringSize(23, repeatingParentId_);
        }
        if (hasIsComplete) {
          size += pb::CodedOutputStream.ComputeBoolSize(24, isComplete_);
        }
        if (hasCounter) {
          size += pb::CodedOutputStream.ComputeInt32Size(25, counter_);
        }
        return size;
      }
    }

    public override int GetHashCode() {
      // Only set fields contribute, matching Equals, so equal messages always get equal hashes.
      int hash = GetType().GetHashCode();
      if (hasUId) hash ^= uId_.GetHashCode();
      if (hasSourceUId) hash ^= sourceUId_.GetHashCode();
      if (hasDestinationUId) hash ^= destinationUId_.GetHashCode();
      if (hasDate) hash ^= date_.GetHashCode();
      if (hasTransactionType) hash ^= transactionType_.GetHashCode();
      if (hasVirtual) hash ^= virtual_.GetHashCode();
      if (hasNote) hash ^= note_.GetHashCode();
      if (hasSourceAmount) hash ^= sourceAmount_.GetHashCode();
      if (hasDestinationAmount) hash ^= destinationAmount_.GetHashCode();
      if (hasDefaultAmount) hash ^= defaultAmount_.GetHashCode();
      if (hasRecuringType) hash ^= recuringType_.GetHashCode();
      if (hasRecurringTransactionUId) hash ^= recurringTransactionUId_.GetHashCode();
      if (hasCreatedTimestamp) hash ^= createdTimestamp_.GetHashCode();
      if (hasTimestamp) hash ^= timestamp_.GetHashCode();
      if (hasDeleted) hash ^= deleted_.GetHashCode();
      if (hasDebtorCreditor) hash ^= debtorCreditor_.GetHashCode();
      // XOR makes the id list's contribution independent of order, and two equal ids cancel each
      // other. Equals still compares the list in order, so equal messages keep equal hashes.
      foreach (string i in debtPaymentTransactionIds_)
        hash ^= i.GetHashCode();
      if (hasDebtDeadLine) hash ^= debtDeadLine_.GetHashCode();
      if (hasDebtPaymentDate) hash ^= debtPaymentDate_.GetHashCode();
      if (hasDebtPaymentTransactionId) hash ^= debtPaymentTransactionId_.GetHashCode();
      if (hasTagLine) hash ^= tagLine_.GetHashCode();
      if (hasDestinationUIdVer2) hash ^= destinationUIdVer2_.GetHashCode();
      if (hasRepeatingParentId) hash ^= repeatingParentId_.GetHashCode();
      if (hasIsComplete) hash ^= isComplete_.GetHashCode();
      if (hasCounter) hash ^= counter_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// A set field never equals an unset one, even when the set value is the default.
    /// </summary>
    public override bool Equals(object obj) {
      TransactionProto other = obj as TransactionProto;
      if (other == null) return false;
      if (hasUId != other.hasUId || (hasUId && !uId_.Equals(other.uId_))) return false;
      if (hasSourceUId != other.hasSourceUId || (hasSourceUId && !sourceUId_.Equals(other.sourceUId_))) return false;
      if (hasDestinationUId != other.hasDestinationUId || (hasDestinationUId && !destinationUId_.Equals(other.destinationUId_))) return false;
      if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
      if (hasTransactionType != other.hasTransactionType || (hasTransactionType && !transactionType_.Equals(other.transactionType_))) return false;
      if (hasVirtual != other.hasVirtual || (hasVirtual && !virtual_.Equals(other.virtual_))) return false;
      if (hasNote != other.hasNote || (hasNote && !note_.Equals(other.note_))) return false;
      // double.Equals treats NaN as equal to NaN, unlike ==, so a message holding NaN still equals
      // itself.
      if (hasSourceAmount != other.hasSourceAmount || (hasSourceAmount && !sourceAmount_.Equals(other.sourceAmount_))) return false;
      if (hasDestinationAmount != other.hasDestinationAmount || (hasDestinationAmount && !destinationAmount_.Equals(other.destinationAmount_))) return false;
      if (hasDefaultAmount != other.hasDefaultAmount || (hasDefaultAmount && !defaultAmount_.Equals(other.defaultAmount_))) return false;
      if (hasRecuringType != other.hasRecuringType || (hasRecuringType && !recuringType_.Equals(other.recuringType_))) return false;
      if (hasRecurringTransactionUId != other.hasRecurringTransactionUId || (hasRecurringTransactionUId && !recurringTransactionUId_.Equals(other.recurringTransactionUId_))) return false;
      if (hasCreatedTimestamp != other.hasCreatedTimestamp || (hasCreatedTimestamp && !createdTimestamp_.Equals(other.createdTimestamp_))) return false;
      if (hasTimestamp != other.hasTimestamp || (hasTimestamp && !timestamp_.Equals(other.timestamp_))) return false;
      if (hasDeleted != other.hasDeleted || (hasDeleted && !deleted_.Equals(other.deleted_))) return false;
      if (hasDebtorCreditor != other.hasDebtorCreditor || (hasDebtorCreditor && !debtorCreditor_.Equals(other.debtorCreditor_))) return false;
      // Ids are compared by count and then position by position, so the same ids in a different
      // order are unequal.
      if (debtPaymentTransactionIds_.Count != other.debtPaymentTransactionIds_.Count) return false;
      for (int ix = 0; ix < debtPaymentTransactionIds_.Count; ix++)
        if (!debtPaymentTransactionIds_[ix].Equals(other.debtPaymentTransactionIds_[ix])) return false;
      if (hasDebtDeadLine != other.hasDebtDeadLine || (hasDebtDeadLine && !debtDeadLine_.Equals(other.debtDeadLine_))) return false;
      if (hasDebtPaymentDate != other.hasDebtPaymentDate || (hasDebtPaymentDate && !debtPaymentDate_.Equals(other.debtPaymentDate_))) return false;
      if (hasDebtPaymentTransactionId != other.hasDebtPaymentTransactionId || (hasDebtPaymentTransactionId && !debtPaymentTransactionId_.Equals(other.debtPaymentTransactionId_))) return false;
      if (hasTagLine != other.hasTagLine || (hasTagLine && !tagLine_.Equals(other.tagLine_))) return false;
      if (hasDestinationUIdVer2 != other.hasDestinationUIdVer2 || (hasDestinationUIdVer2 && !destinationUIdVer2_.Equals(other.destinationUIdVer2_))) return false;
      if (hasRepeatingParentId != other.hasRepeatingParentId || (hasRepeatingParentId && !repeatingParentId_.Equals(other.repeatingParentId_))) return false;
      if (hasIsComplete != other.hasIsComplete || (hasIsComplete && !isComplete_.Equals(other.isComplete_))) return false;
      if (hasCounter != other.hasCounter || (hasCounter && !counter_.Equals(other.counter_))) return false;
      return true;
    }

    /// <summary>
    /// Messages get their values only through a builder, since the message exposes no setters.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<TransactionProto, Builder> {
      /// <summary>
      /// The builder edits this one instance in place until BuildPartial hands it over.
      /// </summary>
      private TransactionProto result = new TransactionProto();

      protected override TransactionProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new TransactionProto();
        return this;
      }

      /// <summary>
      /// A builder is single use. The built message is handed out and the builder drops its
      /// reference, so later setter calls cannot change a message already returned. A second call
      /// throws, and Clear makes the builder usable again.
      /// </summary>
      public override TransactionProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        // Freezing the list before handing the message over keeps the built message's ids fixed.
        result.debtPaymentTransactionIds_.MakeReadOnly();
        TransactionProto returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Reads until tag 0 (end of input) or an end-group tag (end of an enclosing group). A scalar
      /// seen twice keeps its last value, and repeated ids are appended.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          // A tag is (field number << 3) | wire type. For example, 10 is field 1 length-delimited
          // (1*8+2), 32 is field 4 varint (4*8+0), 65 is field 8 fixed 64-bit (8*8+1), and 130 is
          // field 16 length-delimited (16*8+2).
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return this;
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for fields this class does not know are consumed here, so input carrying
              // extra fields still parses.
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 10: {
              SetUId(input.ReadString());
              break;
            }
            case 18: {
              SetSourceUId(input.ReadString());
              break;
            }
            case 26: {
              SetDestinationUId(input.ReadString());
              break;
            }
            case 32: {
              SetDate(input.ReadInt64());
              break;
            }
            case 40: {
              SetTransactionType(input.ReadInt32());
              break;
            }
            case 48: {
              SetVirtual(input.ReadBool());
              break;
            }
            case 58: {
              SetNote(input.ReadString());
              break;
            }
            case 65: {
              SetSourceAmount(input.ReadDouble());
              break;
            }
            case 73: {
              SetDestinationAmount(input.ReadDouble());
              break;
            }
            case 81: {
              SetDefaultAmount(input.ReadDouble());
              break;
            }
            case 88: {
              SetRecuringType(input.ReadInt32());
              break;
            }
            case 98: {
              SetRecurringTransactionUId(input.ReadString());
              break;
            }
            case 104: {
              SetCreatedTimestamp(input.ReadInt64());
              break;
            }
            case 112: {
              SetTimestamp(input.ReadInt64());
              break;
            }
            case 120: {
              SetDeleted(input.ReadBool());
              break;
            }
            case 130: {
              SetDebtorCreditor(input.ReadString());
              break;
            }
            case 138: {
              // Each occurrence appends one id in the order it arrives.
              result.debtPaymentTransactionIds_.Add(input.ReadString());
              break;
            }
            case 144: {
              SetDebtDeadLine(input.ReadInt64());
              break;
            }
            case 152: {
              SetDebtPaymentDate(input.ReadInt64());
              break;
            }
            case 162: {
              SetDebtPaymentTransactionId(input.ReadString());
              break;
            }
            case 170: {
              SetTagLine(input.ReadString());
              break;
            }
            case 178: {
              SetDestinationUIdVer2(input.ReadString());
              break;
            }
            case 186: {
              SetRepeatingParentId(input.ReadString());
              break;
            }
            case 192: {
              SetIsComplete(input.ReadBool());
              break;
            }
            case 200: {
              SetCounter(input.ReadInt32());
              break;
            }
          }
        }
      }

      public Builder SetUId(string value) {
        // Strings reject null so that WriteTo, Equals and GetHashCode can call through the value
        // without a check.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasUId = true;
        result.uId_ = value;
        return this;
      }

      public Builder SetSourceUId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasSourceUId = true;
        result.sourceUId_ = value;
        return this;
      }

      public Builder SetDestinationUId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasDestinationUId = true;
        result.destinationUId_ = value;
        return this;
      }

      public Builder SetDate(long value) {
        result.hasDate = true;
        result.date_ = value;
        return this;
      }

      public Builder SetTransactionType(int value) {
        result.hasTransactionType = true;
        result.transactionType_ = value;
        return this;
      }

      public Builder SetVirtual(bool value) {
        result.hasVirtual = true;
        result.virtual_ = value;
        return this;
      }

      public Builder SetNote(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasNote = true;
        result.note_ = value;
        return this;
      }

      public Builder SetSourceAmount(double value) {
        result.hasSourceAmount = true;
        result.sourceAmount_ = value;
        return this;
      }

      public Builder SetDestinationAmount(double value) {
        result.hasDestinationAmount = true;
        result.destinationAmount_ = value;
        return this;
      }

      public Builder SetDefaultAmount(double value) {
        result.hasDefaultAmount = true;
        result.defaultAmount_ = value;
        return this;
      }

      public Builder SetRecuringType(int value) {
        result.hasRecuringType = true;
        result.recuringType_ = value;
        return this;
      }

      public Builder SetRecurringTransactionUId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasRecurringTransactionUId = true;
        result.recurringTransactionUId_ = value;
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

      public Builder SetDebtorCreditor(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasDebtorCreditor = true;
        result.debtorCreditor_ = value;
        return this;
      }

      public Builder AddRangeDebtPaymentTransactionIds(scg::IEnumerable<string> values) {
        // Adds to the ids already present rather than replacing them.
        base.AddRange(values, result.debtPaymentTransactionIds_);
        return this;
      }

      public Builder SetDebtDeadLine(long value) {
        result.hasDebtDeadLine = true;
        result.debtDeadLine_ = value;
        return this;
      }

      public Builder SetDebtPaymentDate(long value) {
        result.hasDebtPaymentDate = true;
        result.debtPaymentDate_ = value;
        return this;
      }

      public Builder SetDebtPaymentTransactionId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasDebtPaymentTransactionId = true;
        result.debtPaymentTransactionId_ = value;
        return this;
      }

      public Builder SetTagLine(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasTagLine = true;
        result.tagLine_ = value;
        return this;
      }

      public Builder SetDestinationUIdVer2(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasDestinationUIdVer2 = true;
        result.destinationUIdVer2_ = value;
        return this;
      }

      public Builder SetRepeatingParentId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasRepeatingParentId = true;
        result.repeatingParentId_ = value;
        return this;
      }

      public Builder SetIsComplete(bool value) {
        result.hasIsComplete = true;
        result.isComplete_ = value;
        return this;
      }

      public Builder SetCounter(int value) {
        result.hasCounter = true;
        result.counter_ = value;
        return this;
      }
    }
  }
}
