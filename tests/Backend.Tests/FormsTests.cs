using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PelvaVio.Widgets.Forms;
using PelvaVio.Widgets.Tools;
using Xunit;

namespace Backend.Tests
{
    // Runs under Xvfb: the tree and the dialogs live on real windows.
    public class FormsTests
    {
        private static SVTreeView ShowTree(Form form, BelnoRenDelegate sv)
        {
            SVTreeView tree = new SVTreeView(sv, SVTreeView.FoldersOnly, true, null) { Dock = DockStyle.Fill };
            form.Controls.Add(tree);
            form.Show();
            return tree;
        }

        // The tree's right-click menu, as a right click shows it.
        private static ContextMenuStrip Menu(SVTreeView tree)
        {
            return (ContextMenuStrip)typeof(SVTreeView).GetField("rightClickMenuStrip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
        }

        private static string[] Names(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        // The programs run their dialogs under Application.Run, whose context brings a worker's events back to the window's thread.
        private static DialogResult ShowDialog(UploadingFilesForm form)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                return form.ShowDialog();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        private static string[] ServerNames(BelnoRenDelegate sv, string path)
        {
            BelnoRen.Proto.NodeResponse response = sv.Navigate("/nodes/pth/" + path, 100);
            return Enumerable.Range(0, response.Message.ChildrenCount).Select(i => response.Message.GetChildren(i).Name).ToArray();
        }

        [Fact]
        public void TreeViewListsAccountsExpandsAVaultAndEditsFoldersOnTheServer()
        {
            using (StandIn standIn = StandIn.Start())
            using (Form form = new Form())
            {
                BelnoRenDelegate sv = standIn.Delegate("alice@example.com");
                SVTreeView tree = ShowTree(form, sv);
                Assert.Equal(new[] { "Acme" }, Names(tree.Nodes));
                Assert.Equal(SVTreeView.AccountIcon, tree.Nodes[0].ImageIndex);

                tree.Nodes[0].Expand();
                TreeNode clients = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Clients");
                Assert.Equal(SVTreeView.VaultIcon, clients.ImageIndex);
                clients.Expand();
                Assert.Equal(new[] { "Client A", "Client B" }, Names(clients.Nodes));
                // FoldersOnly leaves Client A's readme.txt out.
                clients.Nodes[0].Expand();
                Assert.Equal(new[] { "Tax" }, Names(clients.Nodes[0].Nodes));

                tree.SelectedNode = clients;
                tree.NewFolder();
                Assert.Contains("New Folder", ServerNames(sv, "Acme/Clients"));

                // The new folder's label is being edited: the user types a name and ends the edit.
                TreeNode created = tree.SelectedNode;
                tree.Controls.OfType<TextBox>().Single().Text = "Invoices";
                created.EndEdit(false);
                Assert.Equal("Invoices", created.Text);
                Assert.Contains("Invoices", ServerNames(sv, "Acme/Clients"));
                Assert.DoesNotContain("New Folder", ServerNames(sv, "Acme/Clients"));

                // Delete from the context menu removes the (non-root) node and the folder.
                Menu(tree).Items[2].PerformClick();
                Assert.Equal(new[] { "Client A", "Client B" }, Names(clients.Nodes));
                Assert.DoesNotContain("Invoices", ServerNames(sv, "Acme/Clients"));

                // New Folder on a folder that was never expanded lists each child once.
                TreeNode clientB = clients.Nodes[1];
                tree.SelectedNode = clientB;
                tree.NewFolder();
                Assert.Equal(new[] { "New Folder" }, Names(clientB.Nodes));
            }
        }

        [Fact]
        public void SearchFromTheMenuListsTheFoundChildren()
        {
            using (StandIn standIn = StandIn.Start())
            using (Form form = new Form())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                SVTreeView tree = ShowTree(form, standIn.Delegate("alice@example.com"));
                tree.Nodes[0].Expand();
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Clients");
                string shown = null;
                // The user types part of a name in the search dialog; the message box that lists the result is read and closed.
                timer.Tick += (sender, e) =>
                {
                    Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                    if (open is InputSearchCriteriaForm)
                    {
                        open.Controls.OfType<TextBox>().Single().Text = "ta";
                        open.AcceptButton.PerformClick();
                    }
                    else if (open != null)
                    {
                        shown = string.Join("|", open.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(open)));
                        open.Close();
                    }
                };
                timer.Start();
                Menu(tree).Items.Cast<ToolStripItem>().Single(i => i.Text == "Search").PerformClick();
                Assert.Contains("Tax: <Not a file>", shown);
                Assert.DoesNotContain("Client B", shown);
            }
        }

        [Fact]
        public void RefusedNewFolderOrDeleteIsCountedInSilentModeAndChangesNoNode()
        {
            using (StandIn standIn = StandIn.Start())
            using (Form form = new Form())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                SVTreeView tree = ShowTree(form, standIn.Delegate("bob@example.com"));
                tree.Nodes[0].Expand();
                TreeNode clients = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Clients");
                clients.Expand();
                ErrorMessages.EnableSilentMode();
                ErrorMessages.ResetErrorMessages();
                try
                {
                    tree.SelectedNode = clients;
                    tree.NewFolder();
                    Assert.Equal(1, ErrorMessages.GetErrorCount());
                    Assert.Equal(new[] { "Client A", "Client B" }, Names(clients.Nodes));

                    // Bob answers Yes to deleting Client A although it isn't empty; he has no right to delete it.
                    timer.Tick += (sender, e) =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                        if (box != null)
                            box.DialogResult = DialogResult.Yes;
                    };
                    timer.Start();
                    tree.SelectedNode = clients.Nodes[0];
                    Menu(tree).Items[2].PerformClick();
                    Assert.Equal(2, ErrorMessages.GetErrorCount());
                    Assert.Equal(new[] { "Client A", "Client B" }, Names(clients.Nodes));
                }
                finally
                {
                    ErrorMessages.DisableSilentMode();
                    ErrorMessages.ResetErrorMessages();
                }
            }
        }

        [Fact]
        public void UploadingFilesFormUploadsFilesOrAbortsWithAnError()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "one.txt"), "first file");
            File.WriteAllText(Path.Combine(dir, "two.txt"), new string('x', 200000));
            SVUploadFileInfo[] files = new[] { "one.txt", "two.txt" }
                .Select(n => new SVUploadFileInfo { SourcePath = Path.Combine(dir, n) }).ToArray();
            using (StandIn standIn = StandIn.Start())
            {
                BelnoRenDelegate sv = standIn.Delegate("alice@example.com");
                using (UploadingFilesForm form = new UploadingFilesForm(sv, files, "Acme/Clients/Client B"))
                {
                    Assert.Equal(DialogResult.OK, ShowDialog(form));
                    Assert.Equal(new[] { "one.txt", "two.txt" }, form.UploadedFiles.Select(f => f.Name).ToArray());
                }
                Assert.Equal(new[] { "one.txt", "two.txt" }, ServerNames(sv, "Acme/Clients/Client B").OrderBy(n => n).ToArray());

                ErrorMessages.EnableSilentMode();
                ErrorMessages.ResetErrorMessages();
                try
                {
                    using (UploadingFilesForm form = new UploadingFilesForm(sv, files, "Acme/Clients/No Such Folder"))
                    {
                        Assert.Equal(DialogResult.Abort, ShowDialog(form));
                        Assert.Empty(form.UploadedFiles);
                    }
                    Assert.Equal(1, ErrorMessages.GetErrorCount());
                }
                finally
                {
                    ErrorMessages.DisableSilentMode();
                    ErrorMessages.ResetErrorMessages();
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void SavedPinIsReadBackPerUserAndSignsIn()
        {
            const string app = "FormsTests";
            using (StandIn standIn = StandIn.Start())
            {
                try
                {
                    UserSettings.SavePIN(app, new SVUserPINInfo { UserEmail = "alice@example.com", PIN = standIn.ApprovePin(StandIn.PublicClientId, "alice@example.com") });
                    UserSettings.SavePIN(app, new SVUserPINInfo { UserEmail = "bob@example.com", PIN = "BOBPIN" });

                    SVUserPINInfo saved = UserSettings.GetPIN(app, "alice@example.com");
                    standIn.UseForDelegate();
                    BelnoRenDelegate sv = new BelnoRenDelegate(StandIn.PublicClientId, false);
                    sv.ImpersonateUser(saved.UserEmail, saved.PIN);
                    Assert.True(sv.CheckAuthenticated());
                    Assert.Equal("BOBPIN", UserSettings.GetPIN(app, "bob@example.com").PIN);
                }
                finally
                {
                    File.Delete(UserSettings.GetPINFilePath(app, "alice@example.com"));
                    File.Delete(UserSettings.GetPINFilePath(app, "bob@example.com"));
                }
            }
        }
    }
}
