/*
 * Holds the base address, credentials, media type, encoding, extra header values and timeouts for
 * a service, and builds HttpWebRequests from them. BrowseTo returns a new instance aimed at a path
 * and query under the base address. CreateContext on that instance then builds one request, with a
 * reader and a writer that share it.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace BelnoRen.Net.Http
{
    public class WebRequestInfo
    {
        private Uri Uri;
        private string Username;
        private string Password;
        private string Authentication;
        private string PusherSocket;
        private string LockToken;
        private int _requestTimeout;
        private int _responseTimeout;

        public MediaType MediaType { get; private set; }
        public Encoding Encoding { get; private set; }

        public int RequestTimeout { get { return _requestTimeout; } set { _requestTimeout = value; } }
        public int ResponseTimeout { get { return _responseTimeout; } set { _responseTimeout = value; } }

        /// <summary>
        /// Joins every value of every key as key=value, separated by the delimiter, or by '&amp;'
        /// when none is given. Values are escaped but keys are not, and with omitEmpty, null or
        /// empty values are skipped. For example, a with values 1 and 'x y' plus an empty b gives
        /// 'a=1&amp;a=x%20y'. A null or empty collection gives an empty string.
        /// </summary>
        public static string ConstructQueryString(NameValueCollection parameters, string delimiter, bool omitEmpty)
        {
            if (parameters == null || parameters.Count == 0)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(delimiter))
            {
                delimiter = "&";
            }

            var keyValue = '=';

            var items = new System.Collections.Generic.List<string>();
            for (int i = 0; i < parameters.Count; i++)
            {
                // A key whose GetValues returns null adds nothing.
                foreach (var value in parameters.GetValues(i) ?? new string[0])
                {
                    var wrtValue = omitEmpty ? !string.IsNullOrEmpty(value) : true;
                    if (wrtValue)
                    {
                        items.Add(parameters.GetKey(i) + keyValue + Uri.EscapeDataString(value));
                    }
                }
            }
            return string.Join(delimiter, items.ToArray());
        }

        public WebRequestInfo(Uri uri, string username, string password, MediaType mediaType, Encoding encoding, string pusherSocket, string lockToken)
        {
            Uri = uri;
            Username = username;
            Password = password;
            MediaType = mediaType;
            Encoding = encoding;
            PusherSocket = pusherSocket;
            LockToken = lockToken;

            // Both timeouts default to 100 seconds, which is 100000 milliseconds.
            RequestTimeout = (int)TimeSpan.FromSeconds(100d).TotalMilliseconds;
            ResponseTimeout = (int)TimeSpan.FromSeconds(100d).TotalMilliseconds;

            // Basic authentication is prepared only when a user name is set. The user name and
            // password are joined with a colon, encoded as ASCII bytes and then Base64-encoded.
            if (!string.IsNullOrEmpty(Username))
            {
                var credentials = string.Format("{0}:{1}", Username, Password);
                var bytes = System.Text.ASCIIEncoding.ASCII.GetBytes(credentials);
                var base64String = Convert.ToBase64String(bytes);

                Authentication = "Basic " + base64String;
            }
        }

        public WebRequestInfo BrowseTo(string path, NameValueCollection collection)
        {
            // '#' is escaped so it stays part of the path instead of starting a URI fragment.
            path = path.Replace("#", "%23");

            var query = ConstructQueryString(collection, "", true);
            if (string.IsNullOrEmpty(query) == false)
            {
                query = "?" + query;
            }

            var uri = new Uri(Uri, path + query);
            var info = new WebRequestInfo(uri, Username, Password, MediaType, Encoding, PusherSocket, LockToken);
            // The constructor resets both timeouts to 100 seconds, so this instance's values are
            // copied over afterwards.
            info.RequestTimeout = RequestTimeout;
            info.ResponseTimeout = ResponseTimeout;
            return info;
        }

        public ClientContext CreateContext(HttpMethods method)
        {
            var webRequest = CreateRequest();

            // POST and PUT make the writer stream its body chunked.
            var isPostOrPut = method.Equals(HttpMethods.POST) || method.Equals(HttpMethods.PUT);

            // Reader and writer share one HttpWebRequest, so any body has to be written before the
            // reader first touches the response. HttpWebRequest does not hand out a request stream
            // once the response has been requested.
            var reader = new ClientReader(webRequest, _responseTimeout);
            var writer = new ClientWriter(webRequest, isPostOrPut, _requestTimeout);
            var context = new ClientContext(reader, writer);

            // HttpWebRequest already defaults to GET, so the method is only set for other verbs.
            if (!method.Equals(HttpMethods.GET))
            {
                context.Writer.HttpMethod = method;
            }
            return context;
        }

        /// <summary>
        /// Each optional header is added only when its value is non-empty.
        /// </summary>
        private HttpWebRequest CreateRequest()
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(Uri);
            if (!string.IsNullOrEmpty(Authentication))
            {
                webRequest.Headers.Add("Authorization", Authentication);
            }

            if (!string.IsNullOrEmpty(PusherSocket))
            {
                webRequest.Headers.Add("PusherSocket", PusherSocket);
            }

            if (!string.IsNullOrEmpty(LockToken))
            {
                webRequest.Headers.Add("Lock-Token", LockToken);
            }
            return webRequest;
        }
    }
}
