using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using BelnoRen.Core;
using BelnoRen.Net;
using BelnoRen.Proto;
using BelnoRen.Rest;
using PelvaVio.Widgets.Tools;
using Xunit;

namespace Backend.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void ImpersonateUserNeedsAnApprovedPinAndAKnownClient()
        {
            using (StandIn standIn = StandIn.Start())
            {
                standIn.UseForDelegate();
                BelnoRenDelegate sv = new BelnoRenDelegate(StandIn.PublicClientId, false);
                Assert.Throws<SV_AppAuthException>(() => sv.ImpersonateUser("alice@example.com", "123456"));
                Assert.False(sv.CheckAuthenticated());

                sv.ImpersonateUser("alice@example.com", standIn.ApprovePin(StandIn.PublicClientId, "alice@example.com"));
                Assert.True(sv.CheckAuthenticated());

                SV_InvalidClientID ex = Assert.Throws<SV_InvalidClientID>(
                    () => new BelnoRenDelegate("no-such-client", false).ImpersonateUser("alice@example.com", "123456"));
                Assert.Equal("no-such-client", ex.Message);
            }
        }

        [Fact]
        public void CreateFolderRenamesOnClash()
        {
            using (StandIn standIn = StandIn.Start())
            {
                BelnoRenDelegate sv = standIn.Delegate("alice@example.com");
                Assert.Equal("Client A(1)", sv.CreateFolder("Acme/Clients", "Client A", -1));
                Assert.Equal("Client A(2)", sv.CreateFolder("Acme/Clients", "Client A", -1));
                Assert.Equal(NodeType.Folder, sv.GetSVNode("Acme/Clients/Client A(2)").Type);
                // SVImport's two-argument form tries once and takes an existing folder as fine.
                Assert.Null(sv.CreateFolder("Acme/Clients", "Client B"));
                Assert.Equal("New", sv.CreateFolder("Acme/Clients", "New"));
            }
        }

        [Fact]
        public void ProvisionFolderWithUserAddsAccountUserAndMergesOrSetsPermissions()
        {
            using (StandIn standIn = StandIn.Start())
            {
                BelnoRenDelegate sv = standIn.Delegate("admin@example.com");
                Assert.False(sv.ProvisionFolderWithUser("carol@example.com", "Acme/Clients/Client B", 1, null));
                Assert.False(sv.IsUserInAccount("carol@example.com", "Acme"));
                Assert.True(sv.ProvisionFolderWithUser("carol@example.com", "Acme/Clients/Client B", 1, SV_Constants.User));
                Assert.True(sv.IsUserInAccount("carol@example.com", "Acme"));
                Assert.Equal(1, StandIn.AcePermissions(sv, "Acme/Clients/Client B", "carol@example.com"));

                Assert.False(sv.ProvisionFolderWithUser("bob@example.com", "Acme/Clients/Client A", 1, SV_Constants.User));
                Assert.True(sv.ProvisionFolderWithUser("bob@example.com", "Acme/Clients/Client A", 2, SV_Constants.User));
                Assert.Equal(7, StandIn.AcePermissions(sv, "Acme/Clients/Client A", "bob@example.com"));
                Assert.True(sv.SetFolderPermissionsForUser("bob@example.com", "Acme/Clients/Client A", 1));
                Assert.Equal(1, StandIn.AcePermissions(sv, "Acme/Clients/Client A", "bob@example.com"));
                // An address that is part of bob's entry's text gets an entry of its own.
                Assert.True(sv.ProvisionFolderWithUser("ob@example.com", "Acme/Clients/Client A", 2, SV_Constants.User));
                Assert.Equal(1, StandIn.AcePermissions(sv, "Acme/Clients/Client A", "bob@example.com"));
                Assert.Equal(2, StandIn.AcePermissions(sv, "Acme/Clients/Client A", "ob@example.com"));

                BelnoRenDelegate bob = standIn.Delegate("bob@example.com");
                Assert.Throws<SV_CantModifyPermissions>(
                    () => bob.ProvisionFolderWithUser("carol@example.com", "Acme/Clients/Client A", 1, SV_Constants.User));
            }
        }

        [Fact]
        public void AddUserToVaultGroupAddsMembership()
        {
            using (StandIn standIn = StandIn.Start())
            {
                BelnoRenDelegate sv = standIn.Delegate("admin@example.com");
                string member = "/nodes/grp/accounts/Acme/vaults/Clients/groups/Vault Full Access/bob@example.com";
                Assert.Throws<SV_ObjectNotFound>(() => sv.Navigate(member));
                sv.AddUserToVaultGroup("bob@example.com", "Acme/Clients", 1);
                Assert.NotNull(sv.Navigate(member));
                Assert.Throws<SV_Exception>(() => sv.AddUserToVaultGroup("bob@example.com", "Acme/Clients", 3));
            }
        }

        [Fact]
        public void GetUsersWithAccessListsGroupsAndAcesForManagersOnly()
        {
            using (StandIn standIn = StandIn.Start())
            {
                List<string> users = standIn.Delegate("admin@example.com").GetUsersWithAccess("Acme/Clients/Client A");
                // Administrators, Vault Manager, Vault Read Only members, then Bob's own ACE on the folder.
                Assert.Equal(new[] { "Ada Admin (admin@example.com)", "Alice Able (alice@example.com)",
                                     "Bob Baker (bob@example.com)", "Bob Baker (bob@example.com)" }, users);
                Assert.Null(standIn.Delegate("bob@example.com").GetUsersWithAccess("Acme/Clients/Client A"));
            }
        }

        [Fact]
        public void UploadFileReportsProgressAndStopsWhenCancelled()
        {
            using (StandIn standIn = StandIn.Start())
            {
                BelnoRenDelegate sv = standIn.Delegate("alice@example.com");
                string source = Path.Combine(Path.GetTempPath(), "tools-upload.bin");
                File.WriteAllBytes(source, Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray());
                SVUploadFileInfo file = new SVUploadFileInfo { SourcePath = source, Length = 300000, Description = "d" };
                try
                {
                    BackgroundWorker cancelled = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                    cancelled.CancelAsync();
                    Assert.Throws<SV_UserAbortedOperation>(() => sv.UploadFile("Acme/Clients/Client A", file, 0, cancelled));
                    Assert.False(sv.FileExists("Acme/Clients/Client A/tools-upload.bin"));

                    BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
                    List<ProgressChangedEventArgs> reports = new List<ProgressChangedEventArgs>();
                    worker.ProgressChanged += (s, e) => reports.Add(e);
                    SVNode node = sv.UploadFile("Acme/Clients/Client A", file, 0, worker);
                    Assert.Equal("tools-upload.bin", node.Name);
                    Assert.Equal(NodeType.File, node.Type);
                    Assert.True(sv.FileExists("Acme/Clients/Client A/tools-upload.bin"));
                    Assert.True(reports.Count > 2);
                    Assert.Equal(reports.Select(r => r.ProgressPercentage).OrderBy(p => p), reports.Select(r => r.ProgressPercentage));
                    Assert.Equal(BelnoRenDelegate.uploadFinishedMessage, reports.Last().UserState);
                    Assert.Equal(100, reports.Last().ProgressPercentage);
                }
                finally
                {
                    File.Delete(source);
                }
            }
        }

        [Fact]
        public void PathHelpersSplitCheckAndSanitize()
        {
            Assert.Equal("Acme", BelnoRenDelegate.GetAccountName("Acme\\Clients/Client A"));
            Assert.Equal("Acme", BelnoRenDelegate.GetAccountName("Acme"));
            Assert.Equal("Acme/Clients", BelnoRenDelegate.GetVaultPath("Acme\\Clients\\Client A"));
            Assert.Equal("Acme/Clients", BelnoRenDelegate.GetVaultPath("Acme/Clients"));
            Assert.True(BelnoRenDelegate.IsVaultName("Acme/Clients"));
            Assert.True(BelnoRenDelegate.IsVaultName("Acme/Clients/"));
            Assert.False(BelnoRenDelegate.IsVaultName("Acme/Clients/Client A"));
            Assert.False(BelnoRenDelegate.IsVaultName("Acme"));
            Assert.Equal("a_b_c_d_.txt", BelnoRenDelegate.SanitizePath("a:b*c?d%.txt"));
            Assert.Equal(string.Empty, BelnoRenDelegate.SanitizePath(null));
            Assert.True(BelnoRenDelegate.IsValidEmailAddressFormat("bob@example.com"));
            Assert.True(BelnoRenDelegate.IsValidEmailAddressFormat("bob@example.co"));
            Assert.False(BelnoRenDelegate.IsValidEmailAddressFormat("bob@example.info"));
            Assert.False(BelnoRenDelegate.IsValidEmailAddressFormat("bob@mail@example.com"));
            Assert.False(BelnoRenDelegate.IsValidEmailAddressFormat("@example.com"));
            Assert.False(BelnoRenDelegate.IsValidEmailAddressFormat("bob@.com"));
        }
    }
}
