/*
 * Shows a remote hierarchy of accounts, vaults, folders and files in a WinForms tree, fetched
 * through a BelnoRenDelegate and loaded one level at a time as the user needs it. Each container
 * node gets a placeholder child so its expand widget appears. BeforeExpand runs DiscoverChildren,
 * which removes that placeholder and calls AddChildrenToNode to page the real children in with
 * Navigate. Each node's ImageIndex records its type, and its Tag holds the permission int from the
 * server; the context menu, label editing and the new-folder button all read these two values.
 * Paths sent to the server start from the node's FullPath, prefixed with the static FakeRoot when
 * it is set. With checkboxes, BeforeCheck and AfterCheck push a check down to loaded descendants
 * and clear checked ancestors, coordinated through shared suspend flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;

using PelvaVio.Widgets.Tools;


using BelnoRen.Proto;


namespace PelvaVio.Widgets.Forms
{
    public class SVTreeView : TreeView
    {
        /// <summary>
        /// Callback the owner passes to the constructor; VerifyNewFolderButtonState calls it with
        /// true or false from the selected node's create-folder permission.
        /// </summary>
        public delegate void SetNewButtonDelegate(bool val);

        /// <summary>
        /// Dialog title used for errors raised while loading a folder's children.
        /// </summary>
        const string ExpandingList = "Expanding Folder List";

        /// <summary>
        /// When true, _AddChildrenToNode loads the children of each top-level node at once, and
        /// DiscoverChildren loads the children of a node's children. When false, containers get a
        /// placeholder and load only when expanded.
        /// </summary>
        bool lookAheadMode = false;
        /// <summary>
        /// Accumulator filled by the recursive GetSelectedNodes; the public overload replaces it
        /// with a new list on every call.
        /// </summary>
        List<TreeNode> selectedNodes;
        /// <summary>
        /// suspendCascadeUp is set while BeforeCheck pushes a state down, so AfterCheck does not
        /// uncheck ancestors. suspendCascadeDown is set while AfterCheck unchecks ancestors, so
        /// BeforeCheck does not push that uncheck down to siblings.
        /// </summary>
        bool suspendCascadeUp = false, suspendCascadeDown = false;
        /// <summary>
        /// The state the outermost BeforeCheck is applying; nested BeforeCheck calls fired by its
        /// child updates reuse it instead of recomputing it.
        /// </summary>
        bool newCheckedState = false;

        /// <summary>
        /// Server access used for navigating, searching, creating, deleting and renaming nodes.
        /// </summary>
        BelnoRenDelegate sv;
        /// <summary>
        /// Prefix for the paths passed to Navigate and SearchFolders; CreateFolder, DeleteNode and
        /// ChangeNodeName get the bare FullPath, with FakeRoot in front when set.
        /// </summary>
        const string NodeRootPath = "/nodes/pth";
        /// <summary>
        /// Text of the placeholder child. It is added without an image, so its ImageIndex stays -1,
        /// which is how DiscoverChildren tells it from a loaded child.
        /// </summary>
        const string PseudoNodeName = "*Placeholder*";
        /// <summary>
        /// A folder with at least this many children makes _AddChildrenToNode ask before loading
        /// them.
        /// </summary>
        const int TooManyChildren = 500;
        /// <summary>
        /// Values for Mode: FoldersOnly makes _AddChildrenToNode skip files below the top level,
        /// and FilesOnly makes GetInvalidSelectionMessage refuse anything but a file.
        /// </summary>
        public const int FilesOnly = 0;
        public const int FoldersOnly = 1;
        public const int FilesAndFolders = 3;
        /// <summary>
        /// Image order set in InitializeComponent; the icon constants below are indexes into it.
        /// </summary>
        ImageList imageList1;
        public bool CanSelectAccount { get; set; }
        public bool CanSelectApplicationsFolderNode { get; set; }

        /// <summary>
        /// When true, checking or unchecking a node is applied to its loaded descendants, and
        /// children loaded under a checked node start checked.
        /// </summary>
        public bool CascadeCheckedSelections { get; set; }

        /// <summary>
        /// These indexes also serve as each node's type marker, since every type test in this class
        /// compares ImageIndex against them.
        /// </summary>
        public const int AccountIcon = 0;
        public const int VaultIcon = 1;
        public const int OtherFolderIcon = 2;
        public const int FolderIcon = 3;
        public const int FileIcon = 4;
        public const int UnknownNodeTypeIcon = 5;

        /// <summary>
        /// Group and event names passed to SVAppTracker; newFolderEvent and searchEvent are also
        /// used as menu item text.
        /// </summary>
        const string appGroup = "Node Picker";
        const string newFolderEvent = "New Folder";
        const string otherRightClick = "Other Right-Click";
        const string searchEvent = "Search";

        private System.ComponentModel.IContainer components;
        private bool canModifyFolders;
        private ContextMenuStrip rightClickMenuStrip;

        /// <summary>
        /// Static and shared by every instance; when set, it is put in front of each node path sent
        /// to the server, since FullPath starts below it.
        /// </summary>
        public static String FakeRoot;

        /// <summary>
        /// Backslash-separated path that GoToDefaultFolder passes to GoToNode; when null, nothing
        /// is selected.
        /// </summary>
        public static String LastSelectedNode;

        /// <summary>
        /// Holds one of FilesOnly, FoldersOnly or FilesAndFolders, and is read while loading
        /// children and while validating a selection.
        /// </summary>
        public int Mode { get; set; }

        private SetNewButtonDelegate SetNewButton;

        /// <summary>
        /// Progress window shown while a large folder loads; AddChildrenToNode disposes it and
        /// clears it once loading ends.
        /// </summary>
        private PleaseWaitForm pleaseWaitForm = null;

        /// <summary>
        /// Maps the selected node's icon to a lowercase word used in prompts. Both folder icons
        /// give "folder", and any index not listed, including the unknown-type icon, gives
        /// "unknown".
        /// </summary>
        public string nodeDescriptor {
            get {
                if (SelectedNode.ImageIndex == SVTreeView.AccountIcon)
                    return "account";
                if (SelectedNode.ImageIndex == SVTreeView.VaultIcon)
                    return "vault";
                if ((SelectedNode.ImageIndex == SVTreeView.FolderIcon) || (SelectedNode.ImageIndex == SVTreeView.OtherFolderIcon))
                    return "folder";
                if (SelectedNode.ImageIndex == SVTreeView.FileIcon)
                    return "file";
                return "unknown";
            }
        }

        public string NodeDescriptor {
            get {
                // Capitalizes only the first letter, so "folder" becomes "Folder".
                return nodeDescriptor.Substring(0, 1).ToUpper() + this.nodeDescriptor.Substring(1);
            }
        }

        /// <summary>
        /// The delegate must be ready to navigate, because the constructor loads the top level of
        /// the tree immediately.
        /// </summary>
        public SVTreeView(BelnoRenDelegate sv, int mode, bool canModifyFolders, SetNewButtonDelegate setButtonMethod)
            : base()
        {
            // Must run first, since it creates imageList1 and rightClickMenuStrip, which the
            // following lines use.
            InitializeComponent();

            this.sv = sv;
            this.canModifyFolders = canModifyFolders;
            this.SetNewButton = setButtonMethod;

            this.Mode = mode;
            this.ImageList = imageList1;

            if (canModifyFolders)
            {
                base.LabelEdit = true;
                this.BeforeLabelEdit += new NodeLabelEditEventHandler(this.NodeNameEditableHandler);
                this.AfterLabelEdit += new NodeLabelEditEventHandler(this.NodeNameEditHandler);

                // The order matters: NodeClickHandler uses index 0 for new folder, 2 for delete
                // and 3 for rename, with the separator at 1 and search at 4.
                rightClickMenuStrip.Items.Add(SVTreeView.newFolderEvent, null, new EventHandler(newFolderClick));
                rightClickMenuStrip.Items.Add(new ToolStripSeparator());
                rightClickMenuStrip.Items.Add("Delete", null, new EventHandler(deleteNodeClick));
                rightClickMenuStrip.Items.Add("Rename", null, new EventHandler(renameFolderClick));
                rightClickMenuStrip.Items.Add(SVTreeView.searchEvent, null, new EventHandler(searchNodeClick));
            }

            // The top level is loaded before the BeforeExpand handler is attached, and its
            // container nodes get placeholders.
            InitializeAccountList();
            this.BeforeExpand += new TreeViewCancelEventHandler(this.AddNodesToFolderHandler);
            this.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.NodeClickHandler);
        }

        /// <summary>
        /// Loads the top-level nodes under the root path, or under FakeRoot when set, with a wait
        /// cursor. It returns whether any nodes were added.
        /// </summary>
        private bool InitializeAccountList()
        {
            Cursor preWaitingCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Traverse the remote server to find all account nodes that the user is a member of
                AddChildrenToNode(null);
            }
            catch (ArgumentException argEx)
            {
                // Only an ArgumentException carrying this text becomes an SV_Exception, with a
                // message that depends on FakeRoot; one with other text is caught and not
                // rethrown, and the method goes on to count the nodes.
                if (argEx.Message.IndexOf("value does not fall within the expected range.",
                    StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    String message;
                    if (String.IsNullOrEmpty(FakeRoot))
                    {
                        message = "Unable to browse your folder hierarchy." + Environment.NewLine + Environment.NewLine;
                        message += "Your permissions may have been changed since the last time you used BelnoRen.";
                    }
                    else
                    {
                        message = "Unable to browse to your Root Path: " + FakeRoot + "." + Environment.NewLine + Environment.NewLine;
                        message += "The path may have been deleted or your permissions may have been changed since you selected this Root Path.";
                    }
                    throw new SV_Exception(message);
                }
            }
            finally
            {
                Cursor.Current = preWaitingCursor;
            }

            if ((this.Nodes != null) && (this.Nodes.Count != 0))
                return true;
            else
                return false;
        }

        internal void newFolderClick(object sender, System.EventArgs e)
        {
            NewFolder();
        }
        /// <summary>
        /// Creates a child folder on the server under the selected node, adds it to the tree and
        /// starts label editing so the user can name it. File nodes are ignored.
        /// </summary>
        public void NewFolder()
        {
            SVAppTracker.EventTrack(appGroup, newFolderEvent);
            if (SelectedNode.ImageIndex == FileIcon)
                return;
            // Loads the children first, so a later expand does not add the new folder again.
            SelectedNode.Expand();
            string newFolderName = "";
            // Both default names start with "New", so NodeNameEditHandler renames the fresh node
            // without asking for confirmation.
            if (SelectedNode.ImageIndex == AccountIcon)
                newFolderName = "New Vault";
            else
                newFolderName = newFolderEvent;
            string baseName = null;
            string ThisPath = SelectedNode.FullPath;
            if (!String.IsNullOrEmpty(FakeRoot))
            {
                ThisPath = FakeRoot + "/" + ThisPath;
            }
            Cursor preWaitingCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The returned name, not newFolderName, becomes the node text.
                baseName = sv.CreateFolder(ThisPath, newFolderName, -1);
            }
            catch (Exception eex)
            {
                ErrorMessages.Show(eex);
                return;
            }
            finally
            {
                Cursor.Current = preWaitingCursor;
            }

            TreeNode newNode = new TreeNode(baseName);
            if(canModifyFolders) {
                // The new node gets no permissions from the server, so this fixed value fills the
                // Tag slot that the menu and edit handlers read; without canModifyFolders the Tag
                // stays null and no permission check applies.
                newNode.Tag = 255;
            }
            if (SelectedNode.ImageIndex == AccountIcon)
                newNode.ImageIndex = newNode.SelectedImageIndex = VaultIcon;
            else
                newNode.ImageIndex = newNode.SelectedImageIndex = FolderIcon;
            SelectedNode.Nodes.Add(newNode);
            SelectedNode = newNode;
            // Editing goes through NodeNameEditableHandler and NodeNameEditHandler, so the name
            // the user types is sent to the server as a rename.
            SelectedNode.BeginEdit();
        }
        /// <summary>
        /// Deletes the selected node on the server and, only if that succeeds, removes it from the
        /// tree. Account nodes are ignored, and files are confirmed up front.
        /// </summary>
        private void deleteNodeClick(object sender, System.EventArgs e)
        {
            SVAppTracker.EventTrack(appGroup, otherRightClick);
            if (SelectedNode.ImageIndex == AccountIcon)
                return;
            String message = "->User wants to delete " + this.nodeDescriptor + ": " + SelectedNode.FullPath + ", Name: " + SelectedNode.Text + ".";

            if (SelectedNode.ImageIndex == FileIcon)
            {
                message = "Folder: " + BelnoRenDelegate.GetParentPath(SelectedNode.FullPath) + Environment.NewLine;
                message += "File: " + SelectedNode.Text + Environment.NewLine + Environment.NewLine;
                message += String.Format("Are you sure you want to delete this file?");

                DialogResult result = MessageBox.Show(message, "Confirm Delete", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;
            }

            // The cursor is switched to waiting only before the second DeleteNode call; every exit
            // restores this saved value.
            Cursor savedCursor = Cursor.Current;

            string path = SelectedNode.FullPath;
            if (!String.IsNullOrEmpty(FakeRoot))
            {
                path = FakeRoot + "/" + path;
            }

            try
            {
                // A non-empty container makes this first call throw SV_FolderNotEmpty, which leads
                // to a confirmation and a second call with false.
                sv.DeleteNode(path, true);
            }
            catch (SV_FolderNotEmpty)
            {
                message = NodeDescriptor + ": " + SelectedNode.FullPath + Environment.NewLine + Environment.NewLine;
                message += String.Format("This {0} is not empty. Are you sure you want to delete this {0}?",nodeDescriptor);
                DialogResult result = MessageBox.Show(message, "Confirm Deletion of \"" + SelectedNode.Text + "\"", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The second DeleteNode has its own try, so a failure is shown like the
                    // first one's and the cursor is restored.
                    try
                    {
                        sv.DeleteNode(path, false);
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = savedCursor;
                        message = String.Format("Deleting {0}: {1}", nodeDescriptor, SelectedNode.FullPath);
                        ErrorMessages.Show(ex, message);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = savedCursor;
                message = String.Format("Deleting {0}: {1}", nodeDescriptor, SelectedNode.FullPath);
                ErrorMessages.Show(ex, message);
                return;
            }

            // The parent is read before Remove detaches the node, so selection moves up one level
            // after the delete.
            TreeNode nextSelected = SelectedNode.Parent;
            // This removes the node from its parent's collection, at any level.
            SelectedNode.Remove();
            SelectedNode = nextSelected;
            Cursor.Current = savedCursor;
            return;
        }

        /// <summary>
        /// Starts label editing, which runs the same permission check and rename path as a typed
        /// edit.
        /// </summary>
        private void renameFolderClick(object sender, System.EventArgs e)
        {
            SVAppTracker.EventTrack(appGroup, otherRightClick);
            try
            {
                SelectedNode.BeginEdit();
            }
            catch (Exception ex)
            {
                ErrorMessages.Show(ex);
            }
        }

        /// <summary>
        /// Asks for search text, runs SearchFolders from the selected node and shows one line per
        /// result: the name, then the Uri for files or "&lt;Not a file&gt;" for anything else.
        /// Empty search text or a cancelled dialog does nothing.
        /// </summary>
        private void searchNodeClick(object sender, EventArgs e)
        {
            SVAppTracker.EventTrack(appGroup, searchEvent);
            NodeResponse nodes = null;
            using (InputSearchCriteriaForm searchCriteriaForm = new InputSearchCriteriaForm())
            {
                if (searchCriteriaForm.ShowDialog() == DialogResult.OK)
                {
                    if (!String.IsNullOrEmpty(searchCriteriaForm.SearchCriteria))
                    {
                        try
                        {
                            nodes = sv.SearchFolders(NodeRootPath + "/" + SelectedNode.FullPath, searchCriteriaForm.SearchCriteria);
                        }
                        catch (Exception ex)
                        {
                            ErrorMessages.Show(ex, "Searching", true);
                            return;
                        }
                        // Starts as null; string concatenation treats null as empty, so the first
                        // append works.
                        String txt = null;
                        for (int i = 0; i < nodes.Message.ChildrenCount; i++)
                        {
                            txt += nodes.Message.GetChildren(i).Name + ": ";
                            if (nodes.Message.GetChildren(i).NodeType == NodeType.File)
                                txt += nodes.Message.GetChildren(i).Uri;
                            else
                                txt += "<Not a file>";
                            txt += Environment.NewLine;
                        }
                        MessageBox.Show(txt);
                    }
                }
            }
        }

        /// <summary>
        /// Runs before editing starts: a node whose Tag permissions lack write access cannot be
        /// edited, while a node with no Tag can be.
        /// </summary>
        private void NodeNameEditableHandler(Object sender, NodeLabelEditEventArgs e)
        {
            if (SelectedNode.Tag != null)
            {
                int selectedNodeNodePermissions = (int)SelectedNode.Tag;
                if (!EffectivePermissionFlags.CanWrite(selectedNodeNodePermissions))
                {
                    e.CancelEdit = true;
                }
            }
        }

        private void NodeNameEditHandler(Object sender, NodeLabelEditEventArgs e)
        {
            // The edit is cancelled up front so that every early return below puts the old label
            // back; it is allowed only after the server accepts the new name.
            e.CancelEdit = true;
            // The label is null when the user cancels or leaves the text unchanged.
            if (e.Label == null)
            {
                return;
            }
            if (e.Node.ImageIndex == AccountIcon)
            {
                MessageBox.Show("You can't edit an account name here.", null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (BelnoRenDelegate.HasBadCharsInName(e.Label))
            {
                MessageBox.Show("A folder or file name can't contain any of the following characters:" + Environment.NewLine +
                    "\t \\ / * ? : \" < > | % +", null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string ThisName = BelnoRenDelegate.GetFinalNodeInPath(e.Node.FullPath);
            string question;
            // A file is always confirmed, and so is any other node whose current name does not
            // start with "New", ignoring case. For example, renaming "New Folder" to "Reports"
            // skips the prompt, but renaming "Archive" does not.
            if (nodeDescriptor.Equals("file") || (!ThisName.StartsWith("New", StringComparison.CurrentCultureIgnoreCase)))
            {
                question = String.Format("Are you sure you want to change the name of this {0} from \"{1}\" to \"{2}\"?", nodeDescriptor, ThisName, e.Label);
                DialogResult result = MessageBox.Show(question, "Confirm Name Change", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;
            }
            string Path = e.Node.FullPath;
            if (!String.IsNullOrEmpty(FakeRoot))
            {
                Path = FakeRoot + "/" + Path;
            }

            try
            {
                sv.ChangeNodeName(Path, e.Label);
                e.CancelEdit = false;
            }
            catch (Exception ex)
            {
                ErrorMessages.Show(ex);
            }
        }
        /// <summary>
        /// Updates the owner's button only when folders can be modified, a callback exists and the
        /// node has a permission Tag; otherwise the button is left as it was.
        /// </summary>
        private void VerifyNewFolderButtonState()
        {
            if ((canModifyFolders) && (this.SetNewButton != null) && (SelectedNode.Tag != null))
            {
                int selectedNodeNodePermissions = (int)SelectedNode.Tag;
                if (EffectivePermissionFlags.CanCreateFolders(selectedNodeNodePermissions))
                {
                    SetNewButton.Invoke(true);
                }
                else
                    SetNewButton.Invoke(false);
            }
        }
        /// <summary>
        /// Updates the selection and the new-folder button for any click, then builds and shows the
        /// context menu for right-clicks when folders can be modified.
        /// </summary>
        private void NodeClickHandler(Object sender, TreeNodeMouseClickEventArgs e)
        {
            // When we do a Node MouseClick event and a node is not really selected,
            // .NET will select the node under the cursor.

            SelectedNode = e.Node;

            VerifyNewFolderButtonState();
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            if (!canModifyFolders)
            {
                return;
            }

            // set choices based on this node

            if (SelectedNode.ImageIndex == AccountIcon)
            {
                rightClickMenuStrip.Items[0].Text = "New Vault";
            }
            else
            {
                rightClickMenuStrip.Items[0].Text = SVTreeView.newFolderEvent;
            }
            if (SelectedNode.ImageIndex == FileIcon)
            {
                rightClickMenuStrip.Items[0].Enabled = false;
            }
            else
            {
                rightClickMenuStrip.Items[0].Enabled = true;
            }
            // Accounts can be neither deleted nor renamed from this tree, and deleteNodeClick and
            // NodeNameEditHandler refuse them as well.
            if (SelectedNode.ImageIndex == AccountIcon)
            {
                rightClickMenuStrip.Items[2].Enabled = false;
                rightClickMenuStrip.Items[3].Enabled = false;
            }
            else
            {
                rightClickMenuStrip.Items[2].Enabled = true;
                rightClickMenuStrip.Items[3].Enabled = true;
            }

            // Counts only permission failures, not the type-based disables above. For example, a
            // node whose Tag allows create but neither delete nor write gives 2, and the menu
            // still shows.
            int numMenuItemsDisabled = 0;
            if(SelectedNode.Tag != null)
            {
                int selectedNodeNodePermissions = (int)SelectedNode.Tag;
                if(!EffectivePermissionFlags.CanCreateFolders(selectedNodeNodePermissions)) {
                    numMenuItemsDisabled++;
                    rightClickMenuStrip.Items[0].Enabled = false;
                }
                if(!EffectivePermissionFlags.CanDelete(selectedNodeNodePermissions)) {
                    numMenuItemsDisabled++;
                    rightClickMenuStrip.Items[2].Enabled = false;
                }
                if(!EffectivePermissionFlags.CanWrite(selectedNodeNodePermissions)) {
                    numMenuItemsDisabled++;
                    rightClickMenuStrip.Items[3].Enabled = false;
                }
            }
            // The menu is hidden only when all three permission checks fail, even though the
            // search item is never disabled.
            if (numMenuItemsDisabled < 3)
            {
                this.rightClickMenuStrip.Show(this, new Point(e.X, e.Y));
            }
        }
        /// <summary>
        /// With checkboxes, returns the checked nodes, or null if none are checked; otherwise
        /// returns a one-element list of the selected node, or null if nothing is selected.
        /// </summary>
        public List<TreeNode> GetSelectedNodes()
        {
            this.selectedNodes = new List<TreeNode>();
            if (this.CheckBoxes)
            {
                this.GetSelectedNodes(this.Nodes, true);
                if (this.selectedNodes.Count == 0)
                    return null; // Empty SelectedNodes
            }
            else
            {
                if (this.SelectedNode == null)
                    return null;
                this.selectedNodes.Add(this.SelectedNode);
            }
            return this.selectedNodes;
        }

        /// <summary>
        /// Adds each checked node and descends only into unchecked ones, so a checked node stands
        /// for its whole subtree and none of its descendants are listed.
        /// </summary>
        private void GetSelectedNodes(TreeNodeCollection nodes, Boolean includeSubTrees)
        {
            foreach (TreeNode tn in nodes)
            {
                if (tn.Checked)
                {
                    this.selectedNodes.Add(tn);
                }
                else if (tn.Nodes != null)
                {
                    if (includeSubTrees)
                    {
                        GetSelectedNodes(tn.Nodes, true);
                    }
                }
            }
        }

        public void GoToDefaultFolder()
        {
            GoToNode(SVTreeView.LastSelectedNode);
        }
        /// <summary>
        /// Walks a backslash-separated path one level at a time, matching names without regard to
        /// case and loading each matched node's children before searching them. It selects the
        /// deepest node matched. For "Acct\Vault\Docs" it matches Acct, loads its children, then
        /// matches Vault, sets finalPath, loads its children, then matches Docs and stops.
        /// </summary>
        public void GoToNode(String nodePath) {

            if (nodePath == null) { 
                return; 
            }
            string remainingPath = nodePath;
            string nameToMatch = null;
            TreeNodeCollection nodesToSearch = this.Nodes;
            TreeNode nodeMatched = null;
            // The separator is a backslash, matching what FullPath produces with the default
            // PathSeparator.
            int index = remainingPath.IndexOf('\\');
            bool finalPath = false;
            bool gotNode = false;
            while (!gotNode)
            {
                if (index == -1)
                {
                    nameToMatch = remainingPath.Substring(0);
                }
                else
                {
                    nameToMatch = remainingPath.Substring(0, index);
                }
                bool matched = false;
                foreach (TreeNode node in nodesToSearch)
                {
                    if (string.Equals(node.Text, nameToMatch, StringComparison.InvariantCultureIgnoreCase))
                    {
                        nodeMatched = node;
                        matched = true;
                        if (finalPath)
                        {
                            gotNode = true;
                            break;
                        }
                        // For a one-segment path, index is -1, so Substring(0) leaves the same
                        // name; the next pass looks for that name among the matched node's
                        // children, usually finds none, and keeps the first node as the result.
                        remainingPath = remainingPath.Substring(index + 1);
                        if ((index = remainingPath.IndexOf('\\')) == -1)
                            finalPath = true;
                        // Without this, nodesToSearch would hold only the placeholder and the next
                        // segment could never match.
                        DiscoverChildren(nodeMatched);
                        nodesToSearch = nodeMatched.Nodes;
                        break;
                    }
                }
                // The first segment that is not found ends the walk, leaving nodeMatched at the
                // deepest ancestor found, or null if even the first segment failed.
                if (!matched)
                    break;
            }
            if (null != nodeMatched)
            {
                this.SelectedNode = nodeMatched;
                VerifyNewFolderButtonState();
            }
            return;
        }
        /// <summary>
        /// Gives an unloaded container a fake child so the tree draws an expand widget, which
        /// DiscoverChildren later swaps for the real children.
        /// </summary>
        private void InitializeContainerNode(System.Windows.Forms.TreeNode node)
        {
            node.Nodes.Add(PseudoNodeName);
        }
        /// <summary>
        /// Calls _AddChildrenToNode and always disposes any progress window it opened, whether it
        /// returns or throws.
        /// </summary>
        private bool AddChildrenToNode(System.Windows.Forms.TreeNode parentNode)
        {
            try
            {
                return _AddChildrenToNode(parentNode);
            }
            finally
            {
                if (this.pleaseWaitForm != null)
                {
                    this.pleaseWaitForm.Dispose();
                    this.pleaseWaitForm = null;
                }
            }
        }
        /// <summary>
        /// Loads the children of parentNode, or the top level when it is null, by paging through
        /// Navigate. Each page is added as typed nodes carrying their permissions. It returns false
        /// if the user declines a large folder or navigation fails, and true otherwise.
        /// </summary>
        private bool _AddChildrenToNode(System.Windows.Forms.TreeNode parentNode)
        {
            NodeResponse result = null;

            // Initialize navigation with special root path
            string path = NodeRootPath;
            if (!String.IsNullOrEmpty(FakeRoot))
            {
                path += "/" + FakeRoot;
            }
            if (parentNode != null)
            {
                path += "/" + parentNode.FullPath;
            }

            // loopCount is the number of pages still to fetch and starts at 1; it is recomputed
            // after the first page if the server holds more children than it returned.
            int loopCount = 1;
            int offset = 0;
            while (0 < loopCount)
            {
                // Perform navigate operation
                try
                {
                    result = sv.Navigate(path,
                                                /* pageSize */
                                                1,
                                                offset);
                    // The page count is the total divided by the page size, rounded up. For
                    // example, 7 children returned 3 at a time gives 7 / 3 = 2 plus 1 for the
                    // remainder, so 3 pages.
                    if ((offset == 0) && (result.Message.ChildrenCount < result.Message.TotalChildren))
                    {
                        loopCount = result.Message.TotalChildren / result.Message.ChildrenCount;
                        if (0 < (result.Message.TotalChildren % result.Message.ChildrenCount))
                            loopCount++;
                        // Asks before loading a large folder; the default button is No.
                        if (SVTreeView.TooManyChildren <= result.Message.TotalChildren)
                        {
                            string yesOrNo = String.Format("Folder Name: {0}" + Environment.NewLine +
                            Environment.NewLine + "This folder contains {1:N0} items.", parentNode.FullPath, result.Message.TotalChildren) +
                                Environment.NewLine + Environment.NewLine + "Are you sure you want to expand this folder?";

                            Cursor currentCursor = Cursor.Current;
                            Cursor.Current = Cursors.Default;
                            DialogResult prompt = MessageBox.Show(yesOrNo,
                               "BelnoRen Browser - Expanding BelnoRen Folder",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
                            Cursor.Current = currentCursor;

                            if (prompt == DialogResult.No)
                            {
                                // DiscoverChildren removed the placeholder before calling this
                                // method, so it is put back to keep the expand widget, and the
                                // false result cancels the expand.
                                if (!lookAheadMode)
                                {
                                    InitializeContainerNode(parentNode);
                                }
                                return false;
                            }

                            // Shown only for large folders; AddChildrenToNode disposes it after
                            // loading.
                            pleaseWaitForm = new PleaseWaitForm("BelnoRen Browser - Expanding BelnoRen Folder",
                                "Expanding Folder: " + parentNode.FullPath);
                            pleaseWaitForm.Show();
                            pleaseWaitForm.Invalidate();
                            pleaseWaitForm.Update();
                        }
                    }
                }
                catch (BelnoRen.Core.SV_ObjectNotFound)
                {
                    String msg = null;
                    String title = null;
                    // A missing node at the top level means the user belongs to no reachable
                    // account; below it, the node may be gone. Both cases dispose the progress
                    // window, show the message and return false.
                    if (parentNode == null)
                    {
                        title = ExpandingList;
                        msg = "Unable to find any accounts that you are a member of." + Environment.NewLine + Environment.NewLine + "Please check to make sure you are a member of at least one open BelnoRen account.";
                    }
                    else
                    {
                        title = "Unable to navigate to node: ";
                        msg = path + Environment.NewLine + "This node may have just been deleted.";
                    }
                    if (pleaseWaitForm != null)
                    {
                        pleaseWaitForm.Dispose();
                        pleaseWaitForm = null;
                    }
                    ErrorMessages.Show(msg, title, false);
                    return false;
                }
                catch (BelnoRen.Core.SV_GeneralFailure badPath)
                {
                    String msg = null;
                    String title = null;
                    if (parentNode == null)
                    {
                        title = ExpandingList;
                        msg = "Unable to find any accounts that you are a member of." + Environment.NewLine + Environment.NewLine + "SV_GeneralFailure navigating to node: " + badPath.Message;
                    }
                    else
                    {
                        title = "SV_GeneralFailure navigating to node: ";
                        msg = path + Environment.NewLine + badPath.Message;
                    }
                    if (pleaseWaitForm != null)
                    {
                        pleaseWaitForm.Dispose();
                        pleaseWaitForm = null;
                    }
                    ErrorMessages.Show(msg, title, false);
                    return false;
                }
                // A null result at the top level means there are no accounts to show and is thrown
                // to the caller.
                if (result == null)
                {
                    if (parentNode == null)
                    {
                        throw new SV_NoAccountsException();
                    }
                }
                else
                {
                    // Each page received reduces the remaining count and advances the offset by
                    // one for the next call.
                    loopCount--;
                    offset++;
                    for (int ix = 0; ix < result.Message.ChildrenCount; ix++)
                    {
                        // is this child something we want in the tree?
                        if (result.Message.GetChildren(ix).NodeType != NodeType.Loop)
                        {
                            // yes, add it to the tree
                            TreeNode childNode;
                            // Top-level children are added as they come; FoldersOnly filtering
                            // applies only below the top level.
                            if (parentNode == null)
                            {
                                childNode = this.Nodes.Add(result.Message.GetChildren(ix).Name);
                                if (this.lookAheadMode == true)
                                {
                                    // Calls the inner method directly, so any progress window
                                    // opened here stays open until the outer AddChildrenToNode
                                    // call finishes.
                                    _AddChildrenToNode(childNode);
                                }
                            }
                            else
                            {
                                if ((this.Mode == SVTreeView.FoldersOnly) && ((result.Message.GetChildren(ix).NodeType == NodeType.File) ||
                                    (result.Message.GetChildren(ix).NodeType == NodeType.Loop)))
                                    continue;
                                else
                                {
                                    childNode = new TreeNode(result.Message.GetChildren(ix).Name);
                                    parentNode.Nodes.Add(childNode);
                                }
                            }
                            // The node's permission value, read later as an int by the menu, edit
                            // and button checks.
                            childNode.Tag = result.Message.GetChildren(ix).YourPermissions;
                            if ((this.CascadeCheckedSelections) && (parentNode.Checked))
                                childNode.Checked = true;

                            // if it is a container but we didn't look ahead at this level,
                            // initialize its children so that the +/- widget appears 
                            if (this.lookAheadMode == false)
                            {
                                if ((result.Message.GetChildren(ix).NodeType == NodeType.Account)
                                    || (result.Message.GetChildren(ix).NodeType == NodeType.Vault)
                                    || (result.Message.GetChildren(ix).NodeType == NodeType.Folder))
                                {
                                    this.InitializeContainerNode(childNode);
                                }
                            }
                            // Sets both image indexes so the icon stays the same when selected,
                            // and marks the node's type for the rest of this class.
                            switch (result.Message.GetChildren(ix).NodeType)
                            {
                                case NodeType.Account:
                                    childNode.ImageIndex = childNode.SelectedImageIndex = AccountIcon;
                                    break;
                                case NodeType.Vault:
                                    childNode.ImageIndex = childNode.SelectedImageIndex = VaultIcon;
                                    break;
                                case NodeType.Folder:
                                    childNode.ImageIndex = childNode.SelectedImageIndex = FolderIcon;
                                    break;
                                case NodeType.File:
                                    childNode.ImageIndex = childNode.SelectedImageIndex = FileIcon;
                                    break;
                                default:
                                    childNode.ImageIndex = childNode.SelectedImageIndex = UnknownNodeTypeIcon;
                                    break;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Cancels the expand when loading children fails or the user declines a large folder.
        /// </summary>
        private void AddNodesToFolderHandler(object sender, TreeViewCancelEventArgs e)
        {
            if (!this.DiscoverChildren(e.Node))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Loads a node's children if they are not loaded yet, decided from its first child. A
        /// placeholder, whose ImageIndex is -1, is removed and replaced by a real load. A file or
        /// any other typed child means the children are already loaded. Errors are collected in
        /// silent mode and shown together at the end.
        /// </summary>
        private bool DiscoverChildren(TreeNode parentNode)
        {
            // Look in this tree to find information about this node and insert it in the tree
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Silent mode holds back the error dialogs raised during loading, so the finally block
            // can show them all at once.
            ErrorMessages.EnableSilentMode();
            ErrorMessages.ResetErrorMessages();
            try
            {
                foreach (TreeNode node in parentNode.Nodes)
                {
                    // Without look-ahead, a file as first child means the level is already loaded;
                    // with look-ahead, files are skipped because they have no children.
                    if (node.ImageIndex == FileIcon)
                    {
                        if (this.lookAheadMode == true)
                            continue;
                        else
                            break;
                    }
                    else if (this.lookAheadMode)
                    {
                        // With look-ahead, a child that already has nodes means this level was
                        // looked ahead before, so nothing more is loaded.
                        if (0 < node.GetNodeCount(false))
                            return true;
                        AddChildrenToNode(node);
                    }
                    else
                    {
                        // A typed node means the children are already loaded; only the untyped
                        // placeholder gets past this test.
                        if (node.ImageIndex != -1)
                            break;
                        node.Remove();
                        // Removing the placeholder and returning right away means the enumeration
                        // over the changed collection goes no further.
                        return AddChildrenToNode(parentNode);
                    }
                }
            }
            catch (NullReferenceException)
            {
                // A null reference while loading is reported as a lost connection. This path and
                // the one below still return true, so the expand goes ahead.
                ErrorMessages.Show(new SV_LostConnectionExpandingFoldersException(), ExpandingList, true);
                return true;
            }
            catch (Exception oops)
            {
                ErrorMessages.Show(oops, ExpandingList);
                return true;
            }
            finally
            {
                // The cursor and silent mode are restored on every path, including the early
                // returns inside the loop.
                Cursor.Current = currentCursor;
                ErrorMessages.DisableSilentMode();
                if (0 < ErrorMessages.GetErrorCount())
                {
                    ErrorMessages.ShowAll(ExpandingList);
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the image list and the empty context menu and attaches the check handlers. The
        /// six images are added in the order that AccountIcon through UnknownNodeTypeIcon index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SVTreeView));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.rightClickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            foreach (string key in new string[] { "sphere-lock_16.png", "cabinet_16.png", "folder_closed_16x16.ico", "SV_folder_16.png", "SV_File_16.png", "SVfavicon.ico" })
                this.imageList1.Images.Add(key, (System.Drawing.Image)resources.GetObject(key));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "sphere-lock_16.png");
            this.imageList1.Images.SetKeyName(1, "cabinet_16.png");
            this.imageList1.Images.SetKeyName(2, "folder_closed_16x16.ico");
            this.imageList1.Images.SetKeyName(3, "SV_folder_16.png");
            this.imageList1.Images.SetKeyName(4, "SV_File_16.png");
            this.imageList1.Images.SetKeyName(5, "SVfavicon.ico");
            // 
            // rightClickMenuStrip
            // 
            this.rightClickMenuStrip.Name = "rightClickMenuStrip";
            this.LineColor = System.Drawing.Color.Black;
            this.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.SVTreeView_BeforeCheck);
            this.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.SVTreeView_AfterCheck);
            this.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.SVTreeView_BeforeSelect);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Returns null when the node may be picked; otherwise it returns a message. Each later
        /// rule overwrites the earlier message, so an account node checked in FilesOnly mode
        /// without CanSelectAccount gets the must-select-a-file message.
        /// </summary>
        public string GetInvalidSelectionMessage(TreeNode node)
        {
            String msg = null;
            if (!CanSelectAccount && node.ImageIndex == AccountIcon)
            {
                msg = "You may not select an Acount." + Environment.NewLine + Environment.NewLine + "Please try again.";
            }
            if (!CanSelectApplicationsFolderNode && BelnoRenDelegate.isInApplicationFolder(node.FullPath))
            {
                msg = "You can't select a destination in the Applications folder.";
            }
            if(Mode == FilesOnly) {     // FilesOnly
                if(node.ImageIndex != FileIcon)
                    msg = "You must select a file.\n.";
            }            
            return msg;
        }
        /// <summary>
        /// Checks that a node about to be checked may be picked, then pushes the new state down to
        /// its loaded children. Each child's own BeforeCheck repeats this, so the state reaches
        /// every loaded descendant.
        /// </summary>
        private void SVTreeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Only checking is validated; unchecking is always allowed.
            if (!e.Node.Checked)
            {
                String msg = GetInvalidSelectionMessage(e.Node);
                if (msg != null)
                {
                    ErrorMessages.Show(msg, "Picking a BelnoRen node", true);
                    // A cancelled check leaves the node unchanged and, because of the return,
                    // nothing is pushed to its children.
                    e.Cancel = true;
                    return;
                }
            }
            if (!CascadeCheckedSelections) return;
            if (suspendCascadeDown) return;
            if (e.Node.Nodes == null) return;

            bool deferUncheckingUpTheHierarchy;
            // suspendCascadeUp already set means this call was fired by a parent's cascade, so it
            // keeps the parent's newCheckedState and leaves the flag for that parent to clear.
            if (suspendCascadeUp)
            {
                deferUncheckingUpTheHierarchy = true;
            }
            else
            {
                deferUncheckingUpTheHierarchy = false;
                // The outermost call records the state the node is about to take, which is the
                // opposite of its current one.
                newCheckedState = !e.Node.Checked;
            }

            suspendCascadeUp = true;
            foreach (TreeNode node in e.Node.Nodes)
            {
                if (!CanSelectApplicationsFolderNode)
                {
                    BelnoRenDelegate.isInApplicationFolder(node.FullPath);
                }
                // Setting Checked fires BeforeCheck for the child, which validates it when
                // checking and recurses into its children.
                node.Checked = newCheckedState;
            }
            // Only the call that set the flag clears it, once the whole subtree has been
            // processed.
            if (!deferUncheckingUpTheHierarchy)
                suspendCascadeUp = false;
        }

        /// <summary>
        /// Walks from the node up to the root, unchecking every checked ancestor, since a parent
        /// cannot stay checked once one of its children is unchecked.
        /// </summary>
        private void UncheckAllParentNodes(TreeNode node)
        {
            if(node == null) return;
            if (node.Parent == null) return;
            
            if (node.Parent.Checked)
                node.Parent.Checked = false;

            if (node.Parent != null)
            {
                UncheckAllParentNodes(node.Parent);
            }
        }

        private void SVTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
        }

        /// <summary>
        /// When a node becomes unchecked outside a downward cascade, its ancestors are unchecked
        /// too. suspendCascadeDown keeps those ancestor changes from being pushed back down to the
        /// node's siblings.
        /// </summary>
        private void SVTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!e.Node.Checked)
            {
                if (!this.suspendCascadeUp)
                {
                    this.suspendCascadeDown = true;
                    UncheckAllParentNodes(e.Node);
                    this.suspendCascadeDown = false;
                }
            }
        }
    }
}
