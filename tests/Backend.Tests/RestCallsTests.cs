using System;
using System.IO;
using System.Linq;
using BelnoRen.Core;
using BelnoRen.Proto;
using BelnoRen.Rest;
using Xunit;

namespace Backend.Tests
{
    public class RestCallsTests
    {
        private static readonly AbsolutePath Clients = new AbsolutePath("/nodes/pth/Acme/Clients");
        private static readonly AbsolutePath ClientA = Clients.Append("Client A");
        private static readonly AbsolutePath ClientB = Clients.Append("Client B");
        private static readonly AbsolutePath Readme = ClientA.Append("readme.txt");

        private static string Text(DelegatedProtocol user, AbsolutePath path)
        {
            using (Stream s = user.ReadFile(path).Stream)
                return new StreamReader(s).ReadToEnd();
        }

        private static int CodeOf(Action call)
        {
            return Assert.Throws<SVException>(call).ErrorCode;
        }

        [Fact]
        public void CopyAndMoveByPath()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol alice = standIn.SignIn("alice@example.com");
                Assert.Equal(ClientB.Append("readme.txt").ToString(), alice.Copy(Readme, ClientB.Append("readme.txt")).Message.Uri);
                Assert.Equal("hello", Text(alice, ClientB.Append("readme.txt")));
                Assert.Equal("hello", Text(alice, Readme));

                alice.Move(ClientA.Append("Tax"), ClientB.Append("Taxes"));
                Assert.Throws<SV_ObjectNotFound>(() => alice.Navigate(ClientA.Append("Tax"), 0));
                Assert.Equal(NodeType.Folder, alice.Navigate(ClientB.Append("Taxes"), 0).Message.NodeType);
                Assert.Throws<SV_FileAlreadyExists>(() => alice.Copy(Readme, ClientB.Append("readme.txt")));
            }
        }

        [Fact]
        public void CompaniesAreProvisionedFoundAndTakeAttachmentsAndRecordCopies()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol alice = standIn.SignIn("alice@example.com");
                Assert.False(alice.DoesCompanyExist("crm", "42"));
                Assert.Equal(Clients.Append("Client C").ToString(), alice.ProvisionCompany(Clients, "Client C", "crm", "42").Message.Uri);
                Assert.Throws<SV_ObjectAlreadyExists>(() => alice.ProvisionCompany(Clients, "Client D", "crm", "42"));
                Assert.True(alice.DoesCompanyExist("crm", "42"));
                Assert.False(alice.DoesCompanyExist("crm", "43"));
                Assert.Equal(alice.GetCompanyPath("crm", "42").ToString(), alice.GetCompanyPathFromAlias("crm", "Client C").ToString());

                AbsolutePath invoices = alice.GetCompanyPath("crm", "42").Append("invoices");
                alice.AttachFile("crm", "42", "bill.txt", "March", "invoices", "INV-1", ReplaceOptions.Fail, new MemoryStream(new byte[] { 66 }));
                Assert.Equal("B", Text(alice, invoices.Append("bill.txt")));
                Assert.Equal("March", alice.Navigate(Clients.Append("Client C").Append("invoices").Append("bill.txt"), 0).Message.Description);

                alice.Copy(Readme, "readme.txt", "crm", "42", "letters", "L-1", ReplaceOptions.Fail);
                Assert.Throws<SV_FileAlreadyExists>(() => alice.Copy(Readme, "readme.txt", "crm", "42", "letters", "L-2", ReplaceOptions.If_SameApplicationObject_Replace_Else_Fail));
                alice.Copy(Readme, "readme.txt", "crm", "42", "letters", "L-1", ReplaceOptions.If_SameApplicationObject_Replace_Else_Fail);
                alice.Move(ClientB, "Client B", "crm", "42", "letters", "L-3", ReplaceOptions.Fail);
                AbsolutePath letters = alice.GetCompanyPath("crm", "42").Append("letters");
                Assert.Equal(new[] { "Client B", "readme.txt" }, alice.Navigate(letters, 1).Message.ChildrenList.Select(c => c.Name).OrderBy(n => n));
                Assert.Throws<SV_ObjectNotFound>(() => alice.Navigate(ClientB, 0));
            }
        }

        [Fact]
        public void AccountPropertiesAreStoredReadAndDeleted()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol alice = standIn.SignIn("alice@example.com");
                alice.SetProperty("Acme", "prefs", "color", "blue");
                alice.SetProperty("Acme", "prefs", "note", "");
                Assert.Equal(new[] { "color=blue", "note=" }, alice.GetProperties("Acme", "prefs").Select(p => p.Key + "=" + p.Value));

                alice.SetProperty("Acme", "prefs", "color", null);
                Assert.Equal(new[] { "note" }, alice.GetProperties("Acme", "prefs").Select(p => p.Key));
                Assert.Throws<SV_ObjectNotFound>(() => alice.SetProperty("Acme", "prefs", "color", null));
                Assert.Throws<SV_AccessDenied>(() => standIn.SignIn("carol@example.com").SetProperty("Acme", "prefs", "color", "red"));

                Assert.Equal("account", Assert.Throws<ArgumentNullException>(() => alice.SetProperty("", "prefs", "k", "v")).ParamName);
                Assert.Equal("domain", Assert.Throws<ArgumentNullException>(() => alice.SetProperty("Acme", null, "k", "v")).ParamName);
                Assert.Equal("key", Assert.Throws<ArgumentNullException>(() => alice.SetProperty("Acme", "prefs", "", "v")).ParamName);
            }
        }

        [Fact]
        public void ALockedNodeCantBeChangedByAnotherUserUntilUnlocked()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol alice = standIn.SignIn("alice@example.com");
                DelegatedProtocol admin = standIn.SignIn("admin@example.com");
                alice.Lock(Readme, LockNodeRequest.CreateBuilder().Build());
                UpdateNodeRequest.Builder update = UpdateNodeRequest.CreateBuilder();
                update.UpdateDescription = true;
                update.Description = "locked";
                ChangeNodeRequest.Builder change = ChangeNodeRequest.CreateBuilder();
                change.Update = update.Build();

                Assert.Equal(ErrorCodes.LockViolationException, CodeOf(() => admin.Update(Readme, new NodeOptions(), change.Build())));
                Assert.Equal(ErrorCodes.LockViolationException, CodeOf(() => admin.DeleteFile(Readme)));
                Assert.Equal(ErrorCodes.LockViolationException, CodeOf(() => admin.Lock(Readme, LockNodeRequest.CreateBuilder().Build())));
                Assert.Equal(ErrorCodes.LockViolationException, CodeOf(() => admin.DeleteFile(ClientA)));
                Assert.Equal("locked", alice.Update(Readme, new NodeOptions(), change.Build()).Message.Description);

                alice.UnlockLock(Readme, UnlockNodeRequest.CreateBuilder().Build());
                admin.DeleteFile(Readme);
                Assert.Throws<SV_ObjectNotFound>(() => alice.Navigate(Readme, 0));
            }
        }

        [Fact]
        public void EntitiesAreCreatedAndFoundByAlias()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol alice = standIn.SignIn("alice@example.com");
                CreateEntityRequest create = new CreateEntityRequest.Builder { Upsert = false }.Build();
                Assert.Equal(NodeType.EntityNodeType, alice.CreateEntity(ClientA, "E-1", create).Message.NodeType);
                alice.CreateEntity(ClientA.Append("Tax"), "E-2", create);
                Assert.Throws<SV_ObjectAlreadyExists>(() => alice.CreateEntity(ClientA, "E-1", create));
                Assert.Throws<SV_ObjectAlreadyExists>(() => alice.CreateEntity(ClientA, "Tax", new CreateEntityRequest.Builder { Upsert = true }.Build()));
                alice.CreateEntity(ClientA.Append("E-1"), new CreateEntityRequest.Builder { Upsert = true }.Build());

                QueryEntityById query = new QueryEntityById.Builder { EntityDefinition = "client" }
                    .AddAliases(new Identity.Builder { Domain = "crm", Type = "id", Value = "E-2" }.Build())
                    .AddAliases(new Identity.Builder { Domain = "crm", Type = "id", Value = "E-9" }.Build()).Build();
                Assert.Equal(ClientA.Append("Tax").Append("E-2").ToString(), alice.Navigate(ClientA, query, 1).Message.ChildrenList.Single().Uri);
                PostEntityRequest post = new PostEntityRequest.Builder { EntityDefinition = "client" }
                    .AddAliases(new Identity.Builder { Value = "E-1" }.Build()).Build();
                Assert.Equal("E-1", alice.PostEntity(ClientA, post).Message.ChildrenList.Single().Name);
                Assert.Empty(alice.PostEntity(ClientB, post, new NodeOptions()).Message.ChildrenList);
            }
        }

        [Fact]
        public void SignUpAndEmailRequestsShowInTheUsersMessages()
        {
            using (StandIn standIn = StandIn.Start())
            {
                ClientProtocol client = standIn.ServiceClient();
                // A '/' is allowed in an address and stays part of it in the request path.
                SignUpNewUserRequest signUp = new SignUpNewUserRequest.Builder { Email = "dave/dunn@example.com", FirstName = "Dave", LastName = "Dunn" }.Build();
                string id = client.SignUpNewUser(signUp).Message.Id;
                Assert.Equal(id, client.StatUser("dave/dunn@example.com").Message.Id);
                Assert.Throws<SV_ObjectAlreadyExists>(() => client.SignUpNewUser(signUp));

                client.RequestEmail("dave/dunn@example.com", new SendEmailRequest.Builder { Type = EmailRequestType.Activate }.Build());
                DelegatedProtocol dave = standIn.SignIn("dave/dunn@example.com");
                Assert.Contains("Activate", dave.GetUserMessages().Message.MessagesList.Single());
                Assert.Single(dave.GetUserMessages(new AbsolutePath("/auto/usr/dave/dunn@example.com")).Message.MessagesList);
                Assert.Empty(dave.GetUserMessages(ClientA).Message.MessagesList);
                Assert.Throws<SV_ObjectNotFound>(() => client.RequestEmail("nobody@example.com", new SendEmailRequest.Builder { Type = EmailRequestType.PasswordReset }.Build()));
            }
        }

        [Fact]
        public void DownloadFileOverwritesOnlyWhenAskedAndMimeTypeFallsBack()
        {
            using (StandIn standIn = StandIn.Start())
            {
                DelegatedProtocol bob = standIn.SignIn("bob@example.com");
                string local = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
                try
                {
                    bob.DownloadFile(Readme, local, false);
                    Assert.Equal("hello", File.ReadAllText(local));
                    File.WriteAllText(local, "mine");
                    Assert.Throws<InvalidOperationException>(() => bob.DownloadFile(Readme, local, false));
                    Assert.Equal("mine", File.ReadAllText(local));
                    bob.DownloadFile(Readme, local, true);
                    Assert.Equal("hello", File.ReadAllText(local));
                    // A local file that can't be created still releases the download's connection.
                    string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "x.txt");
                    for (int i = 0; i < 2; i++)
                        Assert.Throws<DirectoryNotFoundException>(() => bob.DownloadFile(Readme, missing, false));
                    Assert.Equal("hello", Text(bob, Readme));
                }
                finally
                {
                    File.Delete(local);
                }
                Assert.Equal("application/unknown", bob.GetMimeType(local));
            }
        }
    }
}
