// Stand-in for the service's routing and sign-in: the INetServiceFactory, one INetService per call, tokens and the portal page.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using BelnoRen.Core;
using BelnoRen.Core.Crypto;
using BelnoRen.Net;
using BelnoRen.OAuth.Autonomous;
using BelnoRen.Proto;
using Google.ProtocolBuffers;
using PelvaVio.Shared.OAuth.Lib.Autonomus;

namespace RestServer
{
    public class Fault : Exception
    {
        public readonly int Code;

        public Fault(int code, string message) : base(message)
        {
            Code = code;
        }

        public static Fault NotFound(string what) { return new Fault(ErrorCodes.ObjectNotFound, what + " not found"); }
        public static Fault Denied(string why) { return new Fault(ErrorCodes.AccessDenied, why); }
    }

    /// <summary>
    /// The query options, named as NodeOptions.GetParameters() writes them.
    /// </summary>
    public class View
    {
        public int Children, Page, PerPage = 100;
        public bool Acl, Eprop;
        public string Search, Root;

        public View(NetContext ctx)
        {
            var q = ctx.Query;
            int.TryParse(q["children"], out Children);
            int.TryParse(q["page"], out Page);
            int perPage;
            if (int.TryParse(q["per_page"], out perPage) && perPage > 0)
                PerPage = perPage;
            Acl = q["acl"] == "1" || q["acl"] == "true";
            Eprop = q["eprop"] == "1" || q["eprop"] == "true";
            Search = string.IsNullOrEmpty(q["search"]) ? null : q["search"];
            Root = new Uri(ctx.Url, "/").AbsoluteUri;
        }
    }

    /// <summary>
    /// One call: runs its route's handler on the store and answers the envelope it returns, or an error envelope.
    /// </summary>
    public class Call : INetService
    {
        public readonly NetContext Ctx;
        public readonly Store S;
        public readonly string[] Seg;
        private readonly Func<Call, IResponseEnvelope> _handler;
        private readonly bool _open;
        private View _view;

        public Call(NetContext ctx, Store store, string[] seg, Func<Call, IResponseEnvelope> handler, bool open)
        {
            Ctx = ctx;
            S = store;
            Seg = seg;
            _handler = handler;
            _open = open;
        }

        public View View { get { return _view ?? (_view = new View(Ctx)); } }
        public RequiresAuthEnum RequiresAuth { get { return _open ? RequiresAuthEnum.False : RequiresAuthEnum.True; } }

        public T Payload<T>() where T : class, IMessage, new()
        {
            return Ctx.GetPayload<T>();
        }

        public void Process()
        {
            IResponseEnvelope env;
            try
            {
                lock (S)
                    env = _handler(this);
            }
            catch (Fault f)
            {
                env = Failure(f.Code, f.Message);
            }
            catch (Exception e)
            {
                env = Failure(ErrorCodes.GeneralFailure, e.Message);
            }
            if (env != null)
                Ctx.Respond(env);
        }

        public void EmitAccessDenied()
        {
            Ctx.Respond(Failure(ErrorCodes.AccessDenied, "Credentials required"));
        }

        // Every envelope has error = 1, so an envelope carrying only the error reads as any envelope type.
        public static IResponseEnvelope Failure(int code, string message)
        {
            return new NodeResponse.Builder { Error = new Error.Builder { Code = code, Message = message }.Build() }.Build();
        }

        public static NodeResponse Env(NodeResponse.Types.Message.Builder message)
        {
            return new NodeResponse.Builder { Message = message.Build() }.Build();
        }

        /// <summary>
        /// The signed-in user of a delegated call: Basic user name = the email, password = a delegation token for that user.
        /// </summary>
        public User Caller()
        {
            var u = S.FindUser(Ctx.Auth.Username);
            try
            {
                var t = new DelegationTokenDecoder(Ctx.Auth.Password);
                t.Decrypt(S.Key);
                if (u != null && t.UserId == u.Id && (S.ServiceClients.ContainsKey(t.ClientId) || S.PublicClients.Contains(t.ClientId)))
                    return u;
            }
            catch (Exception)
            {
            }
            throw Fault.Denied("Invalid delegation token");
        }

        /// <summary>
        /// The client of a client call: Basic user name = the client id, password = its client token (a public client has none).
        /// </summary>
        public string Client(bool allowPublic)
        {
            var id = Ctx.Auth.Username;
            if (S.PublicClients.Contains(id))
            {
                if (allowPublic)
                    return id;
                throw Fault.Denied("A public client can't make this call");
            }
            if (!S.ServiceClients.ContainsKey(id))
                throw Fault.NotFound("Client " + id);
            try
            {
                var t = new ClientTokenDecoder(Ctx.Auth.Password);
                t.Decrypt(S.Key);
                if (t.ClientId == id)
                    return id;
            }
            catch (Exception)
            {
            }
            throw Fault.Denied("Invalid client token");
        }
    }

    public class Routes : INetServiceFactory
    {
        private const long TokenSeconds = 3600;
        private readonly Store _store;

        public Routes(Store store)
        {
            _store = store;
        }

        public INetService Create(NetContext ctx)
        {
            var seg = ctx.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            var open = At(seg, 0) == "portal" || At(seg, 0) == "auto" && At(seg, 1) == "auth" && At(seg, 2) != "dtoken";
            var handler = Pick(ctx.Verb, seg) ?? (c => throw Fault.NotFound(ctx.Verb + " " + ctx.Url.AbsolutePath));
            return new Call(ctx, _store, seg, handler, open);
        }

        private static string At(string[] s, int i)
        {
            return i < s.Length ? s[i] : null;
        }

        private static Func<Call, IResponseEnvelope> Pick(string verb, string[] s)
        {
            string a = At(s, 0), b = At(s, 1), c = At(s, 2);
            if (a == "portal")
                return Portal;
            if (a == "auto")
            {
                if (b == "auth" && verb == "POST")
                    return c == "nonce" ? Nonce : c == "ctoken" ? ClientToken : c == "dtoken" ? DelegationToken : (Func<Call, IResponseEnvelope>)null;
                if (b == "snew" && verb == "POST")
                    return AppRoutes.SignUp;
                if (b == "usr" && s.Length == 3)
                    return verb == "GET" ? StatUser : verb == "POST" ? AppRoutes.SendEmail : (Func<Call, IResponseEnvelope>)null;
                return b == "usr" && At(s, 3) == "msg" && verb == "GET" ? AppRoutes.UserMessages : (Func<Call, IResponseEnvelope>)null;
            }
            if (a != "nodes")
                return null;
            if (b == "grp")
                return NodeRoutes.Group;
            if (b == "account-property")
                return AppRoutes.Property;
            if (b == "app-alias" && verb == "GET")
                return AppRoutes.Alias;
            if (b == "app" && s.Length == 3 && verb == "GET")
                return AppRoutes.Companies;
            if (b == "app" && s.Length == 4 && verb == "PUT")
                return AppRoutes.Provision;
            if (b != "pth" && b != "app")
                return null;
            return verb == "GET" ? NodeRoutes.Get : verb == "PUT" ? NodeRoutes.Put : verb == "POST" ? NodeRoutes.Post
                : verb == "DELETE" ? NodeRoutes.Delete : (Func<Call, IResponseEnvelope>)null;
        }

        private static IResponseEnvelope Nonce(Call c)
        {
            var id = c.Payload<NonceRequest>().ClientId;
            if (!c.S.ServiceClients.ContainsKey(id ?? ""))
                throw Fault.NotFound("Client " + id);
            var nonce = Guid.NewGuid().ToString("N");
            c.S.Nonces[nonce] = id;
            return new NonceResponse.Builder { Message = new NonceResponse.Types.Message.Builder { Code = nonce }.Build() }.Build();
        }

        // The self token must carry a nonce issued to its client and be signed with that client's key.
        private static IResponseEnvelope ClientToken(Call c)
        {
            string owner;
            RSAPublicKey key;
            bool valid = false;
            SelfTokenDecoder t = null;
            try
            {
                t = new SelfTokenDecoder(c.Payload<ClientTokenRequest>().Token);
                valid = c.S.Nonces.TryGetValue(t.Nonce, out owner) && owner == t.ClientId && c.S.Nonces.Remove(t.Nonce)
                    && c.S.ServiceClients.TryGetValue(t.ClientId, out key) && t.Validate(key);
            }
            catch (Exception)
            {
            }
            if (!valid)
                throw Fault.Denied("The self token is not signed with the client's key for a nonce it was issued");
            var token = new ClientTokenEncoder(t.ClientId, TokenSeconds).Generate(c.S.Key);
            return new ClientTokenResponse.Builder { Message = new ClientTokenResponse.Types.Message.Builder { Token = token }.Build() }.Build();
        }

        // Service client: client token, and the user must have allowed the client. Public client: client id + approved PIN.
        private static IResponseEnvelope DelegationToken(Call c)
        {
            var email = c.Payload<DelegationTokenRequest>().UserEmail ?? "";
            var id = c.Ctx.Auth.Username;
            var u = c.S.FindUser(email);
            string pin;
            if (c.S.PublicClients.Contains(id))
            {
                if (u == null || !u.Pins.TryGetValue(id, out pin) || pin != c.Ctx.Auth.Password)
                    throw Fault.Denied("The PIN for " + email + " has not been approved");
            }
            else
            {
                c.Client(false);
                if (u == null)
                    throw Fault.NotFound("User " + email);
                if (!u.Approved.Contains(id))
                    throw Fault.Denied(email + " has not allowed " + id);
            }
            var token = new DelegationTokenEncoder(id, u.Id, TokenSeconds).Generate(c.S.Key);
            return new DelegationTokenResponse.Builder { Message = new DelegationTokenResponse.Types.Message.Builder { Token = token, UserId = u.Id }.Build() }.Build();
        }

        private static IResponseEnvelope StatUser(Call c)
        {
            var id = c.Client(true);
            var u = c.S.FindUser(c.Seg[2]) ?? throw Fault.NotFound("User " + c.Seg[2]);
            var uri = new Uri(c.Ctx.Url, "/portal/authorize?client=" + Uri.EscapeDataString(id) + "&user=" + Uri.EscapeDataString(u.Email));
            var m = new BasicUserInfoResponse.Types.Message.Builder { Authorized = u.Approved.Contains(id), Activated = u.Activated, AuthorizationUri = uri.AbsoluteUri, Id = u.Id };
            return new BasicUserInfoResponse.Builder { Message = m.Build() }.Build();
        }

        // The sign-in portal as a plain page: visiting it allows the client for the user, and shows a public client's PIN.
        private static IResponseEnvelope Portal(Call c)
        {
            var q = c.Ctx.Query;
            var id = q["client"] ?? "";
            var u = c.S.FindUser(q["user"] ?? "");
            var isPublic = c.S.PublicClients.Contains(id);
            string body;
            if (u == null || !isPublic && !c.S.ServiceClients.ContainsKey(id))
                body = "<p>Unknown application or user.</p>";
            else
            {
                u.Approved.Add(id);
                body = "<p>" + WebUtility.HtmlEncode(u.Email) + " has allowed the application " + WebUtility.HtmlEncode(id) + ".</p>";
                string pin;
                if (isPublic && !u.Pins.TryGetValue(id, out pin))
                    u.Pins[id] = pin = c.S.NewPin();
                if (isPublic)
                    body += "<p>Type this PIN into the application: <b id=\"pin\">" + u.Pins[id] + "</b></p>";
            }
            var bytes = Encoding.UTF8.GetBytes("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Allow application</title></head><body><h1>Document vault sign-in (stand-in)</h1>"
                + body + "</body></html>");
            c.Ctx.Respond(new NetAttachmentDescriptor(new MediaType(MimeTypes.TextHtml), "authorize.html", bytes.Length), new MemoryStream(bytes));
            return null;
        }
    }
}
