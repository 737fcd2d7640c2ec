/*
 * Holds the reply of a sync as a protocol buffers lite message with twelve fields: a required
 * result enum, a timestamp, a free-transaction count, a settings message and eight repeated lists
 * of nested messages. Parsing and building go through the nested Builder, which fills a private
 * SyncResult in place and hands it out from BuildPartial, freezing its lists and dropping its own
 * reference so the handed-out message no longer changes. Output goes through WriteTo and
 * SerializedSize, which walk the fields in field-number order. Equals, GetHashCode and PrintTo
 * read the same fields together with their has flags. To derive a changed message, ToBuilder
 * copies a finished one into a fresh builder.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace Proto {
  
  #region Messages
  /// <summary>
  /// The debugger attribute makes the debugger step over these members by default. Only the nested
  /// Builder writes the private fields below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SyncResult : pb::GeneratedMessageLite<SyncResult, SyncResult.Builder>, IOperationResult {
    /// <summary>
    /// Shared empty message built once from a blank builder, so every has flag is false and every
    /// list is empty and frozen. MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly SyncResult defaultInstance = new Builder().BuildPartial();
    
    /// <summary>
    /// Each FieldNumber constant is the protobuf field number. Shifted left by three and combined
    /// with the wire type, it gives the tag the parser switches on. For example, 1 &lt;&lt; 3 | 0 =
    /// 8 for this varint enum.
    /// </summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Has flags record whether a singular field was set. A value equal to its default, such as
    /// zero, is still written, hashed and compared when its flag is set, and skipped when it is
    /// not.
    /// </summary>
    private bool hasResult;
    private global::Proto.Result result_;
    public const int LastSyncTimestampFieldNumber = 2;
    private bool hasLastSyncTimestamp;
    private long lastSyncTimestamp_;
    public const int CategoriesFieldNumber = 3;
    /// <summary>
    /// Repeated fields start as empty mutable lists so the builder can append while parsing.
    /// BuildPartial later makes each one read-only.
    /// </summary>
    private pbc::PopsicleList<global::Proto.CategoryProto> categories_ = new pbc::PopsicleList<global::Proto.CategoryProto>();
    public const int TransactionsFieldNumber = 4;
    private pbc::PopsicleList<global::Proto.TransactionProto> transactions_ = new pbc::PopsicleList<global::Proto.TransactionProto>();
    public const int FreeTransactionsLeftFieldNumber = 5;
    private bool hasFreeTransactionsLeft;
    private int freeTransactionsLeft_;
    public const int SettingsFieldNumber = 6;
    private bool hasSettings;
    /// <summary>
    /// Settings starts as the shared default instance rather than null, so reading Settings on an
    /// unset message returns an empty message. HasSettings tells the two cases apart.
    /// </summary>
    private global::Proto.SettingsProto settings_ = global::Proto.SettingsProto.DefaultInstance;
    public const int AccountsAnalyticFieldNumber = 7;
    private pbc::PopsicleList<global::Proto.AccountsAnalyticProto> accountsAnalytic_ = new pbc::PopsicleList<global::Proto.AccountsAnalyticProto>();
    public const int AccountInfoFieldNumber = 8;
    private pbc::PopsicleList<global::Proto.AccountInfoProto> accountInfo_ = new pbc::PopsicleList<global::Proto.AccountInfoProto>();
    public const int TagsFieldNumber = 9;
    private pbc::PopsicleList<global::Proto.TagProto> tags_ = new pbc::PopsicleList<global::Proto.TagProto>();
    public const int RepeatingsFieldNumber = 10;
    private pbc::PopsicleList<global::Proto.RepeatingProto> repeatings_ = new pbc::PopsicleList<global::Proto.RepeatingProto>();
    public const int TagsNewFieldNumber = 11;
    private pbc::PopsicleList<global::Proto.TagNewProto> tagsNew_ = new pbc::PopsicleList<global::Proto.TagNewProto>();
    public const int CategoryTagBindingFieldNumber = 12;
    private pbc::PopsicleList<global::Proto.CategoryTagBindingProto> categoryTagBinding_ = new pbc::PopsicleList<global::Proto.CategoryTagBindingProto>();
    
    public static SyncResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SyncResult DefaultInstanceForType {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Lets the generic base class work with the concrete type without casting.
    /// </summary>
    protected override SyncResult ThisMessage {
      get { return this; }
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// When HasResult is false this is just the field's default value, not something read from the
    /// wire, so callers should check HasResult first.
    /// </summary>
    public global::Proto.Result Result {
      get { return result_; }
    }
    
    public bool HasLastSyncTimestamp {
      get { return hasLastSyncTimestamp; }
    }
    public long LastSyncTimestamp {
      get { return lastSyncTimestamp_; }
    }
    
    /// <summary>
    /// The list getters return the stored list itself rather than a copy. Once the message is built
    /// that list is frozen and rejects changes.
    /// </summary>
    public scg::IList<global::Proto.CategoryProto> CategoriesList {
      get { return categories_; }
    }
    public int CategoriesCount {
      get { return categories_.Count; }
    }
    /// <summary>
    /// Index lookups go straight to the list, so an index outside 0..Count-1 throws as a list
    /// indexer does.
    /// </summary>
    public global::Proto.CategoryProto GetCategories(int index) {
      return categories_[index];
    }

    public scg::IList<global::Proto.TransactionProto> TransactionsList {
      get { return transactions_; }
    }
    public int TransactionsCount {
      get { return transactions_.Count; }
    }
    public global::Proto.TransactionProto GetTransactions(int index) {
      return transactions_[index];
    }

    public bool HasFreeTransactionsLeft {
      get { return hasFreeTransactionsLeft; }
    }
    public int FreeTransactionsLeft {
      get { return freeTransactionsLeft_; }
    }
    
    public bool HasSettings {
      get { return hasSettings; }
    }
    public global::Proto.SettingsProto Settings {
      get { return settings_; }
    }
    
    public scg::IList<global::Proto.AccountsAnalyticProto> AccountsAnalyticList {
      get { return accountsAnalytic_; }
    }
    public int AccountsAnalyticCount {
      get { return accountsAnalytic_.Count; }
    }
    public global::Proto.AccountsAnalyticProto GetAccountsAnalytic(int index) {
      return accountsAnalytic_[index];
    }

    public scg::IList<global::Proto.AccountInfoProto> AccountInfoList {
      get { return accountInfo_; }
    }
    public int AccountInfoCount {
      get { return accountInfo_.Count; }
    }
    public global::Proto.AccountInfoProto GetAccountInfo(int index) {
      return accountInfo_[index];
    }

    public scg::IList<global::Proto.TagProto> TagsList {
      get { return tags_; }
    }
    public int TagsCount {
      get { return tags_.Count; }
    }
    public global::Proto.TagProto GetTags(int index) {
      return tags_[index];
    }

    public scg::IList<global::Proto.RepeatingProto> RepeatingsList {
      get { return repeatings_; }
    }
    public int RepeatingsCount {
      get { return repeatings_.Count; }
    }
    public global::Proto.RepeatingProto GetRepeatings(int index) {
      return repeatings_[index];
    }

    public scg::IList<global::Proto.TagNewProto> TagsNewList {
      get { return tagsNew_; }
    }
    public int TagsNewCount {
      get { return tagsNew_.Count; }
    }
    public global::Proto.TagNewProto GetTagsNew(int index) {
      return tagsNew_[index];
    }

    public scg::IList<global::Proto.CategoryTagBindingProto> CategoryTagBindingList {
      get { return categoryTagBinding_; }
    }
    public int CategoryTagBindingCount {
      get { return categoryTagBinding_.Count; }
    }
    public global::Proto.CategoryTagBindingProto GetCategoryTagBinding(int index) {
      return categoryTagBinding_[index];
    }
    
    /// <summary>
    /// A message counts as complete only when Result is set and every element of the eight repeated
    /// lists reports complete itself. Each loop returns false at the first incomplete element, and
    /// an empty list passes. For example, a message with Result set and no list elements is
    /// complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::Proto.CategoryProto element in CategoriesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::Proto.TransactionProto element in TransactionsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::Proto.AccountsAnalyticProto element in AccountsAnalyticList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::Proto.AccountInfoProto element in AccountInfoList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::Proto.TagProto element in TagsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::Proto.RepeatingProto element in RepeatingsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::Proto.TagNewProto element in TagsNewList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::Proto.CategoryTagBindingProto element in CategoryTagBindingList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field number. Unset singular fields are skipped, and each list
    /// element gets its own tagged entry, so an empty list writes nothing. Each nested message is
    /// written with a length prefix taken from its own SerializedSize.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasResult) {
        // The enum goes out as the varint of its integer value under tag 8.
        output.WriteEnum(1, (int) Result);
      }
      if (HasLastSyncTimestamp) {
        output.WriteInt64(2, LastSyncTimestamp);
      }
      foreach (global::Proto.CategoryProto element in CategoriesList) {
        output.WriteMessage(3, element);
      }
      foreach (global::Proto.TransactionProto element in TransactionsList) {
        output.WriteMessage(4, element);
      }
      if (HasFreeTransactionsLeft) {
        output.WriteInt32(5, FreeTransactionsLeft);
      }
      if (HasSettings) {
        output.WriteMessage(6, Settings);
      }
      foreach (global::Proto.AccountsAnalyticProto element in AccountsAnalyticList) {
        output.WriteMessage(7, element);
      }
      foreach (global::Proto.AccountInfoProto element in AccountInfoList) {
        output.WriteMessage(8, element);
      }
      foreach (global::Proto.TagProto element in TagsList) {
        output.WriteMessage(9, element);
      }
      foreach (global::Proto.RepeatingProto element in RepeatingsList) {
        output.WriteMessage(10, element);
      }
      foreach (global::Proto.TagNewProto element in TagsNewList) {
        output.WriteMessage(11, element);
      }
      foreach (global::Proto.CategoryTagBindingProto element in CategoryTagBindingList) {
        output.WriteMessage(12, element);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Real sizes are zero or more, so the marker cannot
    /// clash with one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computed once and cached, which relies on the message not changing after it is built. The
    /// per-field sums mirror WriteTo exactly, so the cached number equals the bytes WriteTo
    /// produces.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // A cached zero, the size of an empty message, is returned as well; only -1 forces the
        // walk.
        if (size != -1) return size;
        
        size = 0;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        if (HasLastSyncTimestamp) {
          // Each Compute call counts the tag plus the encoded value. For example, field 2 holding
          // timestamp 1 takes one tag byte and one varint byte, 2 bytes in all.
          size += pb::CodedOutputStream.ComputeInt64Size(2, LastSyncTimestamp);
        }
        foreach (global::Proto.CategoryProto element in CategoriesList) {
          // A nested message costs its tag, a varint length and its own bytes. A 5-byte category
          // in field 3 adds 1 + 1 + 5 = 7.
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        foreach (global::Proto.TransactionProto element in TransactionsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, element);
        }
        if (HasFreeTransactionsLeft) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, FreeTransactionsLeft);
        }
        if (HasSettings) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, Settings);
        }
        foreach (global::Proto.AccountsAnalyticProto element in AccountsAnalyticList) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, element);
        }
        foreach (global::Proto.AccountInfoProto element in AccountInfoList) {
          size += pb::CodedOutputStream.ComputeMessageSize(8, element);
        }
        foreach (global::Proto.TagProto element in TagsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(9, element);
        }
        foreach (global::Proto.RepeatingProto element in RepeatingsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(10, element);
        }
        foreach (global::Proto.TagNewProto element in TagsNewList) {
          size += pb::CodedOutputStream.ComputeMessageSize(11, element);
        }
        foreach (global::Proto.CategoryTagBindingProto element in CategoryTagBindingList) {
          size += pb::CodedOutputStream.ComputeMessageSize(12, element);
        }
        // Stored before returning so the next call takes the early exit.
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set singular field and every list element. XOR
    /// ignores order, so messages holding the same elements in another order share a hash. That is
    /// allowed, because Equals only needs equal messages to hash alike, not the reverse.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasLastSyncTimestamp) hash ^= lastSyncTimestamp_.GetHashCode();
      foreach(CategoryProto i in categories_)
        hash ^= i.GetHashCode();
      foreach(TransactionProto i in transactions_)
        hash ^= i.GetHashCode();
      if (hasFreeTransactionsLeft) hash ^= freeTransactionsLeft_.GetHashCode();
      if (hasSettings) hash ^= settings_.GetHashCode();
      foreach(AccountsAnalyticProto i in accountsAnalytic_)
        hash ^= i.GetHashCode();
      foreach(AccountInfoProto i in accountInfo_)
        hash ^= i.GetHashCode();
      foreach(TagProto i in tags_)
        hash ^= i.GetHashCode();
      foreach(RepeatingProto i in repeatings_)
        hash ^= i.GetHashCode();
      foreach(TagNewProto i in tagsNew_)
        hash ^= i.GetHashCode();
      foreach(CategoryTagBindingProto i in categoryTagBinding_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when the other is a SyncResult, every has flag matches, set
    /// singular values are equal, and each list has the same count and pairwise equal elements in
    /// the same order.
    /// </summary>
    public override bool Equals(object obj) {
      SyncResult other = obj as SyncResult;
      if (other == null)
        return false;
      // Flags are compared before values, so a field set to its default on one side and unset on
      // the other makes the messages unequal.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasLastSyncTimestamp != other.hasLastSyncTimestamp || (hasLastSyncTimestamp && !lastSyncTimestamp_.Equals(other.lastSyncTimestamp_))) return false;
      // Checking Count first lets the loop below index the other list without running past its
      // end.
      if(categories_.Count != other.categories_.Count) return false;
      for(int ix=0; ix < categories_.Count; ix++)
        if(!categories_[ix].Equals(other.categories_[ix])) return false;
      if(transactions_.Count != other.transactions_.Count) return false;
      for(int ix=0; ix < transactions_.Count; ix++)
        if(!transactions_[ix].Equals(other.transactions_[ix])) return false;
      if (hasFreeTransactionsLeft != other.hasFreeTransactionsLeft || (hasFreeTransactionsLeft && !freeTransactionsLeft_.Equals(other.freeTransactionsLeft_))) return false;
      if (hasSettings != other.hasSettings || (hasSettings && !settings_.Equals(other.settings_))) return false;
      if(accountsAnalytic_.Count != other.accountsAnalytic_.Count) return false;
      for(int ix=0; ix < accountsAnalytic_.Count; ix++)
        if(!accountsAnalytic_[ix].Equals(other.accountsAnalytic_[ix])) return false;
      if(accountInfo_.Count != other.accountInfo_.Count) return false;
      for(int ix=0; ix < accountInfo_.Count; ix++)
        if(!accountInfo_[ix].Equals(other.accountInfo_[ix])) return false;
      if(tags_.Count != other.tags_.Count) return false;
      for(int ix=0; ix < tags_.Count; ix++)
        if(!tags_[ix].Equals(other.tags_[ix])) return false;
      if(repeatings_.Count != other.repeatings_.Count) return false;
      for(int ix=0; ix < repeatings_.Count; ix++)
        if(!repeatings_[ix].Equals(other.repeatings_[ix])) return false;
      if(tagsNew_.Count != other.tagsNew_.Count) return false;
      for(int ix=0; ix < tagsNew_.Count; ix++)
        if(!tagsNew_[ix].Equals(other.tagsNew_[ix])) return false;
      if(categoryTagBinding_.Count != other.categoryTagBinding_.Count) return false;
      for(int ix=0; ix < categoryTagBinding_.Count; ix++)
        if(!categoryTagBinding_[ix].Equals(other.categoryTagBinding_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Writes a text form field by field in number order. Each has flag is passed so the base
    /// printer can tell set singular fields from unset ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("LastSyncTimestamp", hasLastSyncTimestamp, lastSyncTimestamp_, writer);
      PrintField("Categories", categories_, writer);
      PrintField("Transactions", transactions_, writer);
      PrintField("FreeTransactionsLeft", hasFreeTransactionsLeft, freeTransactionsLeft_, writer);
      PrintField("Settings", hasSettings, settings_, writer);
      PrintField("AccountsAnalytic", accountsAnalytic_, writer);
      PrintField("AccountInfo", accountInfo_, writer);
      PrintField("Tags", tags_, writer);
      PrintField("Repeatings", repeatings_, writer);
      PrintField("TagsNew", tagsNew_, writer);
      PrintField("CategoryTagBinding", categoryTagBinding_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh builder reads the input through
    /// MergeFrom, and BuildParsed finishes it. BuildParsed is where the library checks
    /// IsInitialized, so a reply without Result is refused there rather than returned. The
    /// overloads differ only in input source and whether an extension registry is passed.
    /// </summary>
    public static SyncResult ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SyncResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SyncResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SyncResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SyncResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SyncResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length first and parse only that many bytes, so several
    /// messages can follow one another on one stream.
    /// </summary>
    public static SyncResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SyncResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SyncResult ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SyncResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// CreateBuilder starts empty. CreateBuilder(prototype) and ToBuilder copy an existing message
    /// through MergeFrom into the builder's own lists, so adding or clearing elements there leaves
    /// the original's lists as they were.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SyncResult prototype) {
      return new Builder().MergeFrom(prototype);
    }

    /// <summary>
    /// Touching the file descriptor forces the static setup of the sync file class to run before
    /// this type is used; the comparison result is discarded.
    /// </summary>
    static SyncResult() {
      object.ReferenceEquals(global::Proto.Files.Sync.Descriptor, null);
    }
    
    /// <summary>
    /// Mutable counterpart of SyncResult: every setter writes straight into the private result
    /// instance, and BuildPartial hands that instance out and forgets it. After a build,
    /// BuildPartial throws InvalidOperationException and the other members reach a null result,
    /// until Clear creates a new one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SyncResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {}
      
      /// <summary>
      /// The message under construction. It is null after BuildPartial, and Clear replaces it.
      /// </summary>
      private SyncResult result = new SyncResult();
      protected override SyncResult MessageBeingBuilt {
        get { return result; }
      }
      
      /// <summary>
      /// Replaces the message with a blank one, which also makes the builder usable again after a
      /// build. The message handed out earlier is untouched.
      /// </summary>
      public override Builder Clear() {
        result = new SyncResult();
        return this;
      }
      
      /// <summary>
      /// Copies the current state into a new builder via MergeFrom, so the two builders do not
      /// share lists afterwards.
      /// </summary>
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override global::Proto.SyncResult DefaultInstanceForType {
        get { return global::Proto.SyncResult.DefaultInstance; }
      }
      /// <summary>
      /// Freezes every repeated list, so later attempts to add or clear through the returned
      /// message's lists are rejected. It then transfers ownership by nulling result, so a second
      /// call throws. IsInitialized is not checked here, so a message without Result can come out
      /// of this method.
      /// </summary>
      public override global::Proto.SyncResult BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        result.categories_.MakeReadOnly();
        result.transactions_.MakeReadOnly();
        result.accountsAnalytic_.MakeReadOnly();
        result.accountInfo_.MakeReadOnly();
        result.tags_.MakeReadOnly();
        result.repeatings_.MakeReadOnly();
        result.tagsNew_.MakeReadOnly();
        result.categoryTagBinding_.MakeReadOnly();
        SyncResult returnMe = result;
        result = null;
        return returnMe;
      }
      /// <summary>
      /// A SyncResult is sent to the typed overload below; any other message type goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SyncResult) {
          return MergeFrom((SyncResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges field by field: set scalars from other overwrite ours, Settings is merged into
      /// ours, and each non-empty list is appended after our existing elements. For example,
      /// merging a message with 2 tags into a builder holding 3 leaves 5 tags, while a
      /// LastSyncTimestamp of 100 replaces whatever was there.
      /// </summary>
      public override Builder MergeFrom(SyncResult other) {
        // Reference check against the shared empty message, since merging it would change nothing.
        if (other == global::Proto.SyncResult.DefaultInstance) return this;
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasLastSyncTimestamp) {
          LastSyncTimestamp = other.LastSyncTimestamp;
        }
        // The Count checks skip the append call entirely for empty lists.
        if (other.categories_.Count != 0) {
          base.AddRange(other.categories_, result.categories_);
        }
        if (other.transactions_.Count != 0) {
          base.AddRange(other.transactions_, result.transactions_);
        }
        if (other.HasFreeTransactionsLeft) {
          FreeTransactionsLeft = other.FreeTransactionsLeft;
        }
        if (other.HasSettings) {
          MergeSettings(other.Settings);
        }
        if (other.accountsAnalytic_.Count != 0) {
          base.AddRange(other.accountsAnalytic_, result.accountsAnalytic_);
        }
        if (other.accountInfo_.Count != 0) {
          base.AddRange(other.accountInfo_, result.accountInfo_);
        }
        if (other.tags_.Count != 0) {
          base.AddRange(other.tags_, result.tags_);
        }
        if (other.repeatings_.Count != 0) {
          base.AddRange(other.repeatings_, result.repeatings_);
        }
        if (other.tagsNew_.Count != 0) {
          base.AddRange(other.tagsNew_, result.tagsNew_);
        }
        if (other.categoryTagBinding_.Count != 0) {
          base.AddRange(other.categoryTagBinding_, result.categoryTagBinding_);
        }
        return this;
      }
      
      /// <summary>
      /// Without a registry, parsing uses ExtensionRegistry.Empty.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends, where ReadTag gives 0, or until an end-group tag closes
      /// an enclosing group, so the same loop serves top-level and nested parsing. A tag is the
      /// field number times eight plus the wire type. Here 8, 16 and 40 are varints for fields 1, 2
      /// and 5, and the rest are length-delimited messages; for example, 12 * 8 + 2 = 98 for field
      /// 12. Tags that match no case, including a known field sent with another wire type, go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          uint tag = input.ReadTag();
          switch(tag) {
            case 0: {
              return this;
            }
            // The default case sits before the others, but C# matches cases by value, so its
            // position has no effect.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 8: {
              // Enum numbers not defined in Proto.Result are read and then dropped, leaving Result
              // as it was; the value is not kept anywhere.
              int rawValue = input.ReadEnum();
              if (!global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                break;
              }
              Result = (global::Proto.Result) rawValue;
              break;
            }
            case 16: {
              LastSyncTimestamp = input.ReadInt64();
              break;
            }
            case 26: {
              // Each repeated element is parsed into its own builder and appended via
              // BuildPartial, so an incomplete nested element is kept here. IsInitialized on the
              // whole message still reports it as incomplete.
              global::Proto.CategoryProto.Builder subBuilder = global::Proto.CategoryProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddCategories(subBuilder.BuildPartial());
              break;
            }
            case 34: {
              global::Proto.TransactionProto.Builder subBuilder = global::Proto.TransactionProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddTransactions(subBuilder.BuildPartial());
              break;
            }
            case 40: {
              FreeTransactionsLeft = input.ReadInt32();
              break;
            }
            case 50: {
              global::Proto.SettingsProto.Builder subBuilder = global::Proto.SettingsProto.CreateBuilder();
              // If Settings appears more than once, the later occurrence is merged on top of the
              // earlier one instead of replacing it.
              if (HasSettings) {
                subBuilder.MergeFrom(Settings);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Settings = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              global::Proto.AccountsAnalyticProto.Builder subBuilder = global::Proto.AccountsAnalyticProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddAccountsAnalytic(subBuilder.BuildPartial());
              break;
            }
            case 66: {
              global::Proto.AccountInfoProto.Builder subBuilder = global::Proto.AccountInfoProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddAccountInfo(subBuilder.BuildPartial());
              break;
            }
            case 74: {
              global::Proto.TagProto.Builder subBuilder = global::Proto.TagProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddTags(subBuilder.BuildPartial());
              break;
            }
            case 82: {
              global::Proto.RepeatingProto.Builder subBuilder = global::Proto.RepeatingProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddRepeatings(subBuilder.BuildPartial());
              break;
            }
            case 90: {
              global::Proto.TagNewProto.Builder subBuilder = global::Proto.TagNewProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddTagsNew(subBuilder.BuildPartial());
              break;
            }
            case 98: {
              global::Proto.CategoryTagBindingProto.Builder subBuilder = global::Proto.CategoryTagBindingProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddCategoryTagBinding(subBuilder.BuildPartial());
              break;
            }
          }
        }
      }
      
      
      /// <summary>
      /// Builder getters read through to the message being built, so they reflect every setter call
      /// made so far.
      /// </summary>
      public bool HasResult {
        get { return result.HasResult; }
      }
      public global::Proto.Result Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Setting marks the field present even for the default value, so that value will be written
      /// to the wire.
      /// </summary>
      public Builder SetResult(global::Proto.Result value) {
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the flag and resets the value, so the getter returns OK again and the field
      /// is no longer written, hashed or compared.
      /// </summary>
      public Builder ClearResult() {
        result.hasResult = false;
        result.result_ = global::Proto.Result.OK;
        return this;
      }
      
      /// <summary>
      /// Field 2, tag 16 (2 * 8 + 0). Any long is accepted, including negative values.
      /// </summary>
      public bool HasLastSyncTimestamp {
        get { return result.HasLastSyncTimestamp; }
      }
      public long LastSyncTimestamp {
        get { return result.LastSyncTimestamp; }
        set { SetLastSyncTimestamp(value); }
      }
      public Builder SetLastSyncTimestamp(long value) {
        result.hasLastSyncTimestamp = true;
        result.lastSyncTimestamp_ = value;
        return this;
      }
      public Builder ClearLastSyncTimestamp() {
        result.hasLastSyncTimestamp = false;
        result.lastSyncTimestamp_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the message being built, so changes through it act on the builder
      /// directly. After a build, the same list belongs to the frozen message.
      /// </summary>
      public pbc::IPopsicleList<global::Proto.CategoryProto> CategoriesList {
        get { return result.categories_; }
      }
      public int CategoriesCount {
        get { return result.CategoriesCount; }
      }
      public global::Proto.CategoryProto GetCategories(int index) {
        return result.GetCategories(index);
      }
      /// <summary>
      /// Set replaces the element at index, which must already exist. Null is rejected before the
      /// list is touched.
      /// </summary>
      public Builder SetCategories(int index, global::Proto.CategoryProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.categories_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder overloads call Build on the given builder, so the element must be complete at
      /// this point. The parse path above instead accepts incomplete elements through BuildPartial.
      /// </summary>
      public Builder SetCategories(int index, global::Proto.CategoryProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.categories_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCategories(global::Proto.CategoryProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.categories_.Add(value);
        return this;
      }
      public Builder AddCategories(global::Proto.CategoryProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.categories_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// The base helper appends every element of values to the end of the list, after any that are
      /// already there.
      /// </summary>
      public Builder AddRangeCategories(scg::IEnumerable<global::Proto.CategoryProto> values) {
        base.AddRange(values, result.categories_);
        return this;
      }
      /// <summary>
      /// Clears the list in place, so anyone holding CategoriesList from this builder sees it
      /// emptied.
      /// </summary>
      public Builder ClearCategories() {
        result.categories_.Clear();
        return this;
      }
      
      /// <summary>
      /// Transactions is field 4 and uses tag 34 (4 * 8 + 2). Each element is written as its own
      /// length-delimited entry.
      /// </summary>
      public pbc::IPopsicleList<global::Proto.TransactionProto> TransactionsList {
        get { return result.transactions_; }
      }
      public int TransactionsCount {
        get { return result.TransactionsCount; }
      }
      public global::Proto.TransactionProto GetTransactions(int index) {
        return result.GetTransactions(index);
      }
      /// <summary>
      /// Unlike Add, this does not grow the list; an index equal to TransactionsCount throws.
      /// </summary>
      public Builder SetTransactions(int index, global::Proto.TransactionProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.transactions_[index] = value;
        return this;
      }
      public Builder SetTransactions(int index, global::Proto.TransactionProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.transactions_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTransactions(global::Proto.TransactionProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.transactions_.Add(value);
        return this;
      }
      public Builder AddTransactions(global::Proto.TransactionProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.transactions_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTransactions(scg::IEnumerable<global::Proto.TransactionProto> values) {
        base.AddRange(values, result.transactions_);
        return this;
      }
      public Builder ClearTransactions() {
        result.transactions_.Clear();
        return this;
      }
      
      public bool HasFreeTransactionsLeft {
        get { return result.HasFreeTransactionsLeft; }
      }
      /// <summary>
      /// Field 5, tag 40 (5 * 8 + 0). A negative value is accepted and, as an int32 varint, takes
      /// ten bytes on the wire.
      /// </summary>
      public int FreeTransactionsLeft {
        get { return result.FreeTransactionsLeft; }
        set { SetFreeTransactionsLeft(value); }
      }
      public Builder SetFreeTransactionsLeft(int value) {
        result.hasFreeTransactionsLeft = true;
        result.freeTransactionsLeft_ = value;
        return this;
      }
      public Builder ClearFreeTransactionsLeft() {
        result.hasFreeTransactionsLeft = false;
        result.freeTransactionsLeft_ = 0;
        return this;
      }
      
      public bool HasSettings {
        get { return result.HasSettings; }
      }
      public global::Proto.SettingsProto Settings {
        get { return result.Settings; }
        set { SetSettings(value); }
      }
      /// <summary>
      /// A plain set replaces any earlier Settings wholesale; MergeSettings combines with it
      /// instead.
      /// </summary>
      public Builder SetSettings(global::Proto.SettingsProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasSettings = true;
        result.settings_ = value;
        return this;
      }
      public Builder SetSettings(global::Proto.SettingsProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasSettings = true;
        result.settings_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default Settings is already present, it is copied into a new SettingsProto
      /// builder, value is merged on top, and the partial result is stored. Otherwise value is
      /// stored as is. In both cases the field ends up marked present.
      /// </summary>
      public Builder MergeSettings(global::Proto.SettingsProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // The reference comparison skips the copy when the current value is the shared empty
        // instance, since merging into it would give the same fields as value.
        if (result.hasSettings &&
            result.settings_ != global::Proto.SettingsProto.DefaultInstance) {
            result.settings_ = global::Proto.SettingsProto.CreateBuilder(result.settings_).MergeFrom(value).BuildPartial();
        } else {
          result.settings_ = value;
        }
        result.hasSettings = true;
        return this;
      }
      /// <summary>
      /// Resets to the shared empty instance rather than null, so Settings keeps returning a usable
      /// message.
      /// </summary>
      public Builder ClearSettings() {
        result.hasSettings = false;
        result.settings_ = global::Proto.SettingsProto.DefaultInstance;
        return this;
      }
      
      /// <summary>
      /// AccountsAnalytic is field 7 and uses tag 58 (7 * 8 + 2).
      /// </summary>
      public pbc::IPopsicleList<global::Proto.AccountsAnalyticProto> AccountsAnalyticList {
        get { return result.accountsAnalytic_; }
      }
      public int AccountsAnalyticCount {
        get { return result.AccountsAnalyticCount; }
      }
      public global::Proto.AccountsAnalyticProto GetAccountsAnalytic(int index) {
        return result.GetAccountsAnalytic(index);
      }
      public Builder SetAccountsAnalytic(int index, global::Proto.AccountsAnalyticProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.accountsAnalytic_[index] = value;
        return this;
      }
      public Builder SetAccountsAnalytic(int index, global::Proto.AccountsAnalyticProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.accountsAnalytic_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAccountsAnalytic(global::Proto.AccountsAnalyticProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.accountsAnalytic_.Add(value);
        return this;
      }
      public Builder AddAccountsAnalytic(global::Proto.AccountsAnalyticProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.accountsAnalytic_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAccountsAnalytic(scg::IEnumerable<global::Proto.AccountsAnalyticProto> values) {
        base.AddRange(values, result.accountsAnalytic_);
        return this;
      }
      public Builder ClearAccountsAnalytic() {
        result.accountsAnalytic_.Clear();
        return this;
      }
      
      /// <summary>
      /// AccountInfo is field 8 and uses tag 66 (8 * 8 + 2).
      /// </summary>
      public pbc::IPopsicleList<global::Proto.AccountInfoProto> AccountInfoList {
        get { return result.accountInfo_; }
      }
      public int AccountInfoCount {
        get { return result.AccountInfoCount; }
      }
      public global::Proto.AccountInfoProto GetAccountInfo(int index) {
        return result.GetAccountInfo(index);
      }
      public Builder SetAccountInfo(int index, global::Proto.AccountInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.accountInfo_[index] = value;
        return this;
      }
      public Builder SetAccountInfo(int index, global::Proto.AccountInfoProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.accountInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAccountInfo(global::Proto.AccountInfoProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.accountInfo_.Add(value);
        return this;
      }
      public Builder AddAccountInfo(global::Proto.AccountInfoProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.accountInfo_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAccountInfo(scg::IEnumerable<global::Proto.AccountInfoProto> values) {
        base.AddRange(values, result.accountInfo_);
        return this;
      }
      public Builder ClearAccountInfo() {
        result.accountInfo_.Clear();
        return this;
      }
      
      /// <summary>
      /// Tags is field 9 and uses tag 74 (9 * 8 + 2). It is kept separate from TagsNew at field 11,
      /// and each is filled only from its own tag.
      /// </summary>
      public pbc::IPopsicleList<global::Proto.TagProto> TagsList {
        get { return result.tags_; }
      }
      public int TagsCount {
        get { return result.TagsCount; }
      }
      public global::Proto.TagProto GetTags(int index) {
        return result.GetTags(index);
      }
      public Builder SetTags(int index, global::Proto.TagProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.tags_[index] = value;
        return this;
      }
      public Builder SetTags(int index, global::Proto.TagProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.tags_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTags(global::Proto.TagProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.tags_.Add(value);
        return this;
      }
      public Builder AddTags(global::Proto.TagProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.tags_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTags(scg::IEnumerable<global::Proto.TagProto> values) {
        base.AddRange(values, result.tags_);
        return this;
      }
      public Builder ClearTags() {
        result.tags_.Clear();
        return this;
      }
      
      /// <summary>
      /// Repeatings is field 10 and uses tag 82 (10 * 8 + 2). Its tag still fits in one byte
      /// because it is below 128.
      /// </summary>
      public pbc::IPopsicleList<global::Proto.RepeatingProto> RepeatingsList {
        get { return result.repeatings_; }
      }
      public int RepeatingsCount {
        get { return result.RepeatingsCount; }
      }
      public global::Proto.RepeatingProto GetRepeatings(int index) {
        return result.GetRepeatings(index);
      }
      public Builder SetRepeatings(int index, global::Proto.RepeatingProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.repeatings_[index] = value;
        return this;
      }
      public Builder SetRepeatings(int index, global::Proto.RepeatingProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.repeatings_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRepeatings(global::Proto.RepeatingProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.repeatings_.Add(value);
        return this;
      }
      public Builder AddRepeatings(global::Proto.RepeatingProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.repeatings_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRepeatings(scg::IEnumerable<global::Proto.RepeatingProto> values) {
        base.AddRange(values, result.repeatings_);
        return this;
      }
      public Builder ClearRepeatings() {
        result.repeatings_.Clear();
        return this;
      }

      /// <summary>
      /// TagsNew is field 11 and uses tag 90 (11 * 8 + 2).
      /// </summary>
      public pbc::IPopsicleList<global::Proto.TagNewProto> TagsNewList {
        get { return result.tagsNew_; }
      }
      public int TagsNewCount {
        get { return result.TagsNewCount; }
      }
      public global::Proto.TagNewProto GetTagsNew(int index) {
        return result.GetTagsNew(index);
      }
      public Builder SetTagsNew(int index, global::Proto.TagNewProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.tagsNew_[index] = value;
        return this;
      }
      public Builder SetTagsNew(int index, global::Proto.TagNewProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.tagsNew_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTagsNew(global::Proto.TagNewProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.tagsNew_.Add(value);
        return this;
      }
      public Builder AddTagsNew(global::Proto.TagNewProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.tagsNew_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTagsNew(scg::IEnumerable<global::Proto.TagNewProto> values) {
        base.AddRange(values, result.tagsNew_);
        return this;
      }
      public Builder ClearTagsNew() {
        result.tagsNew_.Clear();
        return this;
      }
      
      /// <summary>
      /// CategoryTagBinding is field 12, the highest here, with tag 98. It is written last by
      /// WriteTo.
      /// </summary>
      public pbc::IPopsicleList<global::Proto.CategoryTagBindingProto> CategoryTagBindingList {
        get { return result.categoryTagBinding_; }
      }
      public int CategoryTagBindingCount {
        get { return result.CategoryTagBindingCount; }
      }
      public global::Proto.CategoryTagBindingProto GetCategoryTagBinding(int index) {
        return result.GetCategoryTagBinding(index);
      }
      public Builder SetCategoryTagBinding(int index, global::Proto.CategoryTagBindingProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.categoryTagBinding_[index] = value;
        return this;
      }
      public Builder SetCategoryTagBinding(int index, global::Proto.CategoryTagBindingProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.categoryTagBinding_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCategoryTagBinding(global::Proto.CategoryTagBindingProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.categoryTagBinding_.Add(value);
        return this;
      }
      public Builder AddCategoryTagBinding(global::Proto.CategoryTagBindingProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.categoryTagBinding_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCategoryTagBinding(scg::IEnumerable<global::Proto.CategoryTagBindingProto> values) {
        base.AddRange(values, result.categoryTagBinding_);
        return this;
      }
      /// <summary>
      /// Like the other Clear methods, this empties the builder's list; once built, the list is
      /// frozen and can no longer be cleared.
      /// </summary>
      public Builder ClearCategoryTagBinding() {
        result.categoryTagBinding_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
