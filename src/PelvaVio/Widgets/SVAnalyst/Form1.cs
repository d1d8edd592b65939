#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PelvaVio.Widgets.Forms;
using PelvaVio.Widgets.Tools;

#endregion

namespace PelvaVio.Widgets.SVAnalyst
{
    /// <summary>
    /// Main window: signs a user in with a PIN, picks the root and the users, and runs AnalyzePermissionsForm.
    /// </summary>
    public partial class Form1 : Form
    {
        private const string AppName = "SVAnalyst";

        private BelnoRenDelegate sv;
        private SVTreeView treeView;

        public Form1()
        {
            InitializeComponent();
            SVAppTrackerConfig config = new SVAppTrackerConfig(string.Empty, AppName, Application.ProductVersion, false);
            config.SetFilePath(UserSettings.GetTrackerFilePath(AppName));
            SVAppTracker.Start(config);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            SVAppTracker.Stop();
            base.OnFormClosed(e);
        }

        private void signInButton_Click(object sender, EventArgs e)
        {
            string clientId = clientIdTextBox.Text.Trim();
            string email = emailTextBox.Text.Trim();
            string pin = pinTextBox.Text.Trim();
            try
            {
                BelnoRenDelegate signIn = new BelnoRenDelegate(clientId, false);
                try
                {
                    if (pin.Length == 0)
                    {
                        pin = UserSettings.GetPIN(clientId, email).PIN;
                    }
                    signIn.ImpersonateUser(email, pin);
                }
                catch (Exception)
                {
                    if (pinTextBox.Text.Trim().Length != 0)
                    {
                        throw;
                    }
                    // No PIN typed and no saved one that still works: the portal page approves the app and shows one.
                    string url = signIn.GetPinRequestUrl(email);
                    resultTextBox.Text = "Approve " + AppName + " on this page, then type the PIN it shows and sign in again:"
                                         + Environment.NewLine + url;
                    try
                    {
                        Process.Start(url);
                    }
                    catch (Win32Exception)
                    {
                        // No shell to open it (Mono): the URL stays shown above.
                    }
                    return;
                }
                sv = signIn;
                UserSettings.SavePIN(clientId, new SVUserPINInfo { UserEmail = email, PIN = pin });

                if (treeView != null)
                {
                    treeView.Dispose();
                }
                treeView = new SVTreeView(sv, SVTreeView.FoldersOnly, false, null);
                treeView.CanSelectAccount = true;
                treeView.SetBounds(12, 100, 300, 250);
                treeView.AfterSelect += new TreeViewEventHandler(treeView_AfterSelect);
                Controls.Add(treeView);
                usersButton.Enabled = analyzeButton.Enabled = true;
                resultTextBox.Text = "Signed in as " + email + ". Pick or type the root, list the users, then Analyze.";
            }
            catch (Exception ex)
            {
                ErrorMessages.Show(ex, "Signing in");
            }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string message = treeView.GetInvalidSelectionMessage(e.Node);
            if (message == null)
            {
                rootTextBox.Text = e.Node.FullPath;
            }
            else
            {
                ErrorMessages.Show(message, "Picking the root", true);
            }
        }

        private void usersButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> users = sv.GetUsersWithAccess(rootTextBox.Text.Trim());
                usersTextBox.Lines = users == null ? new string[0] : users.Distinct().ToArray();
            }
            catch (Exception ex)
            {
                ErrorMessages.Show(ex, "Getting users with access");
            }
        }

        private void analyzeButton_Click(object sender, EventArgs e)
        {
            string[] users = usersTextBox.Lines.Select(u => u.Trim()).Where(u => u.Length != 0).ToArray();
            using (AnalyzePermissionsForm analyzeForm = new AnalyzePermissionsForm(sv, rootTextBox.Text.Trim(), users, subfoldersCheckBox.Checked))
            {
                if (analyzeForm.ShowDialog() != DialogResult.OK)
                {
                    resultTextBox.Text = "Analysis stopped.";
                    return;
                }
                StringBuilder text = new StringBuilder();
                for (int i = 0; i < users.Length; i++)
                {
                    text.AppendLine(users[i]);
                    foreach (PermissionInfo pi in analyzeForm.UsersPermissions[i])
                    {
                        text.AppendLine(AnalyzePermissionsForm.indentSpaces + pi.folderPath + AnalyzePermissionsForm.sepString
                                        + pi.permissionDisplay + (pi.permissions < 0 ? "" : string.Format(" == 0x{0:X2}", pi.permissions)));
                    }
                }
                text.AppendFormat("Root type: {0}; elapsed: {1:F2} minutes", analyzeForm.RootNodeType, analyzeForm.ElapsedTime);
                resultTextBox.Text = text.ToString();
            }
        }
    }
}
