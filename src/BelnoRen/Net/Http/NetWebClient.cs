/*
 * Opens one request per call. The base WebRequestInfo is resolved against the path and query, a
 * fresh HTTP request is created for the verb, and its reader and writer are wrapped in the
 * envelope-aware classes.
 */
using System.Collections.Specialized;

namespace BelnoRen.Net.Http
{
    public class NetWebClient : INetClient
    {
        private readonly WebRequestInfo _info;

        public NetWebClient(WebRequestInfo info)
        {
            _info = info;
        }

        public ClientNetContext Open(string noun, string verb, NameValueCollection query)
        {
            var ctx = _info.BrowseTo(noun, query).CreateContext((HttpMethods)verb);
            var rdr = new NetClientReader(ctx.Reader);
            var wrtr = new NetClientWriter(ctx.Writer, _info.MediaType, _info.Encoding);
            return new ClientNetContext(rdr, wrtr);
        }
    }
}
