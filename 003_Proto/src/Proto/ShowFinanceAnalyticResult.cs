/*
 * Defines a protocol-buffers lite message that carries a call's outcome: a Result enum plus two
 * strings, Url and ImageUrl. All three are required for IsInitialized. Each field pairs a presence
 * flag with its value. Serialization, size, hashing, equality and merging all look only at fields
 * marked present. The nested Builder fills a private message and hands it over from BuildPartial.
 * The static ParseFrom overloads build one from bytes or streams. Parsing drops enum numbers that
 * Proto.Result does not define instead of storing them, so the field is left as it was.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ShowFinanceAnalyticResult : pb::GeneratedMessageLite<ShowFinanceAnalyticResult, ShowFinanceAnalyticResult.Builder>, IOperationResult {
    /// <summary>
    /// The shared default instance comes from BuildPartial with nothing set, so it skips the
    /// required-field check and is not initialized; MergeFrom below treats it as a no-op source.
    /// </summary>
    private static readonly ShowFinanceAnalyticResult defaultInstance = new Builder().BuildPartial();
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Until set, this holds the enum's zero value, and HasResult stays false.
    /// </summary>
    private global::Proto.Result result_;
    
    public const int UrlFieldNumber = 2;
    private bool hasUrl;
    private string url_ = "";

    public const int ImageUrlFieldNumber = 3;
    private bool hasImageUrl;
    private string imageUrl_ = "";

    public static ShowFinanceAnalyticResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShowFinanceAnalyticResult DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override ShowFinanceAnalyticResult ThisMessage {
      get { return this; }
    }
    
    static ShowFinanceAnalyticResult()
    {
      // Reading the descriptor forces Proto.Files.FinanceAnalytic's static initialization before
      // this type is used; the comparison itself is discarded.
      object.ReferenceEquals(Proto.Files.FinanceAnalytic.Descriptor, null);
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    public global::Proto.Result Result {
      get { return result_; }
    }
    
    public bool HasUrl {
      get { return hasUrl; }
    }
    public string Url {
      get { return url_; }
    }
    
    public bool HasImageUrl {
      get { return hasImageUrl; }
    }
    public string ImageUrl {
      get { return imageUrl_; }
    }
    
    public override bool IsInitialized {
      get {
        // All three fields are required; the message is initialized only when Result, Url and
        // ImageUrl are each marked present.
        if (!hasResult) return false;
        if (!hasUrl) return false;
        if (!hasImageUrl) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Result goes out as an enum varint under field 1, using the enum's underlying int value.
      if (HasResult) {
        output.WriteEnum(1, (int) Result);
      }
      if (HasUrl) {
        output.WriteString(2, Url);
      }
      if (HasImageUrl) {
        output.WriteString(3, ImageUrl);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. The first read stores the total, and every
    /// later read returns that cached number, so the cache holds only while fields stay unchanged.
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
        if (HasUrl) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Url);
        }
        if (HasImageUrl) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ImageUrl);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field; with no fields present the
      // hash is just the type's hash.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasUrl) hash ^= url_.GetHashCode();
      if (hasImageUrl) hash ^= imageUrl_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ShowFinanceAnalyticResult other = obj as ShowFinanceAnalyticResult;
      if (other == null) return false;
      // Equality needs matching presence flags for every field and equal values for the present
      // ones; stored values of absent fields do not count.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasUrl != other.hasUrl || (hasUrl && !url_.Equals(other.url_))) return false;
      if (hasImageUrl != other.hasImageUrl || (hasImageUrl && !imageUrl_.Equals(other.imageUrl_))) return false;

      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Url", hasUrl, url_, writer);
      PrintField("ImageUrl", hasImageUrl, imageUrl_, writer);

    }
    
    public static ShowFinanceAnalyticResult ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload runs the same steps: a new builder, a
      // merge of the input, then BuildParsed to finish the builder and return its message.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseFrom(pb::CodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static ShowFinanceAnalyticResult ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShowFinanceAnalyticResult prototype) {
      // Starts a builder holding copies of only the fields present in prototype.
      return new Builder().MergeFrom(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ShowFinanceAnalyticResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {}
      
      /// <summary>
      /// The single message this builder mutates. Setters write its private fields directly, and
      /// BuildPartial returns this same object rather than a copy.
      /// </summary>
      Proto.ShowFinanceAnalyticResult result = new Proto.ShowFinanceAnalyticResult();
      
      protected override ShowFinanceAnalyticResult MessageBeingBuilt {
        get { return result; }
      }
      
      public override Builder Clear() {
        result = new Proto.ShowFinanceAnalyticResult();
        return this;
      }
      
      public override Builder Clone() {
        // Because the copy is a merge, fields not marked present in result do not reach the clone.
        return new Builder().MergeFrom(result);
      }
      
      public override ShowFinanceAnalyticResult DefaultInstanceForType {
        get { return global::Proto.ShowFinanceAnalyticResult.DefaultInstance; }
      }
      
      public override ShowFinanceAnalyticResult BuildPartial() {
        // After a build, result is null, and any further build throws here until Clear installs a
        // new message.
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        Proto.ShowFinanceAnalyticResult returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShowFinanceAnalyticResult) {
          return MergeFrom((ShowFinanceAnalyticResult) other);
        } else {
          // Non-ShowFinanceAnalyticResult messages go to the base builder's generic MergeFrom.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShowFinanceAnalyticResult other) {
        // The default instance has no present fields, so merging it would change nothing and the
        // method returns at once.
        if (other == global::Proto.ShowFinanceAnalyticResult.DefaultInstance) return this;
        // Present fields in other replace this builder's values, and absent ones leave them alone;
        // merging {Url = "a"} into a builder holding Url "b" and ImageUrl "c" gives Url "a",
        // ImageUrl "c".
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasUrl) {
          Url = other.Url;
        }
        if (other.HasImageUrl) {
          ImageUrl = other.ImageUrl;
        }
        
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        while (true) {
          // Loops until tag 0 (end of input) or an end-group tag. Each tag is field number × 8 +
          // wire type, so field 1 as a varint is 8, and fields 2 and 3 as length-delimited strings
          // are 18 and 26.
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return this;
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for field numbers this message does not define are handed to
              // ParseUnknownField, which reads past them so the loop can continue.
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
            case 8: {
              int rawValue = input.ReadEnum();
              // A number outside the Proto.Result enum is read and then skipped: continue goes
              // back to ReadTag, so Result keeps its previous value and presence flag.
              if (!global::System.Enum.IsDefined(typeof(global::Proto.Result), rawValue)) {
                continue;
              }
              Result = (global::Proto.Result) rawValue;
              break;
            }
            case 18: {
              // A repeated Url in the input overwrites the earlier one, so the last occurrence
              // wins; the same holds for ImageUrl below.
              Url = input.ReadString();
              break;
            }
            case 26: {
              ImageUrl = input.ReadString();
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
      /// Enum values are not checked here; any Proto.Result value, defined or cast from a number,
      /// marks the field present.
      /// </summary>
      public Builder SetResult(global::Proto.Result value) {
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        result.hasResult = false;
        // Clearing puts the field back to absent and sets the stored value to Result.OK; since
        // HasResult is false, that value is not written, hashed or compared.
        result.result_ = global::Proto.Result.OK;
        return this;
      }
      
      public bool HasUrl {
        get { return result.HasUrl; }
      }
      public string Url {
        get { return result.Url; }
        set { SetUrl(value); }
      }
      public Builder SetUrl(string value) {
        // Null is rejected before anything is stored, so a present Url is never null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasUrl = true;
        result.url_ = value;
        return this;
      }
      public Builder ClearUrl() {
        result.hasUrl = false;
        // After clearing, Url reads as "" but HasUrl is false, so the empty string is not
        // serialized.
        result.url_ = "";
        return this;
      }
      
      public bool HasImageUrl {
        get { return result.HasImageUrl; }
      }
      public string ImageUrl {
        get { return result.ImageUrl; }
        set { SetImageUrl(value); }
      }
      public Builder SetImageUrl(string value) {
        // Null is rejected before anything is stored, so a present ImageUrl is never null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasImageUrl = true;
        result.imageUrl_ = value;
        return this;
      }
      public Builder ClearImageUrl() {
        // Clearing marks the field absent and restores the empty string, leaving the message
        // uninitialized until ImageUrl is set again.
        result.hasImageUrl = false;
        result.imageUrl_ = "";
        return this;
      }
    }
  }

  #endregion
  
}

#endregion Designer generated code
