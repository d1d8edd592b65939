/*
 * Builds the RTF report shown in the preview dialog before users are provisioned. The constructor
 * re-reads the validated workbook through ImportDB and appends a line for each header fact and
 * each row. Along the way it checks email format, license, vault group and template folder per
 * row. It also walks the template folder tree for SVSecurity.* files and lists the explicit grants
 * they name. All output goes through WriteText, which accumulates RTF in previewText and counts
 * warnings and errors. At the end a summary of those counts is put in front of the text, and the
 * whole is wrapped in an RTF header with a red colour table entry.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.OleDb;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.IO;

using PelvaVio.Widgets.Tools;

namespace PelvaVio.Widgets.SVImport
{
	public partial class PreviewForm : Form
	{
        /// <summary>
        /// This is the number of data rows read from the sheet. It is known only after the
        /// constructor returns.
        /// </summary>
        public int UserCount {
            get { return userCount; }
        }

        /// <summary>
        /// These counters are raised only by the two-argument WriteText and read once, when the
        /// summary line is built.
        /// </summary>
        int userCount;
        int warningCount;
        int errorCount;
        /// <summary>
        /// This holds the RTF body without the document header or closing brace, which are added at
        /// the end of the constructor.
        /// </summary>
        string previewText;

		public PreviewForm(BelnoRenDelegate sv, ImportDB importDB, Form1 form)
		{
			InitializeComponent();

            previewText = "";

            try
            {
                using (DbConnection connection = importDB.GetConnection())
                {
                    connection.ConnectionString = importDB.GetConnectionString();
                    using (DbCommand command = importDB.CreateCommand(connection))
                    {
                        connection.Open();

                        if (form.userSettings.UseBetaServer)
                        {
                            WriteText("Provisioning users on BelnoRen BETA  server.");
                        }
                        WriteText("Provisioning users for BelnoRen account: " + BelnoRenDelegate.GetAccountName(form.RootFolder));
                        WriteText("Your BelnoRen User ID: " + form.userPINInfo.UserEmail);
                        // The backslashes are doubled because a single backslash starts an RTF
                        // control word and would corrupt the text.
                        WriteText(@"Clients' Root Folder (in BelnoRen): " + form.RootFolder.Replace("\\", "\\\\"));
                        try
                        {
                            // Any exception here marks the root folder as invalid. Disabling
                            // Continue leaves Cancel as the only way to close the dialog.
                            sv.GetSVNode(form.RootFolder);
                        }
                        catch
                        {
                            WriteText(@"\tab => INVALID ROOT FOLDER. Cancel and re-enter Clients' Root Folder.", 1);
                            continueButton.Enabled = false;
                        }
                        // If the sheet has a Template column but no template folder is set,
                        // neither branch writes anything, and the per-row checks below then find
                        // no subdirectories.
                        if (!importDB.HasTemplateGroups && string.IsNullOrEmpty(form.TemplateFolder))
                        {
                            WriteText("** Templates not being used **");
                        }
                        else if (!string.IsNullOrEmpty(form.TemplateFolder))
                        {
                            WriteText(@"Template's Folder: " + form.TemplateFolder.Replace("\\", "\\\\"));
                        }
                        if (form.UsePartitionSubdirectories)
                        {
                            WriteText("** Placing new Client Folders in alphabetized subfolders **");
                        }

                        // The form's template folder is scanned here, despite the parameter name
                        // rootFolder in the called method.
                        DisplayExplicitSecurityGrantWarnings(form.TemplateFolder);

                        WriteText("");

                        userCount = 0;
                        command.CommandText = importDB.GetCommandText();
                        using (DbDataReader reader = command.ExecuteReader())
                        {
                            // Each row is counted, even one whose fields are later flagged as
                            // errors.
                            while (reader.Read())
                            {
                                userCount++;

                                WriteText("User: " + reader["EmailAddress"].ToString());
                                if (!BelnoRenDelegate.IsValidEmailAddressFormat(reader["EmailAddress"].ToString()))
                                {
                                    WriteText(@"\tab => INVALID USER EMAIL ADDRESS. Processing this user will result in an error.", 1);
                                }
                                if (importDB.HasLicenses)
                                {
                                    string license = reader["License"].ToString();
                                    WriteText(@"\tab License: " + license);
                                    // The test is a case-insensitive prefix match, so "Users" or
                                    // "client-x" pass. Failing values are counted as warnings
                                    // (severity 0), not errors.
                                    if (!license.StartsWith("User", StringComparison.CurrentCultureIgnoreCase)
                                        && !license.StartsWith("Guest", StringComparison.CurrentCultureIgnoreCase)
                                        && !license.StartsWith("Client", StringComparison.CurrentCultureIgnoreCase)
                                        )
                                        WriteText(@"\tab => INVALID LICENSE TYPE. Default License Type of GUEST will be used for this user.", 0);
                                }
                                WriteText(@"\tab ClientFolder: " + reader["ClientFolder"].ToString().Replace("\\", "\\\\"));
                                // The Subsidiary and SecurityRoles columns are echoed only when
                                // both the column exists and the cell is non-empty.
                                if (importDB.HasSubsidiaries && !string.IsNullOrEmpty(reader["Subsidiary"].ToString()) )
                                {
                                    WriteText(@"\tab Subsidiary: " + reader["Subsidiary"].ToString());
                                }
                                if (importDB.HasGroups && !string.IsNullOrEmpty(reader["SecurityRoles"].ToString()) )
                                {
                                    WriteText(@"\tab SecurityRoles: " + reader["SecurityRoles"].ToString());
                                }
                                if (importDB.HasVaultGroups)
                                {
                                    string vaultGroup = reader["VaultGroup"].ToString();
                                    if (!string.IsNullOrEmpty(vaultGroup) )
                                    {
                                        try
                                        {
                                            // A parse failure throws and is reported as an error
                                            // below. A parsed group ID of 0 (the "VM" code) is
                                            // reported as a separate error.
                                            VaultGroupSpec vaultGroupSpec = new VaultGroupSpec(vaultGroup);
                                            WriteText(@"\tab VaultGroup: " + reader["VaultGroup"].ToString());
                                            if (vaultGroupSpec.GroupID == 0)
                                            {
                                                WriteText(string.Format(@"\tab => You may not add a Guest user to the Vault Managers group.", userCount), 1);
                                            }
                                        }
                                        catch
                                        {
                                            WriteText(string.Format(@"\tab => Invalid identifier for Vault:Group (will be ignored): {0}.", vaultGroup), 1);
                                        }
                                    }
                                }
                                if (importDB.HasTemplateGroups)
                                {
                                    string templateFolder = reader["Template"].ToString();
                                    WriteText(@"\tab Template: " + templateFolder.Replace("\\", "\\\\"));
                                    if (!string.IsNullOrEmpty(templateFolder))
                                    {
                                        // The row's Template value is passed as a search pattern
                                        // under the form's template folder, so wildcards in the
                                        // cell match. An empty result, or a template folder that is
                                        // empty or missing, is counted as an error.
                                        string[] templateSubdirectories = Directory.Exists(form.TemplateFolder) ? Directory.GetDirectories(form.TemplateFolder, templateFolder) : new string[0];
                                        if (templateSubdirectories.Length == 0)
                                        {
                                            WriteText(@"\tab => Unable to locate user's template subdirectory: " + templateFolder.Replace("\\", "\\\\"), 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (DbException exc)
            {
                // Only DbException is wrapped here; any other exception leaves the constructor
                // unchanged.
                throw new SV_Exception(string.Format("Unknown error reading XLS file 0x{0:X2}: {1}", exc.ErrorCode, exc.ToString()));
            }

            string warningErrorCountMessage = null;
            // Example: with 1 warning and 2 errors, the text reads "1 warning and 2 errors were
            // encountered ... messages below." The error part is bold and red, and the sentence is
            // put before all other output.
            if (0 < warningCount || 0 < errorCount)
            {
                if (0 < warningCount)
                {
                    warningErrorCountMessage = string.Format(@"{0} \b warning{1} \b0  ", warningCount, (1 < warningCount ? "s" : ""));
                }
                if (0 < errorCount)
                {
                    if (warningErrorCountMessage != null)
                        warningErrorCountMessage += "and ";
                    warningErrorCountMessage += string.Format(@"{0}\b \cf1  error{1}\b0 \cf0  ", errorCount, (1 < errorCount ? "s" : ""));
                }
                if (1 < warningCount + errorCount)
                    warningErrorCountMessage += @"were";
                else
                    warningErrorCountMessage += "was";
                warningErrorCountMessage += string.Format(@" encountered while analyzing your import file. Please review the highlighted message{0} below.",  (1 < warningCount + errorCount ? "s" : ""));
                warningErrorCountMessage += @"\line \line ";

                previewText = warningErrorCountMessage + previewText;
            }

            // The colour table has an empty entry 0 (the default colour) and red as entry 1, which
            // is the colour the \cf1 markers select.
            const string colorTable = @"{\colortbl;\red255\green0\blue0;}";
            const string rtfFormatPrefix = @"{\rtf1\ansi " + colorTable;
            const string rtfFormatPostfix = "}";
            messageTextBox.Rtf = rtfFormatPrefix + previewText + rtfFormatPostfix;
		}

        /// <summary>
        /// Nothing is written when the folder is empty or no SVSecurity file yields a message.
        /// </summary>
        private void DisplayExplicitSecurityGrantWarnings(string rootFolder)
        {
            if (string.IsNullOrEmpty(rootFolder))
                return;
            // The root length is passed down unchanged so that each reported path can be cut to
            // its part below the root.
            string messages = GetSecurityWarningMessagesInFolder(rootFolder, rootFolder.Length);
            if (!string.IsNullOrEmpty(messages))
            {
                messages = "Warning: SVSecurity files have granted specific access in these files: " + messages;
                WriteText(messages);
            }
        }

        /// <summary>
        /// The method returns RTF fragments, each starting with \line. It recurses into every
        /// subfolder and concatenates the results depth-first. A folder whose files cannot be
        /// listed contributes nothing for its own files.
        /// </summary>
        private string GetSecurityWarningMessagesInFolder(string folder, int rootFolderLength)
        {
            string[] securityFiles;
            try
            {
                securityFiles = Directory.GetFiles(folder, "SVSecurity.*");
                if (securityFiles == null)
                    return string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
            string securityGrantFile;
            string userEmail;
            int lastDotPos;
            string securityGrantFileExplicitAccessMessages = string.Empty;
            foreach (string securityFilePath in securityFiles)
            {
                securityGrantFile = BelnoRenDelegate.GetFinalNodeInPath(securityFilePath);
                lastDotPos = securityGrantFile.LastIndexOf('.');
                userEmail = null;
                // "SVSecurity." is 11 characters, so the name needs a later dot to hold anything
                // between them. A name such as "SVSecurity.xml" has its last dot at index 10 and
                // is skipped.
                if (10 < lastDotPos)
                {
                    try
                    {
                        userEmail = securityGrantFile.Substring(11, lastDotPos - 10 - 1).Trim();
                        // Text containing '@' that fails the format check is an error. Text
                        // without '@' is not checked here.
                        if (userEmail.IndexOf('@') != -1 && !BelnoRenDelegate.IsValidEmailAddressFormat(userEmail))
                        {
                            securityGrantFileExplicitAccessMessages += @"\line \tab\cf1 => Invalid User email address (" + userEmail + @") in: " + securityFilePath.Substring(rootFolderLength + 1).Replace(@"\", @"\\") + @"\cf0 ";
                            continue;
                        }
                        else if (string.IsNullOrEmpty(userEmail))
                        {
                            securityGrantFileExplicitAccessMessages += @"\line \tab\cf1 => Missing User email address in: " + securityFilePath.Substring(rootFolderLength + 1).Replace(@"\", @"\\") + @"\cf0 ";
                            continue;
                        }
                    }
                    catch
                    {
                        securityGrantFileExplicitAccessMessages += @"\line \tab\cf1 => Invalid SVSecurty template file name: " + securityFilePath.Substring(rootFolderLength + 1).Replace(@"\", @"\\") + @"\cf0 ";
                        continue;
                    }
                    // A non-empty name without '@' is dropped silently and is neither a grant nor
                    // an error.
                    if (userEmail.IndexOf('@') == -1)
                    {
                        userEmail = null;
                    }
                    if (!string.IsNullOrEmpty(userEmail))
                    {
                        securityGrantFileExplicitAccessMessages += @"\line \tab Explict access granted (" + userEmail + @") in: " + securityFilePath.Substring(rootFolderLength + 1).Replace(@"\", @"\\");
                    }
                }
            }
            {
                string[] subFolders = Directory.GetDirectories(folder);
                foreach (string subFolder in subFolders)
                {
                    securityGrantFileExplicitAccessMessages += GetSecurityWarningMessagesInFolder(subFolder, rootFolderLength);
                }
                return securityGrantFileExplicitAccessMessages;
            }
        }

        /// <summary>
        /// A positive severity counts as an error and wraps the line in red. Zero or a negative
        /// value counts as a warning with no colour change.
        /// </summary>
        public void WriteText(string message, int severity)
        {
            if (0 < severity)
            {
                errorCount++;
                previewText += @"\cf1 ";
            }
            else
            {
                warningCount++;
            }
            WriteText(message);
            if (0 < severity)
            {
                previewText += @"\cf0 ";
            }
        }

        public void WriteText(string message)
        {
            // Each message is one RTF line, and message text is inserted as raw RTF, so callers
            // must escape backslashes themselves.
            previewText += message + @"\line ";
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and returns this value to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
	}
}
