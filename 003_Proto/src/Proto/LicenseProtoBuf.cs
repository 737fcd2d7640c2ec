/*
 * Defines three lite protocol buffer messages and their builders: one carries a required device-id
 * string and an optional session-key string, one carries no fields, and one carries three required
 * doubles. Each message is treated as immutable once built. Values are set on a nested Builder,
 * which writes straight into a private message object and hands that same object over on
 * BuildPartial, after which the builder is spent. Every static ParseFrom overload creates a
 * builder, merges wire data through a tag switch, and ends with BuildParsed. Each static
 * constructor touches the Proto.Files.License descriptor, so the file-level setup runs before any
 * message type is used.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using Google.ProtocolBuffers; using Google.ProtocolBuffers.Descriptors; using Google.ProtocolBuffers.Collections; using pb = global::Google.ProtocolBuffers; using pbc = global::Google.ProtocolBuffers.Collections; using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Proto {

  /// <summary>
  /// Each field is a pair of a presence flag and a value. The value holds its default whenever the
  /// flag is false, and only the flag decides whether the field is written, sized, hashed, compared
  /// or printed.
  /// </summary>
  public sealed class VerifyRequest : pb::GeneratedMessageLite<VerifyRequest, VerifyRequest.Builder> {
    public VerifyRequest() { }
    /// <summary>
    /// Built from an empty builder, so every flag is false. It is the shared empty value that
    /// DefaultInstanceForType returns and that Builder.MergeFrom skips.
    /// </summary>
    private static readonly VerifyRequest defaultInstance = new Builder().BuildPartial();
    public const int DeviceUIdFieldNumber = 1;
    private bool hasDeviceUId;
    private string deviceUId_ = "";
    public const int SessionKeyFieldNumber = 2;
    private bool hasSessionKey;
    private string sessionKey_ = "";
    /// <summary>
    /// -1 means "not computed yet". No real size is negative, so it cannot collide with a real
    /// size. Caching is sound only because the fields do not change once the message has been
    /// built.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public static VerifyRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override VerifyRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override VerifyRequest ThisMessage {
      get { return this; }
    }
    
    public bool HasDeviceUId {
      get { return hasDeviceUId; }
    }
    public string DeviceUId {
      get { return deviceUId_; }
    }
    
    public bool HasSessionKey {
      get { return hasSessionKey; }
    }
    public string SessionKey {
      get { return sessionKey_; }
    }
    
    /// <summary>
    /// Only DeviceUId is required. A message with just SessionKey set counts as incomplete, while
    /// DeviceUId set to an empty string counts as present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDeviceUId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order and only when flagged present. An unset field leaves no
    /// bytes at all, which is how a reader tells "absent" from "empty string".
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasDeviceUId) {
        output.WriteString(1, DeviceUId);
      }
      if (HasSessionKey) {
        output.WriteString(2, SessionKey);
      }
    }

    /// <summary>
    /// Must skip exactly the fields WriteTo skips. Example: DeviceUId "abc" alone gives 1 tag byte
    /// + 1 length byte + 3 data bytes = 5. Adding SessionKey "xy" adds 1 + 1 + 2 = 4, for a total
    /// of 9.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasDeviceUId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, DeviceUId);
        }
        if (HasSessionKey) {
          size += pb::CodedOutputStream.ComputeStringSize(2, SessionKey);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XORs the type's hash with the hashes of present fields only. This agrees with Equals,
    /// because equal messages have the same flags and equal strings.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDeviceUId) hash ^= DeviceUId.GetHashCode();
      if (hasSessionKey) hash ^= SessionKey.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      VerifyRequest other = obj as VerifyRequest;
      if (other == null) return false;
      // Presence must match first, and values are compared only when both sides are present.
      // String.Equals here is ordinal and case-sensitive, so "ABC" and "abc" differ.
      if (hasDeviceUId != other.hasDeviceUId || (hasDeviceUId && !DeviceUId.Equals(other.DeviceUId))) return false;
      if (hasSessionKey != other.hasSessionKey || (hasSessionKey && !SessionKey.Equals(other.SessionKey))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag alongside its value, so the text form can reflect whether the
    /// field was set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("DeviceUId", hasDeviceUId, DeviceUId, writer);
      PrintField("SessionKey", hasSessionKey, SessionKey, writer);
    }

    /// <summary>
    /// All overloads share one path: a fresh builder, a MergeFrom of the input until the end of the
    /// data, then BuildParsed to hand over the message. They differ only in the input source and in
    /// whether a registry is passed on for unknown fields.
    /// </summary>
    public static VerifyRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static VerifyRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static VerifyRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static VerifyRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static VerifyRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static VerifyRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and consume only that many bytes, so
    /// several messages can be read one after another from one stream.
    /// </summary>
    public static VerifyRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static VerifyRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static VerifyRequest ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static VerifyRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    
    /// <summary>
    /// Copies this message's present fields into a new builder with its own fresh object. Edits to
    /// that builder leave this instance untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(VerifyRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }
    /// <summary>
    /// Calvaling the file descriptor forces its static setup to run before this type is first used;
    /// the comparison result itself is ignored.
    /// </summary>
    static VerifyRequest() {
      object.ReferenceEquals(global::Proto.Files.License.Descriptor, null);
    }

    public sealed class Builder : pb::GeneratedBuilderLite<VerifyRequest, Builder> {
      /// <summary>
      /// The message under construction; setters write directly into its private fields. It becomes
      /// null once BuildPartial hands it out.
      /// </summary>
      private VerifyRequest result = new VerifyRequest();
      
      protected override VerifyRequest MessageBeingBuilt {
        get { return result; }
      }
      
      /// <summary>
      /// Allocating a new object, rather than resetting fields, also makes a builder usable again
      /// after its message was handed out.
      /// </summary>
      public override Builder Clear() {
        result = new VerifyRequest();
        return this;
      }

      /// <summary>
      /// Goes through MergeFrom, so only present fields carry over. The clone owns a separate
      /// object, so later edits to one builder do not affect the other.
      /// </summary>
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override VerifyRequest DefaultInstanceForType {
        get { return global::Proto.VerifyRequest.DefaultInstance; }
      }

      /// <summary>
      /// Ownership transfer: the returned message is the very object this builder was filling.
      /// Nulling result keeps further setters from changing a message others now hold. A second
      /// call throws, and only Clear makes the builder usable again.
      /// </summary>
      public override VerifyRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        VerifyRequest returnMe = result;
        result = null;
        return returnMe;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A VerifyRequest takes the typed field-by-field path below; any other message type is left
      /// to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is VerifyRequest) {
          return MergeFrom((VerifyRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite ours, and fields absent in other leave ours alone.
      /// Example: a builder holding DeviceUId "a" and SessionKey "k", merged with a message that
      /// has only DeviceUId "b", ends with "b" and "k". The default-instance check is a shortcut,
      /// since that instance has nothing present.
      /// </summary>
      public override Builder MergeFrom(VerifyRequest other) {
        if (other == global::Proto.VerifyRequest.DefaultInstance) return this;
        if (other.HasDeviceUId) {
          DeviceUId = other.DeviceUId;
        }
        if (other.HasSessionKey) {
          SessionKey = other.SessionKey;
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag returns 0 (end of input) or an end-group tag closes this message when
      /// it is nested as a group. Each tag packs (field number &lt;&lt; 3) | wire type: 10 =
      /// 1&lt;&lt;3|2 and 18 = 2&lt;&lt;3|2 are length-delimited fields 1 and 2. Any other tag,
      /// including field 1 with a different wire type, goes to ParseUnknownField. A field seen
      /// twice keeps its last value.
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
              DeviceUId = input.ReadString();
              break;
            }
            case 18: {
              SessionKey = input.ReadString();
              break;
            }
          }
        }
      }
      
      
      public bool HasDeviceUId {
        get { return result.HasDeviceUId; }
      }
      public string DeviceUId {
        get { return result.DeviceUId; }
        set { SetDeviceUId(value); }
      }
      public Builder SetDeviceUId(string value) {
        // Null is rejected, but an empty string is accepted and marks the field present. It then
        // serializes as a tag plus a zero length, 2 bytes.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasDeviceUId = true;
        result.deviceUId_ = value;
        return this;
      }
      /// <summary>
      /// Restoring "" together with the false flag makes a cleared field indistinguishable from one
      /// that was never set.
      /// </summary>
      public Builder ClearDeviceUId() {
        result.hasDeviceUId = false;
        result.deviceUId_ = "";
        return this;
      }
      
      public bool HasSessionKey {
        get { return result.HasSessionKey; }
      }
      public string SessionKey {
        get { return result.SessionKey; }
        set { SetSessionKey(value); }
      }
      /// <summary>
      /// Same rules as SetDeviceUId: null throws, and an empty string still counts as present.
      /// </summary>
      public Builder SetSessionKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasSessionKey = true;
        result.sessionKey_ = value;
        return this;
      }
      public Builder ClearSessionKey() {
        result.hasSessionKey = false;
        result.sessionKey_ = "";
        return this;
      }
    }
  }
  
  /// <summary>
  /// A message with no fields. Every instance is equivalent to every other, encodes to zero bytes,
  /// and parsing it simply skips whatever fields the input carries.
  /// </summary>
  public sealed class PriceRequest : pb::GeneratedMessageLite<PriceRequest, PriceRequest.Builder> {
    public PriceRequest() { }
    private static readonly PriceRequest defaultInstance = new Builder().BuildPartial();
    private int memoizedSerializedSize = -1;
    
    public static PriceRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PriceRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override PriceRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// There are no required fields, so any instance is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing; an encoded PriceRequest is zero bytes long.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// The computed size is always 0; the memo follows the same pattern as the other messages.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two PriceRequest objects are equal, and the hash depends only on the type, so the two
    /// stay consistent.
    /// </summary>
    public override bool Equals(object obj) {
      PriceRequest other = obj as PriceRequest;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }

    public static PriceRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PriceRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PriceRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PriceRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PriceRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PriceRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PriceRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PriceRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PriceRequest ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PriceRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PriceRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }
    /// <summary>
    /// Performs the same descriptor touch as VerifyRequest's static constructor.
    /// </summary>
    static PriceRequest() {
      object.ReferenceEquals(global::Proto.Files.License.Descriptor, null);
    }

    public sealed class Builder : pb::GeneratedBuilderLite<PriceRequest, Builder> {
      private PriceRequest result = new PriceRequest();
      
      protected override PriceRequest MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new PriceRequest();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override PriceRequest DefaultInstanceForType {
        get { return global::Proto.PriceRequest.DefaultInstance; }
      }

      /// <summary>
      /// Same handover rule as the other builders: the message leaves with its builder's reference
      /// nulled, and a second call throws.
      /// </summary>
      public override PriceRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        PriceRequest returnMe = result;
        result = null;
        return returnMe;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PriceRequest) {
          return MergeFrom((PriceRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There is nothing to copy, so both paths just return the builder.
      /// </summary>
      public override Builder MergeFrom(PriceRequest other) {
        if (other == global::Proto.PriceRequest.DefaultInstance) return this;
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Every nonzero tag other than an end-group tag goes to ParseUnknownField. Bytes from a
      /// message that has fields still parse into an empty PriceRequest.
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
          }
        }
      }
      
    }
  }
  
  /// <summary>
  /// Three required doubles as fields 1 to 3. Each present double takes a fixed 8 bytes on the
  /// wire, whatever its value.
  /// </summary>
  public sealed class PriceResult : pb::GeneratedMessageLite<PriceResult, PriceResult.Builder> {
    public PriceResult() { }
    private static readonly PriceResult defaultInstance = new Builder().BuildPartial();
    public const int UnlimitedPriceFieldNumber = 1;
    private bool hasUnlimitedPrice;
    private double unlimitedPrice_;
    public const int MonthPriceFieldNumber = 2;
    private bool hasMonthPrice;
    private double monthPrice_;
    public const int SixMonthPriceFieldNumber = 3;
    private bool hasSixMonthPrice;
    private double sixMonthPrice_;
    private int memoizedSerializedSize = -1;

    public static PriceResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PriceResult DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override PriceResult ThisMessage {
      get { return this; }
    }
    
    public bool HasUnlimitedPrice {
      get { return hasUnlimitedPrice; }
    }
    public double UnlimitedPrice {
      get { return unlimitedPrice_; }
    }
    
    public bool HasMonthPrice {
      get { return hasMonthPrice; }
    }
    public double MonthPrice {
      get { return monthPrice_; }
    }
    
    public bool HasSixMonthPrice {
      get { return hasSixMonthPrice; }
    }
    public double SixMonthPrice {
      get { return sixMonthPrice_; }
    }
    
    /// <summary>
    /// All three prices are required; missing any one makes the message count as incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUnlimitedPrice) return false;
        if (!hasMonthPrice) return false;
        if (!hasSixMonthPrice) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Each present double is written as one tag byte plus an 8-byte little-endian value. A price
    /// explicitly set to 0.0 still costs 9 bytes, whereas an unset one costs none.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasUnlimitedPrice) {
        output.WriteDouble(1, UnlimitedPrice);
      }
      if (HasMonthPrice) {
        output.WriteDouble(2, MonthPrice);
      }
      if (HasSixMonthPrice) {
        output.WriteDouble(3, SixMonthPrice);
      }
    }

    /// <summary>
    /// Example: all three present gives 3 × (1 + 8) = 27 bytes, one present gives 9, and none gives
    /// 0.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasUnlimitedPrice) {
          size += pb::CodedOutputStream.ComputeDoubleSize(1, UnlimitedPrice);
        }
        if (HasMonthPrice) {
          size += pb::CodedOutputStream.ComputeDoubleSize(2, MonthPrice);
        }
        if (HasSixMonthPrice) {
          size += pb::CodedOutputStream.ComputeDoubleSize(3, SixMonthPrice);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XOR means two present fields with the same value cancel. With MonthPrice and SixMonthPrice
    /// both 5.0, only the type and UnlimitedPrice shape the hash, though Equals still tells such
    /// messages apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUnlimitedPrice) hash ^= UnlimitedPrice.GetHashCode();
      if (hasMonthPrice) hash ^= MonthPrice.GetHashCode();
      if (hasSixMonthPrice) hash ^= SixMonthPrice.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      PriceResult other = obj as PriceResult;
      if (other == null) return false;
      // double.Equals treats NaN as equal to NaN, unlike ==, so a message holding a NaN price
      // still equals itself.
      if (hasUnlimitedPrice != other.hasUnlimitedPrice || (hasUnlimitedPrice && !UnlimitedPrice.Equals(other.UnlimitedPrice))) return false;
      if (hasMonthPrice != other.hasMonthPrice || (hasMonthPrice && !MonthPrice.Equals(other.MonthPrice))) return false;
      if (hasSixMonthPrice != other.hasSixMonthPrice || (hasSixMonthPrice && !SixMonthPrice.Equals(other.SixMonthPrice))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("UnlimitedPrice", hasUnlimitedPrice, UnlimitedPrice, writer);
      PrintField("MonthPrice", hasMonthPrice, MonthPrice, writer);
      PrintField("SixMonthPrice", hasSixMonthPrice, SixMonthPrice, writer);
    }

    public static PriceResult ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PriceResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PriceResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PriceResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PriceResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PriceResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PriceResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PriceResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PriceResult ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PriceResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PriceResult prototype) {
      return new Builder().MergeFrom(prototype);
    }
    /// <summary>
    /// Performs the same descriptor touch as VerifyRequest's static constructor.
    /// </summary>
    static PriceResult() {
      object.ReferenceEquals(global::Proto.Files.License.Descriptor, null);
    }

    public sealed class Builder : pb::GeneratedBuilderLite<PriceResult, Builder> {
      private PriceResult result = new PriceResult();
      
      protected override PriceResult MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new PriceResult();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override PriceResult DefaultInstanceForType {
        get { return global::Proto.PriceResult.DefaultInstance; }
      }

      /// <summary>
      /// Same handover rule as the other builders; only Clear revives the builder after this.
      /// </summary>
      public override PriceResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        PriceResult returnMe = result;
        result = null;
        return returnMe;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PriceResult) {
          return MergeFrom((PriceResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present prices in other overwrite ours and absent ones leave ours alone. Example: ours
      /// holds 10, 2, 9; merging a message with only MonthPrice 3 gives 10, 3, 9.
      /// </summary>
      public override Builder MergeFrom(PriceResult other) {
        if (other == global::Proto.PriceResult.DefaultInstance) return this;
        if (other.HasUnlimitedPrice) {
          UnlimitedPrice = other.UnlimitedPrice;
        }
        if (other.HasMonthPrice) {
          MonthPrice = other.MonthPrice;
        }
        if (other.HasSixMonthPrice) {
          SixMonthPrice = other.SixMonthPrice;
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Tags 9, 17 and 25 are fields 1, 2 and 3 with wire type 1, the 64-bit fixed form:
      /// 1&lt;&lt;3|1 = 9, 2&lt;&lt;3|1 = 17, 3&lt;&lt;3|1 = 25. A price sent with another wire
      /// type does not match, goes to ParseUnknownField, and leaves that price absent.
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
            case 9: {
              UnlimitedPrice = input.ReadDouble();
              break;
            }
            case 17: {
              MonthPrice = input.ReadDouble();
              break;
            }
            case 25: {
              SixMonthPrice = input.ReadDouble();
              break;
            }
          }
        }
      }
      
      
      public bool HasUnlimitedPrice {
        get { return result.HasUnlimitedPrice; }
      }
      public double UnlimitedPrice {
        get { return result.UnlimitedPrice; }
        set { SetUnlimitedPrice(value); }
      }
      /// <summary>
      /// Any double is accepted, including negatives, infinities and NaN. No null check is needed
      /// for a value type.
      /// </summary>
      public Builder SetUnlimitedPrice(double value) {
        result.hasUnlimitedPrice = true;
        result.unlimitedPrice_ = value;
        return this;
      }
      /// <summary>
      /// Resetting to 0 along with the false flag keeps a cleared price identical to one that was
      /// never set.
      /// </summary>
      public Builder ClearUnlimitedPrice() {
        result.hasUnlimitedPrice = false;
        result.unlimitedPrice_ = 0D;
        return this;
      }
      
      public bool HasMonthPrice {
        get { return result.HasMonthPrice; }
      }
      public double MonthPrice {
        get { return result.MonthPrice; }
        set { SetMonthPrice(value); }
      }
      /// <summary>
      /// Same as SetUnlimitedPrice: any value is stored and the field is marked present.
      /// </summary>
      public Builder SetMonthPrice(double value) {
        result.hasMonthPrice = true;
        result.monthPrice_ = value;
        return this;
      }
      public Builder ClearMonthPrice() {
        result.hasMonthPrice = false;
        result.monthPrice_ = 0D;
        return this;
      }
      
      public bool HasSixMonthPrice {
        get { return result.HasSixMonthPrice; }
      }
      public double SixMonthPrice {
        get { return result.SixMonthPrice; }
        set { SetSixMonthPrice(value); }
      }
      /// <summary>
      /// Same as SetUnlimitedPrice: any value is stored and the field is marked present.
      /// </summary>
      public Builder SetSixMonthPrice(double value) {
        result.hasSixMonthPrice = true;
        result.sixMonthPrice_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the field from WriteTo, SerializedSize, Equals and GetHashCode.
      /// </summary>
      public Builder ClearSixMonthPrice() {
        result.hasSixMonthPrice = false;
        result.sixMonthPrice_ = 0D;
        return this;
      }
    }
  }
  
}
