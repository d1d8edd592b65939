using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using BelnoRen.Core;
using BelnoRen.Net;
using BelnoRen.Net.Http;
using BelnoRen.Proto;
using BelnoRen.Rest;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Xunit;

namespace Backend.Tests
{
    public class RestTests
    {
        private static readonly AbsolutePath ClientA = new AbsolutePath("/nodes/pth/Acme/Clients/Client A");
        private static readonly AbsolutePath ClientB = new AbsolutePath("/nodes/pth/Acme/Clients/Client B");

        private static RSAPrivateKey2 OtherKey()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            StringWriter pem = new StringWriter();
            new PemWriter(pem).WriteObject(generator.GenerateKeyPair().Private);
            return RSAPrivateKey2.KeyPairFromPem(pem.ToString()).Private;
        }

        private static byte[] Read(DelegatedProtocol user, AbsolutePath path)
        {
            NetAttachmentReader file = user.ReadFile(path);
            using (MemoryStream bytes = new MemoryStream())
            {
                file.Stream.CopyTo(bytes);
                file.Stream.Dispose();
                return bytes.ToArray();
            }
        }

        [Fact]
        public void ServiceKeyHandshakeOpensASessionOnceTheUserAllowsTheClient()
        {
            using (StandIn standIn = StandIn.Start())
            {
                ClientProtocol client = standIn.ServiceClient();
                BasicUserInfoResponse info = client.StatUser("alice@example.com");
                Assert.False(info.Message.Authorized);
                Assert.StartsWith(standIn.RootUri.ToString(), info.Message.AuthorizationUri);
                Assert.Throws<SV_AccessDenied>(() => client.CreateDelegatedProtocol("alice@example.com"));
                Assert.Throws<SV_ObjectNotFound>(() => client.StatUser("nobody@example.com"));

                new WebClient().DownloadString(info.Message.AuthorizationUri);
                Assert.True(client.StatUser("alice@example.com").Message.Authorized);
                DelegatedProtocol alice = client.CreateDelegatedProtocol("alice@example.com");
                Assert.Equal(info.Message.Id, alice.UserId);
                Assert.Equal("Acme", alice.Navigate(new AbsolutePath("/nodes/pth"), 1).Message.ChildrenList.Single().Name);

                ServerCfg wrongKey = new ServerCfg(StandIn.ServiceClientId, OtherKey()) { RootUri = standIn.RootUri };
                Assert.Throws<SV_AccessDenied>(() => new Authentication(wrongKey).CreateClientProtocol());
            }
        }

        [Fact]
        public void PinSignInNeedsAKnownClientAndAnApprovedPin()
        {
            using (StandIn standIn = StandIn.Start())
            {
                PublicClientProtocol unknown = new PublicClientProtocol(new PublicClientCfg(standIn.RootUri, "no-such-client"));
                Assert.Throws<SV_ObjectNotFound>(() => unknown.CreateDelegatedProtocol("bob@example.com", "ABC123"));
                PublicClientProtocol client = new PublicClientProtocol(new PublicClientCfg(standIn.RootUri, StandIn.PublicClientId));
                Assert.Throws<SV_AccessDenied>(() => client.CreateDelegatedProtocol("bob@example.com", "ABC123"));
                Assert.Throws<SV_ObjectNotFound>(() => client.GetPinRequestEndpoint("nobody@example.com"));

                string pin = standIn.ApprovePin(StandIn.PublicClientId, "bob@example.com");
                Assert.Throws<SV_AccessDenied>(() => client.CreateDelegatedProtocol("alice@example.com", pin));
                DelegatedProtocol bob = client.CreateDelegatedProtocol("bob@example.com", pin);
                Assert.Equal(EffectivePermissionFlags.CreateFolders | EffectivePermissionFlags.Read,
                    bob.Navigate(ClientA, 0).Message.YourPermissions);
            }
        }

        [Fact]
        public void NavigatePagesTheChildrenTheUserCanSee()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol admin = standIn.SignIn("admin@example.com");
                NodeResponse first = admin.Navigate(ClientA, new NodeOptions { Children = 1, PerPage = 1, Page = 0 });
                NodeResponse second = admin.Navigate(ClientA, new NodeOptions { Children = 1, PerPage = 1, Page = 1 });
                Assert.Equal(2, first.Message.TotalChildren);
                Assert.Equal("/nodes/pth/Acme/Clients/Client A/Tax", first.Message.ChildrenList.Single().Uri);
                Assert.Equal(NodeType.File, second.Message.ChildrenList.Single().NodeType);
                Assert.True(EffectivePermissionFlags.CanManageSecurity(first.Message.YourPermissions));

                DelegatedProtocol bob = standIn.SignIn("bob@example.com");
                NodeResponse acme = bob.Navigate(new AbsolutePath("/nodes/pth/Acme"), new NodeOptions { Children = 2 });
                Assert.Equal(new[] { "Clients" }, acme.Message.ChildrenList.Select(c => c.Name));
                Assert.Equal(2, acme.Message.ChildrenList.Single().TotalChildren);
                Assert.Throws<SV_AccessDenied>(() => bob.Navigate(new AbsolutePath("/nodes/pth/Acme/Templates"), 0));
            }
        }

        [Fact]
        public void CreateFolderTwiceIsFolderAlreadyExists()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol alice = standIn.SignIn("alice@example.com");
                Assert.Equal("/nodes/pth/Acme/Clients/Client A/Letters", alice.CreateFolder(ClientA, "Letters", new CreateFolderRequest()).Message.Uri);
                Assert.Throws<SV_FolderAlreadyExists>(() => alice.CreateFolder(ClientA, "Letters", new CreateFolderRequest()));
                Assert.Equal(NodeType.Folder, alice.Navigate(ClientA.Append("Letters"), 0).Message.NodeType);
            }
        }

        [Theory]
        [InlineData(UploadStyle.MultipartMixed)]
        [InlineData(UploadStyle.MultipartFormData)]
        public void PostFileThenReadFileGivesTheSameBytes(UploadStyle style)
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol alice = standIn.SignIn("alice@example.com");
                byte[] bytes = new byte[70000];
                new Random(5).NextBytes(bytes);
                UploadFileRequest.Builder request = UploadFileRequest.CreateBuilder();
                request.Name = "data.bin";
                NodeResponse posted = alice.PostFile(ClientA, request.Build(), new MemoryStream(bytes), style);
                Assert.Equal("/nodes/pth/Acme/Clients/Client A/data.bin", posted.Message.Uri);
                Assert.Equal(bytes, Read(alice, ClientA.Append("data.bin")));

                Assert.Throws<SV_FileAlreadyExists>(() => alice.PostFile(ClientA, request.Build(), new MemoryStream(new byte[] { 1 }), style));
                request.Replace = ReplaceOptions.Replace;
                alice.PostFile(ClientA, request.Build(), new MemoryStream(new byte[] { 13, 10, 2 }), style);
                Assert.Equal(new byte[] { 13, 10, 2 }, Read(alice, ClientA.Append("data.bin")));
            }
        }

        [Fact]
        public void HeaderQueryAndBoundaryTextIsWellFormed()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(0.5m, new MediaType("application/json; q=0.5").Quality);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(1.0m, new MediaType("text/xml; q=high").Quality);
            Assert.Equal(MimeTypes.ApplicationJson, new MediaType("application/json;").Type);
            Assert.Equal("children=1", WebRequestInfo.ConstructQueryString(new NameValueCollection { { "children", "1" }, { "search", null } }, "&", true));

            // The closing delimiter "--boundary--" is one line of printable ASCII.
            MemoryStream body = new MemoryStream();
            new MultipartMimeWriter(body).Complete();
            byte[] delimiter = body.ToArray();
            Assert.Equal(new byte[] { 13, 10 }, delimiter.Skip(delimiter.Length - 2));
            Assert.All(delimiter.Take(delimiter.Length - 2), b => Assert.InRange(b, (byte)0x21, (byte)0x7E));
        }

        [Fact]
        public void AclUpdateIsSeenOnTheNextNavigate()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol bob = standIn.SignIn("bob@example.com");
                Assert.Throws<SV_AccessDenied>(() => bob.CreateFolder(ClientB, "Bob", new CreateFolderRequest()));

                UpdateACE.Builder ace = UpdateACE.CreateBuilder();
                ace.Principal = "bob@example.com";
                ace.Permissions = 15;   // ACE bits: Read 1, Write 2, Create 4, Delete 8
                UpdateNodeRequest.Builder update = UpdateNodeRequest.CreateBuilder();
                update.UpdateAcl = true;
                update.Acl = UpdateACL.CreateBuilder().AddAces(ace.Build()).Build();
                ChangeNodeRequest.Builder change = ChangeNodeRequest.CreateBuilder();
                change.Update = update.Build();
                Assert.Throws<SV_AccessDenied>(() => bob.Update(ClientB, new NodeOptions(), change.Build()));
                DelegatedProtocol admin = standIn.SignIn("admin@example.com");
                admin.Update(ClientB, new NodeOptions(), change.Build());

                ACE seen = admin.Navigate(ClientB, new NodeOptions { IncludeAcl = true }).Message.Acl.AcesList.Single();
                Assert.Equal(new object[] { bob.UserId, "Bob Baker (bob@example.com)", PrincipalType.User, 15 },
                    new object[] { seen.Id, seen.Display, seen.PrincipalType, seen.Permissions });
                Assert.Equal(EffectivePermissionFlags.Read | EffectivePermissionFlags.Write | EffectivePermissionFlags.CreateFiles | EffectivePermissionFlags.CreateFolders
                    | EffectivePermissionFlags.Delete, bob.Navigate(ClientB, 0).Message.YourPermissions);
                Assert.Contains("gave you [Read,Create,Write,Delete]", bob.GetUserMessages(ClientB).Message.MessagesList.Single());
                bob.CreateFolder(ClientB, "Bob", new CreateFolderRequest());
            }
        }

        [Fact]
        public void DeleteFileRemovesTheNode()
        {
            using (StandIn standIn = StandIn.Start())
            {
                AbsolutePath readme = ClientA.Append("readme.txt");
                DelegatedProtocol bob = standIn.SignIn("bob@example.com");
                Assert.Equal("hello", System.Text.Encoding.UTF8.GetString(Read(bob, readme)));
                Assert.Throws<SV_AccessDenied>(() => bob.DeleteFile(readme));

                DelegatedProtocol alice = standIn.SignIn("alice@example.com");
                alice.DeleteFile(readme);
                Assert.Throws<SV_ObjectNotFound>(() => alice.Navigate(readme, 0));
                Assert.Throws<SV_ObjectNotFound>(() => alice.DeleteFile(readme));
            }
        }
    }
}
