// Replaces GeneratedMessageLite<,> of the protobuf-csharp-port lite runtime: the base of the generated messages.
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>, new()
    {
        protected virtual TMessage ThisMessage
        {
            get { return (TMessage)this; }
        }

        public abstract TMessage DefaultInstanceForType { get; }

        public abstract bool IsInitialized { get; }

        public abstract int SerializedSize { get; }

        public abstract void WriteTo(CodedOutputStream output);

        public virtual TBuilder CreateBuilderForType()
        {
            return new TBuilder();
        }

        public virtual TBuilder ToBuilder()
        {
            return CreateBuilderForType().MergeFrom(ThisMessage);
        }

        public virtual void PrintTo(TextWriter writer)
        {
        }

        protected static void PrintField(string name, bool present, object value, TextWriter writer)
        {
            if (present)
                writer.WriteLine("{0}: {1}", name, value);
        }

        protected static void PrintField<T>(string name, IList<T> value, TextWriter writer)
        {
            foreach (T element in value)
                PrintField(name, true, element, writer);
        }

        public void WriteTo(Stream output)
        {
            WriteTo(new CodedOutputStream(output));
            output.Flush();
        }

        public byte[] ToByteArray()
        {
            MemoryStream stream = new MemoryStream(SerializedSize);
            WriteTo(stream);
            return stream.ToArray();
        }
    }
}
