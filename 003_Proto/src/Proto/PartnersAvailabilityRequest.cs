/*
 * Holds a protocol buffer request message with one string field, City (number 1), and converts it
 * to and from the wire format. A separate hasCity flag records whether the field was set, so an
 * explicitly set empty string differs from an unset field, and IsInitialized requires the flag.
 * Messages are created through the nested Builder, whose BuildPartial hands over the message and
 * leaves the builder unusable. Every static parse method runs a new Builder's MergeFrom and
 * finishes with BuildParsed.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using Google.ProtocolBuffers;

namespace Proto {
  public sealed class PartnersAvailabilityRequest : Google.ProtocolBuffers.GeneratedMessageLite<PartnersAvailabilityRequest, PartnersAvailabilityRequest.Builder> {
    public PartnersAvailabilityRequest() {
    }
    /// <summary>
    /// Built from an empty Builder, so City is unset; Builder.MergeFrom checks against this exact
    /// reference to skip merging it.
    /// </summary>
    private static readonly PartnersAvailabilityRequest defaultInstance = new Builder().BuildPartial();
    
    public const int CityFieldNumber = 1;
    /// <summary>
    /// Tracks presence separately from city_, which stays "" while the field is unset.
    /// </summary>
    private bool hasCity;
    private string city_ = "";
    
    public static PartnersAvailabilityRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PartnersAvailabilityRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override PartnersAvailabilityRequest ThisMessage {
      get { return this; }
    }
    
    public bool HasCity {
      get { return hasCity; }
    }
    public string City {
      get { return city_; }
    }
    
    /// <summary>
    /// City is required. A message whose City was never set, or was cleared, is not initialized,
    /// while SetCity("") still makes it initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCity) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes field 1 only when it is set; an unset City adds no bytes.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      if (HasCity) {
        output.WriteString(1, City);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The value is cached on first read, which relies on a built
    /// message no longer changing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasCity) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, City);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Mixes in the city only when it is set, matching Equals, which ignores city_ when both sides
    /// are unset.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCity) hash ^= city_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      PartnersAvailabilityRequest other = obj as PartnersAvailabilityRequest;
      if (other == null) return false;
      // Two messages differ if one has City and the other does not, or if both have it with
      // different text.
      if (hasCity != other.hasCity || (hasCity && !city_.Equals(other.city_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("City", hasCity, city_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a new Builder, merges the input into
    /// it and finishes with BuildParsed.
    /// </summary>
    public static PartnersAvailabilityRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseFrom(pb::ByteString data, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseFrom(byte[] data, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseFrom(global::System.IO.Stream input, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseDelimitedFrom(global::System.IO.Stream input, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PartnersAvailabilityRequest ParseFrom(pb::CodedInputStream input, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() {
      return new Builder();
    }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PartnersAvailabilityRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    static PartnersAvailabilityRequest() {
      // Calvaling the file descriptor forces its static setup to run before any instance of this
      // type is used.
      object.ReferenceEquals(global::Proto.Files.Partner.Descriptor, null);
    }
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<PartnersAvailabilityRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// BuildPartial sets this to null, so a second build on the same Builder finds null and
      /// throws.
      /// </summary>
      private PartnersAvailabilityRequest result = new PartnersAvailabilityRequest();
      protected override PartnersAvailabilityRequest MessageBeingBuilt {
        get { return result; }
      }
      public override Builder Clear() {
        result = new PartnersAvailabilityRequest();
        return this;
      }
      
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override PartnersAvailabilityRequest DefaultInstanceForType {
          get { return global::Proto.PartnersAvailabilityRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// There is no collection to freeze here, so the message is handed out as it is and the
      /// builder gives up its reference.
      /// </summary>
      public override PartnersAvailabilityRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        PartnersAvailabilityRequest returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is PartnersAvailabilityRequest) {
          return MergeFrom((PartnersAvailabilityRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set City in the other message overwrites this one, and an unset City leaves the current
      /// value. Merging "Oslo" into a builder holding "Rome" gives "Oslo".
      /// </summary>
      public override Builder MergeFrom(PartnersAvailabilityRequest other) {
        if (other == global::Proto.PartnersAvailabilityRequest.DefaultInstance) return this;
        if (other.HasCity) {
          City = other.City;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), the length-delimited string. Tag 0
      /// ends the input and an end-group tag ends a group. If the city appears twice, the later
      /// value wins, because each read goes through the setter. Other tags are passed to
      /// ParseUnknownField.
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
      /// <summary>
      /// Rejects null, so the field can hold the empty string but never null; the flag and the
      /// value are set together.
      /// </summary>
      public Builder SetCity(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCity = true;
        result.city_ = value;
        return this;
      }
      /// <summary>
      /// Restores the unset state, with the value back to "" as in a new message.
      /// </summary>
      public Builder ClearCity() {
        result.hasCity = false;
        result.city_ = "";
        return this;
      }
    }
  }
  
}


#endregion Designer generated code
