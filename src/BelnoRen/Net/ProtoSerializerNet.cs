/*
 * Chooses the inherited serializer format from a MIME type. XML, JSON and protobuf types map to
 * their own formats, and an undefined type falls back to XML. The checks run in the order XML,
 * JSON, undefined, protobuf, so the first match wins.
 */
using BelnoRen.Proto;
using System;

namespace BelnoRen.Net
{
    public class ProtoSerializerNet : ProtoSerializer
    {
        /// <summary>
        /// A type with no mapping makes Convert throw ArgumentException before Format is assigned.
        /// </summary>
        public MimeTypes MimeTypes
        {
            set
            {
                Format = Convert(value);
            }
        }

        /// <summary>
        /// Uses the same mapping as Convert, but a type with no mapping takes defaultFormat instead
        /// of throwing.
        /// </summary>
        public void SetMimeType(MimeTypes mimeType, ProtoFormats defaultFormat)
        {
            if (mimeType.IsXml)
            {
                Format = ProtoFormats.Xml;
            }
            else if (mimeType.IsJson)
            {
                Format = ProtoFormats.Json;
            }
            else if (mimeType.IsNotDefined)
            {
                Format = ProtoFormats.Xml;
            }
            else if (mimeType.IsProtobuf)
            {
                Format = ProtoFormats.Pb;
            }
            else
            {
                Format = defaultFormat;
            }
        }

        private ProtoFormats Convert(MimeTypes mimeTypes)
        {
            if (mimeTypes.IsXml)
            {
                return ProtoFormats.Xml;
            }
            else if (mimeTypes.IsJson)
            {
                return ProtoFormats.Json;
            }
            else if (mimeTypes.IsNotDefined)
            {
                return ProtoFormats.Xml;
            }
            else if (mimeTypes.IsProtobuf)
            {
                return ProtoFormats.Pb;
            }
            throw new ArgumentException();
        }
    }
}
