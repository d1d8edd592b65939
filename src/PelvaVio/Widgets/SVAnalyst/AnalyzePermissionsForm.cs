/*
 * Runs a user-permission analysis on a background worker and shows its progress in this dialog,
 * collecting one list of PermissionInfo entries for each selected user string. The worker first
 * matches the selected users against the account's Administrators group. When the root path is
 * neither a vault nor an account name, it then matches them against the containing vault's groups.
 * Finally it walks the node tree from the root, reading ACLs and, when includeSubfolders is set,
 * recursing into folder and vault children. The completion handler turns the outcome into
 * DialogResult Abort, Cancel or OK, and the caller then reads UsersPermissions, RootNodeType,
 * ElapsedTime and AbortException.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Proto = BelnoRen.Proto;
using BelnoRen.Core;
using Forms = PelvaVio.Widgets.Forms;
using Tools = PelvaVio.Widgets.Tools;

#endregion

namespace PelvaVio.Widgets.SVAnalyst
{
    public class AnalyzePermissionsForm : Forms.ProcessingInfoForm
    {
        protected override string WindowTitle
        {
            get { return "BelnoRen - Analyzing User Permissions"; }
        }

        protected override string CancelledMessage
        {
            get
            {
                return "Cancelling after processing current item...";
            }
        }

        /// <summary>
        /// Each entry is matched by substring containment against group member names and ACE
        /// emails; its index is also its index in usersPermissions.
        /// </summary>
        private string[] selectedUsers;
        private string rootFolder;
        private bool includeSubfolders;
        /// <summary>
        /// RootFolder acts as a "not yet known" marker: the walk overwrites it with the type of the
        /// first node it reads whose type differs, normally the root itself.
        /// </summary>
        private Proto.NodeType rootNodeType = Proto.NodeType.RootFolder;

        /// <summary>
        /// Parallel to selectedUsers and reallocated by initUserPermissions at the start of every
        /// run, so results from an earlier run are dropped.
        /// </summary>
        private List<PermissionInfo>[] usersPermissions;

        private Tools.BelnoRenDelegate sv;
        private BackgroundWorker worker;
        private string currentUserName;
        private string currentFolderName;

        internal bool includeErrorDescriptionInFilesList = true;
        internal static readonly string analyzingDescription = "Analyzing Users";
        internal static readonly string analyzingPermissions = "Analysing User Permissions";
        private const string gettingAdminsStatusMessage = "Getting Account Administrators ...";
        private const string gettingVaultGroupsStatusMessage = "Getting Vault Groups for Vault: {0}";
        private const string analyzingMessage = "Analyzing...";
        private const string retryingMessage = "*** Network Error analyzing permisions. Retrying...";
        private const string unknownStatusMessage = "Unknown status: ";
        private const string skippingMessage = "Skipping template folder(s)...";

        internal static readonly string sepString = "|";

        internal static readonly string indentSpaces = "    ";

        /// <summary>
        /// Negative pseudo-permission codes mark admin and vault-group membership, apart from raw
        /// ACE values; vault group codes are computed as vaultManagerGroupPerm - i, so VaultGroups
        /// index 0 gives -2 and index 3 gives -5.
        /// </summary>
        internal static readonly int accountAdminPerm = -1;
        internal static readonly int vaultManagerGroupPerm = -2;
        internal static readonly int vaultFullAccessGroupPerm = -3;
        internal static readonly int vaultReadOnlyGroupPerm = -4;
        internal static readonly int vaultInboxOnlyGroupPerm = -5;

        string mainStatusMessage;

        internal long successCount = 0;
        internal ulong foldersAnalyzed = 0;

        /// <summary>
        /// Set on the worker thread when buildAnalysisArray starts; a zero _elapsedTime means the
        /// duration has not been computed yet.
        /// </summary>
        DateTime startTime;
        double _elapsedTime = 0;
        private Exception abortException;

        /// <summary>
        /// Only stores the inputs and wires the worker; no work starts until ShowDialog is called.
        /// </summary>
        internal AnalyzePermissionsForm(Tools.BelnoRenDelegate sv, String rootFolder,
                                               String[] selectedUsers, bool includeSubfolders)
        {

            this.sv = sv;
            this.rootFolder = rootFolder;
            this.includeSubfolders = includeSubfolders;
            this.selectedUsers = selectedUsers;

            progressBar1.Style = ProgressBarStyle.Marquee;
            InitializeBackgroundWorker();
        }

        /// <summary>
        /// Starts the worker before entering the modal loop; the completion event is marshalled
        /// back to the UI thread, so it runs inside that loop, and setting DialogResult there
        /// closes the dialog and ends this call.
        /// </summary>
        internal DialogResult ShowDialog()
        {
            startAnalysis();
            return base.ShowDialog();
        }

        /// <summary>
        /// Adds handlers with +=, so calling this a second time would attach them twice and every
        /// event would fire twice.
        /// </summary>
        internal void InitializeBackgroundWorker()
        {
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;

            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
        }

        private void startAnalysis()
        {
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// CancelAsync only raises CancellationPending; buildAnalysisArray checks it between its
        /// main steps, not inside the tree walk.
        /// </summary>
        private void cancelAsyncButton_Click(object sender, EventArgs e)
        {
            // Cancel the asynchronous operation.
            backgroundWorker1.CancelAsync();
            base.cancelButton_Click(sender, e);
        }

        /// <summary>
        /// Keeps the worker so the helpers can call ReportProgress; any exception they throw
        /// reaches the completion handler as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            worker = sender as BackgroundWorker;

            buildAnalysisArray(e);
        }

        /// <summary>
        /// Error takes precedence over Cancelled; Cancelled also covers runs the helpers stopped by
        /// setting e.Cancel, not only a user cancel.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fixing the duration here means ElapsedTime returns this value from now on instead of
            // a live one.
            _elapsedTime = (DateTime.Now - startTime).TotalMinutes;

            if (e.Error != null)
            {
                Forms.ErrorMessages.Show(e.Error, "Running Security Permissions Analysis Job");
                abortException = e.Error;
                this.DialogResult = DialogResult.Abort;
            }
            else if (e.Cancelled)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        public List<PermissionInfo>[] UsersPermissions
        {
            get
            {
                return usersPermissions;
            }
        }

        public Proto.NodeType RootNodeType
        {
            get
            {
                return this.rootNodeType;
            }
        }

        /// <summary>
        /// If read while the value is still zero, for example before completion, the getter
        /// computes the time so far and caches it; later reads then return that cached figure.
        /// </summary>
        public double ElapsedTime
        {
            get
            {
                if (_elapsedTime == 0)
                {
                    _elapsedTime = (DateTime.Now - startTime).TotalMinutes;
                }
                return _elapsedTime;
            }
            set
            {
                _elapsedTime = value;
            }
        }

        public Exception AbortException
        {
            get
            {
                return abortException;
            }
        }

        /// <summary>
        /// Reads neither e.ProgressPercentage nor e.UserState; what it displays comes from
        /// mainStatusMessage and currentFolderName, which the worker sets before reporting.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(mainStatusMessage))
            {
                MainMessage = analyzingMessage;
            }
            else
            {
                MainMessage = mainStatusMessage;
            }

            // With currentFolderName "Acct\Vault\Docs" the description becomes " >
            // Acct\Vault\Docs"; with no folder it is cleared to an empty string.
            string title = " > ";
            if (!String.IsNullOrEmpty(currentFolderName))
            {
                title += currentFolderName;
            }
            else
            {
                title = string.Empty;
            }
            this.CurrentItemDescription = title;


            CurrentItemProgressMessage = string.Empty;
        }

        /// <summary>
        /// The account test runs first, so a root that passes both name tests is labelled
        /// "Account"; a vault root gives "Analyzing Vault: " followed by the root.
        /// </summary>
        private void BuildMainStatusMessage()
        {
            this.mainStatusMessage = "Analyzing ";
            if (Tools.BelnoRenDelegate.IsAccountName(this.rootFolder))
            {
                this.mainStatusMessage += "Account: ";
            }
            else if (Tools.BelnoRenDelegate.IsVaultName(this.rootFolder))
            {
                this.mainStatusMessage += "Vault: ";
            }
            else
            {
                this.mainStatusMessage += "Folder: ";
            }
            this.mainStatusMessage += this.rootFolder;
        }

        /// <summary>
        /// The order of steps matters: lists must exist before any helper adds to them, and the
        /// admin list is built before the group and ACL passes. Vault groups are collected here
        /// only for folder roots; a vault root gets them inside the walk when its node type is
        /// Vault.
        /// </summary>
        private void buildAnalysisArray(DoWorkEventArgs e)
        {
            startTime = DateTime.Now;
            _elapsedTime = 0;

            // At this first report mainStatusMessage is still empty on a fresh form, so the dialog
            // shows the generic "Analyzing..." text.
            worker.ReportProgress(0);

            initUserPermissions();

            BuildMainStatusMessage();
            // A true result means the Administrators group could not be read; the error has
            // already been shown, so the run ends as cancelled, not aborted.
            if (BuildAccountAdminList())
            {
                // we had a problem building the admin list - exit now, as stopped
                e.Cancel = true;
                return;
            }

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            if (!Tools.BelnoRenDelegate.IsVaultName(this.rootFolder)
                && !Tools.BelnoRenDelegate.IsAccountName(this.rootFolder))
            {
                // For a folder root, membership is recorded once with rootFolder as its folder
                // path, covering the vault that contains it.
                this.BuildVaultGroupList(this.rootFolder);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // A node without manage-security rights stops the walk: the results are incomplete.
            if (this._BuildUsersPermissionsList(this.rootFolder))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Creates one empty list for each selected entry; duplicate entries still get separate
        /// lists and are matched independently.
        /// </summary>
        private void initUserPermissions()
        {
            usersPermissions = new List<PermissionInfo>[selectedUsers.Count()];

            for (int i = 0; i < selectedUsers.Count(); i++)
            {
                usersPermissions[i] = new List<PermissionInfo>();
            }
        }
        /// <summary>
        /// Pages through the members of the account's Administrators group and returns true only
        /// when a page comes back null; errors thrown by Navigate propagate out of the worker.
        /// </summary>
        private bool BuildAccountAdminList()
        {
            const string messageTitle = "Building Admin List";

            worker.ReportProgress(0, gettingAdminsStatusMessage);

            Proto.NodeResponse currentNode = null;
            // pagesLeft starts at 1 so page 0 is always fetched; page 0 then replaces it with the
            // ceiling of TotalChildren / ChildrenCount, for example 250 members at 100 per page
            // gives 2 plus 1 for the remainder, so 3 pages.
            int pagesLeft = 1;
            int pg = 0;

            string accountName = Tools.BelnoRenDelegate.GetAccountName(this.rootFolder);
            string adminFolder = String.Format("/nodes/grp/accounts/{0}/groups/Administrators", accountName);

            BelnoRen.Rest.NodeOptions nodeOptions = new BelnoRen.Rest.NodeOptions();
            nodeOptions.IncludeExtendedProperties = false;
            nodeOptions.Children = 1;
            nodeOptions.IncludeAcl = false;

            try
            {
                while (0 < pagesLeft)
                {
                    nodeOptions.Page = pg;
                    currentNode = sv.Navigate(adminFolder, nodeOptions);

                    if (currentNode == null)
                    {
                        string messageText = "Unable to get Admin group members for account: " + accountName;

                        if (0 < pg)
                        {
                            messageText += "(page= " + pg + ")";
                        }
                        Forms.ErrorMessages.Show(messageText, messageTitle, false);
                        return true;
                    }
                    if ((pg == 0) && (currentNode.Message.ChildrenCount < currentNode.Message.TotalChildren))
                    {
                        pagesLeft = currentNode.Message.TotalChildren / currentNode.Message.ChildrenCount;
                        if (0 < currentNode.Message.TotalChildren % currentNode.Message.ChildrenCount)
                        {
                            pagesLeft++;
                        }
                    }

                    for (int kid = 0; kid < currentNode.Message.ChildrenCount; kid++)
                    {
                        for (int x = 0; x < selectedUsers.Count(); x++)
                        {
                            string userString = selectedUsers[x];

                            // Matching is a culture-aware, case-insensitive substring test of the
                            // member name inside the selected string, so a member named "lead"
                            // matches an entry "Team Lead". There is no break here, so every
                            // matching selected entry gets an admin entry.
                            if (userString.IndexOf(currentNode.Message.GetChildren(kid).Name, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                PermissionInfo pi;
                                // PermissionInfo is a struct filled field by field; Add stores a
                                // copy, so later changes to pi do not affect entries already
                                // added.
                                pi.folderPath = accountName;
                                pi.permissions = accountAdminPerm;
                                pi.permissionDisplay = "Account Administrator: has full access to everything in this account.";
                                usersPermissions[x].Add(pi);
                            }
                        }
                    }
                    // Decrementing after each page means the loop ends once the count computed on
                    // page 0 is used up.
                    pagesLeft--;
                    pg++;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// For each name in VaultGroups, pages through that group under the vault named by the last
        /// segment of folderPath's vault path. Each matching member is credited to the first
        /// selected entry that contains its name. A missing group node is skipped, and other errors
        /// propagate and end the run.
        /// </summary>
        private void BuildVaultGroupList(String folderPath)
        {
            string msg = "Getting Vault Group Members for: " + folderPath;

            string groupPath;
            string currentUserString;
            PermissionInfo pi;

            BelnoRen.Rest.NodeOptions nodeOptions = new BelnoRen.Rest.NodeOptions();
            nodeOptions.IncludeExtendedProperties = false;
            nodeOptions.Children = 1;
            nodeOptions.IncludeAcl = false;

            String accountName = string.Empty;
            String vaultName = string.Empty;
            try
            {
                accountName = Tools.BelnoRenDelegate.GetAccountName(folderPath);
                vaultName = Tools.BelnoRenDelegate.GetFinalNodeInPath(Tools.BelnoRenDelegate.GetVaultPath(folderPath));
            }
            catch (Exception)
            {
                throw;
            }
            worker.ReportProgress(0, gettingVaultGroupsStatusMessage);
            for (int i = 0; i < Tools.BelnoRenDelegate.VaultGroups.Count(); i++)
            {
                groupPath = String.Format("/nodes/grp/accounts/{0}/vaults/{1}/groups/{2}",
                                        accountName, vaultName, Tools.BelnoRenDelegate.VaultGroups[i]);

                int pagesLeft = 1;
                int pg = 0;

                while (0 < pagesLeft)
                {
                    nodeOptions.Page = pg;

                    try
                    {
                        Proto.NodeResponse currentNode = sv.Navigate(groupPath, nodeOptions);


                        // Page count is computed the same way as in BuildAccountAdminList, and
                        // only from page 0.
                        if ((pg == 0) && (currentNode.Message.ChildrenCount < currentNode.Message.TotalChildren))
                        {
                            pagesLeft = currentNode.Message.TotalChildren / currentNode.Message.ChildrenCount;
                            if (0 < currentNode.Message.TotalChildren % currentNode.Message.ChildrenCount)
                            {
                                pagesLeft++;
                            }
                        }


                        // Counts matches on the current page only, and the inner break credits
                        // each member to at most one selected entry.
                        int groupMemberCnt = 0;
                        for (int kid = 0; kid < currentNode.Message.ChildrenCount; kid++)
                        {
                            for (int x = 0; x < selectedUsers.Count(); x++)
                            {
                                currentUserString = selectedUsers[x];
                                if (currentUserString.IndexOf(currentNode.Message.GetChildren(kid).Name, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    groupMemberCnt++;
                                    pi.folderPath = folderPath;
                                    // The group index gives the code: i = 2 yields -2 - 2 = -4,
                                    // the value of vaultReadOnlyGroupPerm.
                                    pi.permissions = vaultManagerGroupPerm - i;
                                    pi.permissionDisplay = "** Member of Vault Group: " + Tools.BelnoRenDelegate.VaultGroups[i];
                                    usersPermissions[x].Add(pi);
                                    break;
                                }
                            }

                            // Stop processing this folder if all users were found.
                            if (groupMemberCnt == selectedUsers.Count())
                            {
                                break;
                            }
                        }
                        pagesLeft--;
                        pg++;
                    }
                    catch (SV_ObjectNotFound)
                    {
                        break;
                    }
                    catch (SV_AccessDenied)
                    {
                        throw;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Recursive walk: reads the node at "/nodes/pth/" plus the path with its ACL. On page 0 it
        /// records the root type, checks manage-security rights, collects vault groups for vaults
        /// and scans the ACL of folders and vaults. For each page it then recurses depth-first into
        /// folder and vault children, and a true result from any level returns true at every level
        /// above.
        /// </summary>
        private Boolean _BuildUsersPermissionsList(String rootPath)
        {
            string readPath = string.Format("{0}{1}", "/nodes/pth/", rootPath);

            Proto.NodeResponse currentNode;
            int pagesLeft = 1;
            int pg = 0;

            BelnoRen.Rest.NodeOptions nodeOptions = new BelnoRen.Rest.NodeOptions();
            nodeOptions.IncludeExtendedProperties = false;
            nodeOptions.Children = 1;
            nodeOptions.IncludeAcl = true;

            try
            {
                while (0 < pagesLeft)
                {
                    nodeOptions.Page = pg;
                    currentNode = sv.Navigate(readPath, nodeOptions);

                    if (currentNode == null)
                    {
                        // A null response becomes an exception, so the run ends with DialogResult
                        // Abort and AbortException set.
                        throw new Exception("Found null node for page " + pg + ": ");
                    }

                    if (pg == 0)
                    {
                        if (rootNodeType == Proto.NodeType.RootFolder)
                        {
                            rootNodeType = currentNode.Message.NodeType;
                        }

                        // Rights are checked on page 0 only, before the ACL is read; true stops
                        // the whole walk.
                        if (!Proto.EffectivePermissionFlags.CanManageSecurity(currentNode.Message.YourPermissions))
                        {
                            return true;
                        }

                        if (currentNode.Message.NodeType == Proto.NodeType.Vault)
                        {
                            BuildVaultGroupList(rootPath);
                        }


                        if (currentNode.Message.NodeType == Proto.NodeType.Folder || currentNode.Message.NodeType == Proto.NodeType.Vault)
                        {
                            Proto.ACL acl = currentNode.Message.Acl;

                            int x = 0;
                            int total = acl.AcesList.Count;
                            // ACEs with an empty Email are treated as groups and only described.
                            // ACEs with an Email are matched against the selected entries, and
                            // only the first entry containing that email gets a PermissionInfo.
                            foreach (Proto.ACE ace in acl.AcesList)
                            {
                                x++;

                                bool found = false;

                                String display;
                                if (String.IsNullOrEmpty(ace.Email))
                                {
                                    display = String.Format("Vault Group: {0}; permissions: {1}", ace.Display, Tools.SV_Constants.GetPermissionDisplayString(ace.Permissions));
                                }
                                else
                                {
                                    display = String.Format("User: {0} [Email:{1}]; permissions: {2} == 0x{3:X2})",
                                                         ace.Display, ace.Email, Tools.SV_Constants.GetPermissionDisplayString(ace.Permissions), ace.Permissions);

                                    for (int i = 0; i < selectedUsers.Count(); i++)
                                    {
                                        String currentUserString = selectedUsers[i];

                                        if (currentUserString.IndexOf(ace.Email, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            string discoverString = rootPath + sepString
                                                             + Tools.SV_Constants.GetPermissionDisplayString(ace.Permissions)
                                                             + " == "
                                                             + string.Format("0x{0:X2}", ace.Permissions);

                                            PermissionInfo pi;
                                            pi.folderPath = rootPath;
                                            pi.permissionDisplay = Tools.SV_Constants.GetPermissionDisplayString(ace.Permissions);
                                            // Keeps the raw ACE value, which is what distinguishes
                                            // ACL entries from the negative admin and group codes.
                                            pi.permissions = ace.Permissions;
                                            usersPermissions[i].Add(pi);
                                            found = true;
                                            break;
                                        }
                                    }
                                    if (found)
                                    {
                                        display = "Selected " + display;
                                    }
                                    else
                                    {
                                        display = "<Omitted> " + display;
                                    }
                                }
                            }
                        }


                        // Uses the same ceiling computation as the helpers: 7 children at 3 per
                        // page gives 2 plus 1, so 3 pages.
                        if (currentNode.Message.ChildrenCount < currentNode.Message.TotalChildren)
                        {
                            pagesLeft = currentNode.Message.TotalChildren / currentNode.Message.ChildrenCount;
                            if (0 < currentNode.Message.TotalChildren % currentNode.Message.ChildrenCount)
                            {
                                pagesLeft++;
                            }
                        }
                    }
                    // Reported once for each page, so the dialog shows the path currently being
                    // walked.
                    currentFolderName = rootPath;
                    worker.ReportProgress(0);

                    // Returning after page 0 is enough in this mode, because later pages only feed
                    // the child loop below.
                    if (!includeSubfolders)
                    {
                        //  Do not do any subfolders
                        return false;
                    }

                    int kidNum;
                    for (kidNum = 0; kidNum < currentNode.Message.ChildrenCount; kidNum++)
                    {
                        if (currentNode.Message.GetChildren(kidNum).NodeType == Proto.NodeType.Folder
                            || currentNode.Message.GetChildren(kidNum).NodeType == Proto.NodeType.Vault)
                        {
                            // Child paths are joined with a backslash, so "Acct\Vault" with child
                            // "Docs" reads "/nodes/pth/Acct\Vault\Docs". Each frame has its own
                            // nodeOptions, so a child's paging does not disturb this node's page
                            // counter.
                            if (_BuildUsersPermissionsList(rootPath + '\\' + currentNode.Message.GetChildren(kidNum).Name))
                            {
                                return true;
                            }
                        }
                    }

                    pagesLeft--;
                    pg++;
                }
            }
            catch
            {
                throw;
            }
            return false;
        }
    }
}
