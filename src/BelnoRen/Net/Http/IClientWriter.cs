/*
 * Describes an outgoing HTTP request writer: method, content type, accept type and length can only
 * be set, while the body stream can be read, and Abort is offered.
 */
using System.IO;

namespace BelnoRen.Net.Http
{
    public interface IClientWriter
    {
        HttpMethods HttpMethod
        {
            set;
        }

        MediaType ContentType
        {
            set;
        }

        Stream Stream
        {
            get;
        }

        MediaType AcceptType
        {
            set;
        }

        long ContentLength
        {
            set;
        }

        void Abort();
    }
}
