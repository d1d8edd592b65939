// Stand-in for the service's node routes: /nodes/pth/... (GET, PUT folder, POST update or upload, DELETE) and /nodes/grp/... groups.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelnoRen.Core;
using BelnoRen.Net;
using BelnoRen.Proto;
using P = BelnoRen.Proto.EffectivePermissionFlags;

namespace RestServer
{
    public static class NodeRoutes
    {
        // A file's bytes when asked without query options (ReadFile), else the node (Navigate).
        public static IResponseEnvelope Get(Call c)
        {
            var u = c.Caller();
            var n = c.S.Resolve(c.Seg, c.Seg.Length, false);
            if (!c.S.Visible(u, n))
                throw Fault.Denied(u.Email + " has no access to " + n.Path);
            if (n.Type == NodeType.FileNodeType && c.Ctx.Query.Count == 0)
            {
                c.Ctx.Respond(new NetAttachmentDescriptor(new MediaType(n.ContentType), n.Name, n.Content.Length), new MemoryStream(n.Content));
                return null;
            }
            return Call.Env(c.S.Describe(n, u, c.View, c.View.Children, true));
        }

        // A body carrying CreateEntityRequest.upsert makes an entity; otherwise (CreateFolderRequest) a folder.
        public static IResponseEnvelope Put(Call c)
        {
            var u = c.Caller();
            var parent = c.S.Resolve(c.Seg, c.Seg.Length - 1, true);
            var name = c.Seg[c.Seg.Length - 1];
            var entity = c.Payload<CreateEntityRequest>();
            if (entity.HasUpsert)
                return AppRoutes.CreateEntity(c, u, parent, name, entity.Upsert);
            if (parent.Parent == null)
                throw Fault.Denied("Accounts are not made through the REST service");
            c.S.Need(u, parent, P.CreateFolders);
            if (parent.Child(name) != null)
                throw Store.AlreadyExists(parent.Child(name), true);
            var n = c.S.AddChild(parent, name, parent.Type == NodeType.AccountNodeType ? NodeType.VaultNodeType : NodeType.FolderNodeType);
            return Call.Env(c.S.Describe(n, u, c.View, 0, false));
        }

        // Multipart: an upload into the folder. Otherwise a ChangeNodeRequest, or an entity query (PostEntityRequest/QueryEntityById),
        // which share field numbers on the wire: a body is a change only when it reads as one.
        public static IResponseEnvelope Post(Call c)
        {
            var u = c.Caller();
            if (c.Ctx.RequestContentType.IsMultipart)
                return Upload(c, u);
            var n = c.S.Resolve(c.Seg, c.Seg.Length, false);
            ChangeNodeRequest change = null;
            try
            {
                change = c.Payload<ChangeNodeRequest>();
            }
            catch (Exception)
            {
            }
            if (change == null || !(change.HasUpdate || change.HasLock || change.HasUnlock
                || change.HasCopy && change.Copy.DstUri.StartsWith("/nodes/") || change.HasMove && change.Move.DstUri.StartsWith("/nodes/")))
                return AppRoutes.QueryEntities(c, u, n);
            if (!change.HasUpdate)
                return AppRoutes.Change(c, u, n, change);
            var r = change.Update;
            c.S.CheckLock(u, n, false);
            if (r.UpdateAcl)
            {
                c.S.Need(u, n, P.ManageSecurity);
                var acl = r.Acl.AcesList.Select(a => c.S.MakeAce(n, a.Principal, a.Permissions)).ToList();
                foreach (var a in acl.Where(a => a.Type == PrincipalType.User && !n.Acl.Any(o => o.Principal == a.Principal && o.Permissions == a.Permissions)))
                    c.S.Notify(c.S.FindUser(a.Principal), n.Path, u.Email + " gave you " + Store.AceDisplay(a.Permissions) + " on " + n.Path);
                n.Acl = acl;
            }
            if (r.UpdateName || r.UpdateDescription)
                c.S.Need(u, n, P.Write);
            if (r.UpdateName && n.Parent != null)
            {
                var other = n.Parent.Child(r.Name);
                if (other != null && other != n)
                    throw Store.AlreadyExists(other, other.Type != NodeType.FileNodeType);
                n.Name = r.Name;
            }
            if (r.UpdateDescription)
                n.Description = r.Description;
            return Call.Env(c.S.Describe(n, u, c.View, 0, false));
        }

        private static IResponseEnvelope Upload(Call c, User u)
        {
            var parent = c.S.Resolve(c.Seg, c.Seg.Length, true);
            var a = c.Ctx.ReadAttachment();
            var r = a.Request;
            if (string.IsNullOrEmpty(r.Name))
                throw new Fault(ErrorCodes.GeneralFailure, "The upload has no file name");
            c.S.Need(u, parent, P.CreateFiles | P.Write);
            var content = new MemoryStream();
            a.Reader.Stream.CopyTo(content);
            var name = c.S.Place(u, parent, r.Name, r.Replace, r.RecordType, r.RecordId, false);
            var n = c.S.AddChild(parent, name, NodeType.FileNodeType);
            n.Content = content.ToArray();
            n.ContentType = a.Reader.Descriptor.Type.ToString();
            n.Description = r.Description;
            n.RecordType = r.RecordType;
            n.RecordId = r.RecordId;
            return Call.Env(c.S.Describe(n, u, c.View, 0, false));
        }

        public static IResponseEnvelope Delete(Call c)
        {
            var u = c.Caller();
            var n = c.S.Resolve(c.Seg, c.Seg.Length, false);
            if (n.Type == NodeType.RootNodeType || n.Type == NodeType.AccountNodeType)
                throw Fault.Denied("Accounts are not deleted through the REST service");
            c.S.Need(u, n, P.Delete);
            c.S.CheckLock(u, n, true);
            n.Parent.Children.Remove(n);
            n.Parent = null;
            return new DeleteFileResponse.Builder().Build();
        }

        // /nodes/grp/accounts/{a}[/vaults/{v}]/groups/{g}[/{user}]: GET lists or checks a member, PUT AddUserRequest adds one.
        public static IResponseEnvelope Group(Call c)
        {
            var s = c.Seg;
            var u = c.Caller();
            var acct = s.Length > 3 && s[2] == "accounts" ? c.S.Root.Child(s[3]) : null;
            var holder = acct;
            int i = 4;
            if (acct != null && s.Length > 5 && s[4] == "vaults")
            {
                holder = acct.Child(s[5]);
                i = 6;
            }
            List<User> members = null;
            if (holder == null || s.Length <= i + 1 || s.Length > i + 3 || s[i] != "groups" || !holder.Groups.TryGetValue(s[i + 1], out members))
                throw Fault.NotFound("/" + string.Join("/", s));
            var group = s[i + 1];
            bool admin = c.S.IsAdmin(u, acct), manager = admin || holder != acct && c.S.InGroup(holder, "Vault Manager", u);
            var uri = "/" + string.Join("/", s.Take(i + 2));
            if (c.Ctx.Verb == "PUT")
            {
                bool may = holder != acct ? manager : group == "Administrators" ? admin
                    : admin || acct.Children.Any(v => c.S.InGroup(v, "Vault Manager", u));
                if (!may || s.Length != i + 3)
                    throw Fault.Denied(u.Email + " can't add members to " + uri);
                var added = c.S.FindUser(s[i + 2]) ?? (s[i + 2].Contains("@") ? c.S.AddUser(s[i + 2], null, null) : throw Fault.NotFound("User " + s[i + 2]));
                if (members.Contains(added))
                    throw new Fault(ErrorCodes.ObjectAlreadyExists, added.Email + " is already in " + uri);
                members.Add(added);
                return new NodeResponse.Builder { Message = Store.UserNode(added, uri + "/" + added.Email, c.View.Eprop) }.Build();
            }
            if (c.Ctx.Verb != "GET")
                throw Fault.NotFound(c.Ctx.Verb + " " + uri);
            bool readable = holder == acct && group == "Administrators" ? admin : holder != acct && group == "Vault Manager" ? manager
                : admin || c.S.IsMember(u, acct) || c.S.Visible(u, holder);
            if (!readable)
                throw Fault.Denied(u.Email + " can't read " + uri);
            if (s.Length == i + 3)
            {
                var m = members.FirstOrDefault(x => x == c.S.FindUser(s[i + 2])) ?? throw Fault.NotFound(s[i + 2] + " in " + uri);
                return new NodeResponse.Builder { Message = Store.UserNode(m, uri + "/" + m.Email, c.View.Eprop) }.Build();
            }
            var b = new NodeResponse.Types.Message.Builder { Name = group, Uri = uri, NodeType = NodeType.GroupNodeType };
            if (c.View.Children > 0)
                Store.AddPage(b, members.Select(m => Store.UserNode(m, uri + "/" + m.Email, c.View.Eprop)).ToList(), c.View);
            return Call.Env(b);
        }
    }
}
