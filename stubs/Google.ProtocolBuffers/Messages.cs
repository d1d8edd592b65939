// Stand-in for protobuf-csharp-port (Google.ProtocolBuffers 2.4.1): message and builder interfaces and the generated-code bases.
using System.IO;

namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        void WriteTo(ICodedOutputStream output);
        byte[] ToByteArray();
        IBuilderLite WeakCreateBuilderForType();
    }

    public interface IMessage : IMessageLite
    {
    }

    public interface IBuilderLite
    {
        IMessageLite WeakBuild();
        IMessageLite WeakBuildPartial();
        IBuilderLite WeakMergeFrom(ICodedInputStream input);
    }

    /// <summary>
    /// A generated message writes itself field by field (WriteTo).
    /// </summary>
    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new()
    {
        public abstract TMessage DefaultInstanceForType { get; }
        protected abstract TMessage ThisMessage { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract TBuilder ToBuilder();
        public abstract TBuilder CreateBuilderForType();

        public IBuilderLite WeakCreateBuilderForType() { return CreateBuilderForType(); }

        public byte[] ToByteArray()
        {
            var stream = new MemoryStream();
            var output = CodedOutputStream.CreateInstance(stream);
            WriteTo(output);
            output.Flush();
            return stream.ToArray();
        }
    }

    public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new()
    {
        protected abstract TBuilder ThisBuilder { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TBuilder Clear();
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input);

        /// <summary>No field is required, so Build never fails.</summary>
        public virtual TMessage Build() { return BuildPartial(); }

        public IMessageLite WeakBuild() { return Build(); }
        public IMessageLite WeakBuildPartial() { return BuildPartial(); }
        public IBuilderLite WeakMergeFrom(ICodedInputStream input) { return MergeFrom(input); }
    }
}
