/*
 * Bundles an upload request with the reader for its attachment data, and optionally the
 * authentication token and accept type that came with it. Every value is set once through a
 * constructor, and the two-argument form leaves the token and accept type unset.
 */
using BelnoRen.Proto;

namespace BelnoRen.Net
{
    public class Attachment
    {
        public Attachment(UploadFileRequest request, NetAttachmentReader rdr)
        {
            Request = request;
            Reader = rdr;
        }

        public Attachment(UploadFileRequest request, NetAttachmentReader rdr, string authenticationToken, MimeTypes accept)
        {
            Request = request;
            Reader = rdr;
            AuthenticationToken = authenticationToken;
            Accept = accept;
        }

        public UploadFileRequest Request { get; private set; }
        public NetAttachmentReader Reader { get; private set; }
        public string AuthenticationToken { get; private set; }
        public MimeTypes Accept { get; private set; }
    }
}
