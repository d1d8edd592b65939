using BelnoRen.Net;
using BelnoRen.Net.Http;
using BelnoRen.Proto;

namespace BelnoRen.Rest
{
    /// <summary>
    /// Sibling of ClientProtocol for a public client: it holds no token, so each request carries
    /// the client id as the Basic user name, with the user's PIN as the password when there is one.
    /// </summary>
    public class PublicClientProtocol
    {
        private PublicClientCfg Cfg { get; set; }

        public PublicClientProtocol(PublicClientCfg cfg)
        {
            Cfg = cfg;
        }

        private NetWebClient Client(string pin)
        {
            return new NetWebClient(new WebRequestInfo(Cfg.RootUri, Cfg.ClientId, pin, Cfg.MediaType, Cfg.Encoding, Cfg.PusherSocket, Cfg.LockToken));
        }

        public string GetPinRequestEndpoint(string userEmail)
        {
            var ctx = Client(null).Open(@"/auto/usr/" + System.Uri.EscapeDataString(userEmail), HttpMethods.GET.ToString(), null);
            return ctx.ReadPayload<BasicUserInfoResponse>().Message.AuthorizationUri;
        }

        public DelegatedProtocol CreateDelegatedProtocol(string userEmail, string pin)
        {
            var req = DelegationTokenRequest.CreateBuilder();
            req.UserEmail = userEmail;

            var ctx = Client(pin).Open(@"/auto/auth/dtoken/1", HttpMethods.POST.ToString(), null);
            ctx.WritePayload(req.Build());
            var resp = ctx.ReadPayload<DelegationTokenResponse>();
            return new DelegatedProtocol(new UserCfg(userEmail, resp, new ClientCfg(Cfg.ClientId, null, Cfg)));
        }
    }
}
