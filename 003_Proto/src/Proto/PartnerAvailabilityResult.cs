/*
 * Holds a protocol buffer message whose only field, number 1, is a repeated list of
 * PartnersAvailabilityProto entries, and converts it to and from the wire format. Instances are
 * made through the nested Builder: callers add entries, and BuildPartial then hands over the
 * message and freezes its list, so a built message is read-only. Every static ParseFrom and
 * ParseDelimitedFrom method creates a fresh Builder, feeds it bytes through a MergeFrom overload
 * and finishes with BuildParsed. Serialization writes each entry under field 1, and the serialized
 * size is computed once and then cached.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
using Google.ProtocolBuffers;

namespace Proto {
  public sealed class PartnerAvailabilityResult : Google.ProtocolBuffers.GeneratedMessageLite<PartnerAvailabilityResult, PartnerAvailabilityResult.Builder> {
    public PartnerAvailabilityResult() {
    }
    /// <summary>
    /// Built once from an empty Builder, so it holds an empty, frozen list. Builder.MergeFrom
    /// compares against this exact reference to skip merging the shared empty message.
    /// </summary>
    private static readonly PartnerAvailabilityResult defaultInstance = new Builder().BuildPartial();
    
    public const int PartnersAvailabilityFieldNumber = 1;
    /// <summary>
    /// Filled only through the Builder; BuildPartial makes it read-only, so the list exposed by
    /// PartnersAvailabilityList accepts no changes after build.
    /// </summary>
    private pbc::PopsicleList<global::Proto.PartnersAvailabilityProto> partnersAvailability_ = new pbc::PopsicleList<global::Proto.PartnersAvailabilityProto>();
    
    public static PartnerAvailabilityResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PartnerAvailabilityResult DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override PartnerAvailabilityResult ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::Proto.PartnersAvailabilityProto> PartnersAvailabilityList {
      get { return partnersAvailability_; }
    }
    public int PartnersAvailabilityCount {
      get { return partnersAvailability_.Count; }
    }
    public global::Proto.PartnersAvailabilityProto GetPartnersAvailability(int index) {
      return partnersAvailability_[index];
    }
    
    /// <summary>
    /// Walks every entry and returns false at the first one that is not initialized, so one nested
    /// entry missing a required field makes the whole result uninitialized; an empty list counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (PartnersAvailabilityProto element in PartnersAvailabilityList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the entries in list order, each as a length-delimited message under field number 1;
    /// an empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      foreach (PartnersAvailabilityProto element in PartnersAvailabilityList) {
        output.WriteMessage(1, element);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size, including 0 for an empty list, is cached after
    /// the first read. The cache depends on the list being frozen after build.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (PartnersAvailabilityProto element in PartnersAvailabilityList) {
          // For each entry, ComputeMessageSize counts the field 1 tag, the length prefix and the
          // entry's own bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XOR of the element hashes ignores order, while Equals compares by position; equal messages
    /// therefore still get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(PartnersAvailabilityProto i in partnersAvailability_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      PartnerAvailabilityResult other = obj as PartnerAvailabilityResult;
      if (other == null) return false;
      // Lists of different lengths are unequal without looking at the elements; otherwise entries
      // are compared pairwise at the same index, so the same entries in another order are not
      // equal.
      if(partnersAvailability_.Count != other.partnersAvailability_.Count) return false;
      for(int ix=0; ix < partnersAvailability_.Count; ix++)
        if(!partnersAvailability_[ix].Equals(other.partnersAvailability_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("PartnersAvailability", partnersAvailability_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload follows the same path: a new Builder merges the input, and
    /// BuildParsed produces the message.
    /// </summary>
    public static PartnerAvailabilityResult ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PartnerAvailabilityResult ParseFrom(pb::ByteString data, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PartnerAvailabilityResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PartnerAvailabilityResult ParseFrom(byte[] data, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PartnerAvailabilityResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PartnerAvailabilityResult ParseFrom(global::System.IO.Stream input, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants expect a length prefix before the message bytes, so several messages
    /// can be read one after another from one stream.
    /// </summary>
    public static PartnerAvailabilityResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PartnerAvailabilityResult ParseDelimitedFrom(global::System.IO.Stream input, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PartnerAvailabilityResult ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PartnerAvailabilityResult ParseFrom(pb::CodedInputStream input, ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() {
      return new Builder();
    }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Copies the prototype's entries into a new Builder's own list; ToBuilder uses this, so
    /// editing the returned builder leaves the original message unchanged.
    /// </summary>
    public static Builder CreateBuilder(PartnerAvailabilityResult prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    /// <summary>
    /// Touching the shared file descriptor makes its static setup run before this type is first
    /// used; the comparison result is discarded.
    /// </summary>
    static PartnerAvailabilityResult() {
      object.ReferenceEquals(global::Proto.Files.Partner.Descriptor, null);
    }
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<PartnerAvailabilityResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The message under construction. BuildPartial sets it to null, and that null is how a
      /// second build on the same Builder is detected.
      /// </summary>
      private PartnerAvailabilityResult result = new PartnerAvailabilityResult();
      protected override PartnerAvailabilityResult MessageBeingBuilt {
        get { return result; }
      }
      public override Builder Clear() {
        result = new PartnerAvailabilityResult();
        return this;
      }
      
      /// <summary>
      /// Copies the current entries into a new Builder, so later additions to either builder do not
      /// show up in the other.
      /// </summary>
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override PartnerAvailabilityResult DefaultInstanceForType {
          get { return global::Proto.PartnerAvailabilityResult.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list before handing the message out, then gives up the reference; calling
      /// BuildPartial again on this Builder throws InvalidOperationException.
      /// </summary>
      public override PartnerAvailabilityResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        result.partnersAvailability_.MakeReadOnly();
        PartnerAvailabilityResult returnMe = result;
        result = null;
        return returnMe;
      }
      
      /// <summary>
      /// Merges field by field when the other message is of this type; any other message type is
      /// handed to the base class.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is PartnerAvailabilityResult) {
          return MergeFrom((PartnerAvailabilityResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields append. Merging a result with 2 entries into a builder holding 3 leaves 5:
      /// the original 3 first, then the new 2.
      /// </summary>
      public override Builder MergeFrom(PartnerAvailabilityResult other) {
        if (other == global::Proto.PartnerAvailabilityResult.DefaultInstance) return this;
        if (other.partnersAvailability_.Count != 0) {
          base.AddRange(other.partnersAvailability_, result.partnersAvailability_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends (tag 0) or an end-group tag closes an enclosing group. Tag
      /// 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2 = 10), one length-delimited entry, and
      /// each occurrence appends one entry in wire order. Any other tag goes to ParseUnknownField.
      /// The default label sitting before case 10 does not change matching.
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
              PartnersAvailabilityProto.Builder subBuilder = PartnersAvailabilityProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial does not check the entry's required fields here; the result's
              // IsInitialized covers every entry afterwards.
              AddPartnersAvailability(subBuilder.BuildPartial());
              break;
            }
          }
        }
      }
      
      
      /// <summary>
      /// Returns the builder's own list, so edits made through it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::Proto.PartnersAvailabilityProto> PartnersAvailabilityList {
        get { return result.partnersAvailability_; }
      }
      public int PartnersAvailabilityCount {
        get { return result.PartnersAvailabilityCount; }
      }
      public global::Proto.PartnersAvailabilityProto GetPartnersAvailability(int index) {
        return result.GetPartnersAvailability(index);
      }
      /// <summary>
      /// Replaces the entry at an existing index; a null value is rejected before the list is
      /// touched.
      /// </summary>
      public Builder SetPartnersAvailability(int index, global::Proto.PartnersAvailabilityProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.partnersAvailability_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by Build on the given entry builder, not the builder itself.
      /// </summary>
      public Builder SetPartnersAvailability(int index, global::Proto.PartnersAvailabilityProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.partnersAvailability_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPartnersAvailability(global::Proto.PartnersAvailabilityProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.partnersAvailability_.Add(value);
        return this;
      }
      public Builder AddPartnersAvailability(global::Proto.PartnersAvailabilityProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.partnersAvailability_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order through the base AddRange.
      /// </summary>
      public Builder AddRangePartnersAvailability(scg::IEnumerable<global::Proto.PartnersAvailabilityProto> values) {
        base.AddRange(values, result.partnersAvailability_);
        return this;
      }
      /// <summary>
      /// Empties the list in place; the same list object stays in use.
      /// </summary>
      public Builder ClearPartnersAvailability() {
        result.partnersAvailability_.Clear();
        return this;
      }
    }
  }
  
}


#endregion Designer generated code
