/*
 * Sets request headers on an HttpWebRequest and opens its body stream only when Stream is first
 * read. The header setters must run before that point, because HttpWebRequest rejects header
 * changes once its request stream has been obtained.
 */
using System.IO;
using System.Net;

namespace BelnoRen.Net.Http
{
    /// <summary>
    /// The request stream is lazily opened on first use.
    /// </summary>
    internal class ClientWriter : IClientWriter
    {
        private readonly bool _isPostOrPut;
        private HttpWebRequest _request;
        private readonly int _requestTimeout;

        internal ClientWriter(HttpWebRequest request, bool isPostOrPut, int requestTimeout)
        {
            _request = request;
            _isPostOrPut = isPostOrPut;
            _requestTimeout = requestTimeout;
        }

        public long ContentLength
        {
            set
            {
                _request.ContentLength = value;
            }
        }

        /// <summary>
        /// Swallows any error from aborting, so a caller cleaning up after a failure can still
        /// rethrow its own exception.
        /// </summary>
        public void Abort()
        {
            try
            {
                _request.Abort();
            }
            catch
            {

            }
        }

        public HttpMethods HttpMethod
        {
            set
            {
                _request.Method = value.ToString();
            }
        }

        public MediaType AcceptType
        {
            set
            {
                _request.Accept = value.ToString();
            }
        }

        public MediaType ContentType
        {
            set
            {
                _request.ContentType = value.ToString();
            }
        }

        Stream _stream;

        /// <summary>
        /// The timeout is applied just before the stream is opened. For POST and PUT, the body is
        /// sent chunked and is not buffered by the request. Writes pass through a 65535-byte
        /// BufferedStream, so small writes are grouped before they reach the network stream. Other
        /// methods get the raw request stream.
        /// </summary>
        public Stream Stream
        {
            get
            {
                if (_stream == null)
                {
                    _request.Timeout = _requestTimeout;
                    if (_isPostOrPut)
                    {
                        _request.AllowWriteStreamBuffering = false;
                        _request.SendChunked = true;
                        var rawStream = _request.GetRequestStream();
                        _stream = new BufferedStream(rawStream, 65535);
                    }
                    else
                    {
                        _stream = _request.GetRequestStream();
                    }
                }
                return _stream;
            }
        }
    }
}
