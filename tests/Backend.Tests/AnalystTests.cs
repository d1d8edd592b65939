using System;
using System.Linq;
using System.Reflection;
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
                                          out AnalyzePermissionsForm form)
        {
            BelnoRenDelegate sv = standIn.Delegate(signedIn);
            SynchronizationContext saved = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            ErrorMessages.EnableSilentMode();
            try
            {
                form = new AnalyzePermissionsForm(sv, root, users, subfolders);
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
        public void AnalysisStopsAtRootWithoutSubfoldersAndAbortsForNonAdmin()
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
            }
        }

        [Fact]
        public void ACancelledAnalysisReplacesTheLastResultWithStopped()
        {
            using (StandIn standIn = StandIn.Start())
            using (Form1 form = new Form1())
            {
                Func<string, FieldInfo> field = name => typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                field("sv").SetValue(form, standIn.Delegate("admin@example.com"));
                ((TextBox)field("rootTextBox").GetValue(form)).Text = "Acme/Clients";
                ((TextBox)field("usersTextBox").GetValue(form)).Text = "bob@example.com";
                TextBox result = (TextBox)field("resultTextBox").GetValue(form);
                Button analyze = (Button)field("analyzeButton").GetValue(form);
                analyze.Enabled = true;
                form.Show();
                SynchronizationContext saved = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    analyze.PerformClick();
                    Assert.Contains("Root type: Vault", result.Text);
                    // Cancel pressed while the admin list is read: the dialog ends with Cancel, not with partial results.
                    standIn.CancelWhenShown<AnalyzePermissionsForm>();
                    analyze.PerformClick();
                    Assert.Equal("Analysis stopped.", result.Text);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(saved);
                }
            }
        }
    }
}
