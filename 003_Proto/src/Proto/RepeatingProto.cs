using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// A repeating transaction: its template and days travel as JSON, dates as DateTime ticks.
  /// </summary>
  public sealed class RepeatingProto : pb::GeneratedMessageLite<RepeatingProto, RepeatingProto.Builder> {
    /// <summary>
    /// Shared empty instance. Every field is unset, numbers read as 0, strings as empty, and
    /// Deleted as false.
    /// </summary>
    private static readonly RepeatingProto defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Each field has its own presence flag, and only set fields are written. A set zero or false
    /// still travels, and it stays distinct from an absent field.
    /// </summary>
    private bool hasId;
    private string id_ = "";
    private bool hasFrequency;
    private int frequency_;
    private bool hasCounter;
    private int counter_;
    private bool hasTimestamp;
    /// <summary>
    /// Timestamp, LastRepeatDate and RepeatUntil are written as plain int64 varints. A present-day
    /// DateTime tick count, around 6.3e17, needs 60 bits. That means 9 varint bytes plus a one-byte
    /// tag, so 10 bytes per date.
    /// </summary>
    private long timestamp_;
    private bool hasTransactionJson;
    private string transactionJson_ = "";
    private bool hasDaysJson;
    private string daysJson_ = "";
    private bool hasPeriod;
    private int period_;
    private bool hasLastRepeatDate;
    private long lastRepeatDate_;
    private bool hasRepeatUntil;
    private long repeatUntil_;
    private bool hasDeleted;
    private bool deleted_;

    public override RepeatingProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string Id {
      get { return id_; }
    }

    public int Frequency {
      get { return frequency_; }
    }

    public int Counter {
      get { return counter_; }
    }

    public long Timestamp {
      get { return timestamp_; }
    }

    public string TransactionJson {
      get { return transactionJson_; }
    }

    public string DaysJson {
      get { return daysJson_; }
    }

    public int Period {
      get { return period_; }
    }

    public long LastRepeatDate {
      get { return lastRepeatDate_; }
    }

    public long RepeatUntil {
      get { return repeatUntil_; }
    }

    public bool Deleted {
      get { return deleted_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasId) {
        output.WriteString(1, id_);
      }
      if (hasFrequency) {
        // Int32 values go out as varints. A negative one is sign-extended to 10 bytes.
        output.WriteInt32(2, frequency_);
      }
      if (hasCounter) {
        output.WriteInt32(3, counter_);
      }
      if (hasTimestamp) {
        output.WriteInt64(4, timestamp_);
      }
      if (hasTransactionJson) {
        output.WriteString(5, transactionJson_);
      }
      if (hasDaysJson) {
        output.WriteString(6, daysJson_);
      }
      if (hasPeriod) {
        output.WriteInt32(7, period_);
      }
      if (hasLastRepeatDate) {
        output.WriteInt64(8, lastRepeatDate_);
      }
      if (hasRepeatUntil) {
        output.WriteInt64(9, repeatUntil_);
      }
      if (hasDeleted) {
        // Field 10 still has a one-byte tag (10 << 3 = 80, below 128). Every field numbered up to
        // 15 does.
        output.WriteBool(10, deleted_);
      }
    }

    /// <summary>
    /// This must count the same fields, in the same way, as WriteTo. Any mismatch corrupts the
    /// length prefix when this message is nested.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = 0;
        if (hasId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, id_);
        }
        if (hasFrequency) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, frequency_);
        }
        if (hasCounter) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, counter_);
        }
        if (hasTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(4, timestamp_);
        }
        if (hasTransactionJson) {
          size += pb::CodedOutputStream.ComputeStringSize(5, transactionJson_);
        }
        if (hasDaysJson) {
          size += pb::CodedOutputStream.ComputeStringSize(6, daysJson_);
        }
        if (hasPeriod) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, period_);
        }
        if (hasLastRepeatDate) {
          size += pb::CodedOutputStream.ComputeInt64Size(8, lastRepeatDate_);
        }
        if (hasRepeatUntil) {
          size += pb::CodedOutputStream.ComputeInt64Size(9, repeatUntil_);
        }
        if (hasDeleted) {
          size += pb::CodedOutputStream.ComputeBoolSize(10, deleted_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<RepeatingProto, Builder> {
      private RepeatingProto result = new RepeatingProto();

      protected override RepeatingProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new RepeatingProto();
        return this;
      }

      public override RepeatingProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        RepeatingProto returnMe = result;
        // Dropping result makes the builder single-use. A second build throws until Clear gives it
        // a new message.
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          // Each tag is the field number << 3 | wire type. For example, 42 = 5 << 3 | 2, and 80 =
          // 10 << 3 | 0. A field sent with an unexpected wire type produces another tag and lands
          // in the default branch.
          switch (tag) {
            case 0: {
              return this;
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields this side does not know are read over, so a reply with extra fields still
              // parses, but their data is not available here.
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 10: {
              // When a field appears more than once, the last value read wins.
              SetId(input.ReadString());
              break;
            }
            case 16: {
              SetFrequency(input.ReadInt32());
              break;
            }
            case 24: {
              SetCounter(input.ReadInt32());
              break;
            }
            case 32: {
              SetTimestamp(input.ReadInt64());
              break;
            }
            case 42: {
              SetTransactionJson(input.ReadString());
              break;
            }
            case 50: {
              SetDaysJson(input.ReadString());
              break;
            }
            case 56: {
              SetPeriod(input.ReadInt32());
              break;
            }
            case 64: {
              SetLastRepeatDate(input.ReadInt64());
              break;
            }
            case 72: {
              SetRepeatUntil(input.ReadInt64());
              break;
            }
            case 80: {
              SetDeleted(input.ReadBool());
              break;
            }
          }
        }
      }

      public Builder SetId(string value) {
        // Null is refused for all string fields. Numeric setters take any value unchecked,
        // including negative frequencies, counters or periods.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasId = true;
        result.id_ = value;
        return this;
      }

      public Builder SetFrequency(int value) {
        result.hasFrequency = true;
        result.frequency_ = value;
        return this;
      }

      public Builder SetCounter(int value) {
        result.hasCounter = true;
        result.counter_ = value;
        return this;
      }

      public Builder SetTimestamp(long value) {
        result.hasTimestamp = true;
        result.timestamp_ = value;
        return this;
      }

      public Builder SetTransactionJson(string value) {
        // The JSON is stored as given. It is not parsed or validated here.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasTransactionJson = true;
        result.transactionJson_ = value;
        return this;
      }

      public Builder SetDaysJson(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasDaysJson = true;
        result.daysJson_ = value;
        return this;
      }

      public Builder SetPeriod(int value) {
        result.hasPeriod = true;
        result.period_ = value;
        return this;
      }

      public Builder SetLastRepeatDate(long value) {
        result.hasLastRepeatDate = true;
        result.lastRepeatDate_ = value;
        return this;
      }

      public Builder SetRepeatUntil(long value) {
        result.hasRepeatUntil = true;
        result.repeatUntil_ = value;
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
