/*
 * Client-side entry point: Open takes a noun, verb and query collection and returns a
 * ClientNetContext.
 */
using System.Collections.Specialized;
using System.Web;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using BelnoRen.Proto;

namespace BelnoRen.Net
{
    public interface INetClient 
    {
        ClientNetContext Open(string noun, string verb, NameValueCollection query);
    }
}
