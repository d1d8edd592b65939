using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelnoRen.Core;
using BelnoRen.Proto;
using PelvaVio.Widgets.Forms;
using PelvaVio.Widgets.SVAnalyst;
using PelvaVio.Widgets.Tools;
using Xunit;

namespace Backend.Tests
{
    public class AnalystTests
    {
        // Runs AnalyzePermissionsForm as Form1 does (its ShowDialog starts the worker) and returns each user's lines.
        private static string[][] Analyze(StandIn standIn, string signedIn, string root, string[] users, bool subfolders,
                                          out AnalyzePermissionsForm form, bool cancel = false)
        {
            BelnoRenDelegate sv = standIn.Delegate(signedIn);
            SynchronizationContext saved = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            ErrorMessages.EnableSilentMode();
            try
            {
                form = new AnalyzePermissionsForm(sv, root, users, subfolders);
                if (cancel)
                    standIn.CancelWhenShown(form);
                form.ShowDialog();
                return form.DialogResult != DialogResult.OK ? null : form.UsersPermissions
                    .Select(l => l.Select(p => p.folderPath + "|" + p.permissions + "|" + p.permissionDisplay).ToArray()).ToArray();
            }
            finally
            {
                ErrorMessages.DisableSilentMode();
                SynchronizationContext.SetSynchronizationContext(saved);
            }
        }

        [Fact]
        public void AnalysisGivesAdminVaultGroupAndAceLines()
        {
            using (StandIn standIn = StandIn.Start())
            {
                AnalyzePermissionsForm form;
                string[][] lines = Analyze(standIn, "admin@example.com", "Acme/Clients",
                    new[] { "admin@example.com", "Alice Able (alice@example.com)", "bob@example.com" }, true, out form);
                Assert.Equal(NodeType.Vault, form.RootNodeType);
                Assert.Equal(new[] { "Acme|-1|Account Administrator: has full access to everything in this account." }, lines[0]);
                Assert.Equal(new[] { "Acme/Clients|-2|** Member of Vault Group: Vault Manager" }, lines[1]);
                Assert.Equal(new[] { "Acme/Clients|-4|** Member of Vault Group: Vault Read Only",
                                     "Acme/Clients\\Client A|5|[Read,Create]" }, lines[2]);
            }
        }

        [Fact]
        public void AnalysisStopsAtRootWithoutSubfoldersAndAbortsForNonAdminOrCancel()
        {
            using (StandIn standIn = StandIn.Start())
            {
                AnalyzePermissionsForm form;
                string[][] lines = Analyze(standIn, "admin@example.com", "Acme/Clients/Client A",
                    new[] { "bob@example.com" }, false, out form);
                Assert.Equal(NodeType.Folder, form.RootNodeType);
                Assert.Equal(new[] { "Acme/Clients/Client A|-4|** Member of Vault Group: Vault Read Only",
                                     "Acme/Clients/Client A|5|[Read,Create]" }, lines[0]);

                Assert.Null(Analyze(standIn, "bob@example.com", "Acme/Clients", new[] { "bob@example.com" }, true, out form));
                Assert.Equal(DialogResult.Abort, form.DialogResult);
                Assert.IsType<SV_AccessDenied>(form.AbortException);

                // Cancel pressed while the admin list is read: the dialog ends with Cancel, not with partial results.
                Assert.Null(Analyze(standIn, "admin@example.com", "Acme/Clients", new[] { "bob@example.com" }, true, out form, true));
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }
    }
}
