/*
 * Holds an email subscription request with two required strings, an email address and a language,
 * and converts it to and from the protocol buffer wire format. Each field has a presence flag that
 * decides whether it is written, counted in the size, hashed, compared and merged. The nested
 * Builder is the only code that writes the fields: it fills a private instance through its setters
 * or its tag-reading loop, and detaches it in BuildPartial. Each static ParseFrom and
 * ParseDelimitedFrom starts a fresh Builder, merges the input and ends with BuildParsed.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  /// <summary>
  ///*
  /// Subscribe Email request
  /// </summary>
  public sealed class SubscribeRequest : GeneratedMessageLite<SubscribeRequest, SubscribeRequest.Builder> {
    /// <summary>
    /// Built with no fields set, so both strings are "" and both flags false. Builder.MergeFrom
    /// skips any message that is this exact instance.
    /// </summary>
    private static readonly SubscribeRequest defaultInstance = new Builder().BuildPartial();

    public const int EmailFieldNumber = 1;
    /// <summary>
    /// The presence flag is tracked apart from the value, because an empty Email can still be set
    /// on purpose.
    /// </summary>
    private bool hasEmail;
    private string email_ = "";
    public bool HasEmail {
      get { return hasEmail; }
    }
    public string Email {
      get { return email_; }
    }

    public const int LanguageFieldNumber = 2;
    private bool hasLanguage;
    private string language_ = "";
    public bool HasLanguage {
      get { return hasLanguage; }
    }
    public string Language {
      get { return language_; }
    }

    public static SubscribeRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override SubscribeRequest DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override SubscribeRequest ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Both strings are required. A request with an empty but set Email still passes, while one
    /// whose Email was never set fails.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasEmail) return false;
        if (!hasLanguage) return false;
        return true;
      }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasEmail) {
        output.WriteString(1, Email);
      }
      if (HasLanguage) {
        output.WriteString(2, Language);
      }
    }
    /// <summary>
    /// -1 means "not computed yet"; after the first read the size is served from this cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Example: Email "xyz" costs 1 tag byte + 1 length byte + 3 = 5, and Language "en" costs 1
        // + 1 + 2 = 4, for 9. A string over 127 UTF-8 bytes needs a two-byte length varint.
        size = 0;
        if (HasEmail) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Email);
        }
        if (HasLanguage) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Language);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    public override int GetHashCode() {
      // XORs in only present fields, so an absent field cannot change the hash, matching how
      // Equals treats it.
      int hash = GetType().GetHashCode();
      if (hasEmail) hash ^= Email.GetHashCode();
      if (hasLanguage) hash ^= Language.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      SubscribeRequest other = obj as SubscribeRequest;
      if (other == null) return false;
      // Flags must agree before values are compared. A set "" and an unset field differ here even
      // though both read as "".
      if ((hasEmail != other.hasEmail) || (hasEmail && !Email.Equals(other.Email))) return false;
      if ((hasLanguage != other.hasLanguage) || (hasLanguage && !Language.Equals(other.Language))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Email", hasEmail, Email, writer);
      PrintField("Language", hasLanguage, Language, writer);
    }

    public static SubscribeRequest ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SubscribeRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SubscribeRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static SubscribeRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SubscribeRequest ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SubscribeRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static SubscribeRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SubscribeRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SubscribeRequest ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SubscribeRequest ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SubscribeRequest prototype) {
      return new Builder().MergeFrom(prototype);
    }

    /// <summary>
    /// The result of the comparison is thrown away; only the read of the EmailsCollection
    /// descriptor matters.
    /// </summary>
    static SubscribeRequest() {
      // Calvaling the file descriptor makes sure its static setup runs before this message type is
      // used.
      object.ReferenceEquals(global::Proto.Files.EmailsCollection.Descriptor, null);
    }
  
    public sealed class Builder : GeneratedBuilderLite<SubscribeRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Filled in place by the setters until BuildPartial returns it and nulls this reference.
      /// </summary>
      private SubscribeRequest result = new SubscribeRequest();

      public Builder() {}
      protected override SubscribeRequest MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new SubscribeRequest();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      public override SubscribeRequest DefaultInstanceForType {
        get { return global::Proto.SubscribeRequest.DefaultInstance; }
      }

      /// <summary>
      /// The caller receives the very instance this builder was writing to. Nulling the reference
      /// makes any further build on this builder throw.
      /// </summary>
      public override SubscribeRequest BuildPartial() {
        if (result == null) {
          throw new global::System.InvalidOperationException("build() has already been called on this Builder");
        }
        SubscribeRequest returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SubscribeRequest) {
          return MergeFrom((SubscribeRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Present fields in other replace those here, and absent ones are kept. Example: a builder
      /// with Email "xyz" merged with a request holding only Language "en" ends with both set.
      /// </summary>
      public override Builder MergeFrom(SubscribeRequest other) {
        if (other == global::Proto.SubscribeRequest.DefaultInstance) return this;
        if (other.HasEmail) {
          Email = other.Email;
        }
        if (other.HasLanguage) {
          Language = other.Language;
        }
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Both fields are length-delimited strings: tag 10 is (1&lt;&lt;3)|2 and tag 18 is
      /// (2&lt;&lt;3)|2. A field 2 sent as a varint arrives as tag 16, matches no case and goes to
      /// ParseUnknownField instead of Language. Tag 0 at end of input or an end-group tag stops the
      /// loop.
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
              Email = input.ReadString();
              break;
            }
            case 18: {
              Language = input.ReadString();
              break;
            }
          }
        }
      }


      public bool HasEmail {
        get { return result.HasEmail; }
      }
      public string Email {
        get { return result.Email; }
        set { SetEmail(value); }
      }
      /// <summary>
      /// A null value is refused before the flag is touched, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetEmail(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasEmail = true;
        result.email_ = value;
        return this;
      }
      /// <summary>
      /// Resets to "" and unsets the flag. The request then fails IsInitialized until Email is set
      /// again.
      /// </summary>
      public Builder ClearEmail() {
        result.hasEmail = false;
        result.email_ = "";
        return this;
      }

      public bool HasLanguage {
        get { return result.HasLanguage; }
      }
      public string Language {
        get { return result.Language; }
        set { SetLanguage(value); }
      }
      /// <summary>
      /// Same null check as SetEmail. Any non-null string, including "", marks Language present.
      /// </summary>
      public Builder SetLanguage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasLanguage = true;
        result.language_ = value;
        return this;
      }
      /// <summary>
      /// After this call WriteTo omits field 2 entirely.
      /// </summary>
      public Builder ClearLanguage() {
        result.hasLanguage = false;
        result.language_ = "";
        return this;
      }
    }
  }
}
#endregion

#pragma warning restore 1591, 0612, 3021
