/*
 * Declares how a client sends a protocol buffer message, optionally with a stream in a chosen
 * multipart style and a callback that receives long progress values.
 */
using System;
using Google.ProtocolBuffers;
using System.IO;

namespace BelnoRen.Net
{
    public enum UploadStyle
    {
        MultipartMixed,
        MultipartFormData,
        Unknown
    }

    public interface INetClientWriter
    {
        void WritePayload(IMessage payload);

        void WritePayload(IMessage payload, Stream stream);

        void WritePayload(IMessage payload, Stream stream, UploadStyle uploadStyle);

        void WritePayload(IMessage payload, Stream stream, UploadStyle uploadStyle, Action<long> progress);
    }
}
