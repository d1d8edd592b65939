/*
 * Server-side view of an incoming request: noun and verb, URL and query, content and accept types,
 * origin and credentials, with the body read as a protobuf message or an attachment.
 */
using System;
using Google.ProtocolBuffers;
using System.Collections.Specialized;

namespace BelnoRen.Net
{
    public interface INetRequest
    {
        bool AcceptGZip { get; }
        MimeTypes[] Accept { get; }
        string Noun { get; }
        Uri Url { get; }
        NameValueCollection Query { get; }
        string Verb { get; }
        T GetPayload<T>()
            where T : class, Google.ProtocolBuffers.IMessage, new();
        MimeTypes ContentType { get; }
        string Origin { get; }

        Attachment ReadAttachment();

        IBasicAuth Auth { get; }
    }
}
