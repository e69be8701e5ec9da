/*
 * Sets which commands of the fixed-asset form are enabled or visible, using the controller and the
 * form's state objects. It also handles the plus, Ctrl+D and Escape keys, and stores one per-user
 * setting. Key handling is split across two events: HandleKeyDown only sets one of three flags,
 * and HandleKeyPressed, raised after it, acts on that flag and clears it. StoreSettings and
 * GetSettings write and read the same entry, section "Init" and ident "FirstFrame", in
 * "FixedAssetSettings" for the current user ID.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseWrapper;
using AssetAccountingWrapper;
using VAssetAccountingDialogs;
using VarCom10;
using Burkovsky.Controls;
using VCostingHelper;
using NomledgerHelpers;

namespace VFixedAsset
{
    public partial class TVFixedAssetForm : TVDocument
    {
        /// <summary>
        /// Changes nothing while there is no controller. Order matters inside: StopAction.Enabled
        /// is worked out first because most later conditions use it to disable actions while a
        /// stoppable operation runs.
        /// </summary>
        public override void UpdateVActions()
        {
            if (mFixedAssetController != null)
            {
                FirmaComboBox.Visible =
                    mFixedAssetController.IsCompanySelectionEnabled();
                ToolButton2.Visible =
                    mFixedAssetController.IsCompanySelectionEnabled();
                FirmaComboBox.Enabled =
                    mFixedAssetController.IsCompanySelectable();
                bool enabled;
                // The stop action is enabled when any of the four list-like states is current and
                // reports that it can be stopped.
                if ((mFixedAssetListState.IsCurrentState() &&
                    mFixedAssetListState.IsStopActionEnabled()) ||
                    (mFixedAssetSearchState.IsCurrentState() &&
                    mFixedAssetSearchState.IsStopActionEnabled()) ||
                    (mFixedAssetTransactionsState.IsCurrentState() &&
                    mFixedAssetTransactionsState.IsStopActionEnabled()) ||
                    (mFixedAssetPerformanceListState.IsCurrentState() &&
                    mFixedAssetPerformanceListState.IsStopActionEnabled()))
                    StopAction.Enabled = true;
                else
                    StopAction.Enabled = false;
                SetReload(mFixedAssetController.IsReloadable() &&
                    !StopAction.Enabled);
                SetBack(mFixedAssetController.IsStateEnabled(
                    StateNavigation.PREVIOUS_STATE) && !StopAction.Enabled);
                // In the transactions state, drilling into detail needs exactly one selected row;
                // in every other state this term is true.
                bool transActionsActionEnabled = (!mFixedAssetTransactionsState.IsCurrentState() ||
                    mFixedAssetTransactionsState.IsOneRowSelected());
                SetDetail(mFixedAssetController.IsStateEnabled(
                    StateNavigation.NEXT_STATE) && !StopAction.Enabled &&
                    transActionsActionEnabled);
                // && binds tighter than ||, so the flag is true for a new object in the detail
                // state, or whenever the addition detail state is current. While it is true,
                // first, previous, next and last are all disabled.
                if (mFixedAssetDetailState.IsCurrentState() &&
                    mFixedAssetDetailState.IsBoNew() ||
                    mFixedAssetAdditionDetailState.IsCurrentState())
                    enabled = true;
                else
                    enabled = false;
                // Next and Last share one condition, and Previous and First share another, so each
                // pair is always enabled together.
                SetNext(!mFixedAssetController.IsLastItem() && !enabled &&
                    !StopAction.Enabled);
                SetPrevious(!mFixedAssetController.IsFirstItem() && !enabled &&
                    !StopAction.Enabled);
                SetLast(!mFixedAssetController.IsLastItem() && !enabled &&
                    !StopAction.Enabled);
                SetFirst(!mFixedAssetController.IsFirstItem() && !enabled &&
                    !StopAction.Enabled);
                SetSave(mFixedAssetController.IsSaveable() && !StopAction.Enabled);
                SetNew(mFixedAssetController.IsCreateable() && !StopAction.Enabled);
                SetDelete(mFixedAssetController.IsDeleteable() && !StopAction.Enabled);
                SetPrint(mFixedAssetController.IsPrintable() && !StopAction.Enabled);
                // Reuses the flag. It becomes true when any listed case holds: a saved object in
                // detail, a non-empty list or search result, transactions or performance list with
                // no stop pending, or one of the six view states being current. Example: the list
                // state is current but empty and nothing else matches, so the flag is false and
                // every action below is disabled, whatever the controller says.
                if (!(mFixedAssetDetailState.IsCurrentState() &&
                    !mFixedAssetDetailState.IsBoNew()) &&
                    !(mFixedAssetListState.IsCurrentState() &&
                    !mFixedAssetListState.IsEmpty()) &&
                    !(mFixedAssetSearchState.IsCurrentState() &&
                    !mFixedAssetSearchState.IsEmpty()) &&
                    !(mFixedAssetTransactionsState.IsCurrentState() &&
                    !StopAction.Enabled) &&
                    !(mFixedAssetPerformanceListState.IsCurrentState() &&
                    !StopAction.Enabled) &&
                    !mShowPicturesState.IsCurrentState() &&
                    !mShowDocumentsState.IsCurrentState() &&
                    !mSubAssetsState.IsCurrentState() &&
                    !mFixedAssetJournalState.IsCurrentState() &&
                    !mFixedAssetDeprPreviewState.IsCurrentState() &&
                    !mFixedAssetHistoryListState.IsCurrentState())
                    enabled = false;
                else
                    enabled = true;
                TransactionsAction.Enabled = enabled &&
                    mFixedAssetController.IsTransactionsActionEnabled();
                SubAssetsAction.Enabled = enabled &&
                    mFixedAssetController.IsSubAssetsActionEnabled();
                ShowPicturesAction.Enabled = enabled &&
                    mFixedAssetController.IsShowPicturesActionEnabled();
                ShowDocumentsAction.Enabled = enabled &&
                    mFixedAssetController.IsShowDocumentsActionEnabled();
                JournalAction.Enabled = enabled &&
                    mFixedAssetController.IsJournalActionEnabled();
                PreviewAction.Enabled = enabled &&
                    mFixedAssetController.IsPreviewActionEnabled();
                PerformanceAction.Enabled = enabled &&
                    mFixedAssetController.IsPerformanceActionEnabled();
                HistoryAction.Enabled = enabled &&
                    mFixedAssetController.IsHistoryActionEnabled();
                // Clear and ShowTree are available only in the search state and only while it is
                // not stoppable.
                ClearAction.Enabled = mFixedAssetSearchState.IsCurrentState() &&
                    !mFixedAssetSearchState.IsStopActionEnabled();
                ShowTreeAction.Enabled = mFixedAssetSearchState.IsCurrentState() &&
                    !mFixedAssetSearchState.IsStopActionEnabled();
                SearchAssetsAction.Enabled = mFixedAssetListState.IsCurrentState() &&
                    !mFixedAssetListState.IsStopActionEnabled();
                ContinueAction.Enabled =
                    mFixedAssetController.IsContinueActionEnabled();
                // Cancelability is always asked of the transactions state, even when the
                // transactions edit state is the current one.
                CancellationAction.Enabled = (mFixedAssetTransactionsState.IsCurrentState() ||
                    mFixedAssetTransactionsEditState.IsCurrentState()) &&
                    mFixedAssetTransactionsState.IsRowCancelable();
                // Uses the same flag as the view actions above, with no extra controller check.
                OpenSpecResAction.Enabled = enabled;
                OpenGroupAction.Enabled = mFixedAssetListState.IsCurrentState() &&
                    !mFixedAssetListState.IsStopActionEnabled();
                // Because && binds tighter than ||, the first group reads "transactions or
                // transactions edit is current, and the transactions state allows the jump". It is
                // then ORed with the list, search and saved-detail cases.
                ActionCallNativeArchive.Enabled =
                    (mFixedAssetTransactionsState.IsCurrentState() ||
                    mFixedAssetTransactionsEditState.IsCurrentState()) &&
                    mFixedAssetTransactionsState.IsJumpToArchiveEnabled() ||
                    (mFixedAssetListState.IsCurrentState() &&
                    mFixedAssetListState.IsJumpToArchiveEnabled()) ||
                    (mFixedAssetSearchState.IsCurrentState() &&
                    mFixedAssetSearchState.IsJumpToArchiveEnabled()) ||
                    (mFixedAssetDetailState.IsCurrentState() &&
                    !mFixedAssetDetailState.IsBoNew());
                CancellationToolButton.Visible = false;
                ContinueToolButton.Visible = ContinueAction.Enabled;
                ClearToolButton.Visible = mFixedAssetSearchState.IsCurrentState();
                // The cancellation button ends up visible only when neither the continue nor the
                // clear button is shown. CancellationAction.Enabled does not affect this.
                CancellationToolButton.Visible = !ContinueToolButton.Visible &&
                    !ClearToolButton.Visible;
            }
        }

        /// <summary>
        /// Switches the tabless page control to the page at the given index.
        /// </summary>
        public override void
            SetActivePageIndex(int index)
        {
            this.VPageControlWithoutTabs1.ActivePageIndex = index;
        }

        /// <summary>
        /// Runs after HandleKeyDown has set a flag. Only one flag is handled per key press, checked
        /// in the order add, slideshow, escape. The character is marked handled in each branch.
        /// </summary>
        public override void
            HandleKeyPressed(
                object sender,
                System.Windows.Forms.KeyPressEventArgs e)
        {
            VState currentState = null;
            base.HandleKeyPressed(sender, e);
            if (mAddKey)
            {
                // The plus key runs the continue action when it is enabled. Otherwise the current
                // state gets the add-key event. If there is no current state nothing happens, but
                // the key is still consumed.
                if (this.ContinueAction.Enabled)
                    this.ContinueActionExecute(this, e);
                else
                {
                    currentState = mFixedAssetController.GetCurrentState();
                    if (currentState != null)
                        currentState.NotifyState(StateEvents.VK_ADD_KEY_PRESSED_EVENT);
                }
                e.Handled = true;
                // Clearing the flag keeps the next ordinary key press from being treated as plus
                // again.
                mAddKey = false;
            }
            else if (mDiaKey)
            {
                // Only Ctrl+D (the control character 4) starts the slideshow, but any other
                // character is still consumed.
                if (e.KeyChar == '\x04')
                    this.mShowPicturesState.StartDiaShow();
                e.Handled = true;
                mDiaKey = false;
            }
            else if (mEscKey)
            {
                // Escape stops the slideshow only if HandleKeyDown saw it while the pictures state
                // was current.
                this.mShowPicturesState.StopDiaShow();
                e.Handled = true;
                mEscKey = false;
            }

        }

        /// <summary>
        /// Keys.Add is the numeric keypad plus. The Ctrl test needs Ctrl alone, with no Shift or
        /// Alt, and the pictures state current. The actual letter is checked later in
        /// HandleKeyPressed. Because the branches are else-if, plus takes precedence over the other
        /// two.
        /// </summary>
        public override void
            HandleKeyDown(
                object Sender,
                KeyEventArgs e)
        {
            base.HandleKeyDown(Sender, e);
            if (e.KeyCode == Keys.Add)
                mAddKey = true;
            else if (Control.ModifierKeys == Keys.Control && this.mShowPicturesState.IsCurrentState())
                mDiaKey = true;
            else if (e.KeyCode == Keys.Escape && this.mShowPicturesState.IsCurrentState())
                mEscKey = true;
        }

        /// <summary>
        /// Disposes the form's component container if one was created.
        /// </summary>
        private void
            dispose()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Saves mFirstFrame as its decimal text, for example 2 becomes "2", in a one-item list
        /// under the current user's ID and the "FixedAssetSettings" name that GetSettings reads.
        /// </summary>
        private void StoreSettings()
        {
            Setting setting = null;
            VString userID = null;
            List<Setting> settings = null;
            setting = null;
            userID = null;
            settings = new List<Setting>();
            setting = new Setting();
            setting.SetSection("Init");
            setting.SetIdent("FirstFrame");
            using (VString tmp = new VString(mFirstFrame.ToString()))
            {
                setting.SetValue(tmp);
            }
            settings.Add(setting);
            using (VString tmp = new VString(
                Priravio.Instance().GetUserID()))
            {
                // userID points at tmp, so it is used only inside this using block, before tmp is
                // disposed.
                userID = tmp;
                Setting.Save(settings, userID.ToString(), "FixedAssetSettings");
                NetHelpers.delVec<Setting>(ref settings);
            }
        }

        /// <summary>
        /// mFirstFrame is reset to 0 first, so it stays 0 when no matching entry exists. The first
        /// entry with section "Init" and ident "FirstFrame" wins because of the break. For example,
        /// a stored "2" gives mFirstFrame 2.
        /// </summary>
        private void GetSettings()
        {
            int i = 0;
            List<Setting> settings = null;
            var userID = Priravio.Instance().GetUserID().ToString();
            settings = Setting.GetSettings(userID, "FixedAssetSettings");
            mFirstFrame = 0;
            for (i = 0; i < settings.Count; ++i)
            {
                if (settings[i].GetSection() == "Init" &&
                    settings[i].GetIdent() == "FirstFrame")
                {
                    mFirstFrame = MAStringHelper.ToInt(settings[i].GetValue());
                    break;
                }
            }
        }

    }
}
