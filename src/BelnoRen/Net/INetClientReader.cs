/*
 * Reads a response as a typed envelope payload or as an attachment, with a settable RaiseError
 * flag.
 */
using BelnoRen.Proto;

namespace BelnoRen.Net
{
    public interface INetClientReader
    {
        bool RaiseError
        {
            get;
            set;
        }

        T ReadPayload<T>()
            where T : class, IResponseEnvelope, new();

        NetAttachmentReader ReadAttachment();
    }
}
