/*
 * Server-side response sink: sets cookies and preflight replies, redirects, or answers a request
 * with an envelope payload or an attachment stream.
 */
using Google.ProtocolBuffers;
using System.Web;
using BelnoRen.Proto;
using System.IO;

namespace BelnoRen.Net
{    
    public interface INetResponse
    {
        void SetCookie(HttpCookie cookie);
        void SetPreflightResponse(PreflightResponse response);
        void Redirect(string location);
        void Respond(INetRequest request, IResponseEnvelope payload);
        void Respond(INetRequest request, NetAttachmentDescriptor descriptor, Stream s);
    }
}
