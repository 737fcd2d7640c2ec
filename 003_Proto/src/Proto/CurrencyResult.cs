/*
 * Holds a protocol buffer message with an optional Result enum as field 1 and a repeated list of
 * CurrencyProto entries as field 2, read and written through the lite protocol buffers runtime.
 * The nested Builder changes one private message instance and hands it out from BuildPartial. It
 * freezes the currency list and drops its own reference at that point, so the builder cannot build
 * twice. Every static ParseFrom overload creates a fresh Builder, merges wire data into it tag by
 * tag, then calls BuildParsed. The serialized size is summed on first request and cached on the
 * message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace Proto {
  public sealed class CurrencyResult : Google.ProtocolBuffers.GeneratedMessageLite<CurrencyResult, CurrencyResult.Builder>, IOperationResult {
    /// <summary>
    /// The shared default comes from an empty Builder, so it has no Result and an empty currency
    /// list, and its IsInitialized is false.
    /// </summary>
    private static readonly CurrencyResult defaultInstance = new Builder().BuildPartial();
    public static CurrencyResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CurrencyResult DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override CurrencyResult ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from result_ because ClearResult resets result_ to Result.OK, so
    /// an explicitly set OK and an unset field differ only by this flag.
    /// </summary>
    private bool hasResult;
    private global::Proto.Result result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::Proto.Result Result {
      get { return result_; }
    }
    
    public const int CurrenciesFieldNumber = 2;
    /// <summary>
    /// While a Builder owns this message the list stays mutable; BuildPartial makes it read-only,
    /// so the list exposed after a build cannot be edited.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::Proto.CurrencyProto> currencies_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::Proto.CurrencyProto>();
    public scg::IList<global::Proto.CurrencyProto> CurrenciesList {
      get { return currencies_; }
    }
    public int CurrenciesCount {
      get { return currencies_.Count; }
    }
    public global::Proto.CurrencyProto GetCurrencies(int index) {
      return currencies_[index];
    }

    /// <summary>
    /// Result must be present and every nested currency must itself be initialized; an empty
    /// currency list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::Proto.CurrencyProto element in CurrenciesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Field 1 is written as the enum's integer value, and each currency as a separate
    /// length-delimited field 2 entry, so an empty list writes nothing for field 2.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasResult) {
        output.WriteEnum(1, (int) Result);
      }
      foreach (global::Proto.CurrencyProto element in CurrenciesList) {
        output.WriteMessage(2, element);
      }
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed; the first call stores the sum and later
    /// calls return it without walking the list again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        foreach (global::Proto.CurrencyProto element in CurrenciesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      // XOR makes the hash ignore element order, so lists holding the same currencies in different
      // orders hash alike, while Equals below compares them position by position.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(global::Proto.CurrencyProto i in currencies_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CurrencyResult other = obj as CurrencyResult;
      if (other == null) return false;
      // Presence must match first, and result_ is compared only when both sides have it, so two
      // messages without a Result are equal whatever result_ holds.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if(currencies_.Count != other.currencies_.Count) return false;
      for(int ix=0; ix < currencies_.Count; ix++)
        if(!currencies_[ix].Equals(other.currencies_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Currencies", currencies_, writer);
    }

    /// <summary>
    /// Every overload follows the same steps: a fresh builder merges the input and then builds the
    /// message.
    /// </summary>
    public static CurrencyResult ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CurrencyResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CurrencyResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CurrencyResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CurrencyResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CurrencyResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CurrencyResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CurrencyResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CurrencyResult ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CurrencyResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype's currencies are appended into the builder's own list, so later edits on the
    /// builder leave the prototype's list untouched.
    /// </summary>
    public static Builder CreateBuilder(global::Proto.CurrencyResult prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CurrencyResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The message under construction; it becomes null after BuildPartial, which is why a second
      /// build throws below.
      /// </summary>
      private global::Proto.CurrencyResult result = new CurrencyResult();
      

      public Builder() {}
      
      protected override CurrencyResult MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new Proto.CurrencyResult();
        return this;
      }
      
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override CurrencyResult DefaultInstanceForType {
        get { return global::Proto.CurrencyResult.DefaultInstance; }
      }
      
      public override CurrencyResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        // Freezing before handing the message out keeps callers from changing its currencies
        // through CurrenciesList.
        result.currencies_.MakeReadOnly();
        global::Proto.CurrencyResult returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CurrencyResult) {
          return MergeFrom((CurrencyResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CurrencyResult other) {
        // The shared default carries no fields, so merging it would change nothing and is skipped
        // by a reference check.
        if (other == global::Proto.CurrencyResult.DefaultInstance) return this;
        if (other.HasResult) {
          Result = other.Result;
        }
        // Currencies are appended, not replaced: merging a message with 2 currencies into a
        // builder holding 3 leaves 5.
        if (other.currencies_.Count != 0) {
          base.AddRange(other.currencies_, result.currencies_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          // A tag packs the field number shifted left by 3 with the wire type: 8 is field 1 as a
          // varint (1<<3|0) and 18 is field 2 length-delimited (2<<3|2). Tag 0 marks the end of
          // input, and an end-group tag stops parsing inside a group.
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
            case 8: {
              int rawValue = input.ReadEnum();
              // Numbers that match no Result member are dropped, so any Result set earlier stays
              // in place.
              if (global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                Result = (global::Proto.Result) rawValue;
              }
              break;
            }
            case 18: {
              // Each field 2 entry on the wire appends one currency, so entries accumulate in wire
              // order.
              global::Proto.CurrencyProto.Builder subBuilder = global::Proto.CurrencyProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial lets an incomplete nested currency be added; IsInitialized reports it
              // later.
              AddCurrencies(subBuilder.BuildPartial());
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
      public Builder ClearResult() {
        result.hasResult = false;
        // After clearing, HasResult is false even though Result reads back as OK.
        result.result_ = global::Proto.Result.OK;
        return this;
      }
      
      /// <summary>
      /// This is the live list of the message under construction, so edits made through it change
      /// the builder's state directly.
      /// </summary>
      public pbc::IPopsicleList<global::Proto.CurrencyProto> CurrenciesList {
        get { return result.currencies_; }
      }
      public int CurrenciesCount {
        get { return result.CurrenciesCount; }
      }
      public global::Proto.CurrencyProto GetCurrencies(int index) {
        return result.GetCurrencies(index);
      }
      /// <summary>
      /// This replaces the entry at an existing index rather than inserting one.
      /// </summary>
      public Builder SetCurrencies(int index, global::Proto.CurrencyProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.currencies_[index] = value;
        return this;
      }
      public Builder SetCurrencies(int index, global::Proto.CurrencyProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.currencies_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCurrencies(global::Proto.CurrencyProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.currencies_.Add(value);
        return this;
      }
      public Builder AddCurrencies(global::Proto.CurrencyProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.currencies_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCurrencies(scg::IEnumerable<global::Proto.CurrencyProto> values) {
        base.AddRange(values, result.currencies_);
        return this;
      }
      public Builder ClearCurrencies() {
        result.currencies_.Clear();
        return this;
      }
    }
    static CurrencyResult() {
      // Calvaling the file descriptor forces its static setup to run before this type is first
      // used.
      object.ReferenceEquals(global::Proto.Files.Currency.Descriptor, null);
    }
  }
  
}
