using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PelvaVio.Widgets.Forms;
using PelvaVio.Widgets.Tools;

namespace PelvaVio.Widgets.SVImport
{
    /// <summary>
    /// Main window: signs a user in with a PIN, takes the clients' root folder, the template folder, the
    /// partition choice and the spreadsheet, previews it and provisions its users. Program.Main swallows
    /// exceptions, so every handler shows its own through ErrorMessages.
    /// </summary>
    public partial class Form1 : Form
    {
        private const string AppName = "SVImport";

        public SVImportUserSettings userSettings;
        public SVUserPINInfo userPINInfo;
        public string RootFolder { get { return rootFolderTextBox.Text.Trim(); } }
        public string TemplateFolder { get { return templateFolderTextBox.Text.Trim(); } }
        public bool UsePartitionSubdirectories { get { return partitionCheckBox.Checked; } }

        private BelnoRenDelegate sv;
        private SVTreeView treeView;

        public Form1()
        {
            InitializeComponent();
            try
            {
                userSettings = (SVImportUserSettings)UserSettings.GetUserSettings(AppName, typeof(SVImportUserSettings));
            }
            catch (Exception)
            {
                // No settings file yet.
                userSettings = new SVImportUserSettings();
            }

            clientIdTextBox.Text = userSettings.ClientID;
            betaCheckBox.Checked = userSettings.UseBetaServer;
            emailTextBox.Text = userSettings.UserEmail;
            rootFolderTextBox.Text = userSettings.DefaultClientFolderPath;
            templateFolderTextBox.Text = userSettings.DefaultTemplateFolderPath;
            partitionCheckBox.Checked = userSettings.usesSubfolderPartitions;
        }

        private void SaveSettings()
        {
            userSettings.MajorVersion = SVImportUserSettings.SettingsMajorVersion;
            userSettings.MinorVersion = SVImportUserSettings.SettingsMinorVersion;
            userSettings.AppVersion = Application.ProductVersion;
            userSettings.ClientID = clientIdTextBox.Text.Trim();
            userSettings.UseBetaServer = betaCheckBox.Checked;
            userSettings.UserEmail = emailTextBox.Text.Trim();
            userSettings.DefaultClientFolderPath = RootFolder;
            userSettings.DefaultTemplateFolderPath = TemplateFolder;
            userSettings.usesSubfolderPartitions = UsePartitionSubdirectories;
            if (spreadsheetTextBox.Text.Trim().Length != 0)
                userSettings.DefaultImportFileFolder = Path.GetDirectoryName(Path.GetFullPath(spreadsheetTextBox.Text.Trim()));
            UserSettings.SaveUserSettings(AppName, userSettings);
        }

        private void signInButton_Click(object sender, EventArgs e)
        {
            string clientId = clientIdTextBox.Text.Trim();
            string email = emailTextBox.Text.Trim();
            string pin = pinTextBox.Text.Trim();
            try
            {
                BelnoRenDelegate signIn = new BelnoRenDelegate(clientId, betaCheckBox.Checked);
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
                userPINInfo = new SVUserPINInfo { UserEmail = email, PIN = pin };
                UserSettings.SavePIN(clientId, userPINInfo);
                SaveSettings();

                if (treeView != null)
                    treeView.Dispose();
                treeView = new SVTreeView(sv, SVTreeView.FoldersOnly, false, null);
                treeView.SetBounds(12, 80, 290, 240);
                treeView.AfterSelect += new TreeViewEventHandler(treeView_AfterSelect);
                Controls.Add(treeView);
                importButton.Enabled = true;
                resultTextBox.Text = "Signed in as " + email + ". Pick or type the clients' root folder, choose the spreadsheet, then Preview and import.";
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
                rootFolderTextBox.Text = e.Node.FullPath;
            else
                ErrorMessages.Show(message, "Picking the clients' root folder", true);
        }

        private void templateButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = TemplateFolder })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    templateFolderTextBox.Text = dialog.SelectedPath;
            }
        }

        private void spreadsheetButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel workbooks (*.xls;*.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*", InitialDirectory = userSettings.DefaultImportFileFolder ?? "" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    spreadsheetTextBox.Text = dialog.FileName;
            }
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSettings();
                ImportDB db = new ImportDB(spreadsheetTextBox.Text.Trim());
                using (PreviewForm preview = new PreviewForm(sv, db, this))
                {
                    if (preview.ShowDialog(this) != DialogResult.OK)
                        return;
                    ImportUsersForm importForm = new ImportUsersForm(sv, db, new ImportSettings
                    {
                        expectedUserCount = preview.UserCount,
                        destinationFolder = RootFolder,
                        destinationIsPartitioned = UsePartitionSubdirectories,
                        defaultTemplateFolder = TemplateFolder
                    });
                    using (importForm)
                    {
                        DialogResult result = importForm.ShowDialog();
                        resultTextBox.Text = string.Format("Import {0}: {1} user(s) provisioned, {2} with errors.", result == DialogResult.OK ? "finished" : "stopped",
                                                           importForm.successCount, importForm.errorCount);
                    }
                    userSettings.HasFinishedSetup = true;
                    SaveSettings();
                }
            }
            catch (Exception ex)
            {
                ErrorMessages.Show(ex, "Importing users");
            }
        }
    }
}
