/*
 * Provisions users from an import database into BelnoRen. For each row it builds a user and
 * creates company and subsidiary folders, placing them inside a letter partition when the
 * destination is partitioned. It grants the user access, can add them to a vault group, and then
 * mirrors a template directory tree, uploading its files and applying permissions named by
 * SVSecurity.* files. ShowDialog starts a BackgroundWorker; the worker thread writes
 * currentOperation, currentUserName and currentUserError, and ProgressChanged reads the first two
 * on the UI thread to refresh the dialog text. RunWorkerCompleted turns the worker's outcome into
 * the dialog's DialogResult, which closes it, while template uploads run in a nested dialog
 * invoked back on the UI thread as the worker waits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data.Common;
using BelnoRen.Core;
using BelnoRen.Proto;
using PelvaVio.Widgets.Tools;
using PelvaVio.Widgets.Forms;

namespace PelvaVio.Widgets.SVImport
{
    /// <summary>
    /// Modal progress dialog whose lifetime spans one import run; the internal ShowDialog starts
    /// the worker before the dialog blocks.
    /// </summary>
    public class ImportUsersForm : ProcessingInfoForm
    {
        /// <summary>
        /// Filled by ProgressChanged with the current user index, the expected total from the
        /// settings and the user's email address.
        /// </summary>
        private const string provisingStatusMessage = "Processing user {0} of {1}: {2}";

        /// <summary>
        /// Sentinel from ProvisionForSVSecurityFiles meaning no SVSecurity file applied to the
        /// user; being negative, it cannot collide with a permission mask, which ranges from 0 to
        /// 15.
        /// </summary>
        private const int SVSecurityFileNotFound = -1;
        /// <summary>
        /// Return codes passed up through ProvisionFoldersForUser, UploadFiles and
        /// CreateAllSubfolders; 1 means an upload dialog closed with something other than OK and
        /// the whole run stops.
        /// </summary>
        private const int Result_UserWantsToAbort = 1;
        private const int Result_Success = 0;

        /// <summary>
        /// Bit flags OR-ed into the mask sent to ProvisionFolderWithUser; Read is the base of every
        /// mask except None, so Read, Write and Delete give 1 | 2 | 8 = 11.
        /// </summary>
        private const int Permission_None = 0;
        private const int Permission_Read = 1;
        private const int Permission_Write = 2;
        private const int Permission_Create = 4;
        private const int Permission_Delete = 8;

        /// <summary>
        /// Prefix that keeps security descriptor files out of uploads; its 11 characters are why
        /// ProvisionForSVSecurityFiles starts reading the target name at index 11.
        /// </summary>
        internal const string SVSecurityFileStartsWith = "SVSecurity.";
        internal const string SVSecurityFileSearchPattern = "SVSecurity.*";

        private BelnoRenDelegate sv = null;

        /// <summary>
        /// Set from the sender in DoWork; the provisioning methods report progress through it, so
        /// they only work on the worker thread after DoWork has begun.
        /// </summary>
        private BackgroundWorker worker = null;

        private ImportSettings importSettings = null;
        private ImportDB db = null;
        /// <summary>
        /// Written on the worker thread and shown by ProgressChanged at the next progress report.
        /// </summary>
        private string currentOperation = null;
        private string currentUserName = null;
        /// <summary>
        /// Last user index displayed, so repeated reports for the same user do not rebuild the main
        /// message.
        /// </summary>
        private int currentUser;

        /// <summary>
        /// Full target paths of every template file uploaded so far in the run, compared
        /// case-insensitively so the same target path is not uploaded twice.
        /// </summary>
        private List<string> uploadedFilesForAllUsers = null;

        /// <summary>
        /// Tallied per row: a user counts as an error when an exception escapes provisioning or
        /// when a non-fatal step, such as a vault group or upload problem, set currentUserError.
        /// </summary>
        internal int successCount = 0;
        internal int errorCount = 0;
        /// <summary>
        /// Reset before each user and set by steps that report an error but let provisioning
        /// continue.
        /// </summary>
        bool currentUserError = false;

        protected override string WindowTitle
        {
            get { return "BelnoRen - Provisioning Users"; }
        }

        protected override string CancelledMessage
        {
            //This shows up during the actual Cancel, so lets nag a little... Don't cancel.
            get { return "Cancelling after current file..."; }
        }

        internal ImportUsersForm(BelnoRenDelegate sv, ImportDB db, ImportSettings settings)
        {
            this.sv = sv;
            this.db = db;

            this.importSettings = settings;

            progressBar1.Style = ProgressBarStyle.Marquee;

            InitializeBackgroundWorker();
        }

        #region asynchronous handling

        /// <summary>
        /// Attaches the three worker handlers; calling this a second time would attach them again
        /// and each event would then run twice.
        /// </summary>
        internal void InitializeBackgroundWorker()
        {
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;

            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
        }

        /// <summary>
        /// Starts the worker before showing the modal dialog, which stays open until
        /// RunWorkerCompleted assigns DialogResult.
        /// </summary>
        internal DialogResult ShowDialog()
        {
            startUpload();
            return base.ShowDialog();
        }

        #region Provisioning

        private void startUpload()
        {
            backgroundWorker1.RunWorkerAsync();
        }

        //could be used for cleanup in cancel button
        private void cancelAsyncButton_Click(object sender, EventArgs e)
        {
            // Only requests cancellation; ProcessAllUsers checks the flag between rows, so the
            // user in progress finishes first.
            backgroundWorker1.CancelAsync();
            base.cancelButton_Click(sender, e);
        }

        //the background work process
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Captured so ProcessAllUsers and its helpers can report progress and check
            // CancellationPending without the worker being passed along.
            worker = sender as BackgroundWorker;

            currentOperation = "Provisioning user...";
            ProcessAllUsers(e);
        }

        /// <summary>
        /// Runs on the UI thread: an exception escaping DoWork becomes Abort, a cancel (requested
        /// or caused by an aborted upload) becomes Cancel, and anything else OK; assigning
        /// DialogResult closes the modal dialog.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ErrorMessages.Show(e.Error);
                DialogResult = DialogResult.Abort;
            }
            else if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries a 1-based user index rather than a percentage, and zero
            // means only the operation text changed. Reporting 3 for the third row sets the main
            // message to "Processing user 3 of N: <email>", while later reports of 0 refresh only
            // the line below it.
            if (e.ProgressPercentage != 0 && currentUser != e.ProgressPercentage)
            {
                currentUser = e.ProgressPercentage;
                MainMessage = string.Format(provisingStatusMessage, currentUser, importSettings.expectedUserCount, currentUserName);
            }

            CurrentItemDescription = " > " + currentOperation;
        }

        /// <summary>
        /// Streams rows from the import query and provisions each user in turn; the uploaded-files
        /// list is recreated here, so duplicate detection spans only this run.
        /// </summary>
        private void ProcessAllUsers(DoWorkEventArgs e)
        {
            uploadedFilesForAllUsers = new List<string>();

            // Connection, command and reader are disposed even when an exception leaves the loop;
            // that exception then reaches RunWorkerCompleted as e.Error.
            using (DbConnection dbCon = db.GetConnection())
            {
                dbCon.ConnectionString = db.GetConnectionString();
                using (DbCommand selectDataCommand = db.CreateCommand(dbCon))
                {
                    dbCon.Open();
                    selectDataCommand.CommandText = db.GetCommandText();

                    using (DbDataReader dr = selectDataCommand.ExecuteReader())
                    {
                        int userCount = 0;

                        while (dr.Read())
                        {
                            //check for cancel pending
                            if (worker.CancellationPending == true)
                            {
                                // Marks the run as cancelled for RunWorkerCompleted; the check
                                // runs before each row, so a request made mid-user waits until
                                // that user is done.
                                e.Cancel = true;
                                break;
                            }

                            User user = CreateNewUser(dr);
                            currentUserName = user.emailAddress;
                            currentOperation = "Provisioning user...";

                            userCount++;
                            // Reported after incrementing, so the index is never zero, which
                            // ProgressChanged would treat as an operation-only update.
                            worker.ReportProgress(userCount);

                            currentUserError = false;

                            try
                            {
                                // An abort stops the whole import rather than just this user, and
                                // the aborted user is counted in neither tally.
                                if (Result_UserWantsToAbort == ProvisionFoldersForUser(importSettings.destinationFolder, user))
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // do not need to reset the uploaded files collection for unique templates
                                // since the files will only get uploaded to home folders
                                if (currentUserError)
                                    errorCount++;
                                else
                                    successCount++;
                            }
                            catch (Exception exerr)
                            {
                                // An exception ends only this user's work and the loop moves on to
                                // the next row; the email for the message is read from the row
                                // again.
                                errorCount++;
                                ErrorMessages.Show(exerr, "Provisioning " + dr["EmailAddress"].ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Provisions one user in order: resolve the partition, create the company and optional
        /// subsidiary folders, grant read access, join a vault group, then copy the template tree.
        /// Fatal problems throw; only an aborted upload dialog returns Result_UserWantsToAbort.
        /// </summary>
        private int ProvisionFoldersForUser(string parentFolder, User user)
        {
            currentOperation = "Setting up home folder...";
            worker.ReportProgress(0);

            if (importSettings.destinationIsPartitioned)
            {
                // From here on parentFolder is the partition subfolder, so both the company folder
                // and the vault account name derive from it.
                parentFolder = this.GetPartitionSubfolder(parentFolder, user.company);

                if (parentFolder == null)
                {
                    throw new SV_Exception("Unable to determine proper partition directory for " + user.company + ". Unable to provision user: " + user.emailAddress);
                }
            }

            try
            {
                sv.CreateFolder(parentFolder, user.company);
            }
            catch (Exception exerr)
            {
                throw new SV_Exception("Unable to create main folder: " + user.company + "; " + exerr.Message);
            }

            // Backslash-joined path; later folder and upload targets are built the same way.
            string newParent = parentFolder + @"\" + user.company;

            if (!string.IsNullOrEmpty(user.subsidiary))
            {
                try
                {
                    sv.CreateFolder(newParent, user.subsidiary);
                }
                catch (Exception exerr)
                {
                    throw new SV_Exception("Unable to create subsidiary folder: " + user.subsidiary + "; " + exerr.Message);
                }

                newParent = newParent + @"\" + user.subsidiary;
            }


            currentOperation = "Provisioning BelnoRen User ID...";
            worker.ReportProgress(0);

            // Checked only after the company and subsidiary folders exist, so an invalid address
            // still leaves those folders in place.
            if (!BelnoRenDelegate.IsValidEmailAddressFormat(user.emailAddress))
            {
                throw new SV_Exception("Invalid User Email Address: " + user.emailAddress + ". Not adding this User ID to BelnoRen.");
            }

            try
            {
                // The base grant is read-only on the user's folder; SVSecurity files in the
                // template root may provision the same folder again with a different mask.
                sv.ProvisionFolderWithUser(user.emailAddress, newParent, Permission_Read, user.license);
            }
            catch (Exception)
            {
                throw;
            }

            // A vault group failure is shown and flagged but does not stop provisioning for the
            // rest of this user.
            if (db.HasVaultGroups && !string.IsNullOrEmpty(user.vaultGroup))
            {
                string accountPath = null;
                try
                {
                    VaultGroupSpec vgs = new VaultGroupSpec(user.vaultGroup);
                    // The account comes from the possibly partitioned parent folder, giving a path
                    // of the form account/vault.
                    accountPath = BelnoRenDelegate.GetAccountName(parentFolder) + "/" + vgs.VaultName;
                    sv.AddUserToVaultGroup(user.emailAddress, accountPath, vgs.GroupID);
                }
                catch (Exception ex)
                {
                    currentUserError = true;
                    ErrorMessages.Show(ex.Message, string.Format("Adding {0} to vault group: {1}", user.emailAddress, user.vaultGroup));
                }
            }

            currentOperation = "Provisioning Home folder for user...";
            worker.ReportProgress(0);

            // Without a default template folder the user gets only their folder and base grant.
            if (!string.IsNullOrEmpty(importSettings.defaultTemplateFolder))
            {
                string templateParent = importSettings.defaultTemplateFolder;

                if (!string.IsNullOrEmpty(user.template))
                {
                    // user.template acts as a search pattern under the default template folder;
                    // the matched path itself is not used, only the trimmed name appended
                    // afterwards.
                    string[] templates = Directory.GetDirectories(templateParent, user.template);
                    if (templates.Count() == 0)
                    {
                        string requiredTemplateErr = string.Format("Template ({0}) speficied in import file cannot be found.", user.template);
                        requiredTemplateErr += " Home directory exists for this user, but no subdirectories were created.";
                        throw new SV_Exception(requiredTemplateErr);
                    }
                    else
                    {
                        templateParent = templateParent + @"\" + user.template.Trim();
                    }
                }

                // The mask from the root's SVSecurity files becomes the inherited default for
                // subfolders; when none applies, subfolders inherit Read, matching the base grant.
                int permissions = ProvisionForSVSecurityFiles(newParent, templateParent, user);

                if (permissions == SVSecurityFileNotFound)
                    permissions = Permission_Read;

                //are there any files in the root template directory
                //if there are, upload them...
                if (Result_UserWantsToAbort != UploadFiles(newParent, templateParent))
                {
                    //create the folders
                    if (CreateAllSubfolders(newParent, templateParent, user, permissions) == Result_UserWantsToAbort)
                        return Result_UserWantsToAbort;
                }
                else
                {
                    return Result_UserWantsToAbort;
                }
            }

            return Result_Success;
        }

        /// <summary>
        /// Linear, case-insensitive scan of every path uploaded in the run, so its cost grows with
        /// the files uploaded across all users.
        /// </summary>
        private bool HasFileBeenUploadedAlready(string svFilePath)
        {
            if (uploadedFilesForAllUsers == null)
            {
                return false;
            }

            foreach (string str in uploadedFilesForAllUsers)
            {
                if (svFilePath.Equals(str, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uploads the files directly inside sourceDir to targetDir, skipping SVSecurity.* files
        /// and target paths already uploaded this run. It counts eligible files first, sizes an
        /// array to that count, then fills it with the same filter, so the two loops must stay in
        /// step. Returns Result_UserWantsToAbort only when the upload dialog ends with something
        /// other than OK.
        /// </summary>
        private int UploadFiles(string targetDir, string sourceDir)
        {
            string[] filesInTemplateDir = null;

            try
            {
                //getfiles
                filesInTemplateDir = Directory.GetFiles(sourceDir);

                //if none, return...
                if (filesInTemplateDir == null)
                    return Result_Success;
            }
            catch (Exception dirError)
            {
                // A message containing "no more files" is treated silently as an empty directory;
                // any other listing error is shown and flags the user, and in both cases
                // provisioning continues.
                if (!dirError.Message.Contains("no more files"))
                {
                    ErrorMessages.Show(string.Format("** {0} in UploadFiles() getting files in {1}: {2}", dirError.GetType(), sourceDir, dirError.Message), "Uploading files to: " + targetDir);
                    currentUserError = true;
                }
                return Result_Success;
            }

            // Five files, one of them SVSecurity.Staff.RW and one already uploaded to the same
            // target, leave three to upload.
            int numberOfFilesToUpload = filesInTemplateDir.Count();

            //check to see how many files will actually be uploaded
            foreach (string file in filesInTemplateDir)
            {
                string filename = BelnoRenDelegate.GetFinalNodeInPath(file);

                //always filter out SVSecurity files
                if (filename.StartsWith(SVSecurityFileStartsWith, StringComparison.CurrentCultureIgnoreCase))
                {
                    numberOfFilesToUpload--;
                    continue;
                }

                string svUploadPath = targetDir + @"\" + filename;
                if (HasFileBeenUploadedAlready(svUploadPath))
                {
                    numberOfFilesToUpload--;
                    continue;
                }
            }

            //if none, return...
            if (numberOfFilesToUpload == 0)
                return Result_Success;

            // Must match the filter in the fill loop below; that loop stops once every slot is
            // used.
            SVUploadFileInfo[] filesToUpload = new SVUploadFileInfo[numberOfFilesToUpload];

            //create the SVUploadFileInfos
            int i = 0;
            foreach (string file in filesInTemplateDir)
            {
                string filename = BelnoRenDelegate.GetFinalNodeInPath(file);

                string svUploadPath = targetDir + @"\" + filename;

                //skip the same files that were left out of the count above
                if (filename.StartsWith(SVSecurityFileStartsWith, StringComparison.CurrentCultureIgnoreCase) || HasFileBeenUploadedAlready(svUploadPath))
                {
                    continue;
                }

                filesToUpload[i] = new SVUploadFileInfo();
                filesToUpload[i].SourcePath = file;
                filesToUpload[i].Description = string.Empty;
                // Files already at the target are replaced.
                filesToUpload[i].ReplaceExistingFile = true;
                i++;

                //done
                if (i == numberOfFilesToUpload)
                {
                    break;
                }
            }

            var originalCur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            //upload the listed files to the target
            List<SVNode> uploadedFiles = null;

            DialogResult result = DialogResult.OK;

            string uploadErrors;

            try
            {
                // The nested dialog performs the upload; Invoke blocks the worker thread until it
                // closes.
                using (UploadingFilesForm uploadForm = new UploadingFilesForm(sv, filesToUpload, targetDir))
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Shown and closed on this dialog's thread: Mono's Windows Forms can't run a second UI thread beside it.
                    result = (DialogResult)Invoke(new Func<DialogResult>(uploadForm.ShowDialog));
                    uploadedFiles = uploadForm.UploadedFiles;

                    //put that back
                    Cursor.Current = originalCur;

                    if (uploadedFiles != null)
                    {
                        foreach (SVNode node in uploadedFiles)
                        {
                            // Only files the dialog reports as uploaded are recorded, so a failed
                            // file is tried again if another user targets the same path.
                            uploadedFilesForAllUsers.Add(node.FullPath);
                        }
                    }

                    // Fewer uploads than planned is a non-fatal error for the user; an abort only
                    // adds a prefix to the message, while the return value below decides whether
                    // the run stops.
                    if (uploadedFiles.Count != numberOfFilesToUpload)
                    {
                        uploadErrors = string.Empty;

                        if (result != DialogResult.OK)
                        {
                            uploadErrors = "Aborted file upload. ";
                        }

                        uploadErrors += "Only uploaded " + uploadedFiles.Count + " of " + numberOfFilesToUpload + " files.";

                        ErrorMessages.Show(uploadErrors, "Uploading files to: " + targetDir);
                        currentUserError = true;
                    }
                }
            }
            finally
            {
                // Restores the cursor even when showing the upload dialog throws.
                Cursor.Current = originalCur;
            }

            if (result == DialogResult.OK)
                return Result_Success;

            return Result_UserWantsToAbort;
        }

        /// <summary>
        /// Maps one reader row to a User; optional columns are read only when the import source
        /// reports having them, otherwise those fields keep the User defaults.
        /// </summary>
        private User CreateNewUser(DbDataReader dr)
        {
            User user = new User();

            user.company = dr["ClientFolder"].ToString();

            user.emailAddress = dr["EmailAddress"].ToString();

            if (db.HasSubsidiaries)
            {
                user.subsidiary = dr["Subsidiary"].ToString();
            }

            // Licenses match by case-insensitive prefix, so "client accounts" becomes Clients and
            // "Users-Extra" becomes Users; an unrecognised value or no License column leaves
            // Guests.
            user.license = "Guests";
            if (db.HasLicenses)
            {
                string licenseDef = dr["License"].ToString();
                if (licenseDef.StartsWith("Client", StringComparison.CurrentCultureIgnoreCase))
                {
                    user.license = "Clients";
                }
                else if (licenseDef.StartsWith("User", StringComparison.CurrentCultureIgnoreCase))
                {
                    user.license = "Users";
                }
                else if (licenseDef.StartsWith("Guest", StringComparison.CurrentCultureIgnoreCase))
                {
                    user.license = "Guests";
                }
            }

            if (db.HasGroups)
            {
                user.groups = dr["SecurityRoles"].ToString();
            }

            if (db.HasVaultGroups)
            {
                //the vault group is set up as VaultName:ID, not Name:ID
                user.vaultGroup = dr["VaultGroup"].ToString();
            }

            if (db.HasTemplateGroups)
            {
                user.template = dr["Template"].ToString();
            }

            return user;
        }

        /// <summary>
        /// Creates one folder per letter A to Z under parentFolder; the first failure throws and
        /// leaves the remaining letters uncreated.
        /// </summary>
        private void CreatePartitionDirectories(string parentFolder)
        {
            //all of these, presumably, should create partitions
            string[] partitions = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N",
                                                  "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

            foreach (string letter in partitions)
            {
                try
                {
                    //Create the Directory
                    sv.CreateFolder(parentFolder, letter);
                }
                catch (Exception exerr)
                {
                    throw new SV_Exception("Unable to create folder: " + parentFolder + "/" + letter + "; " + exerr.Message);
                }
            }
        }

        /// <summary>
        /// Chooses the child of a partitioned destination that should hold companyName. It lists
        /// children one level deep and walks folder and partition nodes in the order returned,
        /// keeping the last whose prefix sorts at or before the company and stopping at the first
        /// that sorts after it. With children A, B and C and company "Belno", A then B are kept and
        /// C stops the scan, giving B; if even the first child sorts after, that first child is
        /// returned. With no such children it creates A to Z once and looks again; null means
        /// navigation failed or still nothing was found.
        /// </summary>
        private string GetPartitionSubfolder(string parentFolder, string companyName)
        {
            // Navigation takes a slash-separated node path, while the returned subfolder is joined
            // with a backslash like other folder paths here.
            string svPath = string.Format(@"/nodes/pth/{0}", parentFolder);

            bool createPartitionIfNotFound = true;

            while (true)
            {
                NodeResponse response = sv.Navigate(new AbsolutePath(svPath), 1);

                if (response == null)
                    break;

                //no folder children?
                string nearestMatch = null;
                int search;
                for (search = 0; search < response.Message.ChildrenCount; search++)
                {
                    if (response.Message.GetChildren(search).NodeType == NodeType.Folder || response.Message.GetChildren(search).NodeType == NodeType.Partition)
                    {
                        if (nearestMatch == null)
                            nearestMatch = response.Message.GetChildren(search).Name;

                        int difference = ComparePartitionDirWithCompany(response.Message.GetChildren(search).Name, companyName);

                        //past the company name, keep the previous match
                        if (0 < difference)
                        {
                            break;
                        }

                        nearestMatch = response.Message.GetChildren(search).Name;

                        //right on target - not likely to get here, but let's be complete
                        if (difference >= 0 && difference == 0)
                            break;
                    }
                }

                //move on ..
                if (nearestMatch != null)
                {
                    return parentFolder + @"\" + nearestMatch;
                }

                if (createPartitionIfNotFound == false)
                    break;

                CreatePartitionDirectories(parentFolder);

                createPartitionIfNotFound = false;
            }

            return null;
        }

        /// <summary>
        /// Compares only the part of a partition name before its first dash, so "C-F" is compared
        /// as "C"; with a leading dash or no dash the whole name is used. The comparison is
        /// culture-sensitive, and its sign drives the scan in GetPartitionSubfolder.
        /// </summary>
        private int ComparePartitionDirWithCompany(string partitionDir, string companyName)
        {
            string partitionNumber = partitionDir;

            int dashPos = partitionNumber.IndexOf('-');

            if (0 < dashPos)
            {
                partitionNumber = partitionNumber.Substring(0, dashPos);
            }

            return partitionNumber.CompareTo(companyName);
        }

        /// <summary>
        /// Recreates the template tree under svParent depth-first: for each subdirectory it creates
        /// the folder, applies its SVSecurity files, uploads its files, then recurses. A
        /// subdirectory with no applicable security file gets the user with the parent's mask,
        /// which is also passed further down. An abort at any depth returns at once, leaving
        /// remaining siblings unprocessed.
        /// </summary>
        private int CreateAllSubfolders(string svParent, string templateParent, User user, int parentPermissions)
        {
            string[] folders = Directory.GetDirectories(templateParent);

            foreach (string folder in folders)
            {
                string folderName = BelnoRenDelegate.GetFinalNodeInPath(folder);

                currentOperation = "Provisioning folder: " + folderName;
                worker.ReportProgress(0);

                try
                {
                    sv.CreateFolder(svParent, folderName);
                }
                catch (Exception exerr)
                {
                    // A folder creation failure throws out of the whole recursion and ends this
                    // user's provisioning.
                    throw new SV_Exception("Creating folder: " + svParent + "/" + folderName + " for user: " + user.emailAddress + "; " + exerr.Message);
                }

                string newChildNode = svParent + @"\" + folderName;

                int childPermissions = ProvisionForSVSecurityFiles(newChildNode, folder, user);

                //did we have SVSecurity files in this directory???
                if (childPermissions == SVSecurityFileNotFound)
                {
                    //if not, just use the parent's permissions...

                    childPermissions = parentPermissions;
                    sv.ProvisionFolderWithUser(user.emailAddress, newChildNode, childPermissions, user.license);
                }

                if (Result_UserWantsToAbort != UploadFiles(newChildNode, folder))
                {
                    if (Result_UserWantsToAbort == CreateAllSubfolders(newChildNode, folder, user, childPermissions))
                        return Result_UserWantsToAbort;
                }
                else
                {
                    return Result_UserWantsToAbort;
                }
            }

            return Result_Success;
        }

        /// <summary>
        /// Applies the SVSecurity.* files in templateDir to targetFolder and returns the mask
        /// applied to the user, or SVSecurityFileNotFound when none applied. Names follow
        /// SVSecurity.&lt;target&gt;.&lt;letters&gt;: a target with @ is an email address, any
        /// other target is a group the user must belong to, and a name without a target applies to
        /// the user. After a group or matching address file applies, later group and plain files
        /// are skipped, though matching address files still apply; the last mask applied to the
        /// user is returned.
        /// </summary>
        private int ProvisionForSVSecurityFiles(string targetFolder, string templateDir, User user)
        {
            string[] svSecurityFiles = null;

            try
            {
                //might have to get all files and filter
                svSecurityFiles = Directory.GetFiles(templateDir, SVSecurityFileSearchPattern);

                if (svSecurityFiles == null)
                    return SVSecurityFileNotFound;
            }
            catch (Exception dirError)
            {
                // As in UploadFiles, a "no more files" message means no security files; any other
                // error propagates and fails this user.
                if (!dirError.Message.Contains("no more files"))
                {
                    throw;
                }
                else
                {
                    return SVSecurityFileNotFound;
                }
            }

            string filename;

            string targetGroup;
            string permString;

            int filePermissions;
            int permissions = SVSecurityFileNotFound; //-1;

            bool foundGroupProvisioning = false;
            bool foundUserProvisioning = false;

            foreach (string file in svSecurityFiles)
            {
                //always retrieve the filename
                filename = BelnoRenDelegate.GetFinalNodeInPath(file);
                // Splitting on the last dot lets the target itself contain dots, as email
                // addresses often do.
                int idxDelim = filename.LastIndexOf('.');

                //init these local vars
                targetGroup = null;
                permString = null;

                //parse the filename into components
                //we'll test by grabbing the substring from index 11 instead of splitting by '.'
                if (10 < idxDelim)
                {
                    try
                    {
                        // For "SVSecurity.Managers.RW" the last dot is at index 19, so the target
                        // is Substring(11, 8) = "Managers"; for "SVSecurity.RW" the last dot is at
                        // index 10 and no target is parsed.
                        targetGroup = filename.Substring(11, idxDelim - 10 - 1).Trim();

                        // A malformed address or an empty target sends the file to the catch
                        // below, which skips it.
                        if (targetGroup.IndexOf('@') != -1 && !BelnoRenDelegate.IsValidEmailAddressFormat(targetGroup))
                            throw new Exception();

                        if (string.IsNullOrEmpty(targetGroup))
                            throw new Exception();

                        //if there is no @, then this is a GROUP security file
                        if (targetGroup.IndexOf('@') == -1)
                        {
                            // A group name sits in permString only for the membership check;
                            // permString is overwritten with the letters afterwards.
                            permString = targetGroup;
                            targetGroup = null;
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }

                //we got a Group from filename
                if (string.IsNullOrEmpty(targetGroup))
                {
                    // Once a group or address file has matched, further group and plain files are
                    // ignored; a plain file listed earlier still applied and is then overridden.
                    if (foundGroupProvisioning || foundUserProvisioning)
                        continue;

                    if (!string.IsNullOrEmpty(permString))
                    {
                        //is it a member of the Group
                        if (!db.HasGroups || !DoStringsMatch(permString, user.groups))
                            continue;

                        foundGroupProvisioning = true;
                    }
                }
                //we got an email address
                else if (DoStringsMatch(targetGroup, user.emailAddress))
                {
                    //handle this ONLY if it's a match
                    foundUserProvisioning = true;
                    targetGroup = null;
                }

                // An address that does not match the user keeps targetGroup set, so that address
                // is provisioned with the mask and the return value is unchanged. permString holds
                // the suffix including its dot, such as ".RW".
                permString = filename.Substring(idxDelim);

                //initial perms for folder
                filePermissions = Permission_Read;

                // "None" anywhere in the suffix yields 0 and ignores other letters; otherwise W, D
                // and C are added to Read, so ".RWDC" gives 1 | 2 | 8 | 4 = 15. The checks are
                // substring matches, so those letters count wherever they appear.
                if (permString.IndexOf("None", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    filePermissions = Permission_None;
                }
                else
                {
                    if (permString.IndexOf("W", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        filePermissions = filePermissions | Permission_Write;
                    }
                    if (permString.IndexOf("D", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        filePermissions = filePermissions | Permission_Delete;
                    }
                    if (permString.IndexOf("C", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        filePermissions = filePermissions | Permission_Create;
                    }
                }

                // Group, plain and matching address files are applied to the user's own address,
                // and only these set the returned mask.
                if (targetGroup == null)
                {
                    targetGroup = user.emailAddress;

                    permissions = filePermissions;
                }

                // Each applicable file issues its own grant, so several files can provision the
                // same folder in turn, with the last one applied last.
                sv.ProvisionFolderWithUser(targetGroup, targetFolder, filePermissions, user.license);
            }

            return permissions;
        }

        /// <summary>
        /// True when thisString equals, case-insensitively, one of the trimmed comma-separated
        /// entries of usersConfig; empty entries, an empty thisString or an empty list never match.
        /// For example, "managers" against "Staff, Managers" is true.
        /// </summary>
        private bool DoStringsMatch(string thisString, string usersConfig)
        {
            bool matched = false;

            if (!string.IsNullOrEmpty(usersConfig))
            {
                string[] userOptions = usersConfig.Split(',');

                foreach (string uo in userOptions)
                {
                    string uoTrimmed = uo.Trim();

                    if (string.IsNullOrEmpty(thisString) || string.IsNullOrEmpty(uoTrimmed))
                        continue;

                    if (thisString.Equals(uoTrimmed, StringComparison.CurrentCultureIgnoreCase))
                    {
                        matched = true;
                        break;
                    }
                }
            }

            return matched;
        }
        #endregion //Provisioning
        #endregion

    }
}
