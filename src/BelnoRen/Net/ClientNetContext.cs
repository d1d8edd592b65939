/*
 * Gives callers one object for a single exchange. Payloads go out through the writer and responses
 * or attachments come back through the reader, with each call passed straight to the matching
 * member. The multipart overloads fill in defaults before they reach the writer: mixed upload
 * style and no progress callback.
 */
using Google.ProtocolBuffers;
using BelnoRen.Proto;
using System.IO;

namespace BelnoRen.Net
{
    public class ClientNetContext
    {
        private INetClientReader Reader;
        private INetClientWriter Writer;

        public ClientNetContext(INetClientReader reader, INetClientWriter writer)
        {
            Reader = reader;
            Writer = writer;
        }

        public int RequestTimeout { get; set; }
        public int ResponseTimeout { get; set; }
        /// <summary>
        /// This value is stored on the reader, so changing it here changes whether ReadPayload
        /// throws when the envelope reports an error.
        /// </summary>
        public bool RaiseError
        {
            get
            {
                return Reader.RaiseError;
            }
            set
            {
                Reader.RaiseError = value;
            }
        }

        public T ReadPayload<T>() where T : class, IResponseEnvelope, new()
        {
            return Reader.ReadPayload<T>();
        }

        public void WritePayload(IMessage payload)
        {
            Writer.WritePayload(payload);
        }

        public NetAttachmentReader ReadAttachment()
        {
            return Reader.ReadAttachment();
        }

        public void WritePayload(IMessage payload, Stream stream)
        {
            WritePayload(payload, stream, UploadStyle.MultipartMixed);
        }

        /// <summary>
        /// Passing null for progress means no progress is reported for this upload.
        /// </summary>
        public void WritePayload(IMessage payload, Stream stream, UploadStyle uploadStyle)
        {
            Writer.WritePayload(payload, stream, uploadStyle, null);
        }

        public void WritePayload(IMessage payload, Stream stream, UploadStyle uploadStyle, System.Action<long> progress)
        {
            Writer.WritePayload(payload, stream, uploadStyle, progress);
        }
    }
}
