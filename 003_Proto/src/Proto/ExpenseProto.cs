using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// One expense line of the finance analytics: a name and a whole amount.
  /// </summary>
  public sealed class ExpenseProto : pb::GeneratedMessageLite<ExpenseProto, ExpenseProto.Builder> {
    /// <summary>
    /// Name and Value are unset on this instance, so Value reads 0 and nothing is written.
    /// </summary>
    private static readonly ExpenseProto defaultInstance = new Builder().BuildPartial();

    private bool hasName;
    private string name_ = "";
    private bool hasValue;
    private int value_;

    public override ExpenseProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string Name {
      get { return name_; }
    }

    /// <summary>
    /// An int32, so it holds no fraction and tops out at 2,147,483,647.
    /// </summary>
    public int Value {
      get { return value_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasName) {
        output.WriteString(1, name_);
      }
      // A Value of 0 set explicitly is still written, 2 bytes with its tag. A negative Value is
      // sign-extended to 10 bytes plus the tag.
      if (hasValue) {
        output.WriteInt32(2, value_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(1, name_);
        }
        if (hasValue) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, value_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<ExpenseProto, Builder> {
      private ExpenseProto result = new ExpenseProto();

      protected override ExpenseProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new ExpenseProto();
        return this;
      }

      public override ExpenseProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        ExpenseProto returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Reads until tag 0 or an end-group tag, and a field seen twice keeps the last value.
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
              SetName(input.ReadString());
              break;
            }
            // 16 = field 2 × 8 + varint. An int sent with another wire type falls to default and
            // is passed to ParseUnknownField.
            case 16: {
              SetValue(input.ReadInt32());
              break;
            }
          }
        }
      }

      /// <summary>
      /// A null value throws. An empty string is kept and written.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasName = true;
        result.name_ = value;
        return this;
      }

      public Builder SetValue(int value) {
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
    }
  }
}
