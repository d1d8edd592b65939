using System;
using System.Text;
using BelnoRen.Core.Crypto;
using BelnoRen.Net;
using BelnoRen.Proto;

namespace BelnoRen.Rest
{
    public class ServerCfgBase
    {
        public ServerCfgBase()
            : this(new Uri(System.Configuration.ConfigurationManager.AppSettings["RestServer"] ?? @"https://rest.docstore.example"))
        {
        }

        public ServerCfgBase(Uri rootUri)
            : this(rootUri, new MediaType(MimeTypes.ApplicationProtobuf))
        {
        }

        public ServerCfgBase(Uri rootUri, MediaType mediaType)
        {

            RootUri = rootUri;
            MediaType = mediaType;                                              // how to encode the message body
            // Five minutes, stored as 300000 milliseconds.
            RequestTimeout = (int)TimeSpan.FromMinutes(5).TotalMilliseconds;    // 5 mins to fill the request
            ResponseTimeout = (int)TimeSpan.FromMinutes(5).TotalMilliseconds;   // 5 mins to read the response

            // Protobuf bodies are binary, so no text encoding applies; every other media type gets
            // UTF-8.
            if (MediaType.Type.IsProtobuf)
                Encoding = null;
            else
                Encoding = Encoding.UTF8;
        }

        /// <summary>
        /// Copies only the base fields; subclasses add their own, as ClientCfg does with its id and
        /// token.
        /// </summary>
        protected ServerCfgBase(ServerCfgBase cfg)
        {
            RootUri = cfg.RootUri;
            MediaType = cfg.MediaType;
            Encoding = cfg.Encoding;
            RequestTimeout = cfg.RequestTimeout;
            ResponseTimeout = cfg.ResponseTimeout;
            PusherSocket = cfg.PusherSocket;
            LockToken = cfg.LockToken;
        }

        public Uri RootUri { get; set; }
        public MediaType MediaType { get; set; }
        public System.Text.Encoding Encoding { get; set; }
        public int RequestTimeout { get; set; }
        public int ResponseTimeout { get; set; }
        public string PusherSocket { get; set; }
        public string LockToken { get; set; }
    }

    public class ClientCfg : ServerCfgBase
    {
        public string ClientId { get; private set; }
        /// <summary>
        /// Private setters mean the id and token stay fixed once constructed; a new token needs a
        /// new ClientCfg.
        /// </summary>
        public string AccessToken { get; private set; }

        public ClientCfg(string clientId, string accessToken, ServerCfgBase cfg)
            : base(cfg)
        {
            ClientId = clientId;
            AccessToken = accessToken;
        }
    }

    public class ServerCfg : ServerCfgBase
    {
        public string ClientId { get; private set; }
        public Core.RSAPrivateKey2 PrivateKey { get; private set; }

        public ServerCfg(string clientId, Core.RSAPrivateKey2 privateKey)
        {
            ClientId = clientId;
            PrivateKey = privateKey;
        }
    }

    public class UserCfg : ServerCfgBase
    {
        public string UserName { get; private set; }
        public string AccessToken { get; private set; }
        public string UserId { get; private set; }

        public UserCfg(string userEmail, DelegationTokenResponse resp, ClientCfg cfg)
            : base(cfg)
        {
            UserName = userEmail;
            AccessToken = resp.Message.Token;
            UserId = resp.Message.UserId;
        }
    }

    public class PublicClientCfg : ServerCfgBase
    {
        public string ClientId { get; private set; }

        public PublicClientCfg(Uri rootUri, string clientId)
            : base(rootUri)
        {
            ClientId = clientId;
        }
    }
}
