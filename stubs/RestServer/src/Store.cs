// Stand-in for the document-vault service's store: clients, users, the node tree, groups, ACLs and effective permissions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BelnoRen.Core;
using BelnoRen.Core.Crypto;
using BelnoRen.OAuth.Interfaces;
using BelnoRen.Proto;
using P = BelnoRen.Proto.EffectivePermissionFlags;

namespace RestServer
{
    public class User
    {
        public string Id, Email, FirstName = "", LastName = "";
        public bool Activated = true;
        public readonly HashSet<string> Approved = new HashSet<string>();
        public readonly Dictionary<string, string> Pins = new Dictionary<string, string>();
        public string FullName { get { return (FirstName + " " + LastName).Trim(); } }
        public string Display { get { return FullName.Length == 0 ? Email : FullName + " (" + Email + ")"; } }
    }

    public class Ace
    {
        public string Principal;
        public PrincipalType Type;
        public int Permissions;
    }

    public class Node
    {
        public string Name, Description = "", ContentType, RecordType, RecordId, LockedBy;
        public NodeType Type;
        public Node Parent;
        public byte[] Content;
        public DateTime CreatedOn = DateTime.UtcNow;
        public List<Ace> Acl = new List<Ace>();
        public readonly List<Node> Children = new List<Node>();
        public readonly Dictionary<string, List<User>> Groups = new Dictionary<string, List<User>>();
        public readonly Dictionary<string, SortedDictionary<string, string>> Properties = new Dictionary<string, SortedDictionary<string, string>>();

        public Node Child(string name)
        {
            return Children.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public string Path { get { return Parent == null ? "/nodes/pth" : Parent.Path + "/" + Name; } }
        public Node Account { get { return Up(NodeType.AccountNodeType); } }
        public Node Vault { get { return Up(NodeType.VaultNodeType); } }
        public bool Attached { get { return Up(NodeType.RootNodeType) != null; } }
        public IEnumerable<Node> Subtree { get { return new[] { this }.Concat(Children.SelectMany(c => c.Subtree)); } }

        private Node Up(NodeType type)
        {
            var n = this;
            while (n != null && n.Type != type)
                n = n.Parent;
            return n;
        }
    }

    public class Company
    {
        public string Type, Id;
        public Node Folder;
        public string Uri { get { return "/nodes/app/" + Type + "/" + Id; } }
    }

    public class Store
    {
        public const int All = P.Write | P.CreateFolders | P.Copy | P.Delete | P.ManageSecurity | P.Read | P.CreateCompany | P.CreateFiles | P.CreateEntities | P.UseESignature;
        public static readonly string[] AccountGroups = { "Administrators", "Users" };
        public static readonly string[] VaultGroups = { "Users", "Vault Manager", "Vault Full Access", "Vault Read Only" };

        public readonly Dictionary<string, RSAPublicKey> ServiceClients = new Dictionary<string, RSAPublicKey>();
        public readonly HashSet<string> PublicClients = new HashSet<string>();
        public readonly List<User> Users = new List<User>();
        public readonly Node Root = new Node { Name = "", Type = NodeType.RootNodeType };
        public readonly List<Company> Companies = new List<Company>();
        public readonly List<Tuple<User, string, string>> Messages = new List<Tuple<User, string, string>>();
        public readonly Dictionary<string, string> Nonces = new Dictionary<string, string>();
        public readonly AESCrypto Key = new AESCrypto(1, new AESCryptoKey());
        private readonly Random _random = new Random();

        public static Store Load(string file)
        {
            var s = new Store();
            var x = XDocument.Load(file).Root;
            foreach (var c in x.Elements("serviceClient"))
                s.ServiceClients[(string)c.Attribute("id")] = RSAPublicKey.FromPem(c.Element("publicKey").Value.Trim());
            foreach (var c in x.Elements("publicClient"))
                s.PublicClients.Add((string)c.Attribute("id"));
            foreach (var u in x.Elements("user"))
                s.Users.Add(new User { Id = (string)u.Attribute("id"), Email = (string)u.Attribute("email"), FirstName = (string)u.Attribute("first"), LastName = (string)u.Attribute("last") });
            foreach (var a in x.Elements("account"))
                s.LoadNode(a, s.Root);
            return s;
        }

        private void LoadNode(XElement e, Node parent)
        {
            var type = e.Name.LocalName == "account" ? NodeType.AccountNodeType : e.Name.LocalName == "vault" ? NodeType.VaultNodeType
                : e.Name.LocalName == "file" ? NodeType.FileNodeType : NodeType.FolderNodeType;
            var n = AddChild(parent, (string)e.Attribute("name"), type);
            n.Description = (string)e.Attribute("description") ?? "";
            if (type == NodeType.FileNodeType)
            {
                n.Content = Encoding.UTF8.GetBytes(e.Value);
                n.ContentType = (string)e.Attribute("type") ?? "application/octet-stream";
            }
            foreach (var g in e.Elements("group"))
                n.Groups[(string)g.Attribute("name")] = ((string)g.Attribute("members") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(FindUser).ToList();
            foreach (var a in e.Elements("ace"))
                n.Acl.Add(new Ace { Principal = (string)a.Attribute("principal"), Type = (PrincipalType)Enum.Parse(typeof(PrincipalType), (string)a.Attribute("type")), Permissions = (int)a.Attribute("permissions") });
            foreach (var c in e.Elements().Where(c => c.Name != "group" && c.Name != "ace"))
                LoadNode(c, n);
        }

        public Node AddChild(Node parent, string name, NodeType type)
        {
            var n = new Node { Name = name, Type = type, Parent = parent };
            foreach (var g in type == NodeType.AccountNodeType ? AccountGroups : type == NodeType.VaultNodeType ? VaultGroups : new string[0])
                n.Groups[g] = new List<User>();
            parent.Children.Add(n);
            return n;
        }

        public User FindUser(string emailOrId)
        {
            return Users.FirstOrDefault(u => string.Equals(u.Email, emailOrId, StringComparison.OrdinalIgnoreCase) || u.Id == emailOrId);
        }

        public User AddUser(string email, string first, string last)
        {
            var u = new User { Id = "u-" + Guid.NewGuid().ToString("N").Substring(0, 12), Email = email, FirstName = first ?? "", LastName = last ?? "" };
            Users.Add(u);
            return u;
        }

        public string NewPin()
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            return new string(Enumerable.Range(0, 6).Select(i => chars[_random.Next(chars.Length)]).ToArray());
        }

        public void Notify(User u, string context, string text)
        {
            Messages.Add(Tuple.Create(u, context, text));
        }

        // Resolves /nodes/pth/... and /nodes/app/{type}/{id}/... (the first `count` segments); the record-type folder under a
        // company is made on demand when makeRecordFolder is set.
        public Node Resolve(IList<string> s, int count, bool makeRecordFolder)
        {
            Node n;
            int i;
            if (s.Count > 1 && s[1] == "pth")
            {
                n = Root;
                i = 2;
            }
            else if (s.Count > 3 && s[1] == "app" && count >= 4)
            {
                var co = FindCompany(s[2], s[3]);
                if (co == null)
                    throw Fault.NotFound("Company " + s[2] + "/" + s[3]);
                n = co.Folder;
                i = 4;
                if (makeRecordFolder && count > 4 && n.Child(s[4]) == null)
                    AddChild(n, s[4], NodeType.FolderNodeType);
            }
            else
                throw Fault.NotFound("/" + string.Join("/", s));
            for (; i < count; i++)
                n = n.Child(s[i]) ?? throw Fault.NotFound("/" + string.Join("/", s.Take(i + 1)));
            return n;
        }

        public Company FindCompany(string type, string id)
        {
            return Companies.FirstOrDefault(c => c.Type == type && c.Id == id && c.Folder.Attached);
        }

        public bool InGroup(Node holder, string group, User u)
        {
            List<User> m;
            return holder != null && holder.Groups.TryGetValue(group, out m) && m.Contains(u);
        }

        public bool IsAdmin(User u, Node n)
        {
            return InGroup(n.Account, "Administrators", u);
        }

        public bool IsMember(User u, Node account)
        {
            return InGroup(account, "Users", u) || InGroup(account, "Administrators", u);
        }

        public int Effective(User u, Node n)
        {
            var acct = n.Account;
            if (acct == null)
                return 0;
            var vault = n.Vault;
            if (IsAdmin(u, n) || InGroup(vault, "Vault Manager", u))
                return All;
            int p = n == acct && IsMember(u, acct) ? P.Read : 0;
            if (InGroup(vault, "Vault Full Access", u))
                p |= All & ~P.ManageSecurity;
            if (InGroup(vault, "Vault Read Only", u))
                p |= P.Read;
            for (var x = n; x != acct; x = x.Parent)
                foreach (var a in x.Acl)
                    if (a.Type == PrincipalType.User ? a.Principal == u.Id : InGroup(vault, a.Principal, u) || InGroup(acct, a.Principal, u))
                        p |= FromAce(a.Permissions);
            return p;
        }

        // An ACE holds the clients' bits (SVImport's SVSecurity.*.RWCD, SVAnalyst's lines): Read 1, Write 2, Create 4, Delete 8.
        // In effective rights Read gives Read, Write gives Write and CreateFiles, Create gives CreateFolders, Delete gives Delete.
        private static int FromAce(int ace)
        {
            return ((ace & 1) != 0 ? P.Read : 0) | ((ace & 2) != 0 ? P.Write | P.CreateFiles : 0)
                | ((ace & 4) != 0 ? P.CreateFolders : 0) | ((ace & 8) != 0 ? P.Delete : 0);
        }

        // An ACE's rights named as SVAnalyst shows them (006 SV_Constants.GetPermissionDisplayString; the stand-in doesn't reference 006).
        public static string AceDisplay(int ace)
        {
            var names = new[] { Tuple.Create(1, "Read"), Tuple.Create(4, "Create"), Tuple.Create(2, "Write"), Tuple.Create(8, "Delete") };
            return "[" + string.Join(",", names.Where(t => (ace & t.Item1) != 0).Select(t => t.Item2)) + "]";
        }

        public bool Visible(User u, Node n)
        {
            return n.Parent == null || Effective(u, n) != 0 || n.Children.Any(c => Visible(u, c));
        }

        public void Need(User u, Node n, int anyOf)
        {
            if ((Effective(u, n) & anyOf) == 0)
                throw Fault.Denied(u.Email + " lacks the right " + P.GetDisplayString(anyOf) + " on " + n.Path);
        }

        public void CheckLock(User u, Node n, bool deep)
        {
            foreach (var x in deep ? n.Subtree : new[] { n })
                if (x.LockedBy != null && x.LockedBy != u.Id)
                    throw new Fault(ErrorCodes.LockViolationException, x.Path + " is locked by another user");
        }

        public Ace MakeAce(Node n, string principal, int permissions)
        {
            var u = FindUser(principal);
            if (u != null)
                return new Ace { Principal = u.Id, Type = PrincipalType.User, Permissions = permissions };
            if ((n.Vault ?? n.Account)?.Groups.ContainsKey(principal) == true || n.Account?.Groups.ContainsKey(principal) == true)
                return new Ace { Principal = principal, Type = PrincipalType.Group, Permissions = permissions };
            throw Fault.NotFound("Principal " + principal);
        }

        // The name a new node takes under parent per the replace option: a node to be replaced is removed, Fail throws.
        public string Place(User u, Node parent, string name, ReplaceOptions opt, string recordType, string recordId, bool folder)
        {
            var old = parent.Child(name);
            if (old == null)
                return name;
            bool same = !string.IsNullOrEmpty(recordId) && old.RecordType == recordType && old.RecordId == recordId;
            if (opt == ReplaceOptions.Replace || opt == ReplaceOptions.ReplaceMaintainVersionHistory
                || same && (opt == ReplaceOptions.If_SameApplicationObject_Replace_Else_Fail || opt == ReplaceOptions.If_SameApplicationObject_Replace_Else_AutoCorrect))
            {
                CheckLock(u, old, true);
                parent.Children.Remove(old);
                old.Parent = null;
                return name;
            }
            if (opt == ReplaceOptions.AutoCorrect || opt == ReplaceOptions.If_SameApplicationObject_Replace_Else_AutoCorrect)
                for (int i = 1; ; i++)
                {
                    var alt = System.IO.Path.GetFileNameWithoutExtension(name) + " (" + i + ")" + System.IO.Path.GetExtension(name);
                    if (parent.Child(alt) == null)
                        return alt;
                }
            throw AlreadyExists(old, folder);
        }

        public static Fault AlreadyExists(Node old, bool folder)
        {
            return new Fault(folder ? ErrorCodes.FolderAlreadyExists : ErrorCodes.FileAlreadyExists, old.Path + " already exists");
        }

        public NodeResponse.Types.Message.Builder Describe(Node n, User u, View v, int depth, bool paged)
        {
            var b = new NodeResponse.Types.Message.Builder
            {
                Name = n.Name,
                Description = n.Description,
                CreatedOn = n.CreatedOn.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                Uri = n.Path,
                LinkUri = v.Root + Uri.EscapeUriString(n.Path.Substring(1)),
                YourPermissions = Effective(u, n),
                NodeType = n.Type
            };
            if (v.Acl)
                b.Acl = AclOf(n);
            var kids = v.Search != null && paged
                ? Descendants(n, Math.Max(1, depth)).Where(c => c.Name.IndexOf(v.Search, StringComparison.OrdinalIgnoreCase) >= 0 && Visible(u, c)).Select(c => Describe(c, u, v, 0, false).Build())
                : depth > 0 ? n.Children.Where(c => Visible(u, c)).Select(c => Describe(c, u, v, depth - 1, false).Build()) : null;
            if (kids != null)
                AddPage(b, kids.ToList(), paged ? v : null);
            return b;
        }

        private static IEnumerable<Node> Descendants(Node n, int levels)
        {
            return levels == 0 ? Enumerable.Empty<Node>() : n.Children.SelectMany(c => new[] { c }.Concat(Descendants(c, levels - 1)));
        }

        public static void AddPage(NodeResponse.Types.Message.Builder b, List<NodeResponse.Types.Message> items, View v)
        {
            b.TotalChildren = items.Count;
            foreach (var m in v == null ? items : items.Skip(v.Page * v.PerPage).Take(v.PerPage))
                b.AddChildren(m);
        }

        private ACL AclOf(Node n)
        {
            var acl = new ACL.Builder();
            foreach (var a in n.Acl)
            {
                var u = a.Type == PrincipalType.User ? FindUser(a.Principal) : null;
                acl.AddAces(new ACE.Builder { Id = a.Principal, Display = u?.Display ?? a.Principal, Email = u?.Email ?? "", Permissions = a.Permissions, PrincipalType = a.Type }.Build());
            }
            return acl.Build();
        }

        public static NodeResponse.Types.Message UserNode(User m, string uri, bool eprop)
        {
            var b = new NodeResponse.Types.Message.Builder { Name = m.Email, Description = m.FullName, Uri = uri, NodeType = NodeType.UserNodeType };
            if (eprop)
                b.UserExProperties = new UserExtendedProperties.Builder { Id = m.Id, FirstName = m.FirstName, LastName = m.LastName, Email = m.Email }.Build();
            return b.Build();
        }
    }
}
