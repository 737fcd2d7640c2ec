using pb = global::Google.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Asks for the remote settings changed since the given server timestamp.
  /// </summary>
  public sealed class GetRemoteConfigRequest : pb::GeneratedMessageLite<GetRemoteConfigRequest, GetRemoteConfigRequest.Builder> {
    /// <summary>
    /// Shared empty request with no timestamp set. BuildPartial leaves its builder spent, so
    /// nothing can change this instance later.
    /// </summary>
    private static readonly GetRemoteConfigRequest defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Presence flag. When it is unset, field 1 is left off the wire entirely, which is not the
    /// same as sending 0.
    /// </summary>
    private bool hasLastSyncTimestamp;
    private long lastSyncTimestamp_;

    public override GetRemoteConfigRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    public long LastSyncTimestamp {
      get { return lastSyncTimestamp_; }
    }

    public override bool IsInitialized {
      get { return true; }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (hasLastSyncTimestamp) {
        output.WriteInt64(1, lastSyncTimestamp_);
      }
    }

    public override int SerializedSize {
      get {
        int size = 0;
        if (hasLastSyncTimestamp) {
          // This must count exactly what WriteTo writes. For example, timestamp 1 takes a one-byte
          // tag plus a one-byte varint, so 2 bytes. Any negative value needs 10 varint bytes, so
          // 11.
          size += pb::CodedOutputStream.ComputeInt64Size(1, lastSyncTimestamp_);
        }
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }

    public sealed class Builder : pb::GeneratedBuilderLite<GetRemoteConfigRequest, Builder> {
      private GetRemoteConfigRequest result = new GetRemoteConfigRequest();

      protected override GetRemoteConfigRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new GetRemoteConfigRequest();
        return this;
      }

      public override GetRemoteConfigRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        GetRemoteConfigRequest returnMe = result;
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
            // Tag 8 is field 1 (1 << 3) with varint wire type 0. The same field sent with any
            // other wire type falls to the default branch and is skipped.
            case 8: {
              SetLastSyncTimestamp(input.ReadInt64());
              break;
            }
          }
        }
      }

      public Builder SetLastSyncTimestamp(long value) {
        result.hasLastSyncTimestamp = true;
        result.lastSyncTimestamp_ = value;
        return this;
      }
    }
  }
}
