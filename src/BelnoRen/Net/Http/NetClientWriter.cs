/*
 * Sends a request body through an IClientWriter, either as one serialized message or as a
 * multipart body holding a message and a data stream. The media type given at construction drives
 * both the request headers and the serializer format. Each write flushes and closes the request
 * stream, so one instance carries one body.
 */
using Google.ProtocolBuffers;
using BelnoRen.Proto;
using System;
using System.IO;
using System.Text;

namespace BelnoRen.Net.Http
{
    internal class NetClientWriter : INetClientWriter
    {
        private IClientWriter Writer { get; set; }
        private Encoding _encoding;
        private Encoding Encoding
        {
            get
            {
                return _encoding;
            }
            set
            {
                _encoding = value;
            }
        }
        private MediaType _mediaType;

        /// <summary>
        /// Setting the media type updates both Content-Type and Accept on the writer, so the same
        /// type is sent and asked for in return.
        /// </summary>
        public MediaType MediaType
        {
            get
            {
                return _mediaType;
            }
            set
            {
                _mediaType = value;
                Writer.ContentType = _mediaType;
                Writer.AcceptType = _mediaType;


            }
        }

        /// <summary>
        /// Writer must be assigned before MediaType, because the MediaType setter writes headers
        /// through it.
        /// </summary>
        internal NetClientWriter(IClientWriter writer, MediaType mediaType, Encoding encoding)
        {
            Writer = writer;
            MediaType = mediaType;
            Encoding = encoding;
        }

        public void WritePayload(IMessage payload)
        {
            // A null payload sends an empty body by setting the content length to zero, and the
            // request stream is never opened.
            if (payload == null)
            {
                Writer.ContentLength = 0;
                return;
            }

            var format = new ProtoSerializerNet()
            {
                MimeTypes = this.MediaType.Type,
                Encoding = Encoding
            };

            // On any failure, the request is aborted and the original exception is rethrown.
            try
            {
                format.Write(Writer.Stream, payload);
                Writer.Stream.Flush();
                Writer.Stream.Close();
            }
            catch
            {
                Writer.Abort();
                throw;
            }
        }

        public void WritePayload(IMessage payload, Stream stream)
        {
            WritePayload(payload, stream, UploadStyle.MultipartMixed);
        }

        public void WritePayload(IMessage payload, Stream stream, UploadStyle style)
        {
            WritePayload(payload, stream, style, null);
        }

        public void WritePayload(IMessage payload, Stream stream, UploadStyle style, Action<long> progress)
        {
            // Unknown is sent as mixed.
            if (style == UploadStyle.Unknown)
            {
                style = UploadStyle.MultipartMixed;
            }
            // The multipart content type replaces the one set through MediaType, while Accept
            // keeps its value. It has to be set here, before Writer.Stream opens the request
            // stream on the next line.
            Writer.ContentType = new MediaType(style == UploadStyle.MultipartMixed ?
                MimeTypes.MultipartMixed :
                MimeTypes.MultipartFormData);

            MultipartMimeWriter writer = new MultipartMimeWriter(Writer.Stream, style);
            try
            {
                // The message is written first, serialized in MediaType, then the data stream with
                // the progress callback. Complete is called before the request stream is flushed
                // and closed.
                writer.Write(payload, MediaType);
                writer.Write(stream, progress);
                writer.Complete();
                Writer.Stream.Flush();
                Writer.Stream.Close();
            }
            catch
            {
                Writer.Abort();
                throw;
            }
        }
    }
}
