/*
 * Holds a protocol buffer message with one required string field, City, and the builder that fills
 * it. The builder writes into a private instance, and BuildPartial gives that instance away while
 * nulling its own reference, so each build needs a fresh or cleared builder. City is never null:
 * the constructor starts it as an empty string, SetCity rejects null, and ClearCity resets it to
 * empty. Serialization, equality, hashing and merging look at City only when its has-flag is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
public sealed class PartnerOfferRequest : pb::GeneratedMessageLite<PartnerOfferRequest, PartnerOfferRequest.Builder> {
  /// <summary>
  /// Starting from "" keeps City readable as a non-null string even while HasCity is false,
  /// including on the default instance.
  /// </summary>
  public PartnerOfferRequest() { city_ = ""; }
  private static readonly PartnerOfferRequest defaultInstance = new Builder().BuildPartial();
  public static PartnerOfferRequest DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PartnerOfferRequest DefaultInstanceForType {
    get { return defaultInstance; }
  }
  
  protected override PartnerOfferRequest ThisMessage {
    get { return this; }
  }
  
  static PartnerOfferRequest() {
    object temp = Proto.Files.Partner.Descriptor;
  }
  
  public const int CityFieldNumber = 1;
  private bool hasCity;
  private string city_;
  public bool HasCity {
    get { return hasCity; }
  }
  public string City {
    get { return city_; }
  }
  /// <summary>
  /// City is required. A message reports itself initialized once SetCity has been called, even if
  /// the value is an empty string.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasCity) return false;
      return true;
    }
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    if (HasCity) {
      output.WriteString(1, City);
    }
  }
  
  /// <summary>
  /// -1 means not yet computed; the first read stores the result for later reads.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // A set string costs one tag byte, a varint length and its UTF-8 bytes. "Oslo" gives 1 + 1 +
      // 4 = 6 bytes, while an unset City adds nothing.
      size = 0;
      if (HasCity) {
        size += pb::CodedOutputStream.ComputeStringSize(1, City);
      }
      memoizedSerializedSize = size;
      return size;
    }
  }
  
  /// <summary>
  /// Only a set City adds to the hash, which matches Equals ignoring the value when the flag is
  /// clear.
  /// </summary>
  public override int GetHashCode() {
    int hash = GetType().GetHashCode();
    if (hasCity) hash ^= city_.GetHashCode();
    return hash;
  }
  
  public override bool Equals(object obj) {
    PartnerOfferRequest other = obj as PartnerOfferRequest;
    if (other == null) return false;
    // Presence must match, and set values are compared with string.Equals, which is
    // case-sensitive.
    if (hasCity != other.hasCity || (hasCity && !city_.Equals(other.city_))) return false;
    return true;
  }
  
  public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("City", hasCity, city_, writer);
  }
  
  /// <summary>
  /// Every overload runs a new builder's MergeFrom on the input and finishes with BuildParsed.
  /// </summary>
  public static PartnerOfferRequest ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PartnerOfferRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PartnerOfferRequest ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PartnerOfferRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PartnerOfferRequest ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PartnerOfferRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PartnerOfferRequest ParseDelimitedFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
  }
  public static PartnerOfferRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PartnerOfferRequest ParseFrom(pb::CodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PartnerOfferRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PartnerOfferRequest prototype) {
    return new Builder().MergeFrom(prototype);
  }
  
  public sealed class Builder : pb::GeneratedBuilderLite<PartnerOfferRequest, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {}
    
    /// <summary>
    /// This is the message being filled. It is null after BuildPartial until Clear installs a new
    /// one.
    /// </summary>
    PartnerOfferRequest result = new PartnerOfferRequest();
    
    protected override PartnerOfferRequest MessageBeingBuilt {
      get { return result; }
    }
    
    public override Builder Clear() {
      result = new PartnerOfferRequest();
      return this;
    }
    
    public override Builder Clone() {
      return new Builder().MergeFrom(result);
    }
    
    public override PartnerOfferRequest DefaultInstanceForType {
      get { return global::Proto.PartnerOfferRequest.DefaultInstance; }
    }
    
    
    /// <summary>
    /// Hands the filled message to the caller. Calling again without Clear throws
    /// InvalidOperationException.
    /// </summary>
    public override PartnerOfferRequest BuildPartial() {
      if (result == null) {
        throw new global::System.InvalidOperationException("build() has already been called on this Builder");
      }
      PartnerOfferRequest returnMe = result;
      result = null;
      return returnMe;
    }
    
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is PartnerOfferRequest) {
        return MergeFrom((PartnerOfferRequest) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(PartnerOfferRequest other) {
      // The default instance has no City, so a reference check skips it. Other messages copy City
      // only when it is set.
      if (other == global::Proto.PartnerOfferRequest.DefaultInstance) return this;
      if (other.HasCity) {
        City = other.City;
      }
      return this;
    }
    
    public override Builder MergeFrom(pb::CodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      while (true) {
        // Reading stops at tag 0, the end of input, or at an end-group tag.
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
          // Tag 10 is field 1 with wire type 2, length-delimited: 1 << 3 | 2. A repeated City tag
          // overwrites the earlier value.
          case 10: {
            City = input.ReadString();
            break;
          }
        }
      }
    }
    
    
    public bool HasCity {
      get { return result.HasCity; }
    }
    public string City {
      get { return result.City; }
      set { SetCity(value); }
    }
    public Builder SetCity(string value) {
      // Null is rejected before any state changes, so a failed call leaves both the flag and the
      // value as they were.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      result.hasCity = true;
      result.city_ = value;
      return this;
    }
    /// <summary>
    /// Lowers the flag and restores the empty string, the same state a new message starts in.
    /// </summary>
    public Builder ClearCity() {
      result.hasCity = false;
      result.city_ = "";
      return this;
    }
  }
}
}
