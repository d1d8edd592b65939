using System.IO;
using System.Net;
using System.Text;

namespace BelnoRen.Net.Http
{
    /// <summary>
    /// The response is lazily fetched on first use.
    /// 
    /// Normally the webrequest throws an exception for non 200 to 300 responses.
    /// Given this is a web service connector, every response is treated
    /// the same and parsed into the proper object, so the response is
    /// taken from the exception when there is one.
    /// 
    /// This class becomes then more of a decorator for the HttpWebRequest object.
    /// </summary>
    internal class ClientReader : IClientReader
    {
        private HttpWebRequest _request;
        private readonly int _responseTimeout;

        internal ClientReader(HttpWebRequest webRequest, int responseTimeout)
        {
            _request = webRequest;
            _responseTimeout = responseTimeout;
        }

        HttpWebResponse _response;

        /// <summary>
        /// The request is sent on first access. An error status is read from the WebException
        /// instead of being thrown.
        /// </summary>
        private HttpWebResponse Response
        {
            get
            {
                if (_response == null)
                {
                    try
                    {
                        // The response timeout replaces the request timeout, because both are
                        // stored on the same request.
                        _request.Timeout = _responseTimeout;
                        _response = (HttpWebResponse)_request.GetResponse();
                    }
                    catch (WebException e)
                    {
                        _response = e.Response as HttpWebResponse;
                        if (_response == null)
                        {
                            // No HTTP response to read.
                            throw;
                        }
                    }
                }
                return _response;
            }
        }

        /// <summary>
        /// Always UTF-8, whatever content encoding the response declares.
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                var enc = Response.ContentEncoding;
                return Encoding.UTF8;
            }
        }

        public MediaType ContentType
        {
            get
            {
                return (MediaType)Response.ContentType; 
            }
        }

        Stream _stream;

        public Stream Stream
        {
            get
            {
                if (_stream == null)
                {
                    _stream = Response.GetResponseStream();
                }
                return _stream;
            }
        }

        /// <summary>
        /// This is the length of the response.
        /// </summary>
        public long ContentLength { get { return Response.ContentLength; } }
        public string Noun { get { return _request.RequestUri.ToString(); } }
    }
}
