/*
 * Defines the SyncRequest Protocol Buffers message and its nested Builder. The message carries a
 * session key, a version number, a timestamp, client details (operating system code, languages,
 * country, city, region, location, app version), optional settings, and lists of categories,
 * transactions, account records, tags, repeatings and category-tag bindings. A SyncRequest is
 * filled only through a Builder, whose setters write straight into a private result instance;
 * BuildPartial freezes that instance's eight lists and hands it out, after which the builder holds
 * nothing until Clear. Outgoing data goes through WriteTo and SerializedSize, which both visit the
 * 21 fields in field-number order and skip unset singular fields. Incoming bytes take the reverse
 * path: every ParseFrom overload creates a Builder, runs Builder.MergeFrom over a CodedInputStream
 * that dispatches on wire tags, then calls BuildParsed.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace Proto {
  /// <summary>
  /// Every field is private and is written only by the nested Builder. Each singular field pairs a
  /// has-flag with a value, so an explicitly set default such as Version 0 is distinguished from an
  /// unset field. Merging, PrintField and BuildParsed come from the GeneratedMessageLite base.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.555")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification="Generated code")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code")]
  public sealed class SyncRequest : pb::GeneratedMessageLite<SyncRequest, SyncRequest.Builder> {
    /// <summary>
    /// Public so that Builder can create blank instances. A message made directly this way has no
    /// field set and unfrozen lists, because only BuildPartial calls MakeReadOnly.
    /// </summary>
    public SyncRequest() { }
    /// <summary>
    /// Built from an empty Builder, so every has-flag is false, strings are empty, numbers are zero
    /// and all eight lists are empty and frozen. As a static field initializer it is created before
    /// the static constructor body at the end of the class runs.
    /// </summary>
    private static readonly SyncRequest defaultInstance = new Builder().BuildPartial();
    
    /// <summary>
    /// Each singular field uses this trio: the number used on the wire, a has-flag set only by a
    /// Builder setter or by the parser, and a value field that holds its default until then.
    /// </summary>
    public const int SessionKeyFieldNumber = 1;
    private bool hasSessionKey;
    /// <summary>
    /// Starts as an empty string rather than null, so SessionKey never returns null; the Builder
    /// setter rejects null.
    /// </summary>
    private string sessionKey_ = "";
    
    public const int VersionFieldNumber = 2;
    private bool hasVersion;
    private int version_;
    
    /// <summary>
    /// Sent as varint field 3; its parse tag 24 is 3 &lt;&lt; 3 with wire type 0.
    /// </summary>
    public const int LastSyncTimestampFieldNumber = 3;
    private bool hasLastSyncTimestamp;
    private long lastSyncTimestamp_;
    
    public const int CategoriesFieldNumber = 4;
    /// <summary>
    /// Repeated fields have no has-flag, so an empty list means the field is absent. The list stays
    /// writable while a Builder owns the message and is frozen by BuildPartial.
    /// </summary>
    private pbc::PopsicleList<global::Proto.CategoryProto> categories_ = new pbc::PopsicleList<global::Proto.CategoryProto>();
    
    public const int TransactionsFieldNumber = 5;
    private pbc::PopsicleList<global::Proto.TransactionProto> transactions_ = new pbc::PopsicleList<global::Proto.TransactionProto>();
    
    public const int IsFreeFieldNumber = 6;
    private bool hasIsFree;
    private bool isFree_;
    
    public const int SettingsFieldNumber = 7;
    private bool hasSettings;
    /// <summary>
    /// Starts as the shared SettingsProto default instance rather than null, so Settings can be
    /// read without a has-check. MergeSettings compares against that reference to choose between
    /// merging and replacing.
    /// </summary>
    private global::Proto.SettingsProto settings_ = global::Proto.SettingsProto.DefaultInstance;
    
    public const int AccountsAnalyticFieldNumber = 8;
    private pbc::PopsicleList<global::Proto.AccountsAnalyticProto> accountsAnalytic_ = new pbc::PopsicleList<global::Proto.AccountsAnalyticProto>();
    
    public const int AccountInfoFieldNumber = 9;
    private pbc::PopsicleList<global::Proto.AccountInfoProto> accountInfo_ = new pbc::PopsicleList<global::Proto.AccountInfoProto>();
    
    /// <summary>
    /// Held as a plain int, with no range check here, so any 32-bit value is stored and written.
    /// </summary>
    public const int OperatingSystemFieldNumber = 10;
    private bool hasOperatingSystem;
    private int operatingSystem_;
    
    public const int ApplicationLanguageFieldNumber = 11;
    private bool hasApplicationLanguage;
    private string applicationLanguage_ = "";
    
    public const int SystemLanguageFieldNumber = 12;
    private bool hasSystemLanguage;
    private string systemLanguage_ = "";
    
    public const int CountryFieldNumber = 13;
    private bool hasCountry;
    private string country_ = "";
    
    public const int CityFieldNumber = 14;
    private bool hasCity;
    private string city_ = "";
    
    public const int RegionFieldNumber = 15;
    private bool hasRegion;
    private string region_ = "";
    
    public const int LocationFieldNumber = 16;
    private bool hasLocation;
    private string location_ = "";
    
    public const int AppVersionFieldNumber = 17;
    private bool hasAppVersion;
    private string appVersion_ = "";
    
    /// <summary>
    /// From field 16 on, the wire tag is at least 128 and takes two varint bytes. For example,
    /// field 18 with wire type 2 gives tag 146.
    /// </summary>
    public const int TagsFieldNumber = 18;
    private pbc::PopsicleList<global::Proto.TagProto> tags_ = new pbc::PopsicleList<global::Proto.TagProto>();
    
    public const int RepeatingsFieldNumber = 19;
    private pbc::PopsicleList<global::Proto.RepeatingProto> repeatings_ = new pbc::PopsicleList<global::Proto.RepeatingProto>();
    
    public const int TagsNewFieldNumber = 20;
    private pbc::PopsicleList<global::Proto.TagNewProto> tagsNew_ = new pbc::PopsicleList<global::Proto.TagNewProto>();
    
    public const int CategoryTagBindingFieldNumber = 21;
    private pbc::PopsicleList<global::Proto.CategoryTagBindingProto> categoryTagBinding_ = new pbc::PopsicleList<global::Proto.CategoryTagBindingProto>();
    
    /// <summary>
    /// Shared empty message. MergeFrom(SyncRequest) returns early when given it, and
    /// Builder.DefaultInstanceForType points here.
    /// </summary>
    public static SyncRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance-level route to the same shared empty message.
    /// </summary>
    public override SyncRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Returns this instance typed as SyncRequest for the generic base class.
    /// </summary>
    protected override SyncRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has-getter and the value getter read one pair of fields. SessionKey returns "" when the
    /// flag is false, so only HasSessionKey tells an unset key from an empty one.
    /// </summary>
    public bool HasSessionKey {
      get { return hasSessionKey; }
    }
    public string SessionKey {
      get { return sessionKey_; }
    }
    
    public bool HasVersion {
      get { return hasVersion; }
    }
    /// <summary>
    /// Returns 0 when unset; HasVersion separates that case from a Version explicitly set to 0.
    /// </summary>
    public int Version {
      get { return version_; }
    }
    
    public bool HasLastSyncTimestamp {
      get { return hasLastSyncTimestamp; }
    }
    [global::System.CLSCompliant(false)]
    public long LastSyncTimestamp {
      get { return lastSyncTimestamp_; }
    }
    
    /// <summary>
    /// Returns the backing list itself, not a copy. On a built message that list is frozen, so it
    /// acts as a read-only view.
    /// </summary>
    public scg::IList<global::Proto.CategoryProto> CategoriesList {
      get { return categories_; }
    }
    public int CategoriesCount {
      get { return categories_.Count; }
    }
    /// <summary>
    /// Indexes the list directly, so an index outside 0 to CategoriesCount - 1 fails in the list's
    /// indexer.
    /// </summary>
    public global::Proto.CategoryProto GetCategories(int index) {
      return categories_[index];
    }
    
    /// <summary>
    /// Transactions use the same list, count and index accessors as Categories, as does every other
    /// repeated field below.
    /// </summary>
    public scg::IList<global::Proto.TransactionProto> TransactionsList {
      get { return transactions_; }
    }
    public int TransactionsCount {
      get { return transactions_.Count; }
    }
    public global::Proto.TransactionProto GetTransactions(int index) {
      return transactions_[index];
    }
    
    public bool HasIsFree {
      get { return hasIsFree; }
    }
    public bool IsFree {
      get { return isFree_; }
    }
    
    public bool HasSettings {
      get { return hasSettings; }
    }
    /// <summary>
    /// Returns the SettingsProto default instance, not null, when HasSettings is false.
    /// </summary>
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
    
    public bool HasOperatingSystem {
      get { return hasOperatingSystem; }
    }
    public int OperatingSystem {
      get { return operatingSystem_; }
    }
    
    public bool HasApplicationLanguage {
      get { return hasApplicationLanguage; }
    }
    public string ApplicationLanguage {
      get { return applicationLanguage_; }
    }
    
    public bool HasSystemLanguage {
      get { return hasSystemLanguage; }
    }
    public string SystemLanguage {
      get { return systemLanguage_; }
    }
    
    public bool HasCountry {
      get { return hasCountry; }
    }
    public string Country {
      get { return country_; }
    }
    
    public bool HasCity {
      get { return hasCity; }
    }
    public string City {
      get { return city_; }
    }
    
    public bool HasRegion {
      get { return hasRegion; }
    }
    public string Region {
      get { return region_; }
    }
    
    public bool HasLocation {
      get { return hasLocation; }
    }
    public string Location {
      get { return location_; }
    }
    
    public bool HasAppVersion {
      get { return hasAppVersion; }
    }
    public string AppVersion {
      get { return appVersion_; }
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
    /// Returns false unless SessionKey, Version and LastSyncTimestamp all have their has-flags set;
    /// an empty key or a zero value still counts as set. Every element of the eight lists must then
    /// report IsInitialized, checked in field order, with the check stopping at the first failure.
    /// For example, a request with a key and a version but no timestamp fails at the third check,
    /// whatever its lists hold.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSessionKey) return false;
        if (!hasVersion) return false;
        if (!hasLastSyncTimestamp) return false;
        // An empty list passes trivially, while one uninitialized category makes the whole request
        // uninitialized.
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
    /// Emits fields in ascending field number, 1 through 21, the same order in which SerializedSize
    /// sums them. Unset singular fields and empty lists emit nothing, so an empty message writes
    /// zero bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Only the has-flag decides. An explicitly set empty key is still written as field 1 with
      // length 0.
      if (HasSessionKey) {
        output.WriteString(1, SessionKey);
      }
      if (HasVersion) {
        output.WriteInt32(2, Version);
      }
      if (HasLastSyncTimestamp) {
        output.WriteInt64(3, LastSyncTimestamp);
      }
      // Each element is written as its own length-delimited field-4 entry, in list order.
      foreach (global::Proto.CategoryProto element in CategoriesList) {
        output.WriteMessage(4, element);
      }
      foreach (global::Proto.TransactionProto element in TransactionsList) {
        output.WriteMessage(5, element);
      }
      if (HasIsFree) {
        output.WriteBool(6, IsFree);
      }
      // Settings is written only when its flag is set; the default instance held otherwise is
      // never sent.
      if (HasSettings) {
        output.WriteMessage(7, Settings);
      }
      foreach (global::Proto.AccountsAnalyticProto element in AccountsAnalyticList) {
        output.WriteMessage(8, element);
      }
      foreach (global::Proto.AccountInfoProto element in AccountInfoList) {
        output.WriteMessage(9, element);
      }
      // From here the FieldNumber constants are used instead of literals. They hold the same
      // values, but the parser's case labels are literal tags. Renumbering a field therefore means
      // changing the constant, any literal here and in SerializedSize, and the tag in
      // Builder.MergeFrom together.
      if (HasOperatingSystem) {
        output.WriteInt32(OperatingSystemFieldNumber, OperatingSystem);
      }
      if (HasApplicationLanguage) {
        output.WriteString(ApplicationLanguageFieldNumber, ApplicationLanguage);
      }
      if (HasSystemLanguage) {
        output.WriteString(SystemLanguageFieldNumber, SystemLanguage);
      }
      if (HasCountry) {
        output.WriteString(CountryFieldNumber, Country);
      }
      if (HasCity) {
        output.WriteString(CityFieldNumber, City);
      }
      if (HasRegion) {
        output.WriteString(RegionFieldNumber, Region);
      }
      if (HasLocation) {
        output.WriteString(LocationFieldNumber, Location);
      }
      if (HasAppVersion) {
        output.WriteString(AppVersionFieldNumber, AppVersion);
      }
      foreach (global::Proto.TagProto element in TagsList) {
        output.WriteMessage(TagsFieldNumber, element);
      }
      foreach (global::Proto.RepeatingProto element in RepeatingsList) {
        output.WriteMessage(RepeatingsFieldNumber, element);
      }
      foreach (global::Proto.TagNewProto element in TagsNewList) {
        output.WriteMessage(TagsNewFieldNumber, element);
      }
      foreach (global::Proto.CategoryTagBindingProto element in CategoryTagBindingList) {
        output.WriteMessage(CategoryTagBindingFieldNumber, element);
      }
    }
    /// <summary>
    /// -1 marks "not yet computed", because any real size is 0 or more. The size is computed once
    /// and then reused, which relies on the fields not changing after the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasSessionKey) {
          // A string costs its tag, a length varint and its UTF-8 bytes. For example, SessionKey
          // "abc" gives 1 + 1 + 3 = 5 bytes.
          size += pb::CodedOutputStream.ComputeStringSize(1, SessionKey);
        }
        if (HasVersion) {
          // Int32 values are varints. A negative Version is sign-extended and costs 10 bytes plus
          // the tag, while 0 to 127 cost 1 byte plus the tag.
          size += pb::CodedOutputStream.ComputeInt32Size(2, Version);
        }
        if (HasLastSyncTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, LastSyncTimestamp);
        }
        // Each element adds its tag, a length varint and its own SerializedSize, so nested sizes
        // are computed from here.
        foreach (global::Proto.CategoryProto element in CategoriesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, element);
        }
        foreach (global::Proto.TransactionProto element in TransactionsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, element);
        }
        if (HasIsFree) {
          size += pb::CodedOutputStream.ComputeBoolSize(6, IsFree);
        }
        if (HasSettings) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, Settings);
        }
        foreach (global::Proto.AccountsAnalyticProto element in AccountsAnalyticList) {
          size += pb::CodedOutputStream.ComputeMessageSize(8, element);
        }
        foreach (global::Proto.AccountInfoProto element in AccountInfoList) {
          size += pb::CodedOutputStream.ComputeMessageSize(9, element);
        }
        if (HasOperatingSystem) {
          size += pb::CodedOutputStream.ComputeInt32Size(OperatingSystemFieldNumber, OperatingSystem);
        }
        if (HasApplicationLanguage) {
          size += pb::CodedOutputStream.ComputeStringSize(ApplicationLanguageFieldNumber, ApplicationLanguage);
        }
        if (HasSystemLanguage) {
          size += pb::CodedOutputStream.ComputeStringSize(SystemLanguageFieldNumber, SystemLanguage);
        }
        if (HasCountry) {
          size += pb::CodedOutputStream.ComputeStringSize(CountryFieldNumber, Country);
        }
        if (HasCity) {
          size += pb::CodedOutputStream.ComputeStringSize(CityFieldNumber, City);
        }
        if (HasRegion) {
          size += pb::CodedOutputStream.ComputeStringSize(RegionFieldNumber, Region);
        }
        if (HasLocation) {
          size += pb::CodedOutputStream.ComputeStringSize(LocationFieldNumber, Location);
        }
        if (HasAppVersion) {
          // Field 17 has a two-byte tag (138), so an empty AppVersion still adds 3 bytes when
          // HasAppVersion is true.
          size += pb::CodedOutputStream.ComputeStringSize(AppVersionFieldNumber, AppVersion);
        }
        foreach (global::Proto.TagProto element in TagsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(TagsFieldNumber, element);
        }
        foreach (global::Proto.RepeatingProto element in RepeatingsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(RepeatingsFieldNumber, element);
        }
        foreach (global::Proto.TagNewProto element in TagsNewList) {
          size += pb::CodedOutputStream.ComputeMessageSize(TagsNewFieldNumber, element);
        }
        foreach (global::Proto.CategoryTagBindingProto element in CategoryTagBindingList) {
          size += pb::CodedOutputStream.ComputeMessageSize(CategoryTagBindingFieldNumber, element);
        }
        // Stored only after the full sum is done, so a read that throws midway leaves the marker
        // at -1.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each set singular value and every list element. XOR
    /// ignores order, so lists holding the same elements in another order hash alike, and two equal
    /// elements in one list cancel each other out. Equal messages still get equal hashes, which is
    /// what Equals requires.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSessionKey) hash ^= sessionKey_.GetHashCode();
      if (hasVersion) hash ^= version_.GetHashCode();
      if (hasLastSyncTimestamp) hash ^= lastSyncTimestamp_.GetHashCode();
      foreach(global::Proto.CategoryProto i in categories_)
        hash ^= i.GetHashCode();
      foreach(global::Proto.TransactionProto i in transactions_)
        hash ^= i.GetHashCode();
      if (hasIsFree) hash ^= isFree_.GetHashCode();
      if (hasSettings) hash ^= settings_.GetHashCode();
      foreach(global::Proto.AccountsAnalyticProto i in accountsAnalytic_)
        hash ^= i.GetHashCode();
      foreach(global::Proto.AccountInfoProto i in accountInfo_)
        hash ^= i.GetHashCode();
      if (hasOperatingSystem) hash ^= operatingSystem_.GetHashCode();
      if (hasApplicationLanguage) hash ^= applicationLanguage_.GetHashCode();
      if (hasSystemLanguage) hash ^= systemLanguage_.GetHashCode();
      if (hasCountry) hash ^= country_.GetHashCode();
      if (hasCity) hash ^= city_.GetHashCode();
      if (hasRegion) hash ^= region_.GetHashCode();
      if (hasLocation) hash ^= location_.GetHashCode();
      if (hasAppVersion) hash ^= appVersion_.GetHashCode();
      foreach(global::Proto.TagProto i in tags_)
        hash ^= i.GetHashCode();
      foreach(global::Proto.RepeatingProto i in repeatings_)
        hash ^= i.GetHashCode();
      foreach(global::Proto.TagNewProto i in tagsNew_)
        hash ^= i.GetHashCode();
      foreach(global::Proto.CategoryTagBindingProto i in categoryTagBinding_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another SyncRequest with the same has-flags, the same values in every set
    /// singular field, and lists of the same length whose elements are equal position by position.
    /// </summary>
    public override bool Equals(object obj) {
      SyncRequest other = obj as SyncRequest;
      if (other == null) return false;
      // When both flags are false the values are not compared. When the flags differ the messages
      // differ even if the stored values match, for example Version set to 0 against Version
      // unset.
      if (hasSessionKey != other.hasSessionKey || (hasSessionKey && !sessionKey_.Equals(other.sessionKey_))) return false;
      if (hasVersion != other.hasVersion || (hasVersion && !version_.Equals(other.version_))) return false;
      if (hasLastSyncTimestamp != other.hasLastSyncTimestamp || (hasLastSyncTimestamp && !lastSyncTimestamp_.Equals(other.lastSyncTimestamp_))) return false;
      // Counts are compared first so the index loop never reads past the other list. Order matters
      // here: [A, B] and [B, A] are unequal.
      if(categories_.Count != other.categories_.Count) return false;
      for(int ix=0; ix < categories_.Count; ix++)
        if(!categories_[ix].Equals(other.categories_[ix])) return false;
      if(transactions_.Count != other.transactions_.Count) return false;
      for(int ix=0; ix < transactions_.Count; ix++)
        if(!transactions_[ix].Equals(other.transactions_[ix])) return false;
      if (hasIsFree != other.hasIsFree || (hasIsFree && !isFree_.Equals(other.isFree_))) return false;
      if (hasSettings != other.hasSettings || (hasSettings && !settings_.Equals(other.settings_))) return false;
      if(accountsAnalytic_.Count != other.accountsAnalytic_.Count) return false;
      for(int ix=0; ix < accountsAnalytic_.Count; ix++)
        if(!accountsAnalytic_[ix].Equals(other.accountsAnalytic_[ix])) return false;
      if(accountInfo_.Count != other.accountInfo_.Count) return false;
      for(int ix=0; ix < accountInfo_.Count; ix++)
        if(!accountInfo_[ix].Equals(other.accountInfo_[ix])) return false;
      if (hasOperatingSystem != other.hasOperatingSystem || (hasOperatingSystem && !operatingSystem_.Equals(other.operatingSystem_))) return false;
      if (hasApplicationLanguage != other.hasApplicationLanguage || (hasApplicationLanguage && !applicationLanguage_.Equals(other.applicationLanguage_))) return false;
      if (hasSystemLanguage != other.hasSystemLanguage || (hasSystemLanguage && !systemLanguage_.Equals(other.systemLanguage_))) return false;
      if (hasCountry != other.hasCountry || (hasCountry && !country_.Equals(other.country_))) return false;
      if (hasCity != other.hasCity || (hasCity && !city_.Equals(other.city_))) return false;
      if (hasRegion != other.hasRegion || (hasRegion && !region_.Equals(other.region_))) return false;
      if (hasLocation != other.hasLocation || (hasLocation && !location_.Equals(other.location_))) return false;
      if (hasAppVersion != other.hasAppVersion || (hasAppVersion && !appVersion_.Equals(other.appVersion_))) return false;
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
    /// Writes each field through the base PrintField helpers in field-number order. The
    /// four-argument form receives the has-flag, and the three-argument form takes a whole list.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("SessionKey", hasSessionKey, sessionKey_, writer);
      PrintField("Version", hasVersion, version_, writer);
      PrintField("LastSyncTimestamp", hasLastSyncTimestamp, lastSyncTimestamp_, writer);
      PrintField("Categories", categories_, writer);
      PrintField("Transactions", transactions_, writer);
      PrintField("IsFree", hasIsFree, isFree_, writer);
      PrintField("Settings", hasSettings, settings_, writer);
      PrintField("AccountsAnalytic", accountsAnalytic_, writer);
      PrintField("AccountInfo", accountInfo_, writer);
      PrintField("OperatingSystem", hasOperatingSystem, operatingSystem_, writer);
      PrintField("ApplicationLanguage", hasApplicationLanguage, applicationLanguage_, writer);
      PrintField("SystemLanguage", hasSystemLanguage, systemLanguage_, writer);
      PrintField("Country", hasCountry, country_, writer);
      PrintField("City", hasCity, city_, writer);
      PrintField("Region", hasRegion, region_, writer);
      PrintField("Location", hasLocation, location_, writer);
      PrintField("AppVersion", hasAppVersion, appVersion_, writer);
      PrintField("Tags", tags_, writer);
      PrintField("Repeatings", repeatings_, writer);
      PrintField("TagsNew", tagsNew_, writer);
      PrintField("CategoryTagBinding", categoryTagBinding_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows one path: a fresh Builder, a merge of the input, then
    /// BuildParsed on the result. The cast restores the Builder type from the base MergeFrom
    /// overloads.
    /// </summary>
    public static SyncRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The extension registry is passed to the field parser; without one,
    /// MergeFrom(CodedInputStream) uses ExtensionRegistry.Empty.
    /// </summary>
    public static SyncRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SyncRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SyncRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SyncRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SyncRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static SyncRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SyncRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SyncRequest ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SyncRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns a new empty builder; CreateBuilderForType does the same for the generic base.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Copies this message into a new builder through MergeFrom. List elements are added to the
    /// builder's own lists, and the frozen lists here are left untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SyncRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    /// <summary>
    /// Mutable companion that fills one SyncRequest at a time. All setters write straight into
    /// result and the getters read from it, so a value that has been set is visible at once through
    /// the builder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.555")]
    public sealed class Builder : pb::GeneratedBuilderLite<SyncRequest, Builder> {
      /// <summary>
      /// The message under construction. It is null after BuildPartial and is replaced with a fresh
      /// instance by Clear.
      /// </summary>
      private SyncRequest result = new SyncRequest();
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {}
      
      /// <summary>
      /// Gives the base builder access to the message being built.
      /// </summary>
      protected override SyncRequest MessageBeingBuilt {
        get { return result; }
      }
      
      /// <summary>
      /// Discards everything set so far by swapping in a new message. This is also how a builder
      /// becomes usable again after BuildPartial has taken its result.
      /// </summary>
      public override Builder Clear() {
        result = new SyncRequest();
        return this;
      }
      
      /// <summary>
      /// Copies the current state into a new builder. Lists are copied element by element, so the
      /// two builders' lists change independently afterwards.
      /// </summary>
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override SyncRequest DefaultInstanceForType {
        get { return global::Proto.SyncRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the eight lists, hands over the result and drops the builder's reference, so no
      /// later setter call on this builder can alter the message. It does not check IsInitialized,
      /// so it also completes messages that lack SessionKey, Version or LastSyncTimestamp.
      /// </summary>
      public override SyncRequest BuildPartial() {
        // A second call without Clear in between finds result null and throws
        // InvalidOperationException.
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
        // Taking a local copy before setting result to null is what keeps later setter calls away
        // from the message already handed out.
        SyncRequest returnMe = result;
        result = null;
        return returnMe;
      }
      
      /// <summary>
      /// Routes another SyncRequest to the field-by-field merge; any other message type goes to the
      /// base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SyncRequest) {
          return MergeFrom((SyncRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set singular field in other overwrites the value here, and each list in other is
      /// appended after the existing elements. Settings is merged field by field rather than
      /// replaced, and fields unset in other leave the current values untouched. For example,
      /// merging {Version 3, two tags} into {Version 1, one tag} gives Version 3 and three tags.
      /// </summary>
      public override Builder MergeFrom(SyncRequest other) {
        // The shared empty instance has no field set and empty lists, so merging it would change
        // nothing.
        if (other == global::Proto.SyncRequest.DefaultInstance) return this;
        if (other.HasSessionKey) {
          SessionKey = other.SessionKey;
        }
        if (other.HasVersion) {
          Version = other.Version;
        }
        if (other.HasLastSyncTimestamp) {
          LastSyncTimestamp = other.LastSyncTimestamp;
        }
        // The Count check skips the call for empty lists. AddRange copies the elements into
        // result's own list, so the lists of other are not shared.
        if (other.categories_.Count != 0) {
          base.AddRange(other.categories_, result.categories_);
        }
        if (other.transactions_.Count != 0) {
          base.AddRange(other.transactions_, result.transactions_);
        }
        if (other.HasIsFree) {
          IsFree = other.IsFree;
        }
        // Goes through MergeSettings, so settings already held here are combined with those of
        // other instead of being discarded.
        if (other.HasSettings) {
          MergeSettings(other.Settings);
        }
        if (other.accountsAnalytic_.Count != 0) {
          base.AddRange(other.accountsAnalytic_, result.accountsAnalytic_);
        }
        if (other.accountInfo_.Count != 0) {
          base.AddRange(other.accountInfo_, result.accountInfo_);
        }
        if (other.HasOperatingSystem) {
          OperatingSystem = other.OperatingSystem;
        }
        if (other.HasApplicationLanguage) {
          ApplicationLanguage = other.ApplicationLanguage;
        }
        if (other.HasSystemLanguage) {
          SystemLanguage = other.SystemLanguage;
        }
        if (other.HasCountry) {
          Country = other.Country;
        }
        if (other.HasCity) {
          City = other.City;
        }
        if (other.HasRegion) {
          Region = other.Region;
        }
        if (other.HasLocation) {
          Location = other.Location;
        }
        if (other.HasAppVersion) {
          AppVersion = other.AppVersion;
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
      /// Delegates to the overload below with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, assigning each known field
      /// and passing anything else to ParseUnknownField. Each case label is a wire tag, (field
      /// number &lt;&lt; 3) | wire type, where type 0 is a varint and type 2 is length-delimited. A
      /// singular field that appears twice keeps the last value, while each occurrence of a
      /// repeated field appends one element.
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
              // An end-group tag closes an enclosing group, so control goes back to whoever
              // started reading that group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags with an unknown field number reach this point, as do known numbers sent with
              // another wire type (field 1 as a varint is tag 8, not 10). The base parses them and
              // the loop then reads the next tag.
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            // Tag 10 = field 1 << 3 | 2, SessionKey as a length-delimited string. Assigning
            // through the property calls SetSessionKey, which also sets the has-flag.
            case 10: {
              SessionKey = input.ReadString();
              break;
            }
            // Tag 16 = field 2 << 3 | 0, Version as a varint.
            case 16: {
              Version = input.ReadInt32();
              break;
            }
            // Tag 24 = field 3 with wire type 0, read as a 64-bit varint.
            case 24: {
              LastSyncTimestamp = input.ReadInt64();
              break;
            }
            // Tag 34 = field 4, length-delimited. Each occurrence is read into a fresh
            // CategoryProto builder, closed with BuildPartial so no IsInitialized check runs on
            // the element here, and appended.
            case 34: {
              global::Proto.CategoryProto.Builder subBuilder = global::Proto.CategoryProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddCategories(subBuilder.BuildPartial());
              break;
            }
            case 42: {
              global::Proto.TransactionProto.Builder subBuilder = global::Proto.TransactionProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddTransactions(subBuilder.BuildPartial());
              break;
            }
            // Tag 48 = field 6 varint, read as a bool.
            case 48: {
              IsFree = input.ReadBool();
              break;
            }
            // Tag 58 = field 7. If Settings is already set, the new bytes are merged on top of the
            // current value instead of replacing it, so two field-7 entries in one stream combine.
            case 58: {
              global::Proto.SettingsProto.Builder subBuilder = global::Proto.SettingsProto.CreateBuilder();
              if (HasSettings) {
                subBuilder.MergeFrom(Settings);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Settings = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::Proto.AccountsAnalyticProto.Builder subBuilder = global::Proto.AccountsAnalyticProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddAccountsAnalytic(subBuilder.BuildPartial());
              break;
            }
            case 74: {
              global::Proto.AccountInfoProto.Builder subBuilder = global::Proto.AccountInfoProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddAccountInfo(subBuilder.BuildPartial());
              break;
            }
            // Tag 80 = field 10 << 3 | 0, stored as a raw int.
            case 80: {
              OperatingSystem = input.ReadInt32();
              break;
            }
            case 90: {
              ApplicationLanguage = input.ReadString();
              break;
            }
            case 98: {
              SystemLanguage = input.ReadString();
              break;
            }
            case 106: {
              Country = input.ReadString();
              break;
            }
            case 114: {
              City = input.ReadString();
              break;
            }
            case 122: {
              Region = input.ReadString();
              break;
            }
            // Field 16 is the first field whose tag (130 = 16 << 3 | 2) needs two varint bytes.
            // ReadTag returns the decoded value, so the case label is still the plain number.
            case 130: {
              Location = input.ReadString();
              break;
            }
            case 138: {
              AppVersion = input.ReadString();
              break;
            }
            // Tag 146 = field 18 << 3 | 2. The list fields 18 to 21 follow the same read,
            // BuildPartial and append pattern as field 4.
            case 146: {
              global::Proto.TagProto.Builder subBuilder = global::Proto.TagProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddTags(subBuilder.BuildPartial());
              break;
            }
            case 154: {
              global::Proto.RepeatingProto.Builder subBuilder = global::Proto.RepeatingProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddRepeatings(subBuilder.BuildPartial());
              break;
            }
            case 162: {
              global::Proto.TagNewProto.Builder subBuilder = global::Proto.TagNewProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddTagsNew(subBuilder.BuildPartial());
              break;
            }
            // Tag 170 = field 21 << 3 | 2, the highest field number in the message.
            case 170: {
              global::Proto.CategoryTagBindingProto.Builder subBuilder = global::Proto.CategoryTagBindingProto.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              AddCategoryTagBinding(subBuilder.BuildPartial());
              break;
            }
          }
        }
      }
      
      
      public bool HasSessionKey {
        get { return result.HasSessionKey; }
      }
      public string SessionKey {
        get { return result.SessionKey; }
        set { SetSessionKey(value); }
      }
      /// <summary>
      /// Rejects null through ThrowHelper, so a string field is never null. An empty string is
      /// accepted and counts as set.
      /// </summary>
      public Builder SetSessionKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasSessionKey = true;
        result.sessionKey_ = value;
        return this;
      }
      /// <summary>
      /// Restores the "" default along with the flag, so the getter matches a field that was never
      /// set.
      /// </summary>
      public Builder ClearSessionKey() {
        result.hasSessionKey = false;
        result.sessionKey_ = "";
        return this;
      }
      
      public bool HasVersion {
        get { return result.HasVersion; }
      }
      public int Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      /// <summary>
      /// Value types need no null check, so any int is accepted, including 0 and negative numbers.
      /// </summary>
      public Builder SetVersion(int value) {
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      public Builder ClearVersion() {
        result.hasVersion = false;
        result.version_ = 0;
        return this;
      }
      
      public bool HasLastSyncTimestamp {
        get { return result.HasLastSyncTimestamp; }
      }
      [global::System.CLSCompliant(false)]
      public long LastSyncTimestamp {
        get { return result.LastSyncTimestamp; }
        set { SetLastSyncTimestamp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastSyncTimestamp(long value) {
        result.hasLastSyncTimestamp = true;
        result.lastSyncTimestamp_ = value;
        return this;
      }
      /// <summary>
      /// 0L matches the initial field value, so a cleared timestamp reads the same as one that was
      /// never set.
      /// </summary>
      public Builder ClearLastSyncTimestamp() {
        result.hasLastSyncTimestamp = false;
        result.lastSyncTimestamp_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Returns result's live list, so adding or removing through it changes the message being
      /// built.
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
      /// Replaces the element at index. The index must already exist, because the list indexer is
      /// used and the list never grows here.
      /// </summary>
      public Builder SetCategories(int index, global::Proto.CategoryProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.categories_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(), the finished message, not the builder.
      /// </summary>
      public Builder SetCategories(int index, global::Proto.CategoryProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.categories_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end; this method rejects null, so it never adds a null element.
      /// </summary>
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
      /// Uses the base AddRange helper to append values, in order, to the live list.
      /// </summary>
      public Builder AddRangeCategories(scg::IEnumerable<global::Proto.CategoryProto> values) {
        base.AddRange(values, result.categories_);
        return this;
      }
      /// <summary>
      /// Empties the list; an empty repeated field is then left out of WriteTo.
      /// </summary>
      public Builder ClearCategories() {
        result.categories_.Clear();
        return this;
      }
      
      /// <summary>
      /// Transactions (field 5) mirror the Categories members above.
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
      
      public bool HasIsFree {
        get { return result.HasIsFree; }
      }
      public bool IsFree {
        get { return result.IsFree; }
        set { SetIsFree(value); }
      }
      /// <summary>
      /// Sets the flag even for false, so an explicit false is written as field 6 while an unset
      /// IsFree is not written.
      /// </summary>
      public Builder SetIsFree(bool value) {
        result.hasIsFree = true;
        result.isFree_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag as well as the value, which differs from calling
      /// SetIsFree(false).
      /// </summary>
      public Builder ClearIsFree() {
        result.hasIsFree = false;
        result.isFree_ = false;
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
      /// Replaces Settings as a whole, unlike MergeSettings, which combines field by field.
      /// </summary>
      public Builder SetSettings(global::Proto.SettingsProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasSettings = true;
        result.settings_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from the sub-builder and marks Settings as set.
      /// </summary>
      public Builder SetSettings(global::Proto.SettingsProto.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasSettings = true;
        result.settings_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the current settings. When settings are set and are not the shared
      /// default, the current value is loaded into a new SettingsProto builder, value is merged
      /// over it and the result is built with BuildPartial. Otherwise value is stored as it is.
      /// Either way, HasSettings ends up true.
      /// </summary>
      public Builder MergeSettings(global::Proto.SettingsProto value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Both conditions matter. An unset field still holds the default instance, and a
        // set-but-default value has nothing worth keeping, so both cases take the plain replace
        // branch.
        if (result.HasSettings &&
            result.settings_ != global::Proto.SettingsProto.DefaultInstance) {
            result.settings_ = global::Proto.SettingsProto.CreateBuilder(result.settings_).MergeFrom(value).BuildPartial();
        } else {
          result.settings_ = value;
        }
        result.hasSettings = true;
        return this;
      }
      /// <summary>
      /// Puts the default instance back, so Settings still returns a non-null value after clearing.
      /// </summary>
      public Builder ClearSettings() {
        result.hasSettings = false;
        result.settings_ = global::Proto.SettingsProto.DefaultInstance;
        return this;
      }
      
      /// <summary>
      /// AccountsAnalytic (field 8) has the same list members as Categories.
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
      /// AccountInfo (field 9) follows the same list pattern.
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
      
      public bool HasOperatingSystem {
        get { return result.HasOperatingSystem; }
      }
      public int OperatingSystem {
        get { return result.OperatingSystem; }
        set { SetOperatingSystem(value); }
      }
      /// <summary>
      /// No range or enum check is made; the int is stored and later written as given.
      /// </summary>
      public Builder SetOperatingSystem(int value) {
        result.hasOperatingSystem = true;
        result.operatingSystem_ = value;
        return this;
      }
      public Builder ClearOperatingSystem() {
        result.hasOperatingSystem = false;
        result.operatingSystem_ = 0;
        return this;
      }
      
      public bool HasApplicationLanguage {
        get { return result.HasApplicationLanguage; }
      }
      public string ApplicationLanguage {
        get { return result.ApplicationLanguage; }
        set { SetApplicationLanguage(value); }
      }
      /// <summary>
      /// The string setters for fields 11 to 17 share the SessionKey pattern: null is rejected, and
      /// an empty string is accepted and marked as set.
      /// </summary>
      public Builder SetApplicationLanguage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasApplicationLanguage = true;
        result.applicationLanguage_ = value;
        return this;
      }
      public Builder ClearApplicationLanguage() {
        result.hasApplicationLanguage = false;
        result.applicationLanguage_ = "";
        return this;
      }
      
      public bool HasSystemLanguage {
        get { return result.HasSystemLanguage; }
      }
      public string SystemLanguage {
        get { return result.SystemLanguage; }
        set { SetSystemLanguage(value); }
      }
      public Builder SetSystemLanguage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasSystemLanguage = true;
        result.systemLanguage_ = value;
        return this;
      }
      public Builder ClearSystemLanguage() {
        result.hasSystemLanguage = false;
        result.systemLanguage_ = "";
        return this;
      }
      
      public bool HasCountry {
        get { return result.HasCountry; }
      }
      public string Country {
        get { return result.Country; }
        set { SetCountry(value); }
      }
      /// <summary>
      /// Country (field 13) sets its flag even for an empty string, so it is then written with
      /// length 0.
      /// </summary>
      public Builder SetCountry(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCountry = true;
        result.country_ = value;
        return this;
      }
      public Builder ClearCountry() {
        result.hasCountry = false;
        result.country_ = "";
        return this;
      }
      
      public bool HasCity {
        get { return result.HasCity; }
      }
      public string City {
        get { return result.City; }
        set { SetCity(value); }
      }
      public Builder SetCity(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCity = true;
        result.city_ = value;
        return this;
      }
      public Builder ClearCity() {
        result.hasCity = false;
        result.city_ = "";
        return this;
      }
      
      public bool HasRegion {
        get { return result.HasRegion; }
      }
      public string Region {
        get { return result.Region; }
        set { SetRegion(value); }
      }
      public Builder SetRegion(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasRegion = true;
        result.region_ = value;
        return this;
      }
      public Builder ClearRegion() {
        result.hasRegion = false;
        result.region_ = "";
        return this;
      }
      
      public bool HasLocation {
        get { return result.HasLocation; }
      }
      public string Location {
        get { return result.Location; }
        set { SetLocation(value); }
      }
      /// <summary>
      /// Location is field 16, the first string field here with a two-byte tag on the wire.
      /// </summary>
      public Builder SetLocation(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasLocation = true;
        result.location_ = value;
        return this;
      }
      public Builder ClearLocation() {
        result.hasLocation = false;
        result.location_ = "";
        return this;
      }
      
      public bool HasAppVersion {
        get { return result.HasAppVersion; }
      }
      public string AppVersion {
        get { return result.AppVersion; }
        set { SetAppVersion(value); }
      }
      /// <summary>
      /// AppVersion (field 17) is the last singular field; the remaining members serve the four
      /// later list fields.
      /// </summary>
      public Builder SetAppVersion(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasAppVersion = true;
        result.appVersion_ = value;
        return this;
      }
      public Builder ClearAppVersion() {
        result.hasAppVersion = false;
        result.appVersion_ = "";
        return this;
      }
      
      /// <summary>
      /// Tags (18), Repeatings (19), TagsNew (20) and CategoryTagBinding (21) repeat the list
      /// members of Categories.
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
      /// After this call CategoryTagBindingCount is 0, and field 21 is left out of WriteTo and
      /// SerializedSize.
      /// </summary>
      public Builder ClearCategoryTagBinding() {
        result.categoryTagBinding_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading Proto.Files.Sync.Descriptor runs that class's static setup before SyncRequest's
    /// static initialisation finishes; the comparison result is discarded. The defaultInstance
    /// initializer above runs before this body, because in C# static field initializers come before
    /// the static constructor body.
    /// </summary>
    static SyncRequest() {
      object.ReferenceEquals(global::Proto.Files.Sync.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
