using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// One tag of the current tag model, as synced with the server.
  /// </summary>
  public sealed class TagNewProto : pb::GeneratedMessageLite<TagNewProto, TagNewProto.Builder> {
    private static readonly TagNewProto defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Every field, including Timestamp and Deleted, has a has-flag. A field never set is omitted
    /// on the wire rather than sent as 0 or false.
    /// </summary>
    private bool hasUid;
    private string uid_ = "";
    private bool hasName;
    private string name_ = "";
    private bool hasTimestamp;
    private long timestamp_;
    private bool hasDeleted;
    private bool deleted_;

    public override TagNewProto DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public string Uid {
      get { return uid_; }
    }

    public string Name {
      get { return name_; }
    }

    public long Timestamp {
      get { return timestamp_; }
    }

    public bool Deleted {
      get { return deleted_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasUid) {
        output.WriteString(1, uid_);
      }
      if (hasName) {
        output.WriteString(2, name_);
      }
      if (hasTimestamp) {
        // An int64 varint takes 1 to 10 bytes; any negative timestamp takes the full 10.
        output.WriteInt64(3, timestamp_);
      }
      // Written whenever set, even as false, so a receiver can tell an explicit false from an
      // absent value.
      if (hasDeleted) {
        output.WriteBool(4, deleted_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasUid) {
          size += pb::CodedOutputStream.ComputeStringSize(1, uid_);
        }
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, name_);
        }
        if (hasTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, timestamp_);
        }
        if (hasDeleted) {
          size += pb::CodedOutputStream.ComputeBoolSize(4, deleted_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<TagNewProto, Builder> {
      private TagNewProto result = new TagNewProto();

      protected override TagNewProto MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new TagNewProto();
        return this;
      }

      /// <summary>
      /// Hands over the built object and drops the reference; a second call throws until Clear.
      /// </summary>
      public override TagNewProto BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        TagNewProto returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Tags 10 and 18 are fields 1 and 2 as strings; 24 and 32 are fields 3 and 4 as varints. For
      /// a repeated field the last value read wins.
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
              SetName(input.ReadString());
              break;
            }
            case 24: {
              SetTimestamp(input.ReadInt64());
              break;
            }
            case 32: {
              SetDeleted(input.ReadBool());
              break;
            }
          }
        }
      }

      /// <summary>
      /// null is rejected before the flag is set, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }

      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasName = true;
        result.name_ = value;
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
