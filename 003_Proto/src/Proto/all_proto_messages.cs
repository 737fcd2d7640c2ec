/*
 * Defines two protocol buffer lite message types, each paired with a nested Builder that owns one
 * mutable instance until BuildPartial hands it out. Every parse path calls CreateBuilder, then a
 * MergeFrom that reads tags until the input ends, then BuildParsed. Writing goes through WriteTo,
 * and SerializedSize computes and caches the byte count. AndroidResultItem carries a required
 * string and a required bool. ConfirmAndroidRequest holds a repeated list of AndroidRequestItem
 * messages under field 1, and each type's static constructor touches Files.Purchase.Descriptor
 * before first use.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages

  /// <summary>
  /// Message with two required fields. Each field keeps a has-flag next to its value, so "never
  /// set" and "set to the default value" stay distinct. Those flags drive IsInitialized, WriteTo,
  /// SerializedSize, Equals and merging.
  /// </summary>
  public sealed class AndroidResultItem : pb::GeneratedMessageLite<AndroidResultItem, AndroidResultItem.Builder> {
    public AndroidResultItem() { }
    /// <summary>
    /// Made with BuildPartial, which does no required-field check, so the shared default has
    /// neither field set and reports IsInitialized false. MergeFrom compares against this exact
    /// instance to skip work.
    /// </summary>
    private static readonly AndroidResultItem defaultInstance = new Builder().BuildPartial();

    public static AndroidResultItem DefaultInstance {
      get { return defaultInstance; }
    }

    public override AndroidResultItem DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override AndroidResultItem ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field numbers fix the wire tags: the tag is the field number shifted left by 3, ORed with
    /// the wire type. Field 1 as a length-delimited string (type 2) gives 8 + 2 = 10, and field 2
    /// as a varint bool (type 0) gives 16; these are the cases Builder.MergeFrom matches.
    /// </summary>
    public const int TransactionIdFieldNumber = 1;
    private bool hasTransactionId;
    /// <summary>
    /// Starts as "" and ClearTransactionId resets it to "", so an unset field reads as an empty
    /// string rather than null.
    /// </summary>
    private string transactionId_ = "";
    public bool HasTransactionId {
      get { return hasTransactionId; }
    }
    public string TransactionId {
      get { return transactionId_; }
    }

    public const int IsConfirmedFieldNumber = 2;
    private bool hasIsConfirmed;
    private bool isConfirmed_;
    public bool HasIsConfirmed {
      get { return hasIsConfirmed; }
    }
    public bool IsConfirmed {
      get { return isConfirmed_; }
    }

    /// <summary>
    /// Both fields are required: a message with only the transaction id set returns false here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTransactionId) return false;
        if (!hasIsConfirmed) return false;
        return true;
      }
    }

    /// <summary>
    /// Only fields whose has-flag is set are written, so a default message writes zero bytes.
    /// Fields go out in field-number order.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasTransactionId) {
        output.WriteString(1, TransactionId);
      }
      if (HasIsConfirmed) {
        output.WriteBool(2, IsConfirmed);
      }
    }

    /// <summary>
    /// -1 means "not computed yet". Any real size is zero or more, so even an empty message's 0
    /// gets cached.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Sums the per-field sizes using the same has-flag tests as WriteTo, so the result matches the
    /// bytes WriteTo emits.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasTransactionId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, TransactionId);
        }
        if (HasIsConfirmed) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, IsConfirmed);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Starts from the runtime type's hash and XORs in each set field. An unset IsConfirmed and one
    /// set to false both add 0, since false hashes to 0; that is allowed because Equals still tells
    /// them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTransactionId) hash ^= transactionId_.GetHashCode();
      if (hasIsConfirmed) hash ^= isConfirmed_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence is compared before value, so a message with IsConfirmed explicitly false is not
    /// equal to one where IsConfirmed was never set.
    /// </summary>
    public override bool Equals(object obj) {
      AndroidResultItem other = obj as AndroidResultItem;
      if (other == null) return false;
      if (hasTransactionId != other.hasTransactionId || (hasTransactionId && !transactionId_.Equals(other.transactionId_))) return false;
      if (hasIsConfirmed != other.hasIsConfirmed || (hasIsConfirmed && !isConfirmed_.Equals(other.isConfirmed_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("transactionId", hasTransactionId, transactionId_, writer);
      PrintField("isConfirmed", hasIsConfirmed, isConfirmed_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same chain: new builder, merge
    /// the input, then BuildParsed. ParseDelimitedFrom reads a length prefix first, so several
    /// messages can share one stream.
    /// </summary>
    public static AndroidResultItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static AndroidResultItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AndroidResultItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static AndroidResultItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static AndroidResultItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static AndroidResultItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static AndroidResultItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static AndroidResultItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static AndroidResultItem ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static AndroidResultItem ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder copies this message's set fields into a fresh builder and leaves this message
    /// unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AndroidResultItem prototype) {
      return new Builder().MergeFrom(prototype);
    }

  /// <summary>
  /// Owns one mutable AndroidResultItem in result until BuildPartial gives it away. Setters write
  /// straight into that instance's private fields.
  /// </summary>
  public sealed class Builder : pb::GeneratedBuilderLite<AndroidResultItem, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = new AndroidResultItem();
    }
    private AndroidResultItem result;

    protected override AndroidResultItem MessageBeingBuilt {
      get { return result; }
    }

    /// <summary>
    /// Replaces the message instead of clearing its fields, which also makes the builder usable
    /// again after BuildPartial has set result to null.
    /// </summary>
    public override Builder Clear() {
      result = new AndroidResultItem();
      return this;
    }

    /// <summary>
    /// Copies only set fields into a new builder through MergeFrom, so presence flags survive the
    /// copy.
    /// </summary>
    public override Builder Clone() {
      return new Builder().MergeFrom(result);
    }

    public override AndroidResultItem DefaultInstanceForType {
      get { return global::Proto.AndroidResultItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Hands over the live instance and drops the builder's reference, so the returned message
    /// can't be altered through this builder. A second call throws.
    /// </summary>
    public override AndroidResultItem BuildPartial() {
      if (result == null) {
        throw new global::System.InvalidOperationException("build() has already been called on this Builder");
      }
      AndroidResultItem returnMe = result;
      result = null;
      return returnMe;
    }
    
    /// <summary>
    /// Messages of any other type are passed to the base class's MergeFrom.
    /// </summary>
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is AndroidResultItem) {
        return MergeFrom((AndroidResultItem) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Only fields set in other overwrite this builder's values, and unset fields leave existing
    /// values alone. Merging the default instance returns at once, since it has nothing set.
    /// </summary>
    public override Builder MergeFrom(AndroidResultItem other) {
      if (other == global::Proto.AndroidResultItem.DefaultInstance) return this;
      if (other.HasTransactionId) {
        TransactionId = other.TransactionId;
      }
      if (other.HasIsConfirmed) {
        IsConfirmed = other.IsConfirmed;
      }
      return this;
    }
    
    public override Builder MergeFrom(pb::CodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until ReadTag returns 0, which signals end of input, or until an end-group tag
    /// closes an enclosing group. If a field appears twice in the input, the later value overwrites
    /// the earlier one.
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
            // Tags for fields this message doesn't define go to ParseUnknownField rather than
            // ending the loop.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: {
            TransactionId = input.ReadString();
            break;
          }
          case 16: {
            IsConfirmed = input.ReadBool();
            break;
          }
        }
      }
    }
    

      public bool HasTransactionId {
        get { return result.HasTransactionId; }
      }
      public string TransactionId {
        get { return result.TransactionId; }
        set { SetTransactionId(value); }
      }
      public Builder SetTransactionId(string value) {
        // Null is rejected here; use ClearTransactionId to mark the field unset.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasTransactionId = true;
        result.transactionId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to their initial state, so Equals treats the result
      /// like a never-set field.
      /// </summary>
      public Builder ClearTransactionId() {
        result.hasTransactionId = false;
        result.transactionId_ = "";
        return this;
      }

      public bool HasIsConfirmed {
        get { return result.HasIsConfirmed; }
      }
      public bool IsConfirmed {
        get { return result.IsConfirmed; }
        set { SetIsConfirmed(value); }
      }
      public Builder SetIsConfirmed(bool value) {
        result.hasIsConfirmed = true;
        result.isConfirmed_ = value;
        return this;
      }
      public Builder ClearIsConfirmed() {
        result.hasIsConfirmed = false;
        result.isConfirmed_ = false;
        return this;
      }
  }
  static AndroidResultItem() {
    // Calvaling the file descriptor makes sure the file's static setup runs before this type is
    // first used; the comparison result itself is thrown away.
    object.ReferenceEquals(global::Proto.Files.Purchase.Descriptor, null);
  }
  }

  /// <summary>
  /// Message with one repeated field of AndroidRequestItem messages and no required fields of its
  /// own. It counts as complete only when every item is complete.
  /// </summary>
  public sealed class ConfirmAndroidRequest : pb::GeneratedMessageLite<ConfirmAndroidRequest, ConfirmAndroidRequest.Builder> {
    public ConfirmAndroidRequest() { }
    private static readonly ConfirmAndroidRequest defaultInstance = new Builder().BuildPartial();

    public static ConfirmAndroidRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override ConfirmAndroidRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override ConfirmAndroidRequest ThisMessage {
      get { return this; }
    }

    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// The PopsicleList stays writable while the builder fills it, and MakeReadOnly in BuildPartial
    /// freezes it. After that, ItemsList on a built message can't be changed.
    /// </summary>
    private pbc::PopsicleList<global::Proto.AndroidRequestItem> items_ = new pbc::PopsicleList<global::Proto.AndroidRequestItem>();
    public scg::IList<global::Proto.AndroidRequestItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::Proto.AndroidRequestItem GetItems(int index) {
      return items_[index];
    }

    /// <summary>
    /// An empty list counts as complete. Otherwise a single incomplete item makes the whole request
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (AndroidRequestItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Each item is written as its own field-1 entry in list order, so parsing appends them back in
    /// the same order.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      foreach (AndroidRequestItem element in ItemsList) {
        output.WriteMessage(1, element);
      }
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        foreach (AndroidRequestItem element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// XOR ignores item order while Equals compares position by position. Two requests with the
    /// same items in a different order therefore hash alike but are not equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(var i in items_) hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      ConfirmAndroidRequest other = obj as ConfirmAndroidRequest;
      if (other == null) return false;
      if(items_.Count != other.items_.Count) return false;
      // Once the counts match, items are compared index by index, so [a, b] and [b, a] differ.
      for (int ix=0; ix < items_.Count; ix++) if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Items", items_, writer);
    }

    public static ConfirmAndroidRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static ConfirmAndroidRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ConfirmAndroidRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }

  public sealed class Builder : pb::GeneratedBuilderLite<ConfirmAndroidRequest, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = new ConfirmAndroidRequest();
    }
    private ConfirmAndroidRequest result;

    protected override ConfirmAndroidRequest MessageBeingBuilt {
      get { return result; }
    }

    public override Builder Clear() {
      result = new ConfirmAndroidRequest();
      return this;
    }

    /// <summary>
    /// Gives the clone its own list holding the same item objects, so adding to one builder's list
    /// doesn't change the other's.
    /// </summary>
    public override Builder Clone() {
      return new Builder().MergeFrom(result);
    }

    public override ConfirmAndroidRequest DefaultInstanceForType {
      get { return global::Proto.ConfirmAndroidRequest.DefaultInstance; }
    }
    
    /// <summary>
    /// Freezes the list before handing the message over. The order matters: once result is null,
    /// the builder has no way back to the list.
    /// </summary>
    public override ConfirmAndroidRequest BuildPartial() {
      if (result == null) {
        throw new global::System.InvalidOperationException("build() has already been called on this Builder");
      }
      result.items_.MakeReadOnly();
      ConfirmAndroidRequest returnMe = result;
      result = null;
      return returnMe;
    }
    
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is ConfirmAndroidRequest) {
        return MergeFrom((ConfirmAndroidRequest) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Repeated fields append instead of overwriting. A builder holding 2 items merged with a
    /// request of 3 ends up with 5, the new ones after the old.
    /// </summary>
    public override Builder MergeFrom(ConfirmAndroidRequest other) {
      if (other == global::Proto.ConfirmAndroidRequest.DefaultInstance) return this;
      if (other.items_.Count != 0) {
        base.AddRange(other.items_, result.items_);
      }
      return this;
    }
    
    public override Builder MergeFrom(pb::CodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Same tag loop as AndroidResultItem's parser. Tag 10 is field 1 with wire type 2 (8 + 2), a
    /// length-delimited nested message.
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
            // Each nested item is parsed into its own builder and added with BuildPartial.
            // Incomplete items are accepted here and only caught later by this request's
            // IsInitialized.
            global::Proto.AndroidRequestItem.Builder subBuilder = global::Proto.AndroidRequestItem.CreateBuilder();
            input.ReadMessage(subBuilder, extensionRegistry);
            AddItems(subBuilder.BuildPartial());
            break;
          }
        }
      }
    }
    

      public pbc::IPopsicleList<global::Proto.AndroidRequestItem> ItemsList {
        get { return result.items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::Proto.AndroidRequestItem GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces an item at an existing index and does not grow the list, so index must be below
      /// ItemsCount.
      /// </summary>
      public Builder SetItems(int index, global::Proto.AndroidRequestItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// Build on the item builder, unlike the parser's BuildPartial, checks the item's own
      /// required fields before the item is stored.
      /// </summary>
      public Builder SetItems(int index, global::Proto.AndroidRequestItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::Proto.AndroidRequestItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::Proto.AndroidRequestItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// base.AddRange appends every value to the same list that AddItems uses.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::Proto.AndroidRequestItem> values) {
        base.AddRange(values, result.items_);
        return this;
      }
      public Builder ClearItems() {
        result.items_.Clear();
        return this;
      }
  }
  /// <summary>
  /// Touches the same descriptor as AndroidResultItem's static constructor, for the same reason.
  /// </summary>
  static ConfirmAndroidRequest() {
    object.ReferenceEquals(global::Proto.Files.Purchase.Descriptor, null);
  }
  }

  #endregion

}

#endregion Designer generated code
