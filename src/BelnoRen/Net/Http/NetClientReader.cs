/*
 * Reads a response through an IClientReader. ReadPayload deserializes an envelope using the
 * response's content type and encoding. ReadAttachment exposes the raw body together with a
 * descriptor built from the response.
 */
using System.IO;
using BelnoRen.Proto;
using System;

namespace BelnoRen.Net.Http
{
    public class NetClientReader : INetClientReader
    {
        private IClientReader _reader;

        internal NetClientReader(IClientReader reader)
        {
            _reader = reader;
            RaiseError = true;
        }

        public bool RaiseError { get; set; }

        /// <summary>
        /// RaiseError is true by default, set in the constructor. While it is true, an envelope
        /// whose error is not a success becomes an exception. Otherwise the envelope is returned so
        /// the caller can inspect the error.
        /// </summary>
        public T ReadPayload<T>() where T : class, IResponseEnvelope, new()
        {
            var format = new ProtoSerializerNet()
            {
                MimeTypes = _reader.ContentType.Type,
                Encoding = _reader.Encoding
            };

            var result = format.Read<T>(_reader.Stream);
            if (!result.Error.Success && RaiseError)
            {
                throw result.Error.AsException();
            }
            return result;
        }

        private static char[] _pathSeparator = new[] { '/' };
        public NetAttachmentReader ReadAttachment()
        {
            var noun = _reader.Noun ?? string.Empty;
            var segments = noun.Split(_pathSeparator);
            string fileName = segments[segments.Length - 1];

            var descriptor = new NetAttachmentDescriptor(_reader.ContentType, fileName, _reader.ContentLength);
            return new NetAttachmentReader(descriptor, _reader.Stream);
        }
    }
}
