// Replaces GeneratedBuilderLite<,> of the protobuf-csharp-port lite runtime: the base of the generated builders.
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>, new()
    {
        protected virtual TBuilder ThisBuilder
        {
            get { return (TBuilder)this; }
        }

        protected abstract TMessage MessageBeingBuilt { get; }

        public virtual TMessage DefaultInstanceForType
        {
            get { return MessageBeingBuilt.DefaultInstanceForType; }
        }

        public abstract TBuilder Clear();

        public virtual TBuilder Clone()
        {
            return new TBuilder().MergeFrom(MessageBeingBuilt);
        }

        public abstract TMessage BuildPartial();

        public TMessage Build()
        {
            // An unset required field throws InvalidOperationException here, where the library
            // throws its UninitializedMessageException.
            if (!MessageBeingBuilt.IsInitialized)
                throw new System.InvalidOperationException(typeof(TMessage).Name + " is missing required fields");
            return BuildPartial();
        }

        public TMessage BuildParsed()
        {
            // Parsed input that lacks required fields throws InvalidDataException here, where the
            // library throws InvalidProtocolBufferException.
            if (!MessageBeingBuilt.IsInitialized)
                throw new InvalidDataException(typeof(TMessage).Name + " parsed without its required fields");
            return BuildPartial();
        }

        // Merging through the wire format is what protobuf merging means: set fields overwrite, lists append.
        public virtual TBuilder MergeFrom(IMessageLite other)
        {
            return MergeFrom(other.ToByteArray());
        }

        public virtual TBuilder MergeFrom(TMessage other)
        {
            return MergeFrom(other.ToByteArray());
        }

        public virtual TBuilder MergeFrom(CodedInputStream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public abstract TBuilder MergeFrom(CodedInputStream input, ExtensionRegistry extensionRegistry);

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data.Bytes, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(data.Bytes, extensionRegistry);
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(new MemoryStream(data), extensionRegistry);
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream coded = new CodedInputStream(input);
            MergeFrom(coded, extensionRegistry);
            coded.CheckAtEnd();
            return ThisBuilder;
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            new CodedInputStream(input).ReadMessage(this, extensionRegistry);
            return ThisBuilder;
        }

        protected bool ParseUnknownField(CodedInputStream input, ExtensionRegistry extensionRegistry, uint tag)
        {
            return input.SkipField(tag);
        }

        protected void AddRange<T>(IEnumerable<T> source, IList<T> destination)
        {
            foreach (T element in source)
            {
                ThrowHelper.ThrowIfNull(element, "source");
                destination.Add(element);
            }
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(CodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(input, extensionRegistry);
        }
    }
}
