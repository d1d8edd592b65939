using System;
using BelnoRen.Net;
using BelnoRen.Net.Http;
using BelnoRen.OAuth.Autonomous;
using BelnoRen.Proto;

namespace BelnoRen.Rest
{
    public class Authentication
    {
        private ServerCfg ServerCfg { get; set; }
        private Uri RootUri { get { return ServerCfg.RootUri; } }
        private MediaType MediaType { get { return ServerCfg.MediaType; } }
        private System.Text.Encoding Encoding { get { return ServerCfg.Encoding; } }
        private string ClientId { get { return ServerCfg.ClientId; } }
        private Core.RSAPrivateKey2 PrivateKey { get { return ServerCfg.PrivateKey; } }
        private string PusherSocket { get { return ServerCfg.PusherSocket; } }
        private string LockToken { get { return ServerCfg.LockToken; } }
        /// <summary>
        /// A new NetWebClient is built on every read; its request info carries no client id or
        /// access token, because this class runs before any token exists.
        /// </summary>
        private NetWebClient Client { get { return new NetWebClient(new WebRequestInfo(RootUri, null, null, MediaType, Encoding, PusherSocket, LockToken)); } }

        public Authentication(ServerCfg cfg)
        {
            ServerCfg = cfg;
        }

        public ClientCfg GetClientAccessToken()
        {
            // get nonce
            var path = new Core.AbsolutePath(@"/auto/auth/nonce/1");
            // The nonce request goes out unauthenticated, carrying only the client id in the body.
            var ctx = Client.Open(path.ToString(), HttpMethods.POST.ToString(), null);
            var req = NonceRequest.CreateBuilder();
            req.ClientId = ClientId;
            ctx.WritePayload(req.Build());
            var resp = ctx.ReadPayload<NonceResponse>();
            var nonce = resp.Message.Code;

            // encode nonce
            var encoder = new SelfTokenEncoder(ClientId, nonce);
            // The nonce is signed with the private key, so only a holder of the key can exchange
            // it for a token.
            var ctoken = encoder.Generate(PrivateKey);
            var ctokenReq = ClientTokenRequest.CreateBuilder();
            ctokenReq.Token = ctoken;

            // get client access token
            ctx = Client.Open("/auto/auth/ctoken/1", HttpMethods.POST.ToString(), null);
            ctx.WritePayload(ctokenReq.Build());
            var ctokenResp = ctx.ReadPayload<ClientTokenResponse>();

            // save credentials
            return new ClientCfg(ClientId, ctokenResp.Message.Token, ServerCfg);
        }

        public ClientProtocol CreateClientProtocol()
        {
            // Every call performs the full two-round-trip handshake and yields a new token.
            return new ClientProtocol(GetClientAccessToken());
        }
    }
}
