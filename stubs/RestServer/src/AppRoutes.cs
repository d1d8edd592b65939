// Stand-in for the service's application routes: copy/move/lock, companies (/nodes/app, /nodes/app-alias), account properties,
// entities, user messages, sign-up and e-mail requests.
using System;
using System.Linq;
using BelnoRen.Core;
using BelnoRen.Proto;
using P = BelnoRen.Proto.EffectivePermissionFlags;

namespace RestServer
{
    public static class AppRoutes
    {
        // Lock/unlock, or copy/move to DstUri (the new node's full path; /nodes/app/{type}/{id}/{recordType}/{name} is a company form).
        public static IResponseEnvelope Change(Call c, User u, Node n, ChangeNodeRequest r)
        {
            if (n.Type == NodeType.RootNodeType || n.Type == NodeType.AccountNodeType)
                throw Fault.Denied("Accounts can't be changed through the REST service");
            if (r.HasLock || r.HasUnlock)
            {
                c.S.CheckLock(u, n, false);
                c.S.Need(u, n, P.Write | P.CreateFiles);
                n.LockedBy = r.HasLock ? u.Id : null;
                return Call.Env(c.S.Describe(n, u, c.View, 0, false));
            }
            bool move = r.HasMove;
            var dst = (move ? r.Move.DstUri : r.Copy.DstUri).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var map = (move ? r.Move.ApplicationMappingList : r.Copy.ApplicationMappingList).FirstOrDefault();
            var parent = c.S.Resolve(dst, dst.Length - 1, true);
            c.S.Need(u, parent, P.CreateFiles | P.Write | P.CreateFolders);
            for (var p = parent; p != null; p = p.Parent)
                if (p == n)
                    throw new Fault(ErrorCodes.GeneralFailure, "A node can't be copied or moved into itself");
            if (move)
            {
                c.S.Need(u, n, P.Delete);
                c.S.CheckLock(u, n, true);
            }
            else
                c.S.Need(u, n, P.Copy | P.Read);
            var name = c.S.Place(u, parent, dst[dst.Length - 1], move ? r.Move.Replace : r.Copy.Replace, map?.RecordType, map?.RecordId, n.Type != NodeType.FileNodeType);
            var target = move ? n : Clone(c.S, n, parent);
            if (move)
            {
                n.Parent.Children.Remove(n);
                n.Parent = parent;
                parent.Children.Add(n);
            }
            target.Name = name;
            if (map != null)
            {
                target.RecordType = map.RecordType;
                target.RecordId = map.RecordId;
            }
            return Call.Env(c.S.Describe(target, u, c.View, 0, false));
        }

        private static Node Clone(Store s, Node n, Node parent)
        {
            var copy = s.AddChild(parent, n.Name, n.Type);
            copy.Description = n.Description;
            copy.Content = n.Content;
            copy.ContentType = n.ContentType;
            copy.RecordType = n.RecordType;
            copy.RecordId = n.RecordId;
            foreach (var child in n.Children.ToList())
                Clone(s, child, copy);
            return copy;
        }

        // GET /nodes/app/{type}: the companies of that type, each with Uri /nodes/app/{type}/{id}.
        public static IResponseEnvelope Companies(Call c)
        {
            var u = c.Caller();
            var type = c.Seg[2];
            var b = new NodeResponse.Types.Message.Builder { Name = type, Uri = "/nodes/app/" + type, NodeType = NodeType.ContainerNodeType };
            if (c.View.Children > 0)
                Store.AddPage(b, c.S.Companies.Where(co => co.Type == type && co.Folder.Attached && c.S.Visible(u, co.Folder))
                    .Select(co => new NodeResponse.Types.Message.Builder { Name = co.Folder.Name, Uri = co.Uri, NodeType = co.Folder.Type, YourPermissions = c.S.Effective(u, co.Folder) }.Build()).ToList(), c.View);
            return Call.Env(b);
        }

        // PUT /nodes/app/{type}/{id} CreateAppContextRequest: the company's folder, named Name, made in ProvisionAt.
        public static IResponseEnvelope Provision(Call c)
        {
            var u = c.Caller();
            var r = c.Payload<CreateAppContextRequest>();
            if (c.S.FindCompany(c.Seg[2], c.Seg[3]) != null)
                throw new Fault(ErrorCodes.ObjectAlreadyExists, "Company " + c.Seg[2] + "/" + c.Seg[3] + " already exists");
            var at = r.ProvisionAt.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var parent = c.S.Resolve(at, at.Length, false);
            c.S.Need(u, parent, P.CreateFolders);
            if (string.IsNullOrEmpty(r.Name) || parent.Child(r.Name) != null)
                throw new Fault(ErrorCodes.FolderAlreadyExists, "A folder named '" + r.Name + "' can't be made in " + parent.Path);
            var folder = c.S.AddChild(parent, r.Name, NodeType.FolderNodeType);
            c.S.Companies.Add(new Company { Type = c.Seg[2], Id = c.Seg[3], Folder = folder });
            return Call.Env(c.S.Describe(folder, u, c.View, 0, false));
        }

        // GET /nodes/app-alias/{type}/{alias}: a company of that type named alias (or with that id); eprop gives its /nodes/app path.
        public static IResponseEnvelope Alias(Call c)
        {
            var u = c.Caller();
            if (c.Seg.Length != 4)
                throw Fault.NotFound("/" + string.Join("/", c.Seg));
            var co = c.S.Companies.FirstOrDefault(x => x.Type == c.Seg[2] && x.Folder.Attached
                && (string.Equals(x.Folder.Name, c.Seg[3], StringComparison.OrdinalIgnoreCase) || x.Id == c.Seg[3]))
                ?? throw Fault.NotFound("Alias " + c.Seg[2] + "/" + c.Seg[3]);
            if (!c.S.Visible(u, co.Folder))
                throw Fault.Denied(u.Email + " has no access to " + co.Folder.Path);
            var b = c.S.Describe(co.Folder, u, c.View, 0, false);
            if (c.View.Eprop)
                b.AppAliasExProperties = new AppAliasExtendedProperties.Builder { ReferenceUri = co.Uri }.Build();
            return Call.Env(b);
        }

        public static IResponseEnvelope CreateEntity(Call c, User u, Node parent, string name, bool upsert)
        {
            var old = parent.Child(name);
            if (old != null && (!upsert || old.Type != NodeType.EntityNodeType))
                throw new Fault(ErrorCodes.ObjectAlreadyExists, old.Path + " already exists");
            c.S.Need(u, parent, P.CreateEntities | P.CreateFolders);
            return Call.Env(c.S.Describe(old ?? c.S.AddChild(parent, name, NodeType.EntityNodeType), u, c.View, 0, false));
        }

        // The entity nodes under n whose name is one of the aliases' values.
        public static IResponseEnvelope QueryEntities(Call c, User u, Node n)
        {
            var values = c.Payload<PostEntityRequest>().AliasesList.Select(a => a.Value).ToList();
            var b = c.S.Describe(n, u, c.View, 0, false);
            Store.AddPage(b, n.Subtree.Where(x => x.Type == NodeType.EntityNodeType && c.S.Visible(u, x)
                && values.Contains(x.Name, StringComparer.OrdinalIgnoreCase)).Select(x => c.S.Describe(x, u, c.View, 0, false).Build()).ToList(), c.View);
            return Call.Env(b);
        }

        // /nodes/account-property/{account}/{domain}[/{key}]: GET lists a domain's keys (or reads one), PUT stores, DELETE removes.
        public static IResponseEnvelope Property(Call c)
        {
            var s = c.Seg;
            var u = c.Caller();
            var acct = s.Length > 3 && s.Length < 6 ? c.S.Root.Child(s[2]) : null;
            if (acct == null)
                throw Fault.NotFound("/" + string.Join("/", s));
            if (!c.S.IsMember(u, acct))
                throw Fault.Denied(u.Email + " is not a user of " + acct.Name);
            var domain = s[3];
            if (!acct.Properties.ContainsKey(domain))
                acct.Properties[domain] = new System.Collections.Generic.SortedDictionary<string, string>();
            var props = acct.Properties[domain];
            var uri = "/" + string.Join("/", s);
            if (s.Length == 4)
            {
                var b = new NodeResponse.Types.Message.Builder { Name = domain, Uri = uri, NodeType = NodeType.ContainerNodeType };
                Store.AddPage(b, props.Select(p => PropertyNode(domain, p.Key, p.Value, uri + "/" + p.Key, c.View.Eprop).Build()).ToList(), c.View);
                return Call.Env(b);
            }
            var key = s[4];
            if (c.Ctx.Verb == "PUT")
                props[key] = c.Payload<Property>().Value;
            else if (c.Ctx.Verb == "DELETE" && props.Remove(key))
                return Call.Env(new NodeResponse.Types.Message.Builder { Name = key, Uri = uri });
            if (!props.ContainsKey(key))
                throw Fault.NotFound("Property " + domain + "/" + key);
            return Call.Env(PropertyNode(domain, key, props[key], uri, true));
        }

        private static NodeResponse.Types.Message.Builder PropertyNode(string domain, string key, string value, string uri, bool eprop)
        {
            var b = new NodeResponse.Types.Message.Builder { Name = key, Uri = uri, NodeType = NodeType.ContainerNodeType };
            if (eprop)
                b.PropertyExProperties = new Property.Builder { Domain = domain, Key = key, Value = value }.Build();
            return b;
        }

        // GET /auto/usr/{email}/msg[?context=path]: the caller's messages, those about nodes under the context path when given.
        public static IResponseEnvelope UserMessages(Call c)
        {
            var u = c.Caller();
            if (!string.Equals(u.Email, c.Seg[2], StringComparison.OrdinalIgnoreCase))
                throw Fault.Denied(u.Email + " can't read the messages of " + c.Seg[2]);
            var context = c.Ctx.Query["context"];
            var b = new UserMessageResponse.Types.Message.Builder();
            foreach (var m in c.S.Messages.Where(m => m.Item1 == u && (context == null || m.Item2 == context || m.Item2.StartsWith(context.TrimEnd('/') + "/"))))
                b.AddMessages(m.Item3);
            return new UserMessageResponse.Builder { Message = b.Build() }.Build();
        }

        // POST /auto/snew SignUpNewUserRequest (service client): a new, not yet activated user.
        public static IResponseEnvelope SignUp(Call c)
        {
            c.Client(false);
            var r = c.Payload<SignUpNewUserRequest>();
            if (string.IsNullOrEmpty(r.Email) || !r.Email.Contains("@"))
                throw new Fault(ErrorCodes.GeneralFailure, "'" + r.Email + "' is not an e-mail address");
            if (c.S.FindUser(r.Email) != null)
                throw new Fault(ErrorCodes.ObjectAlreadyExists, "User " + r.Email + " already exists");
            var u = c.S.AddUser(r.Email, r.FirstName, r.LastName);
            u.Activated = false;
            return new SignUpNewUserResponse.Builder { Message = new SignUpNewUserResponse.Types.Message.Builder { Id = u.Id }.Build() }.Build();
        }

        // POST /auto/usr/{email} SendEmailRequest (service client): the e-mail is recorded as a message for the user.
        public static IResponseEnvelope SendEmail(Call c)
        {
            c.Client(false);
            var u = c.S.FindUser(c.Seg[2]) ?? throw Fault.NotFound("User " + c.Seg[2]);
            var type = c.Payload<SendEmailRequest>().Type;
            c.S.Notify(u, "/auto/usr/" + u.Email, type + " e-mail sent to " + u.Email);
            return new SendEmailResponse.Builder().Build();
        }
    }
}
