/*
 * Holds a protocol buffer message with three required fields, an enum result and two flags,
 * together with its builder, which is the only place those fields get set. A Builder fills a
 * private CheckEmailResult in place through its setters or by parsing wire data. BuildPartial then
 * hands that same object out and drops its own reference, so the builder cannot change the message
 * afterwards. Each field keeps a has-flag beside its value, and WriteTo, SerializedSize, Equals,
 * GetHashCode and MergeFrom act only on fields whose flag is set. Every static ParseFrom overload
 * runs a fresh builder's MergeFrom and then BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
public sealed class CheckEmailResult : pb::GeneratedMessageLite<CheckEmailResult, CheckEmailResult.Builder>, IOperationResult {
  public CheckEmailResult() {}
  /// <summary>
  /// The default instance comes from an empty builder, so none of its has-flags are set and each
  /// field holds its type default.
  /// </summary>
  private static readonly CheckEmailResult defaultInstance = new Builder().BuildPartial();
  public static CheckEmailResult DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override CheckEmailResult DefaultInstanceForType {
    get { return defaultInstance; }
  }
  
  protected override CheckEmailResult ThisMessage {
    get { return this; }
  }
  
  /// <summary>
  /// Calvaling the file descriptor forces the Invite file's static setup to run before this type is
  /// first used.
  /// </summary>
  static CheckEmailResult() {
    object temp = Proto.Files.Invite.Descriptor;
  }
  
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Set only by the builder; while it is false, Result returns whatever value is stored, which is
  /// not a received value.
  /// </summary>
  private bool hasResult;
  private global::Proto.Result result_;
  public bool HasResult {
    get { return hasResult; }
  }
  public global::Proto.Result Result {
    get { return result_; }
  }
  
  public const int InviteReceivedFieldNumber = 2;
  private bool hasInviteReceived;
  private bool inviteReceived_;
  public bool HasInviteReceived {
    get { return hasInviteReceived; }
  }
  public bool InviteReceived {
    get { return inviteReceived_; }
  }
  
  public const int CanSendInviteFieldNumber = 3;
  private bool hasCanSendInvite;
  private bool canSendInvite_;
  public bool HasCanSendInvite {
    get { return hasCanSendInvite; }
  }
  public bool CanSendInvite {
    get { return canSendInvite_; }
  }
  /// <summary>
  /// All three fields count as required, so a message missing any one of them reports itself
  /// uninitialized whatever the others hold.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasResult) return false;
      if (!hasInviteReceived) return false;
      if (!hasCanSendInvite) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Fields go out in field-number order and unset fields are skipped, so the default instance
  /// writes zero bytes.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    if (HasResult) {
      output.WriteEnum(1, (int) Result);
    }
    if (HasInviteReceived) {
      output.WriteBool(2, InviteReceived);
    }
    if (HasCanSendInvite) {
      output.WriteBool(3, CanSendInvite);
    }
  }
  
  /// <summary>
  /// -1 marks the size as not yet computed; a real size is never negative, so the sentinel cannot
  /// clash with a cached value.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Each set field costs one tag byte plus its varint value. With all three set and an enum
      // value below 128, that is 2 + 2 + 2 = 6 bytes.
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (HasInviteReceived) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, InviteReceived);
      }
      if (HasCanSendInvite) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, CanSendInvite);
      }
      // The size is cached on the first read and returned unchanged afterwards, so it reflects the
      // fields as they were when first measured.
      memoizedSerializedSize = size;
      return size;
    }
  }
  
  /// <summary>
  /// The type's hash is XORed with the hash of each set field. Unset fields add nothing, so two
  /// messages that Equals treats as equal hash alike.
  /// </summary>
  public override int GetHashCode() {
    int hash = GetType().GetHashCode();
    if (hasResult) hash ^= result_.GetHashCode();
    if (hasInviteReceived) hash ^= inviteReceived_.GetHashCode();
    if (hasCanSendInvite) hash ^= canSendInvite_.GetHashCode();
    return hash;
  }
  
  public override bool Equals(object obj) {
    CheckEmailResult other = obj as CheckEmailResult;
    if (other == null) return false;
    // Presence must match first. Values are compared only when both sides have the field, so a
    // stored value behind a cleared flag never affects equality.
    if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
    if (hasInviteReceived != other.hasInviteReceived || (hasInviteReceived && !inviteReceived_.Equals(other.inviteReceived_))) return false;
    if (hasCanSendInvite != other.hasCanSendInvite || (hasCanSendInvite && !canSendInvite_.Equals(other.canSendInvite_))) return false;
    return true;
  }
  
  /// <summary>
  /// Each field is printed through PrintField together with its has-flag.
  /// </summary>
  public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("Result", hasResult, result_, writer);
    PrintField("InviteReceived", hasInviteReceived, inviteReceived_, writer);
    PrintField("CanSendInvite", hasCanSendInvite, canSendInvite_, writer);
  }
  
  /// <summary>
  /// Every ParseFrom overload follows the same path: a new builder merges the input, and
  /// BuildParsed returns the message that builder filled.
  /// </summary>
  public static CheckEmailResult ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CheckEmailResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CheckEmailResult ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CheckEmailResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CheckEmailResult ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CheckEmailResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// The delimited forms go through MergeDelimitedFrom, which reads one length-prefixed message
  /// from the stream.
  /// </summary>
  public static CheckEmailResult ParseDelimitedFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
  }
  public static CheckEmailResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CheckEmailResult ParseFrom(pb::CodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CheckEmailResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  /// <summary>
  /// The new builder is preloaded by merging this message into its own instance, so edits made
  /// through it leave this message unchanged.
  /// </summary>
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(CheckEmailResult prototype) {
    return new Builder().MergeFrom(prototype);
  }
  
  public sealed class Builder : pb::GeneratedBuilderLite<CheckEmailResult, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {}
    
    /// <summary>
    /// This is the message under construction. Setters write straight into its private fields, and
    /// it becomes null once BuildPartial has handed it out.
    /// </summary>
    CheckEmailResult result = new CheckEmailResult();
    
    protected override CheckEmailResult MessageBeingBuilt {
      get { return result; }
    }
    
    /// <summary>
    /// Replacing the message instead of clearing flags also makes the builder usable again after
    /// BuildPartial has nulled it.
    /// </summary>
    public override Builder Clear() {
      result = new CheckEmailResult();
      return this;
    }
    
    public override Builder Clone() {
      return new Builder().MergeFrom(result);
    }
    
    public override CheckEmailResult DefaultInstanceForType {
      get { return global::Proto.CheckEmailResult.DefaultInstance; }
    }
    
    
    /// <summary>
    /// Ownership of the filled message passes to the caller. A second call finds result null and
    /// throws, so a builder yields one message unless Clear is called in between.
    /// </summary>
    public override CheckEmailResult BuildPartial() {
      if (result == null) {
        throw new global::System.InvalidOperationException("build() has already been called on this Builder");
      }
      CheckEmailResult returnMe = result;
      result = null;
      return returnMe;
    }
    
    /// <summary>
    /// Messages of any other type go to the base class MergeFrom.
    /// </summary>
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is CheckEmailResult) {
        return MergeFrom((CheckEmailResult) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(CheckEmailResult other) {
      // The default instance has no field set, so merging it would change nothing; a reference
      // check skips it.
      if (other == global::Proto.CheckEmailResult.DefaultInstance) return this;
      // Only fields set in other overwrite this builder's values; fields that other lacks keep
      // what the builder already holds.
      if (other.HasResult) {
        Result = other.Result;
      }
      if (other.HasInviteReceived) {
        InviteReceived = other.InviteReceived;
      }
      if (other.HasCanSendInvite) {
        CanSendInvite = other.CanSendInvite;
      }
      return this;
    }
    
    public override Builder MergeFrom(pb::CodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      while (true) {
        // Tag 0 signals the end of input, and an end-group tag ends a message read as a group.
        // Both stop the loop with whatever fields were read so far.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return this;
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            // Tags that no case below matches are handed to ParseUnknownField together with the
            // extension registry.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // A tag is the field number shifted left by three, with the wire type in the low bits.
          // So 8 is field 1 as a varint (1 << 3 | 0), and 16 and 24 are fields 2 and 3 as varints.
          case 8: {
            int rawValue = input.ReadEnum();
            // A number not defined in the Result enum is dropped here, leaving HasResult as it was
            // before this tag.
            if (global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
              SetResult((global::Proto.Result) rawValue);
            }
            break;
          }
          case 16: {
            // If a field appears twice in the input, the later value overwrites the earlier one.
            InviteReceived = input.ReadBool();
            break;
          }
          case 24: {
            CanSendInvite = input.ReadBool();
            break;
          }
        }
      }
    }
    
    
    public bool HasResult {
      get { return result.HasResult; }
    }
    public global::Proto.Result Result {
      get { return result.Result; }
      set { SetResult(value); }
    }
    /// <summary>
    /// Setting a field always raises its has-flag, even when the value equals the default.
    /// </summary>
    public Builder SetResult(global::Proto.Result value) {
      result.hasResult = true;
      result.result_ = value;
      return this;
    }
    public Builder ClearResult() {
      result.hasResult = false;
      // Clearing lowers the flag and puts back Result.OK, so a cleared field reads as OK.
      result.result_ = global::Proto.Result.OK;
      return this;
    }
    
    public bool HasInviteReceived {
      get { return result.HasInviteReceived; }
    }
    public bool InviteReceived {
      get { return result.InviteReceived; }
      set { SetInviteReceived(value); }
    }
    public Builder SetInviteReceived(bool value) {
      result.hasInviteReceived = true;
      result.inviteReceived_ = value;
      return this;
    }
    public Builder ClearInviteReceived() {
      result.hasInviteReceived = false;
      result.inviteReceived_ = false;
      return this;
    }
    
    public bool HasCanSendInvite {
      get { return result.HasCanSendInvite; }
    }
    public bool CanSendInvite {
      get { return result.CanSendInvite; }
      set { SetCanSendInvite(value); }
    }
    public Builder SetCanSendInvite(bool value) {
      result.hasCanSendInvite = true;
      result.canSendInvite_ = value;
      return this;
    }
    public Builder ClearCanSendInvite() {
      result.hasCanSendInvite = false;
      result.canSendInvite_ = false;
      return this;
    }
  }
}
}
