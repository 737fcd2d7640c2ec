using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// One remote setting: its name, whether it is on, and its value.
  /// </summary>
  public sealed class RemoteConfigProto : pb::GeneratedMessageLite<RemoteConfigProto, RemoteConfigProto.Builder> {
    /// <summary>
    /// Shared empty setting. Name and Value read as empty strings and Enabled as false, with
    /// nothing marked present.
    /// </summary>
    private static readonly RemoteConfigProto defaultInstance = new Builder().BuildPartial();

    private bool hasName;
    private string name_ = "";
    /// <summary>
    /// hasEnabled separates "off" from "not sent". A false value with the flag set is still
    /// written, as 2 bytes: tag 16 and a 0 byte.
    /// </summary>
    private bool hasEnabled;
    private bool enabled_;
    private bool hasValue;
    private string value_ = "";

    public override RemoteConfigProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string Name {
      get { return name_; }
    }

    public bool Enabled {
      get { return enabled_; }
    }

    public string Value {
      get { return value_; }
    }

    /// <summary>
    /// No field is required. A setting with no name parses fine, and Name reads as the empty
    /// string.
    /// </summary>
    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasName) {
        output.WriteString(1, name_);
      }
      if (hasEnabled) {
        output.WriteBool(2, enabled_);
      }
      if (hasValue) {
        output.WriteString(3, value_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasName) {
          // This must match WriteTo field for field. For example, name "ab" takes a tag byte, a
          // length byte and 2 data bytes, so 4 bytes.
          size += pb::CodedOutputStream.ComputeStringSize(1, name_);
        }
        if (hasEnabled) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, enabled_);
        }
        if (hasValue) {
          size += pb::CodedOutputStream.ComputeStringSize(3, value_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<RemoteConfigProto, Builder> {
      private RemoteConfigProto result = new RemoteConfigProto();

      protected override RemoteConfigProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new RemoteConfigProto();
        return this;
      }

      public override RemoteConfigProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        RemoteConfigProto returnMe = result;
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
            // Tags 10 and 26 are fields 1 and 3 with wire type 2. Tag 16 is field 2 as a varint (2
            // << 3). A field seen twice keeps the last value read.
            case 10: {
              SetName(input.ReadString());
              break;
            }
            case 16: {
              SetEnabled(input.ReadBool());
              break;
            }
            case 26: {
              SetValue(input.ReadString());
              break;
            }
          }
        }
      }

      public Builder SetName(string value) {
        // Null is refused. An empty string is accepted and marked present, so it is still written.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasName = true;
        result.name_ = value;
        return this;
      }

      public Builder SetEnabled(bool value) {
        result.hasEnabled = true;
        result.enabled_ = value;
        return this;
      }

      public Builder SetValue(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
    }
  }
}
