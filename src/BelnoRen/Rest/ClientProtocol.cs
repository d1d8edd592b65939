using System;
using BelnoRen.Net;
using BelnoRen.Net.Http;
using BelnoRen.Proto;

namespace BelnoRen.Rest
{
    public class ClientProtocol
    {
        private ClientCfg ClientCfg { get; set; }
        private Uri RootUri { get { return ClientCfg.RootUri; } }
        private MediaType MediaType { get { return ClientCfg.MediaType; } }
        private System.Text.Encoding Encoding { get { return ClientCfg.Encoding; } }
        private string ClientId { get { return ClientCfg.ClientId; } }
        private string PusherSocket { get { return ClientCfg.PusherSocket; } }
        private string LockToken { get { return ClientCfg.LockToken; } }

        /// <summary>
        /// Unlike Authentication, every request here carries the client id and access token from
        /// ClientCfg.
        /// </summary>
        private NetWebClient Client { get { return new NetWebClient(new WebRequestInfo(RootUri, ClientCfg.ClientId, ClientCfg.AccessToken, MediaType, Encoding, PusherSocket, LockToken)); } }

        public ClientProtocol(ClientCfg cfg)
        {
            ClientCfg = cfg;
        }

        public BasicUserInfoResponse StatUser(string userEmail)
        {
            // The email is escaped as one path segment, so characters that are special in URLs
            // stay part of the address.
            var ctx = Client.Open(@"/auto/usr/" + Uri.EscapeDataString(userEmail), HttpMethods.GET.ToString(), null);
            return ctx.ReadPayload<BasicUserInfoResponse>();
        }

        public SignUpNewUserResponse SignUpNewUser(SignUpNewUserRequest request)
        {
            var ctx = Client.Open(@"/auto/snew", HttpMethods.POST.ToString(), null);
            ctx.WritePayload(request);
            return ctx.ReadPayload<SignUpNewUserResponse>();
        }

        /// <summary>
        /// The client token authorises the request for a token that acts on behalf of one user.
        /// </summary>
        public UserCfg GetDelegationAccessToken(string userEmail)
        {
            var req = DelegationTokenRequest.CreateBuilder();
            req.UserEmail = userEmail;

            var ctx = Client.Open(@"/auto/auth/dtoken/1", HttpMethods.POST.ToString(), null);
            ctx.WritePayload(req.Build());
            var resp = ctx.ReadPayload<DelegationTokenResponse>();

            // save delegation access token
            return new UserCfg(userEmail, resp, ClientCfg);
        }

        public DelegatedProtocol CreateDelegatedProtocol(string userEmail)
        {
            // Like CreateClientProtocol, this always fetches a new token instead of reusing one.
            return new DelegatedProtocol(GetDelegationAccessToken(userEmail));
        }

        public SendEmailResponse RequestEmail(string userEmail, SendEmailRequest rqst)
        {
            // Same path as StatUser; only the method differs, with GET reading user info and POST
            // asking for an email.
            var ctx = Client.Open(@"/auto/usr/" + Uri.EscapeDataString(userEmail), HttpMethods.POST.ToString(), null);
            ctx.WritePayload(rqst);
            return ctx.ReadPayload<SendEmailResponse>();
        }
    }
}
