/*
 * Lists the fixed assets of one selected group in a grid and fills it row by row through a
 * callback whose filter carries the current company, the group, and the full-disposal and
 * additional-text flags. The companion tree-list state is created in the constructor and drives
 * the group: it calls SetFixedAssetGroup or ClearGrid, and it performs moves chosen from the popup
 * menu. FillData writes sixteen columns for the row at mPos, using caches to resolve location,
 * project and person codes. Create inserts a new asset and switches to the addition state.
 * SaveImpl commits it with the transactions held by the addition detail state, so
 * SetFixedAssetAdditionDetailState and SetFixedAssetHistoryListState must be called before any
 * save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Text;
using System.Data;
using System.Windows.Forms;
using VarCom10;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using VAssetAccountingStringLists;
using AssetAccountingWrapper;
using VAssetaccountingSetup;


namespace VFixedAsset
{
	/// <summary>
	/// Asset list state whose rows are FixedAsset objects in mBos, with mPos as the selected row.
	/// </summary>
	public class FixedAssetListState : NewCallbackListState<FixedAsset, FixedAssetShortCallback, EmptyData>
	{
		private TVFixedAssetListFrame mFrame;
		private FixedAssetController mController;
		private FixedAssetTreeListState mFixedAssetTreeListState;
		private FixedAssetTransactionDetailState1 mFixedAssetAdditionDetailState;
		private FixedAssetHistoryListState mFixedAssetHistoryListState;
		private AssetTypeEnumStringList mAssetTypeEnumStringList;
		private MainSubEnumStringList mMainSubEnumStringList;
		private FALocationCache mFALocationCache;
		private FAPersonCache mFAPersonCache;
		private FAProjectCache mFAProjectCache;
		/// <summary>
		/// Group whose assets are shown; a fresh FixedAsset with Type FOLDER means no group is
		/// selected, which keeps IsCreateable and IsReloadable false.
		/// </summary>
		private FixedAsset mGroup;
		private VAssetaccountingStateHelper mStateHelper;
		/// <summary>
		/// Single filter instance, refreshed by GetFilterData on every callback request rather than
		/// rebuilt.
		/// </summary>
		private FixedAssetFilter mFilter;
		private TTntStringList mMessages;
		/// <summary>
		/// Rebuilt on each popup; entry i matches MoveMenu item i, which FixedAssetGroupClicked
		/// relies on.
		/// </summary>
		private TTntStringList mTargetGroupNames;
		/// <summary>
		/// Both flags are copied into the filter, so they only take effect on the next reload.
		/// </summary>
		private bool mWithFullDisposal;
		private bool mWithAddText;

		public static string STATE_ID = "FixedAssetListState";

		public FixedAssetListState(TVFixedAssetListFrame frame, FixedAssetController controller)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mStateHelper = new VAssetaccountingStateHelper();
			mAssetTypeEnumStringList = new AssetTypeEnumStringList();
			mMainSubEnumStringList = new MainSubEnumStringList();
			mFALocationCache = new FALocationCache();
			mFAPersonCache = new FAPersonCache();
			mFAProjectCache = new FAProjectCache();
			mFilter = new FixedAssetFilter();
			mMessages = new TTntStringList();
			// Start with the same empty folder group that ClearGrid restores.
			mGroup = new FixedAsset();
			mGroup.Type = FolderEnum.FOLDER;
			mFixedAssetTreeListState = new FixedAssetTreeListState(frame, controller);
			// Back-reference so the tree state can push group changes into this list.
			mFixedAssetTreeListState.SetFixedAssetListState(this);
		}

		private void ReleaseMembers()
		{
			// The callback is stopped and the frame detached before disposing, so nothing fills
			// rows into disposed members; the addition and history states are set from outside and
			// are not disposed here.
			StopCallback();
			mFrame.SetState(null);
			IDisposable stateHelper = mStateHelper;
			if (stateHelper != null)
			{
				stateHelper.Dispose();
			}
			IDisposable treeListState = mFixedAssetTreeListState;
			if (treeListState != null)
			{
				treeListState.Dispose();
			}
			IDisposable assetTypeList = mAssetTypeEnumStringList;
			if (assetTypeList != null)
			{
				assetTypeList.Dispose();
			}
			IDisposable disposable = mMainSubEnumStringList;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			IDisposable disposable2 = mTargetGroupNames as IDisposable;
			if (disposable2 != null)
			{
				disposable2.Dispose();
			}
			IDisposable disposable3 = mFilter as IDisposable;
			if (disposable3 != null)
			{
				disposable3.Dispose();
			}
			IDisposable disposable4 = mMessages as IDisposable;
			if (disposable4 != null)
			{
				disposable4.Dispose();
			}
		}

		public override TVTranslator GetTranslator()
		{
			TVTranslator result = mFrame.ListTranslator;
			return result;
		}

		public override FixedAssetShortCallback GetCallback()
		{
			// The filter is rebuilt per call, so each reload uses the current group, company and
			// flags.
			FixedAssetShortCallback fixedAssetShorts = FixedAsset.GetFixedAssetShorts(GetFilterData(), 0);
			return fixedAssetShorts;
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			// When the company check passes, or nothing has been loaded yet, the tree state
			// initializes; otherwise only the selected row is refreshed.
			if (CheckCompany() || mBos == null)
			{
				mFixedAssetTreeListState.Initialize();
			}
			else
			{
				FillData();
			}
			// With no valid selection the position is reset to -1 and the controller gets an empty
			// interface, so actions see no business object.
			if (!IsValid())
			{
				mPos = -1;
				mDocumentController.SetBoInterface(new EmptyBoInterface());
			}
			else
			{
				mDocumentController.SetBoInterface(GetSelected());
			}
			mDocumentController.UpdateActions();
		}

		public override void FillData()
		{
			FixedAsset fixedAsset = null;
			FALocation fALocation = null;
			FAProject fAProject = null;
			FAPerson fAPerson = null;
			// Nothing to draw without a valid selected row.
			if (!IsValid())
			{
				return;
			}
			// The needDispose flag makes the guard be disposed exactly once: in finally only if an
			// exception escaped, else after the try block.
			Guard guard = new Guard(mDocumentController);
			bool needDispose = false;
			try
			{
				fixedAsset = GetSelected();
				mGrid.SetCellValue(0, mPos, fixedAsset.FixedAssetShort.Code);
				mGrid.SetCellValue(1, mPos, fixedAsset.FixedAssetShort.LocalizedShortName);
				mGrid.SetCellValue(2, mPos, fixedAsset.FixedAssetShort.AssetName, true);
				// Columns 3 to 6 and 13 show "code / name" when the reference exists and an empty
				// string otherwise, e.g. location "L1 / Hall" or "".
				if (fixedAsset.FixedAssetShort.HasLocation)
				{
					fALocation = mFALocationCache.GetBo(fixedAsset.FixedAssetShort.LocationOid);
					mGrid.SetCellValue(3, mPos, fALocation.Code + " / " + fALocation.LocalizedName);
				}
				else
				{
					mGrid.SetCellValue(3, mPos, "");
				}
				if (fixedAsset.FixedAssetShort.HasAssetAccount)
				{
					mGrid.SetCellValue(4, mPos, fixedAsset.FixedAssetShort.AssetAccount.GetCode().ToString() + " / " + fixedAsset.FixedAssetShort.AssetAccount.GetLocalizedDescription().ToString());
				}
				else
				{
					mGrid.SetCellValue(4, mPos, "");
				}
				if (fixedAsset.FixedAssetShort.HasCostCentre)
				{
					mGrid.SetCellValue(5, mPos, fixedAsset.FixedAssetShort.CostCentre.Code + " / " + fixedAsset.FixedAssetShort.CostCentre.Description.GetString());
				}
				else
				{
					mGrid.SetCellValue(5, mPos, "");
				}
				if (fixedAsset.FixedAssetShort.HasProject)
				{
					fAProject = mFAProjectCache.GetBo(fixedAsset.FixedAssetShort.ProjectOid);
					mGrid.SetCellValue(6, mPos, fAProject.Code + " / " + fAProject.LocalizedName);
				}
				else
				{
					mGrid.SetCellValue(6, mPos, "");
				}
				DateTime acquisitionDate = fixedAsset.FixedAssetShort.FixedAssetShortData.AcquisitionDate;
				// Columns 7 and 8 are written as DateTime values and get the Date format from
				// GridGetFormat.
				mGrid.SetCellValue(7, mPos, acquisitionDate);
				DateTime retirementDate = fixedAsset.FixedAssetShort.FixedAssetShortData.RetirementDate;
				mGrid.SetCellValue(8, mPos, retirementDate);
				// Only the first additional text is shown; column 9 is hidden or shown by
				// SetWithAddText.
				if (fixedAsset.FixedAssetShort.FixedAssetShortData.AdditionalTexts.Count > 0)
				{
					mGrid.SetCellValue(9, mPos, fixedAsset.FixedAssetShort.FixedAssetShortData.AdditionalTexts[0].AddText);
				}
				else
				{
					mGrid.SetCellValue(9, mPos, "");
				}
				mGrid.SetCellValue(10, mPos, mMainSubEnumStringList.GetString(fixedAsset.FixedAssetShort.FixedAssetShortData.MainSubAsset));
				mGrid.SetCellValue(11, mPos, mAssetTypeEnumStringList.GetString(fixedAsset.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType));
				mGrid.SetCellValue(12, mPos, fixedAsset.FixedAssetShort.FixedAssetShortData.InventoryNumber);
				if (fixedAsset.FixedAssetShort.FixedAssetShortData.HasResponsiblePerson)
				{
					fAPerson = mFAPersonCache.GetBo(fixedAsset.FixedAssetShort.FixedAssetShortData.ResponsiblePersonOid);
					mGrid.SetCellValue(13, mPos, fAPerson.Code + " / " + fAPerson.LocalizedName);
				}
				else
				{
					mGrid.SetCellValue(13, mPos, "");
				}
				mGrid.SetCellValue(14, mPos, fixedAsset.FixedAssetShort.FixedAssetShortData.SerialNumber);
				mGrid.SetCellValue(15, mPos, fixedAsset.FixedAssetShort.FixedAssetShortData.CodeMainAsset);
				needDispose = true;
			}
			finally
			{
				if (!needDispose)
				{
					((IDisposable)guard).Dispose();
				}
			}
			((IDisposable)guard).Dispose();
		}

		public override void RetrieveData()
		{
		}

		public override string GetId()
		{
			string result = STATE_ID;
			return result;
		}

		public override void UpdateActions()
		{
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
			// Copy and new transaction are enabled only when the list has a selection and the stop
			// action is not enabled.
			mFrame.CopyAction.Enabled = ((IsEmpty() || IsStopActionEnabled()) ? 0 : 1) != 0;
			mFrame.NewTransactionAction.Enabled = ((IsEmpty() || IsStopActionEnabled()) ? 0 : 1) != 0;
		}

		public override bool IsStateEnabled(int stateId)
		{
			bool result;
			bool flag = base.IsStateEnabled(stateId);
			// The sub-asset state is enabled only for a selected main asset and only if the base
			// check also allows it; all other states use the base result.
			if (stateId == StateNavigation.SUBASSET_STATE && GetSelected().FixedAssetShort.HasFixedAssetShortData)
			{
				result = (((mPos >= 0) && GetSelected().FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET) && flag) ? true : false;
			}
			else
			{
				result = flag;
			}
			return result;
		}

		public override bool IsCreateable()
		{
			bool result;
			// A new, unsaved group allows no creation, and among saved groups only Type GROUP
			// does, not FOLDER.
			if (mGroup.IsNew())
			{
				result = false;
			}
			else
			{
				result = ((mGroup.Type == FolderEnum.GROUP) ? true : false);
			}
			return result;
		}

		public override bool IsReloadable()
		{
			// Only a real group has assets to reload; the empty FOLDER placeholder does not.
			return (mGroup.Type == FolderEnum.GROUP) ? true : false;
		}

		public override bool IsPrintable()
		{
			return (!IsEmpty()) ? true : false;
		}

		public override void Print()
		{
			string text = null;
			mFrame.PrintAssetObjectDetails.ShowObjectDetails();
			// The message text is the company ObjectID and the asset ObjectID joined by ";", sent
			// as ODMSG_USER + 1.
			text = mDocumentController.GetCurrentCompany().ObjectID;
			text = text + ";" + GetSelected().FixedAssetShort.ObjectID;
			mFrame.PrintAssetObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, text);
		}

		public bool IsEmpty()
		{
			bool result = ((!IsValid()) ? 1 : 0) != 0;
			return result;
		}

		public void SetFixedAssetAdditionDetailState(FixedAssetTransactionDetailState1 state)
		{
			mFixedAssetAdditionDetailState = state;
		}

		public void SetFixedAssetHistoryListState(FixedAssetHistoryListState state)
		{
			mFixedAssetHistoryListState = state;
		}

		public override void GridGetFormat(int col, int row, ref VFormatType pType, ref int DecimalPlaces)
		{
			if (col == 7 || col == 8)
			{
				pType = VFormatType.Date;
			}
		}

		public override bool GridIsCellEditable(int col, int row)
		{
			return false;
		}

		public override void NextState(int stateId)
		{
			if (stateId == StateNavigation.NEXT_STATE)
			{
				// The old back link is removed before this list is added, so the next state's
				// previous state points here.
				GetState(StateNavigation.NEXT_STATE).RemoveState(StateNavigation.PREVIOUS_STATE);
				GetState(StateNavigation.NEXT_STATE).AddState(StateNavigation.PREVIOUS_STATE, this);
			}
			base.NextState(stateId);
		}

		public override void Create()
		{
			LicenseInfo licenseInfo = null;
			Guard guard;
			try
			{
				licenseInfo = LicenseInfo.GetLicenseInfo();
				// The two attention states show a message and throw InternalException, which the
				// catch below swallows, so no asset is created; the information states only show a
				// message.
				if (licenseInfo.LicenseState == LicenseStateEnum.INFORMATION)
				{
					mController.ShowLicenseInformation();
				}
				else if (licenseInfo.LicenseState == LicenseStateEnum.ATTENTION)
				{
					mController.ShowLicenseAttention();
					throw new InternalException();
				}
				else if (licenseInfo.LicenseState == LicenseStateEnum.OLD_LICENSE_INFORMATION)
				{
					mController.ShowOldLicenseInformation();
				}
				else if (licenseInfo.LicenseState == LicenseStateEnum.OLD_LICENSE_ATTENTION)
				{
					mController.ShowOldLicenseAttention();
					throw new InternalException();
				}
				FixedAsset fixedAsset = mGroup.CreateAsset();
				guard = new Guard(mDocumentController);
				bool needDispose = false;
				try
				{
					if (mBos == null)
					{
						mBos = new List<FixedAsset>();
					}
					// An empty list takes the asset at 0; otherwise it is inserted at the selected
					// row, or at row 0 when nothing valid is selected.
					if (mBos.Count == 0)
					{
						mBos.Add(fixedAsset);
						mPos = 0;
					}
					else
					{
						if (!IsValid())
						{
							mPos = 0;
						}
						mBos.Insert(mPos, fixedAsset);
						mGrid.InsertRow(mPos);
					}
					mGrid.SelectRow(mPos);
					mDocumentController.SetState(GetState(StateNavigation.ADDITION_STATE));
					// If this list is still the current state after the switch, the addition state
					// was not entered, so the inserted row and object are removed again and the
					// changed flag cleared.
					if (IsCurrentState())
					{
						Guard guard2 = new Guard(mDocumentController);
						bool needDispose2 = false;
						try
						{
							mGrid.RemoveRow(mPos);
							mBos.RemoveAt(mPos);
							SetChanged(false);
							needDispose2 = true;
						}
						finally
						{
							if (!needDispose2)
							{
								((IDisposable)guard2).Dispose();
							}
						}
						((IDisposable)guard2).Dispose();
					}
					needDispose = true;
				}
				finally
				{
					if (!needDispose)
					{
						((IDisposable)guard).Dispose();
					}
				}
				((IDisposable)guard).Dispose();
			}
			catch (InternalException)
			{
			}
			catch (VException ex)
			{
				CreateExceptionHandler(ex);
			}
			// Runs after success and after either caught exception, so actions always reflect the
			// final list.
			mDocumentController.UpdateActions();
		}

		public override void SaveImpl()
		{
			if (GetSelected().IsNew())
			{
				// A new asset is committed together with the company and the transactions entered
				// in the addition detail state, then linked back as the previous state.
				List<FixedAssetTransaction> transactions = mFixedAssetAdditionDetailState.GetTransactions();
				GetSelected().Commit(mStateHelper.GetCompanyShort(), transactions, null);
				GetState(StateNavigation.NEXT_STATE).RemoveState(StateNavigation.PREVIOUS_STATE);
				GetState(StateNavigation.NEXT_STATE).AddState(StateNavigation.PREVIOUS_STATE, this);
			}
			else
			{
				GetSelected().Commit();
				// An edited asset is committed alone, and the history list is reset so it reloads
				// for the changed asset.
				mFixedAssetHistoryListState.ResetFixedAsset();
			}
		}

		public override bool IsCompanySelectable()
		{
			bool result = true;
			return result;
		}

		public override void CompanySelectionChanged(int companyIndex)
		{
			// Company changes are handled by the tree state, which owns group loading.
			mFixedAssetTreeListState.CompanySelectionChanged(companyIndex);
		}

		public override bool CheckCompany()
		{
			CompanyShort currentCompany = null;
			currentCompany = mDocumentController.GetCurrentCompany();
			if (!mStateHelper.CheckCompany(currentCompany))
			{
				return false;
			}
			// The company is stored only when the check passes; GetFilterData reads it back for
			// the filter.
			mStateHelper.SetCompanyShort(currentCompany);
			return true;
		}

		public void SetFixedAssetGroup(FixedAsset group)
		{
			// A copy of the group is kept, then the list reloads with it through GetCallback.
			mGroup = new FixedAsset(group);
			Reload();
		}

		public void ClearGrid()
		{
			StopCallback();
			// Resetting to an empty folder group disables create and reload until the tree selects
			// a group again.
			mGroup = new FixedAsset();
			mGroup.Type = FolderEnum.FOLDER;
			ClearBos();
			mGrid.Refresh();
			mDocumentController.SetBoInterface(new EmptyBoInterface());
			mDocumentController.UpdateActions();
		}

		public void ReloadToFixedAssetInMbos(FixedAsset fixedAsset)
		{
			// No-op on an empty list or null; otherwise only the first entry that IsEqual reports
			// as equal is marked for reload.
			if (IsEmpty() || fixedAsset == null)
			{
				return;
			}
			for (int i = 0; i < mBos.Count; i++)
			{
				if (mBos[i].IsEqual(fixedAsset))
				{
					mBos[i].ForceReload();
					break;
				}
			}
		}

		public void CopyFixedAsset()
		{
			// The controller receives the list, grid and position by reference and may change the
			// selection.
			mController.CopyFixedAsset(mBos, ref mPos, mGrid);
		}

		public FixedAssetController GetFixedAssetController()
		{
			FixedAssetController result = mController;
			return result;
		}

		public void TablePopupMenuPopup()
		{
			ToolStripMenuItem toolStripMenuItem = null;
			mFrame.TablePopupMenu.ImageList = mFrame.BaseImageListSmall;
			mFrame.MoveMenu.DropDownItems.Clear();
			// Moving is offered only when a row is selected and the stop action is not enabled.
			mFrame.MoveMenu.Enabled = ((!IsEmpty() && !IsStopActionEnabled()) ? 1 : 0) != 0;
			// The previous name list is disposed before the tree state supplies a new one.
			IDisposable disposable = mTargetGroupNames as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			mTargetGroupNames = mFixedAssetTreeListState.GetTargetGroupNames();
			// Items are added in list order into the just-cleared menu, keeping menu index and
			// list index equal.
			for (int i = 0; i < mTargetGroupNames.Count; i++)
			{
				toolStripMenuItem = new ToolStripMenuItem();
				toolStripMenuItem.Text = mTargetGroupNames.Strings[i];
				toolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
				toolStripMenuItem.ImageIndex = ((TreeNode)mTargetGroupNames.Objects[i]).ImageIndex;
				// The tooltip shows the text of the target node's parent.
				toolStripMenuItem.ToolTipText = ((TreeNode)mTargetGroupNames.Objects[i]).Parent.Text;
				toolStripMenuItem.Click += FixedAssetGroupClicked;
				mFrame.MoveMenu.DropDownItems.Add(toolStripMenuItem);
			}
		}

		public void FixedAssetGroupClicked(object Sender, EventArgs e)
		{
			ToolStripMenuItem toolStripMenuItem = null;
			toolStripMenuItem = Sender as ToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				// The clicked item's menu index selects the tree node to move the selected asset
				// to.
				mFixedAssetTreeListState.Move((TreeNode)mTargetGroupNames.Objects[mFrame.MoveMenu.DropDownItems.IndexOf(toolStripMenuItem)]);
			}
		}

		public void StoreSettings()
		{
			mFixedAssetTreeListState.StoreSettings();
		}

		public void SetWithFullDisposal([MarshalAs(UnmanagedType.U1)] bool withFullDisposal)
		{
			mWithFullDisposal = withFullDisposal;
			// A reload is only useful when a group is set.
			if (!mGroup.IsNew())
			{
				Reload();
			}
		}

		public void SetWithAddText([MarshalAs(UnmanagedType.U1)] bool withAddText)
		{
			mWithAddText = withAddText;
			if (mWithAddText)
			{
				// Turning texts on shows column 9 and reloads so the filter asks for them; turning
				// them off only hides the column without reloading.
				mGrid.UnHideColumn(9);
				if (!mGroup.IsNew())
				{
					Reload();
				}
			}
			else
			{
				mGrid.HideColumn(9);
			}
		}

		public void ShowFixedAssetGroupObjectDetails()
		{
			string text = null;
			// The group's ObjectID is set on the details view and also sent as ODMSG_USER + 1.
			mFrame.OpenGroupObjectDetails.ObjectID = mGroup.ObjectID;
			mFrame.OpenGroupObjectDetails.ShowObjectDetails();
			text = mGroup.ObjectID;
			mFrame.OpenGroupObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, text);
			mFrame.OpenGroupObjectDetails.ShowObjectDetails();
		}

		public void ReloadGroups()
		{
			// Only the visible list clears its grid and asks the tree state to reload the groups.
			if (IsCurrentState())
			{
				ClearGrid();
				mFixedAssetTreeListState.Reload();
			}
		}

		public bool IsJumpToArchiveEnabled()
		{
			// Requires both the license check for the given code and a selected row.
			return (LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARAA02") && !IsEmpty()) ? true : false;
		}

		public void JumpToArchive()
		{
			string code = null;
			string assetCode = null;
			if (!IsValid())
			{
				return;
			}
			try
			{
				code = mDocumentController.GetCurrentCompany().Code;
				assetCode = GetSelected().Code;
				// The archive is opened with the company code and the selected asset code; a
				// VException is shown to the user.
				Jump.ArchiveFixedAsset(code, assetCode);
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		public VStateGrid GetGrid()
		{
			VStateGrid result = mGrid;
			return result;
		}

		private FixedAssetFilter GetFilterData()
		{
			mFilter.Company = mStateHelper.GetCompanyShort();
			// Type ASSET limits the callback to assets under the current group rather than
			// subfolders.
			mFilter.Type = FolderEnum.ASSET;
			mFilter.ParentOid = mGroup.ObjectID;
			mFilter.WithFullDisposal = mWithFullDisposal;
			mFilter.WithAdditionalText = mWithAddText;
			// The shared filter instance itself is returned, so later calls overwrite what earlier
			// callers received.
			FixedAssetFilter result = mFilter;
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose runs in finally, so it is reached even if ReleaseMembers throws.
			try
			{
				if (disposing)
				{
					ReleaseMembers();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
