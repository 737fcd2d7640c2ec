/*
 * Defines two message types that follow the protocol-buffers lite wire format. CardsRequest
 * carries a required 64-bit timestamp and language string, plus two repeated int lists (card types
 * and card platforms). CardsResult carries a required Result enum and server timestamp, plus a
 * repeated list of CardProto messages. Each type is filled through its nested Builder, which
 * changes a private result instance and hands it over in BuildPartial, after which that builder is
 * spent. The static ParseFrom overloads create a Builder, run the input through MergeFrom's tag
 * loop and finish with BuildParsed. WriteTo emits fields in field-number order, and SerializedSize
 * computes and caches the matching byte count.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace Proto {
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CardsRequest : pb::GeneratedMessageLite<CardsRequest, CardsRequest.Builder> {
    /// <summary>
    /// Empty instance built once from a fresh builder and shared by every caller; Builder.MergeFrom
    /// compares against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly CardsRequest defaultInstance = new Builder().BuildPartial();
    
    public CardsRequest() {
    }
    public static CardsRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CardsRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override CardsRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Only reads the Proto.Files.Cards descriptor so that class's static setup runs before any
    /// CardsRequest is used; the comparison result is thrown away.
    /// </summary>
    static CardsRequest() {
      object.ReferenceEquals(global::Proto.Files.Cards.Descriptor, null);
    }
    
    /// <summary>
    /// Field number 1 with varint wire type gives the wire tag (1 &lt;&lt; 3) | 0 = 8, which is the
    /// case MergeFrom matches for this field.
    /// </summary>
    public const int LastServerTimestampFieldNumber = 1;
    /// <summary>
    /// The flag is kept apart from the value so that "never set" and "set to 0" stay distinct for
    /// IsInitialized, Equals, WriteTo and SerializedSize.
    /// </summary>
    private bool hasLastServerTimestamp;
    private long lastServerTimestamp_;
    public bool HasLastServerTimestamp {
      get { return hasLastServerTimestamp; }
    }
    public long LastServerTimestamp {
      get { return lastServerTimestamp_; }
    }
    
    public const int LanguageFieldNumber = 2;
    private bool hasLanguage;
    /// <summary>
    /// Starts as an empty string, so Language never returns null even while HasLanguage is false.
    /// </summary>
    private string language_ = "";
    public bool HasLanguage {
      get { return hasLanguage; }
    }
    public string Language {
      get { return language_; }
    }
    
    public const int CardTypesFieldNumber = 3;
    /// <summary>
    /// The list stays mutable while a Builder owns the message; BuildPartial freezes it with
    /// MakeReadOnly, and CardTypesList hands out only a read-only view.
    /// </summary>
    private pbc::PopsicleList<int> cardTypes_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardTypesList {
      get { return pbc::Lists.AsReadOnly(cardTypes_); }
    }
    public int CardTypesCount {
      get { return cardTypes_.Count; }
    }
    public int GetCardTypes(int index) {
      return cardTypes_[index];
    }
    
    public const int CardPlatformFieldNumber = 4;
    private pbc::PopsicleList<int> cardPlatform_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardPlatformList {
      get { return pbc::Lists.AsReadOnly(cardPlatform_); }
    }
    public int CardPlatformCount {
      get { return cardPlatform_.Count; }
    }
    public int GetCardPlatform(int index) {
      return cardPlatform_[index];
    }
    
    /// <summary>
    /// Both scalar fields are required, so a message missing either reports false; the two int
    /// lists may be empty.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasLastServerTimestamp) return false;
        if (!hasLanguage) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field-number order and skips unset scalars, so an empty message
    /// writes nothing at all.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasLastServerTimestamp) {
        output.WriteInt64(1, LastServerTimestamp);
      }
      if (HasLanguage) {
        output.WriteString(2, Language);
      }
      // Each element goes out as its own tag plus varint (unpacked form), which is the form the
      // case 24 branch of MergeFrom reads back one value at a time.
      if (cardTypes_.Count > 0) {
        foreach (int element in cardTypes_) {
          output.WriteInt32(3, element);
        }
      }
      if (cardPlatform_.Count > 0) {
        foreach (int element in cardPlatform_) {
          output.WriteInt32(4, element);
        }
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; a computed size is stored here and returned on later calls
    /// without walking the fields again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasLastServerTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, LastServerTimestamp);
        }
        if (HasLanguage) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Language);
        }
        {
          int dataSize = 0;
          foreach (int element in CardTypesList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * cardTypes_.Count;
        }
        {
          int dataSize = 0;
          foreach (int element in CardPlatformList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * cardPlatform_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Mixes fields with XOR, so element order doesn't change the hash and a pair of equal elements
    /// cancels out; for example, [5, 5] hashes like an empty list. Equal messages still always hash
    /// alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLastServerTimestamp) hash ^= lastServerTimestamp_.GetHashCode();
      if (hasLanguage) hash ^= language_.GetHashCode();
      foreach(int i in cardTypes_)
        hash ^= i.GetHashCode();
      foreach(int i in cardPlatform_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Scalars count as equal only when both presence flags match and, where set, the values match.
    /// The lists must have the same length and equal elements at each index, so [1, 2] and [2, 1]
    /// are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      CardsRequest other = obj as CardsRequest;
      if (other == null) return false;
      if (hasLastServerTimestamp != other.hasLastServerTimestamp || (hasLastServerTimestamp && !lastServerTimestamp_.Equals(other.lastServerTimestamp_))) return false;
      if (hasLanguage != other.hasLanguage || (hasLanguage && !language_.Equals(other.language_))) return false;
      if(cardTypes_.Count != other.cardTypes_.Count) return false;
      for (int ix=0; ix < cardTypes_.Count; ix ++)
        if(!cardTypes_[ix].Equals(other.cardTypes_[ix])) return false;
      if(cardPlatform_.Count != other.cardPlatform_.Count) return false;
      for (int ix=0; ix < cardPlatform_.Count; ix ++)
        if(!cardPlatform_[ix].Equals(other.cardPlatform_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text form of each field through the base PrintField helpers; the two scalar calls
    /// pass their has-flags along with the values.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("LastServerTimestamp", hasLastServerTimestamp, lastServerTimestamp_, writer);
      PrintField("Language", hasLanguage, language_, writer);
      PrintField("CardTypes", cardTypes_, writer);
      PrintField("CardPlatform", cardPlatform_, writer);
    }
    
    /// <summary>
    /// Each overload starts from an empty builder, merges the whole input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static CardsRequest ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CardsRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CardsRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CardsRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CardsRequest ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CardsRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses only that many bytes, so several messages
    /// can sit back to back on one stream.
    /// </summary>
    public static CardsRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CardsRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CardsRequest ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CardsRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Copies this message into a new builder through MergeFrom, so editing that builder leaves
    /// this instance untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CardsRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }

    /// <summary>
    /// Fills one CardsRequest in place. The setters write straight into result's private fields,
    /// and BuildPartial hands that same object out and detaches it from the builder.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.3.0.277")]
    public sealed class Builder : pb::GeneratedBuilderLite<CardsRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The message under construction; it is set to null once BuildPartial has handed it out.
      /// </summary>
      private CardsRequest result = new CardsRequest();

      public Builder() {
      }

      protected override CardsRequest MessageBeingBuilt {
        get { return result; }
      }

      /// <summary>
      /// Swaps in a brand-new instance rather than resetting fields, so a message already handed
      /// out by BuildPartial is never touched.
      /// </summary>
      public override Builder Clear() {
        result = new CardsRequest();
        return this;
      }

      /// <summary>
      /// Copies by merging result into a new builder: the scalars are copied and the list elements
      /// are appended into the new instance's own lists.
      /// </summary>
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override CardsRequest DefaultInstanceForType {
        get { return global::Proto.CardsRequest.DefaultInstance; }
      }

      /// <summary>
      /// A null result means this builder has already built once; a second call throws instead of
      /// returning a message that the builder could still change.
      /// </summary>
      public override CardsRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }

        // Freezes both lists so that list references taken earlier from the builder can no longer
        // change the message being returned.
        result.cardTypes_.MakeReadOnly();
        result.cardPlatform_.MakeReadOnly();

        CardsRequest returnMe = result;
        // Detaches the message so that any later setter call on this builder fails on the null
        // result instead of changing a built message.
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Same-type messages take the field-by-field merge below; any other message goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CardsRequest) {
          return MergeFrom((CardsRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars that are set in other overwrite this builder's values, and list elements are
      /// appended. For example, card types [1] merged with [2, 3] become [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(CardsRequest other) {
        // Reference check against the shared empty instance, so merging it adds nothing.
        if (other == global::Proto.CardsRequest.DefaultInstance) return this;
        if (other.HasLastServerTimestamp) {
          LastServerTimestamp = other.LastServerTimestamp;
        }
        if (other.HasLanguage) {
          Language = other.Language;
        }
        if (other.cardTypes_.Count != 0) {
          base.AddRange(other.cardTypes_, result.cardTypes_);
        }
        if (other.cardPlatform_.Count != 0) {
          base.AddRange(other.cardPlatform_, result.cardPlatform_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input runs out, routing each known tag to its setter. A repeated
      /// scalar tag overwrites the earlier value, while a repeated list tag appends.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            // ReadTag returns 0 at the end of the input, which ends the merge normally.
            case 0: {
              return this;
            }
            default: {
              // An end-group tag means this message was nested inside a group, so control goes
              // back to the caller that opened it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags go to ParseUnknownField with the tag already read. This includes
              // a list sent in packed form under a length-delimited tag, since only tags 24 and 32
              // feed the lists.
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            // Tag 8 is field 1 with varint wire type: (1 << 3) | 0.
            case 8: {
              LastServerTimestamp = input.ReadInt64();
              break;
            }
            // Tag 18 is field 2 with length-delimited wire type: (2 << 3) | 2. Assigning through
            // Language also sets hasLanguage.
            case 18: {
              Language = input.ReadString();
              break;
            }
            // Tag 24 is field 3 as a single varint, (3 << 3) | 0; each occurrence appends one
            // value.
            case 24: {
              AddCardTypes(input.ReadInt32());
              break;
            }
            case 32: {
              AddCardPlatform(input.ReadInt32());
              break;
            }
          }
        }
      }


      public bool HasLastServerTimestamp {
        get { return result.HasLastServerTimestamp; }
      }
      public long LastServerTimestamp {
        get { return result.LastServerTimestamp; }
        set { SetLastServerTimestamp(value); }
      }
      /// <summary>
      /// Sets the presence flag together with the value, so even 0 counts as set and gets written.
      /// </summary>
      public Builder SetLastServerTimestamp(long value) {
        result.hasLastServerTimestamp = true;
        result.lastServerTimestamp_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, matching a field that was never set.
      /// </summary>
      public Builder ClearLastServerTimestamp() {
        result.hasLastServerTimestamp = false;
        result.lastServerTimestamp_ = 0L;
        return this;
      }
      
      public bool HasLanguage {
        get { return result.HasLanguage; }
      }
      public string Language {
        get { return result.Language; }
        set { SetLanguage(value); }
      }
      public Builder SetLanguage(string value) {
        // A null language is turned away here, so language_ never holds null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasLanguage = true;
        result.language_ = value;
        return this;
      }
      public Builder ClearLanguage() {
        result.hasLanguage = false;
        result.language_ = "";
        return this;
      }
      
      /// <summary>
      /// Returns the live list, not a copy, so changes made through it land directly in the message
      /// under construction until BuildPartial freezes it.
      /// </summary>
      public pbc::IPopsicleList<int> CardTypesList {
        get { return result.cardTypes_; }
      }
      public int CardTypesCount {
        get { return result.CardTypesCount; }
      }
      public int GetCardTypes(int index) {
        return result.GetCardTypes(index);
      }
      /// <summary>
      /// The index must already exist in the list; this replaces an element and never grows the
      /// list.
      /// </summary>
      public Builder SetCardTypes(int index, int value) {
        result.cardTypes_[index] = value;
        return this;
      }
      public Builder AddCardTypes(int value) {
        result.cardTypes_.Add(value);
        return this;
      }
      public Builder AddRangeCardTypes(scg::IEnumerable<int> values) {
        base.AddRange(values, result.cardTypes_);
        return this;
      }
      public Builder ClearCardTypes() {
        result.cardTypes_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> CardPlatformList {
        get { return result.cardPlatform_; }
      }
      public int CardPlatformCount {
        get { return result.CardPlatformCount; }
      }
      public int GetCardPlatform(int index) {
        return result.GetCardPlatform(index);
      }
      public Builder SetCardPlatform(int index, int value) {
        result.cardPlatform_[index] = value;
        return this;
      }
      public Builder AddCardPlatform(int value) {
        result.cardPlatform_.Add(value);
        return this;
      }
      public Builder AddRangeCardPlatform(scg::IEnumerable<int> values) {
        base.AddRange(values, result.cardPlatform_);
        return this;
      }
      public Builder ClearCardPlatform() {
        result.cardPlatform_.Clear();
        return this;
      }
    }
  }
  
  /// <summary>
  /// Holds the outcome of a card exchange: a required Result code and server timestamp, plus a list
  /// of CardProto messages. It uses the same builder, parse and write scheme as CardsRequest and
  /// also implements IOperationResult.
  /// </summary>
  public sealed class CardsResult : pb::GeneratedMessageLite<CardsResult, CardsResult.Builder>, IOperationResult {
    /// <summary>
    /// Shared empty instance, used by DefaultInstance and by the reference check in
    /// Builder.MergeFrom.
    /// </summary>
    private static readonly CardsResult defaultInstance = new Builder().BuildPartial();
    
    public CardsResult() {
    }
    public static CardsResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CardsResult DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override CardsResult ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Touches the Proto.Files.Cards descriptor so its static setup runs first; the comparison
    /// result is unused.
    /// </summary>
    static CardsResult() {
      object.ReferenceEquals(global::Proto.Files.Cards.Descriptor, null);
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Holds the enum's default value until set; HasResult, not this value, tells whether a code
    /// was received.
    /// </summary>
    private global::Proto.Result result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::Proto.Result Result {
      get { return result_; }
    }
    
    public const int ServerTimeStampFieldNumber = 2;
    private bool hasServerTimeStamp;
    private long serverTimeStamp_;
    public bool HasServerTimeStamp {
      get { return hasServerTimeStamp; }
    }
    public long ServerTimeStamp {
      get { return serverTimeStamp_; }
    }
    
    public const int CardsFieldNumber = 3;
    private pbc::PopsicleList<global::Proto.CardProto> cards_ = new pbc::PopsicleList<global::Proto.CardProto>();
    public scg::IList<global::Proto.CardProto> CardsList {
      get { return cards_; }
    }
    public int CardsCount {
      get { return cards_.Count; }
    }
    public global::Proto.CardProto GetCards(int index) {
      return cards_[index];
    }
    
    /// <summary>
    /// Besides the two required scalars, every nested CardProto must itself be initialized. One
    /// incomplete card makes the whole result uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (!hasServerTimeStamp) return false;
        foreach (CardProto element in CardsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The enum is written as its int value under field 1, and each card is written as a
    /// length-delimited nested message under field 3.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasResult) {
        output.WriteEnum(1, (int) Result);
      }
      if (HasServerTimeStamp) {
        output.WriteInt64(2, ServerTimeStamp);
      }
      foreach (CardProto element in CardsList) {
        output.WriteMessage(3, element);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        if (HasServerTimeStamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, ServerTimeStamp);
        }
        // ComputeMessageSize counts the tag, the length prefix and the nested message's own
        // SerializedSize, so each card's size is worked out recursively.
        foreach (CardProto element in CardsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Uses XOR as CardsRequest does, so the hash doesn't depend on card order even though Equals
    /// does.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasServerTimeStamp) hash ^= serverTimeStamp_.GetHashCode();
      foreach(CardProto i in cards_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Cards are compared pairwise by index with CardProto.Equals, so the same cards in a different
    /// order are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      CardsResult other = obj as CardsResult;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasServerTimeStamp != other.hasServerTimeStamp || (hasServerTimeStamp && !serverTimeStamp_.Equals(other.serverTimeStamp_))) return false;
      if(cards_.Count != other.cards_.Count) return false;
      for (int ix=0; ix < cards_.Count; ix ++)
        if(!cards_[ix].Equals(other.cards_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ServerTimeStamp", hasServerTimeStamp, serverTimeStamp_, writer);
      PrintField("Cards", cards_, writer);
    }
    
    public static CardsResult ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CardsResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CardsResult ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CardsResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CardsResult ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CardsResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CardsResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CardsResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CardsResult ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CardsResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CardsResult prototype) {
      return new Builder().MergeFrom(prototype);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.3.0.277")]
    public sealed class Builder : pb::GeneratedBuilderLite<CardsResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private CardsResult result = new CardsResult();

      public Builder() {
      }

      protected override CardsResult MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new CardsResult();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override CardsResult DefaultInstanceForType {
        get { return global::Proto.CardsResult.DefaultInstance; }
      }

      /// <summary>
      /// Throws if this builder has already built; otherwise it freezes the card list and hands the
      /// message over.
      /// </summary>
      public override CardsResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }

        // After this, cards can no longer be added or replaced through list references taken from
        // the builder.
        result.cards_.MakeReadOnly();

        CardsResult returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CardsResult) {
          return MergeFrom((CardsResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// A Result or timestamp that is set in other overwrites this builder's value, and cards are
      /// appended after any the builder already holds.
      /// </summary>
      public override Builder MergeFrom(CardsResult other) {
        if (other == global::Proto.CardsResult.DefaultInstance) return this;
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasServerTimeStamp) {
          ServerTimeStamp = other.ServerTimeStamp;
        }
        if (other.cards_.Count != 0) {
          base.AddRange(other.cards_, result.cards_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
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
            // Tag 8 is field 1 as a varint. An enum number that Proto.Result doesn't define is
            // dropped, leaving HasResult as it was instead of storing an unknown code.
            case 8: {
              int rawResult = input.ReadEnum();
              if (global::System.Enum.IsDefined(typeof(global::Proto.Result), rawResult)) {
                Result = (global::Proto.Result) rawResult;
              }
              break;
            }
            // Tag 16 is field 2 as a varint: (2 << 3) | 0.
            case 16: {
              ServerTimeStamp = input.ReadInt64();
              break;
            }
            // Tag 26 is field 3, length-delimited: (3 << 3) | 2. Each occurrence is parsed into a
            // fresh sub-builder and appended as one card.
            case 26: {
              global::Proto.CardProto.Builder subBuilder = global::Proto.CardProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial keeps a card even when its required fields are missing;
              // CardsResult.IsInitialized is the check that reports such cards.
              AddCards(subBuilder.BuildPartial());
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
      public Builder SetResult(global::Proto.Result value) {
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to Result.OK with the flag cleared, so the field reads as unset rather
      /// than as a received OK.
      /// </summary>
      public Builder ClearResult() {
        result.hasResult = false;
        result.result_ = global::Proto.Result.OK;
        return this;
      }
      
      public bool HasServerTimeStamp {
        get { return result.HasServerTimeStamp; }
      }
      public long ServerTimeStamp {
        get { return result.ServerTimeStamp; }
        set { SetServerTimeStamp(value); }
      }
      public Builder SetServerTimeStamp(long value) {
        result.hasServerTimeStamp = true;
        result.serverTimeStamp_ = value;
        return this;
      }
      public Builder ClearServerTimeStamp() {
        result.hasServerTimeStamp = false;
        result.serverTimeStamp_ = 0L;
        return this;
      }
      
      public pbc::IPopsicleList<global::Proto.CardProto> CardsList {
        get { return result.cards_; }
      }
      public int CardsCount {
        get { return result.CardsCount; }
      }
      public global::Proto.CardProto GetCards(int index) {
        return result.GetCards(index);
      }
      /// <summary>
      /// Replaces the card at an existing index and turns away null; the list size does not change.
      /// </summary>
      public Builder SetCards(int index, global::Proto.CardProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.cards_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given card builder and stores the built card, so that builder can't be used to
      /// change the card afterwards.
      /// </summary>
      public Builder SetCards(int index, global::Proto.CardProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.cards_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCards(global::Proto.CardProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.cards_.Add(value);
        return this;
      }
      /// <summary>
      /// Calls Build on the card builder before appending; the card builder is spent by this call.
      /// </summary>
      public Builder AddCards(global::Proto.CardProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.cards_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every card in the sequence through the base AddRange helper.
      /// </summary>
      public Builder AddRangeCards(scg::IEnumerable<global::Proto.CardProto> values) {
        base.AddRange(values, result.cards_);
        return this;
      }
      public Builder ClearCards() {
        result.cards_.Clear();
        return this;
      }
    }
  }
  
}
