using System.IO;
using System.Text;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Serialization;

namespace BelnoRen.Proto
{
    /// <summary>
    /// Writes and reads messages as protobuf (Pb), JSON or XML; JSON and XML text uses Encoding.
    /// </summary>
    public class ProtoSerializer
    {
        private Encoding encoding;

        public ProtoFormats Format { get; set; }

        /// <summary>
        /// Null for protobuf; JSON and XML default to UTF-8.
        /// </summary>
        public Encoding Encoding
        {
            get { return Format == ProtoFormats.Pb ? null : encoding ?? Encoding.UTF8; }
            set { encoding = value; }
        }

        /// <summary>
        /// Leaves the stream open.
        /// </summary>
        public void Write(Stream stream, IMessage message)
        {
            if (Format == ProtoFormats.Pb)
            {
                var output = CodedOutputStream.CreateInstance(stream);
                message.WriteTo(output);
                output.Flush();
                return;
            }
            var text = new StringWriter();
            if (Format == ProtoFormats.Json)
                JsonFormatWriter.CreateInstance(text).WriteMessage(message);
            else
                XmlFormatWriter.CreateInstance(text).WriteMessage(message);
            byte[] bytes = Encoding.GetBytes(text.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Reads the whole body as one envelope.
        /// </summary>
        public T Read<T>(Stream stream) where T : class, IResponseEnvelope, new()
        {
            IBuilderLite builder = new T().WeakCreateBuilderForType();
            Merge(builder, stream);
            return (T)builder.WeakBuild();
        }

        public void Merge(IBuilderLite builder, Stream stream)
        {
            if (Format == ProtoFormats.Pb)
            {
                builder.WeakMergeFrom(CodedInputStream.CreateInstance(stream));
                return;
            }
            var text = new StreamReader(stream, Encoding, true, 4096, true);
            if (Format == ProtoFormats.Json)
                JsonFormatReader.CreateInstance(text).Merge(builder);
            else
                XmlFormatReader.CreateInstance(text).Merge(builder);
        }
    }
}
