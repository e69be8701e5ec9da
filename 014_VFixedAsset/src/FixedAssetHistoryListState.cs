/*
 * Shows the validity history of one fixed asset as a read-only grid list. Initialize attaches the
 * frame and grid to this state and checks the company. When the data source's selected asset
 * differs from the held copy, it replaces that copy, reloads it and calls Load; GetBos supplies
 * the asset's histories as the list rows. FillData then writes the selected history entry into the
 * row at mPos. Save commits and delete removes the selected history entry, and both then reload
 * the list and force the data source's selected asset to reload.
 */
namespace VFixedAsset
{
	using System;
	using VarCom10;
	using BaseWrapper;
	using VWE.Framework.Base.Classes;
	using FrameworkStringLists;
	using NomledgerStringLists;
	using VAssetaccountingSetup;
	using VAssetAccountingStringLists;
	using AssetAccountingWrapper;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	public class FixedAssetHistoryListState : VNewListState<FixedAsset, FATransactionFromAccounting>
	{
		/// <summary> The controller object. </summary>
		internal FixedAssetBaseController mController;
		
		public static string STATE_ID = "FixedAssetHistoryListState";
		
		private TVFixedAssetHistoryListFrame mFrame;
		
		private DataSource<FixedAsset, FATransactionFromAccounting> mDataSource;
		
		private VAssetaccountingStateHelper mStateHelper;
		
		private AssetTypeEnumStringList mAssetTypeEnumStringList;
		
		/// <summary>
		/// Copy of the data source's selected asset, owned by this state and disposed when
		/// replaced, reset or disposed. It is null before Initialize and after ResetFixedAsset, and
		/// while it is null IsStateEnabled returns false.
		/// </summary>
		private FixedAsset mFixedAsset;
		
		/// <summary>
		/// Location and project caches let FillData turn the oids stored on a history entry into
		/// code and name text.
		/// </summary>
		private FALocationCache mFALocationCache;
		
		private FAProjectCache mFAProjectCache;
		
		public FixedAssetHistoryListState(TVFixedAssetHistoryListFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			// The inherited grid field is bound to the frame's grid, so base list operations and
			// FillData write to the grid the frame shows.
			mGrid = frame.Grid;
			mStateHelper = new VAssetaccountingStateHelper();
			mAssetTypeEnumStringList = new AssetTypeEnumStringList();
			mFALocationCache = new FALocationCache();
			mFAProjectCache = new FAProjectCache();
		}
		
		/// <summary>
		/// When disposing, members are released first; base.Dispose(true) sits in finally so base
		/// cleanup still runs if member disposal throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeMembers();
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
		
		private void DisposeMembers()
		{
			// Detaches the frame from this state before the members it relies on are disposed.
			mFrame.SetState(null);
			if (mStateHelper != null)
			{
				mStateHelper.Dispose();
			}
			if (mAssetTypeEnumStringList != null)
			{
				mAssetTypeEnumStringList.Dispose();
			}
			IDisposable disposable;
			if ((disposable = mFixedAsset as IDisposable) != null)
			{
				disposable.Dispose();
			}
		}
		
		public override TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}
		
		public override string GetId()
		{
			return STATE_ID;
		}
		
		/// <summary>
		/// Fills the row at mPos. Columns are 0 valid-from, 1 valid-to, 2 code, 3 short name, 4
		/// asset name, 5 location, 6 project, 7 asset type, 8 asset account and 9 cost centre.
		/// </summary>
		public override void FillData()
		{
			FixedAssetShort fixedAssetShort = null;
			FixedAssetShortData historyShortData = null;
			FixedAssetShortCommon fixedAssetShortCommon = null;
			FALocation fALocation = null;
			FAProject fAProject = null;
			if (!IsValid())
			{
				return;
			}
			using (Guard guard = new Guard(mDocumentController))
			{
				mFrame.ShortNameEdit.Text = mFixedAsset.LocalizedShortName;
				fixedAssetShort = base.GetSelected().FixedAssetShort;
				historyShortData = fixedAssetShort.HistoryShortData;
				fixedAssetShortCommon = historyShortData.FixedAssetShortCommon;
				// MINDATE and MAXDATE mark an open bound, and the cell is then left unset. For
				// example, a history entry with no end date fills column 0 but not column 1.
				if (historyShortData.ValidFromDate != Defines.MINDATE)
				{
					DateTime dateTime = historyShortData.ValidFromDate;
					mGrid.SetCellValue(0, mPos, dateTime);
				}
				if (historyShortData.ValidToDate != Defines.MAXDATE)
				{
					DateTime dateTime = historyShortData.ValidToDate;
					mGrid.SetCellValue(1, mPos, dateTime);
				}
				mGrid.SetCellValue(2, mPos, fixedAssetShort.Code);
				mGrid.SetCellValue(3, mPos, fixedAssetShort.LocalizedShortName);
				mGrid.SetCellValue(4, mPos, fixedAssetShort.AssetName, true);
				if (fixedAssetShort.HasLocation)
				{
					// The cached location is wrapped in a new FALocation, while the cached project
					// is used directly; both are shown as "code / name".
					fALocation = new FALocation(mFALocationCache.GetBo(fixedAssetShort.LocationOid));
					mGrid.SetCellValue(5, mPos, fALocation.Code + " / " + fALocation.LocalizedName);
				}
				if (fixedAssetShort.HasProject)
				{
					fAProject = mFAProjectCache.GetBo(fixedAssetShort.ProjectOid);
					mGrid.SetCellValue(6, mPos, fAProject.Code + " / " + fAProject.LocalizedName);
				}
				mGrid.SetCellValue(7, mPos, mAssetTypeEnumStringList.GetString(fixedAssetShortCommon.FixedAssetType));
				if (fixedAssetShort.HasAssetAccount)
				{
					mGrid.SetCellValue(8, mPos, fixedAssetShort.AssetAccount.GetCode() + " / " + fixedAssetShort.AssetAccount.GetLocalizedDescription());
				}
				if (fixedAssetShort.HasCostCentre)
				{
					mGrid.SetCellValue(9, mPos, fixedAssetShort.CostCentre.Code + " / " + fixedAssetShort.CostCentre.Description.GetString());
				}
			}
		}
		
		/// <summary>
		/// Nothing is read back from the grid, because GridIsCellEditable reports every cell as
		/// non-editable.
		/// </summary>
		public override void RetrieveData()
		{
		}
		
		public FixedAsset GetFixedAsset()
		{
			return mFixedAsset;
		}
		
		public void SetFixedAsset(FixedAsset value)
		{
			// Stores a copy built from value, not the caller's reference.
			mFixedAsset = new FixedAsset(value);
		}
		
		/// <summary>
		/// The rows are the held asset's histories, so mFixedAsset must be set, normally by
		/// Initialize, before this is called.
		/// </summary>
		public override System.Collections.Generic.List<FixedAsset> GetBos()
		{
			return mFixedAsset.GetFixedAssetHistories();
		}
		
		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			// The result is ignored; the helper only takes the current company when the check
			// passes.
			CheckCompany();
			// The asset is rebuilt only when none is held or the data source selection has
			// changed. Returning to this state for the same asset keeps the loaded list.
			if (mFixedAsset == null || !mFixedAsset.IsEqual(mDataSource.GetSelected()))
			{
				IDisposable disposable;
				if ((disposable = mFixedAsset as IDisposable) != null)
				{
					disposable.Dispose();
				}
				mFixedAsset = new FixedAsset(mDataSource.GetSelected());
				mDocumentController.SetBoInterface(mFixedAsset);
				mFixedAsset.Reload();
				mFrame.CodeEdit.Text = mFixedAsset.Code;
				mFrame.ShortNameEdit.Text = mFixedAsset.LocalizedShortName;
				Load();
			}
			if (mBos != null)
			{
				FillData();
			}
			if (!IsValid())
			{
				// -1 marks that no row is selected.
				mPos = -1;
				mDocumentController.SetBoInterface(new EmptyBoInterface());
			}
			else
			{
				mDocumentController.SetBoInterface(GetSelected());
			}
			mDocumentController.UpdateActions();
		}
		
		public override void UpdateActions()
		{
			// New is always disabled because IsCreateable returns false. Detail follows whether
			// the next state is enabled.
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
		}
		
		public override void NextState(int stateId)
		{
			if (!IsStateEnabled(stateId))
			{
				return;
			}
			mDocumentController.SetState(GetState(stateId));
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsStateEnabled(int stateId)
		{
			// The base result is needed in every branch, so it is taken first.
			bool flag = base.IsStateEnabled(stateId);
			if (mFixedAsset == null)
			{
				return false;
			}
			bool result;
			if (stateId == StateNavigation.SUBASSET_STATE)
			{
				FixedAssetShortData fixedAssetShortData = null;
				// The folder type decides which short data block holds the main/sub flag. The
				// sub-asset state is enabled only for a sub asset that the base also enables.
				if (mFixedAsset.FixedAssetShort.Type == FolderEnum.HISTORY)
				{
					fixedAssetShortData = mFixedAsset.FixedAssetShort.HistoryShortData;
				}
				else
				{
					fixedAssetShortData = mFixedAsset.FixedAssetShort.FixedAssetShortData;
				}
				bool flag2 = fixedAssetShortData.MainSubAsset == MainSubEnum.SUB;
				result = (flag2 && flag);
			}
			else
			{
				result = flag;
			}
			return result;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCreateable()
		{
			return false;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsDeleteable()
		{
			// Row 0 can never be deleted. With three history rows, only rows 1 and 2 enable
			// Delete.
			return IsValid() && mPos > 0;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsReloadable()
		{
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsPrintable()
		{
			return false;
		}
		
		/// <summary>
		/// Disposes the held copy and clears it, so the next Initialize always builds a fresh copy
		/// from the data source.
		/// </summary>
		public void ResetFixedAsset()
		{
			IDisposable disposable;
			if ((disposable = (mFixedAsset as IDisposable)) != null)
			{
				disposable.Dispose();
			}
			mFixedAsset = null;
		}
		
		public override void Create()
		{
		}
		
		/// <summary>
		/// After the base save, this state is made current again, the list is reloaded, and the
		/// data source's selected asset is forced to reload so it reflects the committed history.
		/// </summary>
		public override void DoSave()
		{
			base.DoSave();
			if (!IsCurrentState())
			{
				mDocumentController.SetState(this);
			}
			base.Reload();
			mDataSource.GetSelected().ForceReload();
		}
		
		public override void SaveImpl()
		{
			// Saving commits the selected history entry rather than the whole asset.
			GetSelected().CommitHistory();
		}
		
		public override void Delete()
		{
			this.DoDelete();
			// Hides the grid editor when the delete leaves no valid row selected.
			if (!IsValid())
			{
				this.mGrid.HideEditor();
			}
			if (!IsCurrentState())
			{
				this.mDocumentController.SetState(this);
			}
			base.Reload();
			this.mDataSource.GetSelected().ForceReload();
			this.mDocumentController.UpdateActions();
		}
		
		public override void DeleteImpl()
		{
			// Deletion removes only the selected history entry.
			GetSelected().DeleteHistory();
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectable()
		{
			return false;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool GridIsCellEditable(int col, int row)
		{
			return false;
		}
		
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			// Columns 0 and 1 get a date formatter that requires input, and every other column
			// gets null. A new date formatter is created on each call.
			VDateCellFormatter vDateCellFormatter = new VDateCellFormatter();
			VCellFormatter vCellFormatter = null;
			if (col == 0 || col == 1)
			{
				vDateCellFormatter.SetInputRequired(true);
				vCellFormatter = vDateCellFormatter;
			}
			return vCellFormatter;
		}
		
		/// <summary>
		/// When this state is current, the base list moves between history rows; otherwise the Do
		/// variant is used. The same split applies to the other navigation and position checks
		/// below.
		/// </summary>
		public override void PreviousItem()
		{
			if (IsCurrentState())
			{
				base.PreviousItem();
			}
			else
			{
				this.DoPreviousItem();
			}
		}
		
		public override void NextItem()
		{
			if (IsCurrentState())
			{
				base.NextItem();
			}
			else
			{
				this.DoNextItem();
			}
		}
		
		public override void FirstItem()
		{
			if (IsCurrentState())
			{
				base.FirstItem();
			}
			else
			{
				this.DoFirstItem();
			}
		}
		
		public override void LastItem()
		{
			if (IsCurrentState())
			{
				base.LastItem();
			}
			else
			{
				this.DoLastItem();
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsFirstItem()
		{
			bool result;
			if (IsCurrentState())
			{
				result = base.IsFirstItem();
			}
			else
			{
				result = this.DoIsFirstItem();
			}
			return result;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsLastItem()
		{
			bool result;
			if (IsCurrentState())
			{
				result = base.IsLastItem();
			}
			else
			{
				result = this.DoIsLastItem();
			}
			return result;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		private bool CheckCompany()
		{
			CompanyShort currentCompany = null;
			currentCompany = mDocumentController.GetCurrentCompany();
			bool result;
			// Only a company the helper accepts is stored on it, and the result reports whether
			// that happened.
			if (mStateHelper.CheckCompany(currentCompany))
			{
				mStateHelper.SetCompanyShort(currentCompany);
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
	}
}
