/*
 * Shows fixed asset folders and groups as a lazily loaded tree and keeps that tree in step with a
 * flat list of entries, the inherited mBos, with mPos as the current index. Entry 0 is a synthetic
 * root folder, and every later entry matches one visible tree node in depth-first order. Expanding
 * a folder inserts its children into mBos right after it and builds their nodes through FillData.
 * Collapsing removes the deeper entries that follow it. SetmPos recomputes mPos from the tree's
 * selected node before either step. Selecting a group passes it to a FixedAssetListState, which
 * shows its assets; dragging an asset onto another group reparents it, and view options are saved
 * per user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;
using BaseWrapper;
using VCostingHelper;
using VAssetaccountingSetup;
using AssetAccountingWrapper;

namespace VFixedAsset
{
    /// <summary>
    /// Tree state over FixedAsset entries: folders can be opened and closed, while groups are
    /// leaves that feed the paired asset list.
    /// </summary>
    public class FixedAssetTreeListState : VNewListState<FixedAsset, EmptyData>
    {
        public static string STATE_ID = "FixedAssetTreeListState";

        /// <summary>
        /// Asset list shown beside the tree; it is assigned only through SetFixedAssetListState.
        /// </summary>
        private FixedAssetListState mFixedAssetListState;
        private TVFixedAssetListFrame mFrame;
        private FixedAssetController mController;
        private VAssetaccountingStateHelper mStateHelper;
        /// <summary>
        /// Translatable texts: mMessages holds the move confirmation format and mRootName the root
        /// caption, each at index 0.
        /// </summary>
        private TTntStringList mMessages;
        private TTntStringList mRootName;
        /// <summary>
        /// Node that FillData attaches new nodes to; ExpandNode and CollapseNode set it before
        /// ToggleCurrentListEntry runs.
        /// </summary>
        private TreeNode mParentNode;
        private TreeNode mRootNode;
        /// <summary>
        /// Group node currently shown in the asset list and drawn with a highlight image;
        /// ResetLastNode restores its normal image.
        /// </summary>
        private TreeNode mLastNode;
        /// <summary>
        /// mTopNode and mLastGroupNode track scrolling and the hovered folder during a drag.
        /// </summary>
        private TreeNode mTopNode;
        private TreeNode mLastGroupNode;
        private TreeNodeCollection mNodes;
        /// <summary>
        /// mClick and mClickOk gate TreeViewClick: mClickOk says the last mouse-down hit the
        /// plus/minus box, label or image, and mClick lets a click act only after a label or image
        /// press.
        /// </summary>
        private bool mClick;
        private bool mClickOk;
        /// <summary>
        /// Set by GetIndexOf once the selected node is found, so every level of the recursion
        /// stops.
        /// </summary>
        private bool mBreak;
        /// <summary>
        /// Persisted as 0 or 1; when 1, Initialize and Reload expand the whole tree.
        /// </summary>
        private int mExpandAll;
        /// <summary>
        /// mShowGroupCode and mShowGroupName (0 or 1) pick the parts of each node's text; the
        /// toggles keep at least one of them at 1.
        /// </summary>
        private int mShowGroupCode;
        private int mShowGroupName;
        private bool mWithFullDisposal;
        private bool mWithAddText;

        public FixedAssetTreeListState(TVFixedAssetListFrame frame, FixedAssetController controller)
            : base(controller)
        {
            // mGrid comes from the base class; here it is the frame's group grid.
            mFrame = frame;
            mController = controller;
            mGrid = frame.GroupGrid;
            mNodes = frame.TreeView.Nodes;
            mStateHelper = new VAssetaccountingStateHelper();
            mMessages = new TTntStringList();
            // {0} receives the asset's name and {1} the target group's name in Move.
            mMessages.Add("Move the fixed asset \"{0}\" into the asset group \"{1}\"?");
            mRootName = new TTntStringList();
            mRootName.Add("Fixed assets");
            // Both parts are shown by default; GetSettings, called below, may override them with
            // stored values.
            mShowGroupCode = 1;
            mShowGroupName = 1;
            // Registering the lists lets the translator localize the texts that FillData,
            // EndLocaleUpdate and Move read.
            GetTranslator().Register(mMessages, "Messages");
            GetTranslator().Register(mRootName, "RootName");
            GetSettings();
        }

        // Lifecycle
        /// <summary>
        /// destructor
        /// </summary>
        /// <param name="disposing">true if disposing managed objects as well</param>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true, and the base class is
            // disposed in both branches, even if the release throws.
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        ////////
        // protected and private method
        private void ReleaseResources()
        {
            // Detaches this state from the frame before the helper and string lists are disposed.
            mFrame.SetGroupState(null);
            if (mStateHelper != null) mStateHelper.Dispose();
            if (mMessages != null) mMessages.Dispose();
            if (mRootName != null) mRootName.Dispose();
        }

        /// <summary>
        /// Gets a translator from a boStatic or PropertyList object.
        /// </summary>
        /// <returns></returns>
        public override TVTranslator GetTranslator()
        {
            TVTranslator translator = mFrame.ListTranslator;

            return translator;
        }

        /// <summary>
        /// Double-clicking a folder other than the root does nothing here; the root at mPos 0 and
        /// groups go to the base handler.
        /// </summary>
        public override void GridDblClick()
        {
            if (this.GetSelected().Type == FolderEnum.FOLDER && this.mPos > 0)
            {
                return;
            }
            else
            {
                base.GridDblClick();
            }
        }

        /// <summary>
        ///  Do GUI stuffs
        /// </summary>
        public override void Initialize()
        {
            // Registers this state with the frame and the grid so their events are routed here.
            mFrame.SetGroupState(this);
            mGrid.SetState(this);

            Boolean companyChanged = CheckCompany();

            // Builds the tree only on the first call or after CheckCompany cleared the entries.
            // mBos always holds the root, so a Count above 1 means real top-level entries exist.
            if (mBos == null)
            {
                Load();

                if ((mBos.Count > 1) && (mExpandAll == 1))
                {
                    ExpandAll();
                }
                else
                {
                    mRootNode.Expand();
                }
            }

            // Refreshes action states after the load, or when nothing was loaded.
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// returns true if this state sets the boInterface on a bo
        /// should return false if page is not used
        /// (will set boInterface to null)
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool ShouldSetBoInterface()
        {
            // Always false, so the base class leaves boInterface unset for this state.
            Boolean result = false;

            return result;
        }

        /// <summary>
        /// gets bos at loadpos, makes and fills a new vnode, inserts node in vtree
        /// </summary>
        public override void FillData()
        {
            // Called once for each entry as mPos advances, by the base loading and by
            // ToggleCurrentListEntry; it adds exactly one node for mBos[mPos].
            TreeNode node = null;

            if (IsValid() == false)
            {
                return;
            }

            using (Guard guard = new Guard(mDocumentController))
            {
                // Entry 0 is the synthetic root, so building it starts a new tree: old nodes are
                // cleared and later top-level entries attach under the root.
                if (this.mPos == 0)
                {
                    mNodes.Clear();
                    mRootNode = new TreeNode(mRootName.Strings[0]);
                    mRootNode.Tag = mBos[0];
                    mRootNode.ImageIndex = 24;
                    mRootNode.SelectedImageIndex = mRootNode.ImageIndex;
                    mNodes.Add(mRootNode);
                    mLastNode = null;
                    mParentNode = this.mRootNode;

                    return;
                }

                // The node's text follows the current code/name settings through GetTreeText.
                node = new TreeNode(GetTreeText());
                int imageIndex;
                // Only closed entries get an explicit image; open ones keep the node's default
                // image index.
                if (GetSelected().IsClosed == true)
                {
                    if (GetSelected().Type == FolderEnum.GROUP)
                    {
                        // Groups use 99 unless the entry carries its own GroupImage of 0 or more.
                        imageIndex = 99;
                        if (GetSelected().GroupImage > -1)
                            imageIndex = GetSelected().GroupImage;
                    }
                    else
                    {
                        imageIndex = 23;
                        // A closed folder gets a placeholder child so the tree draws an expand box
                        // before its contents are loaded.
                        this.HasChildren(node);
                    }

                    node.ImageIndex = imageIndex;
                }

                node.SelectedImageIndex = node.ImageIndex;
                // The node's Tag is the very entry in mBos, so GetSelectedAsset and the list view
                // share one object.
                node.Tag = this.mBos[this.mPos];
                mParentNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// There is no point in retrieving data from a bo to a vtree
        /// could be done on FillData
        /// </summary>
        public override void RetrieveData()
        {
        }

        /// <summary>
        /// Gets the actual StringId.
        /// </summary>
        /// <returns></returns>
        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// Gets bos containing queryresult.
        /// </summary>
        /// <returns></returns>
        public override List<AssetAccountingWrapper.FixedAsset> GetBos()
        {
            // Returns the top-level groups of the current company with the synthetic root put in
            // front, so the list always has at least one entry.
            List<AssetAccountingWrapper.FixedAsset> groups = null;
            AssetAccountingWrapper.FixedAsset root = null;

            try
            {
                groups = AssetAccountingWrapper.FixedAsset.GetFirstGroups(this.mStateHelper.GetCompanyShort(), false);
            }
            catch (VAssetaccountingStateHelperException)
            {
            }

            if (groups == null)
            {
                groups = new List<FixedAsset>();
            }

            // The root is marked as an open folder so the tree starts with the top level shown,
            // and given an object id of one.
            root = new FixedAsset();
            root.Type = FolderEnum.FOLDER;
            root.IsClosed = false;
            root.SetOIDToOne();
            groups.Insert(0, root);

            return groups;
        }

        public override void UpdateActions()
        {
            // The New action follows IsCreateable; Create hands off to the asset list state.
            this.mFrame.NewAction.Enabled = this.IsCreateable();
        }

        /// <summary>
        /// locale has been update in serv.repobjects update server with repstrs and user too.
        /// </summary>
        public override void EndLocaleUpdate()
        {
            // Rewrites every visible node's text after a language or display change, without
            // rebuilding the tree.
            TreeNode node = null;

            mDocumentController.ResetUpdate();
            if (IsValid() == false)
            {
                return;
            }

            int savedPos = this.mPos;
            this.mPos = 0;
            // Visible nodes are walked in the same order as mBos, so mPos rises in step. Children
            // of collapsed nodes, the placeholders included, are skipped by NextVisibleNode.
            node = this.mNodes[0];

            while (node != null)
            {
                if (this.mPos == 0)
                {
                    node.Text = this.mRootName.Strings[0];
                }
                else
                {
                    node.Text = GetTreeText();
                }

                node = node.NextVisibleNode;
                this.mPos = this.mPos + 1;
            }

            // mPos is restored so the walk leaves the current entry unchanged.
            this.mPos = savedPos;

            if (this.IsChanged() == true)
            {
                // When the base reports a change, a new FixedAsset built from mTempBo is passed to
                // SetSelectedBo.
                this.SetSelectedBo(new FixedAsset(this.mTempBo));
            }

            this.mDocumentController.UpdateActions();
        }

        /// <summary>
        /// method to make name dialog
        /// </summary>
        public override void Create()
        {
            // Creating is delegated to the asset list state; the tree itself creates nothing.
            mFixedAssetListState.Create();
        }

        /// <summary>
        ///
        /// </summary>
        public override void Reload()
        {
            // base.Reload rebuilds the list and tree; the expand-all preference is applied again
            // afterwards.
            base.Reload();
            if ((this.mBos.Count > 1) && (this.mExpandAll == 1))
            {
                this.ExpandAll();
            }
        }

        /// <summary>
        /// sent when state is initialized due to company change needs interface
        /// </summary>
        /// <param name="companyIndex"></param>
        public override void CompanySelectionChanged(Int32 companyIndex)
        {
            // Reloads only when CheckCompany took over a company.
            if (this.CheckCompany() == true)
            {
                Reload();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool GridIsCellEditable(int col, int row)
        {
            // Always false, so no cell in the group grid is editable.
            Boolean result = false;

            return result;
        }

        /// <summary>
        ///
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean CheckCompany()
        {
            CompanyShort company = null;

            // When the helper's CheckCompany returns true, the state switches to the current
            // company, drops all entries and resets the paired list and the drag timers. The
            // caller then reloads.
            company = this.mDocumentController.GetCurrentCompany();
            if (this.mStateHelper.CheckCompany(company))
            {
                this.mStateHelper.SetCompanyShort(company);
                this.mFixedAssetListState.CheckCompany();
                // The group state is detached from the frame while ClearBos runs and attached
                // again afterwards.
                this.mFrame.SetGroupState(null);
                ClearBos();
                this.mFrame.SetGroupState(this);
                this.mFixedAssetListState.ClearGrid();
                // Stops any drag scroll or auto-open timers left running from the previous
                // company.
                this.mFrame.ScrollUpTimer.Enabled = false;
                this.mFrame.ScrollDownTimer.Enabled = false;
                this.mFrame.OpenGroupTimer.Enabled = false;

                return true;
            }
            else
            {
                return false;
            }
        }

        public FixedAsset GetSelectedAsset()
        {
            // Reads the asset from the tree's selected node; with no node selected this throws
            // NullReferenceException.
            FixedAsset asset = (FixedAsset)this.mFrame.TreeView.SelectedNode.Tag;

            return asset;
        }

        /// <summary>
        /// Opens or closes the selected folder in mBos. Callers must first set mPos to that
        /// folder's index (SetmPos) and point mParentNode at its node, since new entries go right
        /// after mPos and new nodes go under mParentNode.
        /// </summary>
        public void ToggleCurrentListEntry()
        {
            FixedAsset asset = null;
            List<FixedAsset> children = null;
            Int32 index;
            VWaitCursor waitCursor = null;
            Int32 depth;
            Int32 savedPos;

            children = null;
            asset = this.GetSelectedAsset();
            // The flag is flipped first, so IsClosed false here means the folder is being opened.
            asset.IsClosed = (asset.IsClosed == false ? true : false);

            savedPos = this.mPos;
            if (asset.IsClosed == false)
            {
                using (waitCursor = new VWaitCursor())
                {
                    try
                    {
                        children = null;
                        // Each child is inserted after the previous one and filled at once. For a
                        // folder at index 3 with two children, they land at 4 and 5 and every
                        // later entry moves down by two.
                        children = FixedAsset.GetAssets(false, asset);

                        for (index = 0; index < children.Count; index++)
                        {
                            this.mPos = this.mPos + 1;
                            this.mBos.Insert(this.mPos, children[index]);
                            FillData();
                        }

                        // Disposes the fetched list if it implements IDisposable; the entries now
                        // stay in mBos.
                        using (children as IDisposable)
                        {
                        }
                    }
                    catch (InternalException)
                    {
                    }
                    catch (VException ex)
                    {
                        this.LoadExceptionHandler(ex);
                    }
                }
            }
            else
            {
                // Closing removes every following entry deeper than the folder. For a depth-1
                // folder at 3 followed by depth-2 entries and then a depth-1 entry, the two deeper
                // ones are removed at 4. The loop stops when the depth-1 entry reaches 4 or
                // IsValid fails at the end of the list.
                depth = asset.Depth;
                this.mPos = this.mPos + 1;

                while (IsValid() && (this.GetSelected().Depth > depth))
                {
                    using (this.mBos[this.mPos] as IDisposable)
                    {
                    }

                    this.mBos.RemoveAt(this.mPos);
                }
            }

            // mPos goes back to the folder's index whichever way the folder was toggled.
            this.mPos = savedPos;
        }

        /// <summary>
        /// Depth-first over curItem's children: each closed folder is opened, and the recursion
        /// then descends into it.
        /// </summary>
        private void ExpandAll(TreeNode curItem)
        {
            TreeNode node = null;
            FixedAsset asset = null;

            node = null;
            IEnumerator enumerator = curItem.Nodes.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    node = (TreeNode)enumerator.Current;

                    // Selecting the node is how GetSelectedAsset and ExpandNode (through SetmPos)
                    // locate it.
                    this.mFrame.TreeView.SelectedNode = node;
                    asset = GetSelectedAsset();

                    if (asset.Type == FolderEnum.FOLDER)
                    {
                        if (asset.IsClosed == true)
                        {
                            // ExpandNode replaces only this node's child collection, so
                            // enumerating curItem.Nodes stays valid.
                            ExpandNode(node);
                        }

                        ExpandAll(node);
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        public void ExpandAll()
        {
            TreeNode selectedNode = null;
            TreeNode firstNode = null;
            Int32 savedPos;

            selectedNode = null;
            firstNode = null;

            using (Guard guard = new Guard(mDocumentController))
            {
                // Clears the asset list, because the group shown there would lose its highlight
                // while nodes are reselected.
                ClearGrid();
                savedPos = this.mPos;
                selectedNode = this.mFrame.TreeView.SelectedNode;
                if (selectedNode == null)
                {
                    // With no selection, the root is used as the node to restore.
                    selectedNode = this.mNodes[0];
                }

                firstNode = this.mNodes[0];
                this.ExpandAll(firstNode);
                this.mPos = savedPos;
                this.mFrame.TreeView.SelectedNode = selectedNode;
                // After expanding, the previous selection is restored and scrolled near the top,
                // with its previous sibling shown above it when there is one.
                this.mFrame.TreeView.TopNode = selectedNode;
                selectedNode = selectedNode.PrevNode;
                if (selectedNode != null)
                {
                    this.mFrame.TreeView.TopNode = selectedNode;
                }

                // Remembered for StoreSettings and for Reload.
                this.mExpandAll = 1;
            }
        }

        public void CollapseAll()
        {
            TreeNode node = null;
            FixedAsset asset = null;

            node = null;
            asset = null;

            using (Guard guard = new Guard(mDocumentController))
            {
                ClearGrid();

                // Starts after the root; once a folder is collapsed its descendants stop being
                // visible, so NextVisibleNode jumps past them.
                node = this.mNodes[0];
                node = node.NextVisibleNode;
                while (node != null)
                {
                    this.mFrame.TreeView.SelectedNode = node;
                    asset = GetSelectedAsset();
                    if ((asset.Type == FolderEnum.FOLDER) && (asset.IsClosed == false))
                    {
                        CollapseNode(node);
                    }

                    node = node.NextVisibleNode;
                }

                // Ends with the root selected and the current index on it.
                this.mPos = 0;
                this.mFrame.TreeView.SelectedNode = this.mRootNode;
                this.mExpandAll = 0;
            }
        }

        public void ExpandNode(TreeNode node)
        {
            // Shows the open-folder image (the root uses the same index) even when nothing is
            // loaded.
            node.ImageIndex = 24;
            node.SelectedImageIndex = node.ImageIndex;
            this.mFrame.TreeView.SelectedNode = node;

            // The root's children are loaded together with the tree, so nothing is fetched for it.
            if (node == this.mRootNode)
            {
                return;
            }

            SetmPos();
            this.mParentNode = node;
            // Removes the placeholder or stale children before ToggleCurrentListEntry adds nodes
            // for the fetched entries.
            node.Nodes.Clear();
            ToggleCurrentListEntry();
            // Selected again because FillData and the toggle may leave the selection elsewhere.
            this.mFrame.TreeView.SelectedNode = node;
        }

        public void CollapseNode(TreeNode node)
        {
            // Shows the closed-folder image and collapses the whole subtree in the control.
            node.ImageIndex = 23;
            node.SelectedImageIndex = node.ImageIndex;
            node.Collapse(true);
            this.mFrame.TreeView.SelectedNode = node;
            // mPos is found before the toggle, while the folder is still open. GetIndexOf stops at
            // the node itself, before its children.
            SetmPos();
            // Existing child nodes are kept; the placeholder goes first so the expand box stays,
            // and GetIndexOf ignores the stale children because the entry is now closed.
            HasChildren(node);
            mParentNode = node;
            ToggleCurrentListEntry();

            this.mFrame.TreeView.SelectedNode = node;
            // The highlighted group may have been inside the collapsed folder, so it is forgotten;
            // expand-all no longer holds.
            this.mLastNode = null;
            this.mExpandAll = 0;
        }

        public void ClearGrid()
        {
            // Removes the highlight from the shown group and clears the asset list.
            ResetLastNode();
            mFixedAssetListState.ClearGrid();
        }

        public void ResetLastNode()
        {
            FixedAsset asset = null;

            if (mLastNode != null)
            {
                asset = (FixedAsset)mLastNode.Tag;
                // Only groups get their image back: GroupImage when it is 0 or more, otherwise 99.
                // The reference is cleared in every case.
                if (asset.Type == FolderEnum.GROUP)
                {
                    Int32 imageIndex = 99;
                    if (asset.GroupImage > -1) imageIndex = asset.GroupImage;
                    mLastNode.ImageIndex = imageIndex;
                    mLastNode.SelectedImageIndex = mLastNode.ImageIndex;
                }
            }

            this.mLastNode = null;
        }

        public void TreeViewClick()
        {
            TreeNode node = null;
            FixedAsset asset;

            asset = null;
            node = null;

            // Acts only when the last mouse-down hit the box, label or image, or Enter was
            // pressed, and no update is running.
            if (mDocumentController.IsInUpdate() || !mClickOk)
            {
                return;
            }

            // The first click without a preceding label or image press only arms mClick. Expanding
            // and Collapsing reset mClick, so the click that follows a plus/minus toggle does not
            // toggle the folder again.
            if (!mClick)
            {
                mClick = true;
                return;
            }

            node = this.mFrame.TreeView.SelectedNode;
            // The root is never toggled by a click.
            if (node == mRootNode)
            {
                return;
            }

            using (Guard guard = new Guard(mDocumentController))
            {
                SetmPos();
                asset = GetSelectedAsset();

                // Only folders react; a click on a group toggles nothing, and its selection is
                // handled in TreeViewChange.
                if (asset.Type == FolderEnum.FOLDER)
                {
                    ClearGrid();

                    if (asset.IsClosed == true)
                    {
                        // node.Expand opens the control's node, and ExpandNode loads the folder's
                        // entries.
                        node.Expand();
                        ExpandNode(node);
                    }
                    else
                    {
                        CollapseNode(node);
                    }
                }

                this.mDocumentController.UpdateActions();
            }
        }

        /// <summary>
        /// Handles a change of selection: a group is highlighted and loaded into the asset list,
        /// while the root or a folder clears the list.
        /// </summary>
        public void TreeViewChange(TreeNode node)
        {
            FixedAsset asset;

            asset = null;

            if (mDocumentController.IsInUpdate())
            {
                return;
            }

            if (node == mRootNode)
            {
                ClearGrid();
                return;
            }

            // The previous highlight is removed before mLastNode may be replaced.
            ResetLastNode();
            this.mFrame.TreeView.SelectedNode = node;
            SetmPos();
            asset = GetSelectedAsset();

            if (asset.Type == FolderEnum.FOLDER)
            {
                ClearGrid();
            }
            else
            {
                mLastNode = node;
                // The highlight image is 25 unless the group has its own GroupImage.
                mFixedAssetListState.SetFixedAssetGroup(asset);
                Int32 imageIndex = 25;
                if (asset.GroupImage > -1) imageIndex = asset.GroupImage;
                node.ImageIndex = imageIndex;
                node.SelectedImageIndex = node.ImageIndex;
            }

            this.mDocumentController.UpdateActions();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean TreeViewCollapsing(TreeNode node)
        {
            // The list is cleared even for the root and during updates, since the shown group may
            // be hidden by the collapse.
            ClearGrid();

            if (node == mRootNode)
            {
                // For the root this returns false at once, without CollapseNode.
                return false;
            }

            // During an update this returns true without touching mBos, because the collapse comes
            // from code that already maintains the list.
            if (mDocumentController.IsInUpdate())
            {
                return true;
            }

            using (Guard guard = new Guard(mDocumentController))
            {
                this.mFrame.TreeView.SelectedNode = node;
                CollapseNode(node);
                // TreeView.Collapsing is called after update is made...
                mClick = false;

                return true;
            }
        }

        public void TreeViewExpanding(TreeNode node)
        {
            if (mDocumentController.IsInUpdate())
            {
                return;
            }

            using (Guard guard = new Guard(mDocumentController))
            {
                this.mFrame.TreeView.SelectedNode = node;
                ExpandNode(node);
                // TreeView.Expanding is called after update is made...
                mClick = false;
            }
        }

        /// <summary>
        /// Enter (13) counts as a valid click. TreeViewClick still ignores it unless mClick is
        /// already set.
        /// </summary>
        public void TreeViewKeyPress(ref SByte key)
        {
            if (key == 13)
            {
                mClickOk = true;
                TreeViewClick();
            }
        }

        public void TreeViewMouseDown(Int32 X, Int32 Y)
        {
            TreeViewHitTestInfo hitInfo = null;
            TreeNode node = null;

            hitInfo = mFrame.TreeView.HitTest(X, Y);
            // mClickOk is reset on every press and set only for the plus/minus box, label or
            // image.
            mClickOk = false;

            if (hitInfo.Location == TreeViewHitTestLocations.PlusMinus ||
                hitInfo.Location == TreeViewHitTestLocations.Label ||
                hitInfo.Location == TreeViewHitTestLocations.Image)
            {
                mClickOk = true;
            }

            // The PlusMinus click doesn't change focus...
            if (hitInfo.Location == TreeViewHitTestLocations.Label ||
                hitInfo.Location == TreeViewHitTestLocations.Image)
            {
                mClick = true;
            }

            // Selects the node under the pointer at once, so a later click or drag uses it.
            node = mFrame.TreeView.GetNodeAt(X, Y);
            if (node != null)
            {
                mFrame.TreeView.SelectedNode = node;
            }
        }
        public void InitForDrag()
        {
            // Drag tracking starts from the current top node, with no hovered folder.
            mTopNode = mFrame.TreeView.TopNode;
            mLastGroupNode = null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsNewGroup(Int32 X, Int32 Y)
        {
            TreeNode node = null;
            TreeViewHitTestInfo hitInfo = null;
            Int32 bottomLimit;
            FixedAsset asset = null;

            node = null;
            asset = null;

            // With no asset in the list there is nothing to drop.
            if (mFixedAssetListState.IsEmpty())
            {
                return false;
            }

            hitInfo = this.mFrame.TreeView.HitTest(X, Y);

            // Outside labels, images, indents and the area right of them, all drag timers stop.
            if ((hitInfo.Location != TreeViewHitTestLocations.Label) &&
                (hitInfo.Location != TreeViewHitTestLocations.Image) &&
                (hitInfo.Location != TreeViewHitTestLocations.RightOfClientArea) &&
                (hitInfo.Location != TreeViewHitTestLocations.Indent))
            {
                mFrame.ScrollUpTimer.Enabled = false;
                mFrame.ScrollDownTimer.Enabled = false;
                mFrame.OpenGroupTimer.Enabled = false;
                return false;
            }

            node = mFrame.TreeView.GetNodeAt(X, Y);

            if (node == null)
            {
                return false;
            }

            // Hovering over the top visible node scrolls up.
            if (node == mFrame.TreeView.TopNode)
            {
                mFrame.ScrollUpTimer.Enabled = true;
            }
            else
            {
                mFrame.ScrollUpTimer.Enabled = false;
            }

            // The lowest 20 pixels of the control are the scroll-down zone. For a control 300
            // pixels high, Y above 280 starts the timer.
            bottomLimit = mFrame.TreeView.Height - 20;

            if (Y > bottomLimit)
            {
                mFrame.ScrollDownTimer.Enabled = true;
            }
            else
            {
                mFrame.ScrollDownTimer.Enabled = false;
            }

            asset = (FixedAsset)node.Tag;
            if (asset.Type == FolderEnum.FOLDER)
            {
                // A folder has to be hovered on two calls in a row. The first call only records
                // it, and the second starts the open timer if the node has children, the
                // placeholder included. A folder is never a drop target.
                if ((mLastGroupNode == null) ||
                    (node != mLastGroupNode))
                {
                    mFrame.OpenGroupTimer.Enabled = false;
                    mLastGroupNode = node;

                    return false;
                }

                if (node.GetNodeCount(false) > 0)
                {
                    mFrame.OpenGroupTimer.Enabled = true;
                }

                return false;
            }
            else
            {
                mFrame.OpenGroupTimer.Enabled = false;
                // Dropping onto the selected group would change nothing, so it is refused.
                if (asset.IsEqual(GetSelectedAsset()))
                {
                    return false;
                }

                return true;
            }
        }

        public void ScrollUpTimerAction()
        {
            // Scrolls one node up. At the first node mTopNode falls back to the first tree node
            // and the view stays where it is.
            mTopNode = this.mFrame.TreeView.TopNode.PrevVisibleNode;

            if (mTopNode == null)
            {
                mTopNode = mNodes[0];
            }
            else
            {
                mFrame.TreeView.TopNode = mTopNode;
            }

            mFrame.OpenGroupTimer.Enabled = false;
        }

        public void ScrollDownTimerAction()
        {
            TreeNode nextNode = null;

            // Steps from the tracked mTopNode, not from the control's TopNode, and stops at the
            // last visible node.
            nextNode = mTopNode.NextVisibleNode;
            if (nextNode != null)
            {
                mTopNode = nextNode;
                mFrame.TreeView.TopNode = mTopNode;
                mFrame.OpenGroupTimer.Enabled = false;
            }
        }

        public void OpenGroupTimerAction()
        {
            FixedAsset group = null;

            // Opens the folder hovered during a drag, if it is still closed.
            if (this.mLastGroupNode == null)
            {
                return;
            }

            group = (FixedAsset)mLastGroupNode.Tag;
            if (group.IsClosed == true)
            {
                using (Guard guard = new Guard(mDocumentController))
                {
                    mLastGroupNode.Expand();
                    ExpandNode(mLastGroupNode);
                    mFrame.OpenGroupTimer.Enabled = false;
                    // Selection and scroll position go back to the highlighted group and the
                    // drag's top node, so expanding does not move the view under the pointer.
                    if (mLastNode != null)
                    {
                        mFrame.TreeView.SelectedNode = mLastNode;
                    }

                    mFrame.TreeView.TopNode = mTopNode;
                }
            }
        }

        public void Drop(ref Int32 X, ref Int32 Y)
        {
            TreeNode node = null;

            // A drop outside any node is ignored; otherwise Move asks before reparenting.
            node = this.mFrame.TreeView.GetNodeAt(X, Y);
            if (node == null)
            {
                return;
            }

            Move(node);
        }

        public void SetFixedAssetListState(FixedAssetListState listState)
        {
            // The only place mFixedAssetListState is set, so it must run before Initialize,
            // CheckCompany, Create or ClearGrid. It also applies the flags that GetSettings
            // loaded.
            mFixedAssetListState = listState;
            this.mFrame.ToggleWithFullDisposalAction.Checked = this.mWithFullDisposal;
            this.mFixedAssetListState.SetWithFullDisposal(this.mWithFullDisposal);
            this.mFrame.ToggleWithAddTextAction.Checked = this.mWithAddText;
            this.mFixedAssetListState.SetWithAddText(this.mWithAddText);
        }

        public void ReloadGroup()
        {
            // Only a real entry is reloaded; its node text is then refreshed through
            // EndLocaleUpdate.
            if (this.mPos > 0)
            {
                GetSelected().ForceReload();
                EndLocaleUpdate();
            }
        }

        public void GroupPopupMenuPopup()
        {
            // Syncs the menu check marks with the stored 0/1 display flags.
            mFrame.ToggleGroupCodeAction1.Checked = (mShowGroupCode == 1 ? true : false);
            mFrame.ToggleGroupNameAction1.Checked = (mShowGroupName == 1 ? true : false);
        }

        public void ToggleGroupCodeAction()
        {
            // If turning code off would hide both parts, the name is switched on instead. From
            // code 1, name 0, this toggle ends with code 0 and name 1. The recursion ends after
            // one step because the other toggle sets its flag to 1.
            mShowGroupCode = (mShowGroupCode == 0 ? 1 : 0);

            if ((mShowGroupCode == 0) &&
                (mShowGroupName == 0))
            {
                ToggleGroupNameAction();
            }
            else
            {
                EndLocaleUpdate();
            }
        }

        public void ToggleGroupNameAction()
        {
            // Mirrors ToggleGroupCodeAction: when both flags would be 0, the code is switched back
            // on.
            mShowGroupName = (mShowGroupName == 0 ? 1 : 0);

            if ((mShowGroupCode == 0) &&
                (mShowGroupName == 0))
            {
                ToggleGroupCodeAction();
            }
            else
            {
                EndLocaleUpdate();
            }
        }

        public void ToggleWithFullDisposalAction()
        {
            // The flag, the menu check and the asset list are updated together.
            mWithFullDisposal = (mWithFullDisposal == false ? true : false);
            this.mFrame.ToggleWithFullDisposalAction.Checked = this.mWithFullDisposal;
            this.mFixedAssetListState.SetWithFullDisposal(this.mWithFullDisposal);
        }

        public void ToggleWithAddTextAction()
        {
            mWithAddText = (mWithAddText == false ? true : false);
            this.mFrame.ToggleWithAddTextAction.Checked = this.mWithAddText;
            this.mFixedAssetListState.SetWithAddText(this.mWithAddText);
        }

        // Non generated methods
        internal TTntStringList GetTargetGroupNames()
        {
            // Collects the text of each visible group node except the selected one, skipping blank
            // texts, as move targets.
            TreeNode node = null;
            TTntStringList names = null;
            Int32 index;
            FixedAsset asset = null;

            node = null;
            names = new TTntStringList();
            node = this.mNodes[0];
            node = node.NextVisibleNode;
            index = 0;

            while (node != null)
            {
                asset = (FixedAsset)node.Tag;
                if (asset.IsEqual(GetSelectedAsset()) == false && asset.Type == FolderEnum.GROUP &&
                    node.Text.Trim().Length > 0)
                {
                    names.Add(node.Text);
                    // Each name is paired with its node at the same index before the list is
                    // sorted.
                    names.Objects[index] = node;
                    index = index + 1;
                }

                node = node.NextVisibleNode;
            }

            names.Sorted = true;

            return names;
        }

        internal void Move(TreeNode target)
        {
            // Reparents the asset selected in the list under the target group after the user
            // confirms.
            FixedAsset asset = null;
            FixedAsset group = null;
            String message;
            String assetName = null;
            String groupName = null;
            VWaitCursor waitCursor = null;

            asset = this.mFixedAssetListState.GetSelected();
            group = (FixedAsset)target.Tag;

            // Only groups can take assets; drops on folders or the root end here.
            if (group.Type != FolderEnum.GROUP)
            {
                return;
            }

            assetName = null;
            groupName = null;
            assetName = asset.FixedAssetShort.LocalizedShortName;
            groupName = group.FixedAssetShort.LocalizedShortName;
            message = String.Format(mMessages.Strings[0], assetName, groupName);
            DialogResult result = TVMessageDialog.MessageDlg(message, MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
            if (result == DialogResult.No)
            {
                return;
            }

            // Repaints the list grid so the dialog leaves no stale drawing behind.
            this.mFixedAssetListState.GetGrid().Refresh();

            using (waitCursor = new VWaitCursor())
            {
                try
                {
                    // The asset is reloaded before its parent is changed and committed. On failure
                    // the exception handler runs and the list is not reloaded.
                    asset.Reload();

                    asset.FixedAssetShort.ParentOid = group.ObjectID;
                    asset.Commit();
                }
                catch (VException ex)
                {
                    this.CreateExceptionHandler(ex);

                    return;
                }

                this.mFixedAssetListState.Reload();
            }
        }

        internal void StoreSettings()
        {
            // Saves six values under section Init for the current user: four integers and two T/F
            // flags.
            Setting setting = null;
            List<Setting> settings = null;

            settings = new List<Setting>();
            setting = null;

            setting = new Setting();
            setting.SetSection("Init");
            setting.SetIdent("ExpandAll");
            using (VString expandAllValue = new VString(mExpandAll.ToString()))
            {
                setting.SetValue(expandAllValue);
            }

            settings.Add(setting);

            setting = new Setting();
            setting.SetSection("Init");
            setting.SetIdent("TreeWidth");
            using (VString treeWidthValue = new VString(mFrame.TreePanel.Width.ToString()))
            {
                setting.SetValue(treeWidthValue);
            }

            settings.Add(setting);

            setting = new Setting();
            setting.SetSection("Init");
            setting.SetIdent("ShowCode");
            using (VString showCodeValue = new VString(mShowGroupCode.ToString()))
            {
                setting.SetValue(showCodeValue);
            }

            settings.Add(setting);

            setting = new Setting();
            setting.SetSection("Init");
            setting.SetIdent("ShowName");
            using (VString showNameValue = new VString(mShowGroupName.ToString()))
            {
                setting.SetValue(showNameValue);
            }

            settings.Add(setting);

            setting = new Setting();
            setting.SetSection("Init");
            setting.SetIdent("WithFullDisposal");
            // The flags are read from the frame's check marks, not from the fields; the toggles
            // keep the two the same.
            setting.SetValue((mFrame.ToggleWithFullDisposalAction.Checked == true ? "T" : "F"));
            settings.Add(setting);

            setting = new Setting();
            setting.SetSection("Init");
            setting.SetIdent("WithAddText");
            setting.SetValue((mFrame.ToggleWithAddTextAction.Checked == true ? "T" : "F"));
            settings.Add(setting);

            using (VString userId = new VString(Priravio.Instance().GetUserID()))
            {
                Setting.Save(settings, userId.ToString(), "FixedAssetTreeSettings");
                // delVec runs on the settings list after the save.
                VarCom10.NetHelpers.delVec(ref settings);
            }
        }

        private String GetTreeText()
        {
            // Builds the node text of the entry at mPos. Code "100" and name "Buildings" give "100
            // Buildings", and with the name hidden "100 " with a trailing space.
            String text = null;

            text = "";
            if (mShowGroupCode == 1)
            {
                text = GetSelected().FixedAssetShort.Code + " ";
            }
            if (mShowGroupName == 1)
            {
                text = text + GetSelected().FixedAssetShort.LocalizedShortName;
            }

            return text;
        }

        private void GetSettings()
        {
            Int32 i;
            List<Setting> settings = null;
            Int32 width;

            settings = null;

            using (VString userId = new VString(Priravio.Instance().GetUserID()))
            {
                // Settings are matched by section and ident; a missing key keeps the constructor's
                // default.
                settings = Setting.GetSettings(userId.ToString(), "FixedAssetTreeSettings");
                for (i = 0; i < settings.Count; i++)
                {
                    if ((settings[i].GetSection() == "Init") &&
                        (settings[i].GetIdent() == "ExpandAll")
                    )
                    {
                        mExpandAll = VCostingHelper.MAStringHelper.ToInt(settings[i].GetValue());
                    }
                    if ((settings[i].GetSection() == "Init") &&
                        (settings[i].GetIdent() == "TreeWidth")
                    )
                    {
                        width = VCostingHelper.MAStringHelper.ToInt(settings[i].GetValue());
                        // A width of 0 or less is ignored and the panel keeps its size.
                        if (width > 0)
                        {
                            mFrame.TreePanel.Width = width;
                        }
                    }
                    if ((settings[i].GetSection() == "Init") &&
                        (settings[i].GetIdent() == "ShowCode")
                    )
                    {
                        mShowGroupCode = VCostingHelper.MAStringHelper.ToInt(settings[i].GetValue());
                    }
                    if ((settings[i].GetSection() == "Init") &&
                        (settings[i].GetIdent() == "ShowName")
                    )
                    {
                        mShowGroupName = VCostingHelper.MAStringHelper.ToInt(settings[i].GetValue());
                    }
                    if ((settings[i].GetSection() == "Init") &&
                        (settings[i].GetIdent() == "WithFullDisposal")
                    )
                    {
                        // Only the exact value "T" turns these flags on.
                        mWithFullDisposal = settings[i].GetValue() == "T";
                    }
                    if ((settings[i].GetSection() == "Init") &&
                        (settings[i].GetIdent() == "WithAddText")
                    )
                    {
                        mWithAddText = settings[i].GetValue() == "T";
                    }
                }

                // If the stored values would hide both code and name, the name is shown so nodes
                // are never blank.
                if (mShowGroupCode != 0)
                    return;

                if (mShowGroupName != 0)
                    return;

                mShowGroupName = 1;
            }
        }

        private void HasChildren(TreeNode node)
        {
            // Adds a child named "Dummy"; GetIndexOf skips nodes with that text and ExpandNode
            // clears it.
            node.Nodes.Insert(0, "Dummy");
        }

        private void SetmPos()
        {
            // Counts from the root (index 0) until the selected node is found. mPos is left on
            // that entry's index in mBos.
            this.mPos = 0;
            this.mBreak = false;
            GetIndexOf(mRootNode);
        }

        /// <summary>
        /// Depth-first count matching the order in mBos: each real child adds one, and the count
        /// descends only into open folders.
        /// </summary>
        private void GetIndexOf(TreeNode curItem)
        {
            TreeNode node = null;

            node = null;

            IEnumerator enumerator = curItem.Nodes.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    node = (TreeNode)enumerator.Current;
                    if (node.Text == "Dummy")
                    {
                        continue;
                    }

                    this.mPos = this.mPos + 1;
                    // When the selected node is reached, mBreak stops this level and every caller
                    // above it.
                    if (this.mFrame.TreeView.SelectedNode == node)
                    {
                        this.mBreak = true;
                        break;
                    }

                    // GetSelected reads the entry at the just-counted mPos; only open folders have
                    // their entries in mBos.
                    if (IsValid() && (this.GetSelected().Type == FolderEnum.FOLDER) && (!this.GetSelected().IsClosed))
                    {
                        GetIndexOf(node);
                    }

                    if (this.mBreak)
                    {
                        break;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
