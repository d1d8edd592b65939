// Stand-in for the service's HTTP host: HttpListener adapted to 008's INetRequest/INetResponse/IBasicAuth, serving the routes.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using BelnoRen.Net;
using BelnoRen.Net.Http;
using BelnoRen.Proto;
using Google.ProtocolBuffers;

namespace RestServer
{
    public sealed class Server : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Routes _routes;

        public Server(string dataFile, int port)
        {
            _routes = new Routes(Store.Load(dataFile));
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            RootUri = new Uri("http://127.0.0.1:" + port + "/");
        }

        public static string DefaultDataFile
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Server).Assembly.CodeBase).LocalPath), "sample-data.xml"); }
        }

        public Uri RootUri { get; private set; }
        public Action<string> Log { get; set; }

        public void Start()
        {
            _listener.Prefixes.Add(RootUri.ToString());
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext hc;
                try
                {
                    hc = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Handle(hc)) { IsBackground = true }.Start();
            }
        }

        private void Handle(HttpListenerContext hc)
        {
            try
            {
                Log?.Invoke(hc.Request.HttpMethod + " " + hc.Request.RawUrl + " " + hc.Request.ContentType);
                var request = new ListenerRequest(hc.Request);
                var service = _routes.Create(new NetContext(request, new ListenerResponse(hc.Response)));
                if (service.RequiresAuth == RequiresAuthEnum.True && !request.Auth.HasCredentials)
                    service.EmitAccessDenied();
                else
                    service.Process();
            }
            catch (Exception e)
            {
                Log?.Invoke(e.ToString());
                try { hc.Response.StatusCode = 500; } catch (Exception) { }
            }
            finally
            {
                try { hc.Response.Close(); } catch (Exception) { }
            }
        }

        public void Dispose()
        {
            try { _listener.Close(); } catch (Exception) { }
        }
    }

    internal class BasicAuth : IBasicAuth
    {
        public BasicAuth(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return;
            try
            {
                var text = Encoding.ASCII.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                int colon = text.IndexOf(':');
                Username = colon < 0 ? text : text.Substring(0, colon);
                Password = colon < 0 ? "" : text.Substring(colon + 1);
            }
            catch (FormatException)
            {
            }
        }

        public bool HasCredentials { get { return !string.IsNullOrEmpty(Username); } }
        public string Username { get; private set; }
        public string Password { get; private set; }
    }

    internal class ListenerRequest : INetRequest
    {
        private readonly HttpListenerRequest _r;
        private readonly byte[] _body;

        public ListenerRequest(HttpListenerRequest r)
        {
            _r = r;
            var body = new MemoryStream();
            r.InputStream.CopyTo(body);
            _body = body.ToArray();
            Auth = new BasicAuth(r.Headers["Authorization"]);
            Query = new NameValueCollection();
            foreach (var pair in r.Url.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split(new[] { '=' }, 2);
                Query.Add(Unescape(kv[0]), kv.Length > 1 ? Unescape(kv[1]) : "");
            }
        }

        // Not HttpUtility: on Mono its first use swaps ConfigurationManager's configuration system for System.Web's.
        private static string Unescape(string s)
        {
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        public bool AcceptGZip { get { return (_r.Headers["Accept-Encoding"] ?? "").Contains("gzip"); } }
        public MimeTypes[] Accept { get { return new AcceptParser(_r.Headers["Accept"]).Types; } }
        public string Noun { get { return Uri.UnescapeDataString(_r.Url.AbsolutePath); } }
        // From the raw request line: Mono's Url has already unescaped "%2F" inside a segment.
        public Uri Url { get { return new Uri(_r.Url, _r.RawUrl); } }
        public NameValueCollection Query { get; private set; }
        public string Verb { get { return _r.HttpMethod; } }
        public MimeTypes ContentType { get { return (MimeTypes)_r.ContentType; } }
        public string Origin { get { return _r.Headers["Origin"]; } }
        public IBasicAuth Auth { get; private set; }

        public T GetPayload<T>() where T : class, IMessage, new()
        {
            return Parse<T>(ContentType, new MemoryStream(_body));
        }

        internal static ProtoSerializerNet Serializer(MimeTypes type)
        {
            var s = new ProtoSerializerNet();
            s.SetMimeType(type, ProtoFormats.Pb);
            s.Encoding = new UTF8Encoding(false);
            return s;
        }

        private static T Parse<T>(MimeTypes type, Stream s) where T : class, IMessage, new()
        {
            var builder = new T().WeakCreateBuilderForType();
            if (s.Position < s.Length)
                Serializer(type).Merge(builder, s);
            return (T)builder.WeakBuildPartial();
        }

        // An upload: multipart/mixed (envelope part, then the file part) or multipart/form-data (content-type, accept, content, file).
        public Attachment ReadAttachment()
        {
            var reader = new MultipartMimeReader(new MemoryStream(_body));
            if (ContentType.IsMultipartFormData)
            {
                var form = new MultipartFormData(reader);
                var fr = Parse<UploadFileRequest>(form.InnerContentType.Type, form.Content);
                var fd = new NetAttachmentDescriptor(form.FileContentType, fr.Name, form.File.Length - form.File.Position);
                return new Attachment(fr, new NetAttachmentReader(fd, form.File), form.AuthenticationToken, form.InnerAcceptType.Type);
            }
            MimeSection envelope, file;
            if (!reader.ReadSection(out envelope) || !reader.ReadSection(out file))
                throw new Fault(BelnoRen.Core.ErrorCodes.GeneralFailure, "An upload needs an envelope part and a file part");
            var r = Parse<UploadFileRequest>(envelope.ContentType.Type, envelope.InputStream);
            var d = new NetAttachmentDescriptor(file.ContentType, r.Name, file.InputStream.Length - file.InputStream.Position);
            return new Attachment(r, new NetAttachmentReader(d, file.InputStream));
        }
    }

    internal class ListenerResponse : INetResponse
    {
        private readonly HttpListenerResponse _r;

        public ListenerResponse(HttpListenerResponse r)
        {
            _r = r;
        }

        public void SetCookie(HttpCookie cookie)
        {
            _r.AppendCookie(new Cookie(cookie.Name, cookie.Value, cookie.Path) { HttpOnly = cookie.HttpOnly, Expires = cookie.Expires });
        }

        public void SetPreflightResponse(PreflightResponse response)
        {
            _r.AddHeader("Access-Control-Allow-Origin", string.Join(", ", response.AccessControlAllowOrigin));
            _r.AddHeader("Access-Control-Allow-Headers", string.Join(", ", response.AccessControlAllowHeaders));
            _r.AddHeader("Access-Control-Allow-Methods", string.Join(", ", response.AccessControlAllowMethods));
            if (response.AllowCredentials)
                _r.AddHeader("Access-Control-Allow-Credentials", "true");
        }

        public void Redirect(string location)
        {
            _r.Redirect(location);
        }

        // The envelope goes out in the first protobuf/JSON/XML type the caller accepts, else in the request's type, else XML.
        public void Respond(INetRequest request, IResponseEnvelope payload)
        {
            var type = request.Accept.FirstOrDefault(m => m.IsProtobuf || m.IsJson || m.IsXml)
                ?? (request.ContentType.IsProtobuf || request.ContentType.IsJson || request.ContentType.IsXml ? request.ContentType : MimeTypes.ApplicationXml);
            var serializer = ListenerRequest.Serializer(type);
            var body = new MemoryStream();
            serializer.Write(body, payload);
            Send(type + (serializer.Encoding == null ? "" : "; charset=utf-8"), body.ToArray());
        }

        public void Respond(INetRequest request, NetAttachmentDescriptor descriptor, Stream s)
        {
            var body = new MemoryStream();
            s.CopyTo(body);
            Send(descriptor.Type.ToString(), body.ToArray());
        }

        // Chunked: Mono's HttpWebRequest frees a pooled connection at the end of a chunked body, but with Content-Length only
        // when the response is closed, which the client never does (two GETs would then hold both of its connections).
        private void Send(string contentType, byte[] data)
        {
            _r.ContentType = contentType;
            _r.SendChunked = true;
            _r.OutputStream.Write(data, 0, data.Length);
        }
    }
}
