/*
 * Runs the fixed-asset search screen. GetFilterData copies the frame's search fields into the
 * shared mFilter, and GetCallback passes that filter to FixedAsset.GetFixedAssetShorts to load the
 * list. FillData then writes the selected asset into one grid row, with a fixed column index for
 * each field. The group, location, person, account, cost-centre and project lookups each open a
 * selection dialog, write the chosen code back to their panel and store the object ID in mFilter.
 * Create, SaveImpl, NextState and LoadSingleFixedAsset move the document controller between linked
 * states. For that reason SetFixedAssetAdditionDetailState and SetFixedAssetHistoryListState must
 * be called before SaveImpl runs.
 */
using VAssetAccountingDialogs;
using VAssetaccountingSetup;
using AssetAccountingWrapper;
using BaseWrapper;
using BasicCostingWrapper;
using CostingEditDialogs;
using FrameworkWrapper;
using PersonalAccWrapper;
using NomledgerWrapper;
using VNomledgerDialogs;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;

namespace VFixedAsset
{
	/// <summary>
	/// A list state whose rows are FixedAsset objects, loaded through a FixedAssetShortCallback.
	/// </summary>
	public class FixedAssetSearchState : NewCallbackListState<FixedAsset, FixedAssetShortCallback, EmptyData>
	{
		/// <summary>
		/// Supplies the grid, edit fields, combo boxes and actions. Initialize registers this state
		/// with the frame, and ht detaches it again with SetState(null).
		/// </summary>
		private TVFixedAssetSearchFrame mFrame;
		
		private FixedAssetController mController;
		
		/// <summary>
		/// Set through SetFixedAssetAdditionDetailState. When the selected asset is new, SaveImpl
		/// takes its transactions from this state, so it must be set before a new asset is saved.
		/// </summary>
		private FixedAssetTransactionDetailState mFixedAssetAdditionDetailState;
		
		/// <summary>
		/// Set through SetFixedAssetHistoryListState. SaveImpl resets it after an existing asset is
		/// committed.
		/// </summary>
		private FixedAssetHistoryListState mFixedAssetHistoryListState;
		
		private VAssetaccountingStateHelper mStateHelper;
		
		/// <summary>
		/// One filter instance shared by every search. The Search methods write object IDs into it,
		/// and GetFilterData completes it from the frame. Lookup IDs therefore stay in place
		/// between searches until GetFilterData finds their panel empty.
		/// </summary>
		private FixedAssetFilter mFilter;
		
		/// <summary>
		/// Held in a field and replaced by a new form each time SearchCostCentre opens it.
		/// </summary>
		private TVTinyCCForm mCCDialog;
		
		private TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
		
		private TVSelectLocationForm mTVSelectLocationForm;
		
		private TVSelectPersonForm mTVSelectPersonForm;
		
		private TVSelectAccountForm mTVSelectAccountForm;
		
		private TVSelectProjectForm mTVSelectProjectForm;
		
		/// <summary>
		/// These string lists map combo-box indices to enum values and back. GetFilterData treats
		/// index 0 of each combo as "no filter".
		/// </summary>
		private VAssetAccountingStringLists.StatusEnumStringList mStatusEnumStringList;
		
		private VAssetAccountingStringLists.AssetTypeEnumStringList mAssetTypeEnumStringList;
		
		private VAssetAccountingStringLists.MainSubEnumStringList mMainSubEnumStringList;
		
		/// <summary>
		/// FillData uses these caches to turn the parent, location, person and project object IDs
		/// into objects it can display.
		/// </summary>
		private FixedAssetShortCache mFixedAssetShortCache;
		
		private FALocationCache mFALocationCache;
		
		private FAPersonCache mFAPersonCache;
		
		private FAProjectCache mFAProjectCache;
		
		/// <summary>
		/// Holds one format string with two placeholders. The date-exit handlers use it as
		/// Strings[0].
		/// </summary>
		private TTntStringList mMessages;
		
		/// <summary>
		/// False while a lookup panel holds text that has not been resolved yet. The Search methods
		/// set it back to true, and IsReloadable returns it.
		/// </summary>
		private bool mIsReloadable;
		
		public static string STATE_ID = "FixedAssetSearchState";

		/// <summary>
		/// The inherited mGrid is taken from the frame here, so it exists before Initialize
		/// registers the state with it. The message is added to mMessages before the list is
		/// registered with the translator. The state starts out reloadable.
		/// </summary>
		public FixedAssetSearchState(TVFixedAssetSearchFrame frame, FixedAssetController controller)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mStateHelper = new VAssetaccountingStateHelper();
			mFilter = new FixedAssetFilter();
			mStatusEnumStringList = new VAssetAccountingStringLists.StatusEnumStringList();
			mAssetTypeEnumStringList = new VAssetAccountingStringLists.AssetTypeEnumStringList();
			mMainSubEnumStringList = new VAssetAccountingStringLists.MainSubEnumStringList();
			mFixedAssetShortCache = new FixedAssetShortCache();
			mFALocationCache = new FALocationCache();
			mFAPersonCache = new FAPersonCache();
			mFAProjectCache = new FAProjectCache();
			mMessages = new TTntStringList();
			mMessages.Add("\"{0}\" must not be earlier than \"{1}\"");
			GetTranslator().Register(mMessages, "Messages");
			mIsReloadable = true;
		}
		
		/// <summary>
		/// With disposing true, ht releases the owned objects, and base.Dispose(true) still runs
		/// even if ht throws. With false, only the base disposal runs.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ht();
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
		
		/// <summary>
		/// Stops the callback and detaches the state from the frame before any owned object is
		/// disposed. mMessages and mFilter are disposed only when they implement IDisposable.
		/// </summary>
		private void ht()
		{
			StopCallback();
			mFrame.SetState(null);
			IsWritingTranslation();
			IDisposable iDisposable = mStateHelper;
			if (iDisposable != null)
			{
				iDisposable.Dispose();
			}
			IDisposable tTntStringList = mStatusEnumStringList;
			if (tTntStringList != null)
			{
				tTntStringList.Dispose();
			}
			IDisposable tTntStringList2 = mAssetTypeEnumStringList;
			if (tTntStringList2 != null)
			{
				tTntStringList2.Dispose();
			}
			IDisposable tTntStringList3 = mMainSubEnumStringList;
			if (tTntStringList3 != null)
			{
				tTntStringList3.Dispose();
			}
			IDisposable iDisposable2 = mMessages as IDisposable;
			if (iDisposable2 != null)
			{
				iDisposable2.Dispose();
			}
			IDisposable iDisposable3 = mFilter as IDisposable;
			if (iDisposable3 != null)
			{
				iDisposable3.Dispose();
			}
		}
		
		/// <summary>
		/// The constructor calls this to register mMessages, so the frame's ListTranslator must
		/// already exist when the state is built.
		/// </summary>
		public override TVTranslator GetTranslator()
		{
			TVTranslator listTranslator = mFrame.ListTranslator;
			return listTranslator;
		}
		
		/// <summary>
		/// Each call rebuilds the filter from the current frame contents through GetFilterData,
		/// then starts a new query with it.
		/// </summary>
		public override FixedAssetShortCallback GetCallback()
		{
			FixedAssetShortCallback fixedAssetShorts = FixedAsset.GetFixedAssetShorts(GetFilterData(), 0);
			return fixedAssetShorts;
		}
		
		/// <summary>
		/// Registers with the frame and grid, then checks the company. With no valid selection, the
		/// position becomes -1 and the controller gets an empty business-object interface.
		/// Otherwise the current row is filled and the selected asset is exposed.
		/// </summary>
		public override void Initialize()
		{
		    Guard activeGuard = null;
		    mFrame.SetState(this);
			mGrid.SetState(this);
			CheckCompany();
			if (!IsValid())
			{
				mPos = -1;
				mDocumentController.SetBoInterface(new EmptyBoInterface());
			}
			else
			{
				FillData();
				mDocumentController.SetBoInterface(GetSelected());
			}
			mDocumentController.UpdateActions();
			// The extended search tab is removed from the page control every time the state
			// initializes.
			mFrame.PageControl1.TabPages.Remove(mFrame.ExtendedSearchTabSheet);
			// Both checkbox handlers run inside this Guard so that column visibility matches the
			// current checkbox states. Their ClearBos step depends on
			// mDocumentController.IsInUpdate(). The guard is disposed once: in finally if an
			// exception escapes, otherwise after the try block.
			Guard guard = new Guard(mDocumentController);
			bool isTrue = false;
			try
			{
				activeGuard = guard;
				ValuesCheckBoxClick();
				WithAddTextCheckBoxClick();
				isTrue = true;
			}
			finally
			{
				if (!isTrue)
				{
					activeGuard.Dispose();
				}
			}
			activeGuard.Dispose();
			// The code field gets focus only when the base tab sheet is the active page.
			if (object.ReferenceEquals(mFrame.PageControl1.ActivePage, mFrame.BaseTabSheet))
			{
				mFrame.CodeEdit.Focus();
			}
		}
		
		/// <summary>
		/// Before moving on, this instance replaces whatever the next state holds as its
		/// PREVIOUS_STATE.
		/// </summary>
		public override void NextState(int stateId)
		{
			if (stateId == StateNavigation.NEXT_STATE)
			{
				GetState(StateNavigation.NEXT_STATE).RemoveState(StateNavigation.PREVIOUS_STATE);
				GetState(StateNavigation.NEXT_STATE).AddState(StateNavigation.PREVIOUS_STATE, this);
			}
			base.NextState(stateId);
		}
		
		/// <summary>
		/// Writes the selected asset into row mPos. Columns 0–2 hold code, short name and asset
		/// name, and 3 holds the parent. Columns 4–7 hold location, account, cost centre and
		/// project, 8–9 the acquisition and retirement dates, and 10 the first additional text.
		/// Columns 11–12 hold main/sub and asset type, 13 the inventory number, 14 the responsible
		/// person, 15–18 the values, 19 the serial number and 20 the main-asset code. GridGetFormat
		/// and the two checkbox handlers depend on these indices.
		/// </summary>
		public override void FillData()
		{
			FixedAsset fixedAsset = null;
			FAPerson fAPerson = null;
			FAProject fAProject = null;
			FALocation fALocation = null;
			FixedAssetShort fixedAssetShort = null;
			Guard guard = null;
			if (!IsValid())
			{
				return;
			}
			Guard guard2 = new Guard(mDocumentController);
			bool isTrue = false;
			try
			{
				guard = guard2;
				fixedAsset = GetSelected();
				mGrid.SetCellValue(0, mPos, fixedAsset.FixedAssetShort.Code);
				mGrid.SetCellValue(1, mPos, fixedAsset.FixedAssetShort.LocalizedShortName);
				mGrid.SetCellValue(2, mPos, fixedAsset.FixedAssetShort.AssetName, true);
				// The parent is looked up without a Has check and shown as "code / name". For
				// example, code "100" and short name "Machines" give "100 / Machines".
				fixedAssetShort = mFixedAssetShortCache.GetBo(fixedAsset.FixedAssetShort.ParentOid);
				mGrid.SetCellValue(3, mPos, string.Concat(string.Concat(fixedAssetShort.Code, " / "), fixedAssetShort.LocalizedShortName));
				// Each optional reference writes an empty string when it is absent, so the cell is
				// overwritten in every case.
				if (fixedAsset.FixedAssetShort.HasLocation)
				{
					fALocation = mFALocationCache.GetBo(fixedAsset.FixedAssetShort.LocationOid);
					mGrid.SetCellValue(4, mPos, string.Concat(string.Concat(fALocation.Code, " / "), fALocation.LocalizedName));
				}
				else
				{
					mGrid.SetCellValue(4, mPos, "");
				}
				if (fixedAsset.FixedAssetShort.HasAssetAccount)
				{
					mGrid.SetCellValue(5, mPos, string.Concat(string.Concat(fixedAsset.FixedAssetShort.AssetAccount.GetCode().ToString(), " / "), fixedAsset.FixedAssetShort.AssetAccount.GetLocalizedDescription().ToString()));
				}
				else
				{
					mGrid.SetCellValue(5, mPos, "");
				}
				if (fixedAsset.FixedAssetShort.HasCostCentre)
				{
					mGrid.SetCellValue(6, mPos, string.Concat(string.Concat(fixedAsset.FixedAssetShort.CostCentre.Code, " / "), fixedAsset.FixedAssetShort.CostCentre.Description.GetString()));
				}
				else
				{
					mGrid.SetCellValue(6, mPos, "");
				}
				if (fixedAsset.FixedAssetShort.HasProject)
				{
					fAProject = mFAProjectCache.GetBo(fixedAsset.FixedAssetShort.ProjectOid);
					mGrid.SetCellValue(7, mPos, string.Concat(string.Concat(fAProject.Code, " / "), fAProject.LocalizedName));
				}
				else
				{
					mGrid.SetCellValue(7, mPos, "");
				}
				DateTime acquisitionDate = fixedAsset.FixedAssetShort.FixedAssetShortData.AcquisitionDate;
				mGrid.SetCellValue(8, mPos, acquisitionDate);
				DateTime retirementDate = fixedAsset.FixedAssetShort.FixedAssetShortData.RetirementDate;
				mGrid.SetCellValue(9, mPos, retirementDate);
				// Only the first additional text is shown. An empty list gives an empty cell.
				if (fixedAsset.FixedAssetShort.FixedAssetShortData.AdditionalTexts.Count > 0)
				{
					mGrid.SetCellValue(10, mPos, fixedAsset.FixedAssetShort.FixedAssetShortData.AdditionalTexts[0].AddText);
				}
				else
				{
					mGrid.SetCellValue(10, mPos, "");
				}
				// The enum values are shown through the same string lists that feed the combo
				// boxes.
				mGrid.SetCellValue(11, mPos, mMainSubEnumStringList.GetString(fixedAsset.FixedAssetShort.FixedAssetShortData.MainSubAsset));
				mGrid.SetCellValue(12, mPos, mAssetTypeEnumStringList.GetString(fixedAsset.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType));
				mGrid.SetCellValue(13, mPos, fixedAsset.FixedAssetShort.FixedAssetShortData.InventoryNumber);
				if (fixedAsset.FixedAssetShort.FixedAssetShortData.HasResponsiblePerson)
				{
					fAPerson = mFAPersonCache.GetBo(fixedAsset.FixedAssetShort.FixedAssetShortData.ResponsiblePersonOid);
					mGrid.SetCellValue(14, mPos, string.Concat(string.Concat(fAPerson.Code, " / "), fAPerson.LocalizedName));
				}
				else
				{
					mGrid.SetCellValue(14, mPos, "");
				}
				// The four value columns are written even while ValuesCheckBoxClick keeps columns
				// 15–18 hidden.
				decimal acqusitionValue = fixedAsset.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.AcqusitionValue;
				mGrid.SetCellValue(15, mPos, acqusitionValue);
				decimal totalDepreciation = fixedAsset.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.TotalDepreciation;
				mGrid.SetCellValue(16, mPos, totalDepreciation);
				decimal totalSpecDepreciation = fixedAsset.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.TotalSpecDepreciation;
				mGrid.SetCellValue(17, mPos, totalSpecDepreciation);
				decimal netBookValue = fixedAsset.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.NetBookValue;
				mGrid.SetCellValue(18, mPos, netBookValue);
				mGrid.SetCellValue(19, mPos, fixedAsset.FixedAssetShort.FixedAssetShortData.SerialNumber);
				mGrid.SetCellValue(20, mPos, fixedAsset.FixedAssetShort.FixedAssetShortData.CodeMainAsset);
				isTrue = true;
			}
			finally
			{
				if (!isTrue)
				{
					guard.Dispose();
				}
			}
			guard.Dispose();
		}
		
		public override void RetrieveData()
		{
		}
		
		public override string GetId()
		{
		    string sTATE_ID = STATE_ID;
			return sTATE_ID;
		}
		
		/// <summary>
		/// Copy and new-transaction are enabled only when a selection exists and the stop action is
		/// not enabled. Detail follows IsStateEnabled for NEXT_STATE.
		/// </summary>
		public override void UpdateActions()
		{
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
			byte flag;
			if (!IsEmpty() && !IsStopActionEnabled())
			{
				flag = 1;
			}
			else
			{
				flag = 0;
			}
			mFrame.CopyAction.Enabled = (flag != 0);
			byte flag2;
			if (!IsEmpty() && !IsStopActionEnabled())
			{
				flag2 = 1;
			}
			else
			{
				flag2 = 0;
			}
			mFrame.NewTransactionAction.Enabled = (flag2 != 0);
		}
		
		/// <summary>
		/// Creates a new asset from a group the user picks in a dialog. The license state is
		/// checked first. ATTENTION and OLD_LICENSE_ATTENTION show a message and abort through
		/// InternalException. INFORMATION and OLD_LICENSE_INFORMATION only show a message and
		/// continue.
		/// </summary>
		public override void Create()
		{
			FixedAssetFilter fixedAssetFilter = null;
			TVFASelectFixedAssetForm tVFASelectFixedAssetForm = null;
			LicenseInfo licenseInfo = null;
			VWaitCursor vWaitCursor = null;
			FixedAsset fixedAsset = null;
			FixedAsset fixedAsset2 = null;
			Guard guard = null;
			Guard guard2 = null;
			VException vException = null;
			fixedAssetFilter = new FixedAssetFilter();
			fixedAssetFilter.Company = mStateHelper.GetCompanyShort();
			tVFASelectFixedAssetForm = new TVFASelectFixedAssetForm();
			try
			{
				licenseInfo = LicenseInfo.GetLicenseInfo();
				if (licenseInfo.LicenseState == LicenseStateEnum.INFORMATION)
				{
					mController.ShowLicenseInformation();
				}
				else
				{
					if (licenseInfo.LicenseState == LicenseStateEnum.ATTENTION)
					{
						mController.ShowLicenseAttention();
						throw new InternalException();
					}
					if (licenseInfo.LicenseState == LicenseStateEnum.OLD_LICENSE_INFORMATION)
					{
						mController.ShowOldLicenseInformation();
					}
					else if (licenseInfo.LicenseState == LicenseStateEnum.OLD_LICENSE_ATTENTION)
					{
						mController.ShowOldLicenseAttention();
						throw new InternalException();
					}
				}
				// On cancel the form is disposed here, because this return skips both the disposal
				// and the UpdateActions call at the end.
				if (tVFASelectFixedAssetForm.ShowFixedAssetGroups(fixedAssetFilter, true, false) != DialogResult.OK)
				{
					IDisposable iDisposable = tVFASelectFixedAssetForm;
					if (iDisposable != null)
					{
						iDisposable.Dispose();
					}
					return;
				}
				VWaitCursor vWaitCursor2 = new VWaitCursor();
				bool isTrue = false;
				try
				{
					vWaitCursor = vWaitCursor2;
					// Loads the chosen group by its object ID, then asks it to create the new
					// asset.
					fixedAsset2 = FixedAsset.GetFixedAsset(tVFASelectFixedAssetForm.GetSelectedFixedAssetShort().ObjectID);
					fixedAsset = fixedAsset2.CreateAsset();
					Guard guard3 = new Guard(mDocumentController);
					bool isTrue2 = false;
					try
					{
						guard2 = guard3;
						// A null or empty list gets the asset as its only element at position 0.
						// Otherwise the asset is inserted at mPos, pushing the selected row down,
						// and a grid row is inserted at the same index so list and grid stay
						// aligned.
						if (mBos == null)
						{
							mBos = new List<FixedAsset>();
						}
						if (mBos.Count == 0)
						{
							mBos.Add(fixedAsset);
							mPos = 0;
						}
						else
						{
							mBos.Insert(mPos, fixedAsset);
							mGrid.InsertRow(mPos);
						}
						mGrid.SelectRow(mPos);
						// Switches to the addition state. If this state is still current
						// afterwards, the inserted row and asset are removed again and the changed
						// flag is cleared, so the list returns to how it was before.
						mDocumentController.SetState(GetState(StateNavigation.ADDITION_STATE));
						if (IsCurrentState())
						{
							Guard guard4 = new Guard(mDocumentController);
							bool isTrue3 = false;
							try
							{
								guard = guard4;
								mGrid.RemoveRow(mPos);
								mBos.RemoveAt(mPos);
								SetChanged(false);
								isTrue3 = true;
							}
							finally
							{
								if (!isTrue3)
								{
									guard.Dispose();
								}
							}
							guard.Dispose();
						}
						isTrue2 = true;
					}
					finally
					{
						if (!isTrue2)
						{
							guard2.Dispose();
						}
					}
					guard2.Dispose();
					isTrue = true;
				}
				finally
				{
					if (!isTrue)
					{
						vWaitCursor.Dispose();
					}
				}
				vWaitCursor.Dispose();
			}
			catch (InternalException)
			{
			}
			catch (VException vException2)
			{
				vException = vException2;
				LoadExceptionHandler(vException);
			}
			IDisposable iDisposable2 = tVFASelectFixedAssetForm;
			if (iDisposable2 != null)
			{
				iDisposable2.Dispose();
			}
			mDocumentController.UpdateActions();
		}
		
		/// <summary>
		/// A new asset is committed with the company and the transactions gathered by the addition
		/// detail state. This state is then registered again as the next state's PREVIOUS_STATE. An
		/// existing asset is committed on its own, and the history list state is reset.
		/// </summary>
		public override void SaveImpl()
		{
			List<FixedAssetTransaction> list = null;
			if (GetSelected().IsNew())
			{
				list = mFixedAssetAdditionDetailState.GetTransactions();
				GetSelected().Commit(mStateHelper.GetCompanyShort(), list, null);
				GetState(StateNavigation.NEXT_STATE).RemoveState(StateNavigation.PREVIOUS_STATE);
				GetState(StateNavigation.NEXT_STATE).AddState(StateNavigation.PREVIOUS_STATE, this);
			}
			else
			{
				GetSelected().Commit();
				mFixedAssetHistoryListState.ResetFixedAsset();
			}
		}
		
		/// <summary>
		/// The sub-asset state needs three things: the base check must pass, a selection must exist
		/// (mPos &gt;= 0), and the selected asset must be MAIN_ASSET. For example, a selected sub
		/// asset gives false even when the base returns true. The mPos test runs first, so
		/// GetSelected is not called without a selection. Every other state id uses the base result
		/// unchanged.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsStateEnabled(int stateId)
		{
			bool flag;
			int flag2;
			bool flag3 = base.IsStateEnabled(stateId);
			if (stateId == StateNavigation.SUBASSET_STATE)
			{
				if (mPos >= 0 && GetSelected().FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET && flag3)
				{
					flag2 = 1;
				}
				else
				{
					flag2 = 0;
				}
				flag = flag2 != 0;
			}
			else
			{
				flag = flag3;
			}
			return flag;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsReloadable()
		{
			bool flag = mIsReloadable;
			return flag;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsPrintable()
		{
			byte flag;
			if (!IsEmpty())
			{
				flag = 1;
			}
			else
			{
				flag = 0;
			}
			bool flag2 = flag != 0;
			return flag2;
		}
		
		/// <summary>
		/// Opens the object-details print view and sends it "companyId;assetId": the current
		/// company's object ID and the selected asset's short object ID, joined by a semicolon.
		/// </summary>
		public override void Print()
		{
			string text = null;
			mFrame.PrintAssetObjectDetails.ShowObjectDetails();
			text = mDocumentController.GetCurrentCompany().ObjectID;
			text = string.Concat(text, ";");
			text = string.Concat(text, GetSelected().FixedAssetShort.ObjectID);
			mFrame.PrintAssetObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, text);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool GridIsCellEditable(int col, int row)
		{
			bool flag = false;
			return flag;
		}
		
		/// <summary>
		/// Columns 8 and 9 are dates, and columns 15–18 are currency with 2 decimals. Any other
		/// column leaves both ref parameters as the caller passed them.
		/// </summary>
		public override void GridGetFormat(int col, int row, ref VFormatType refTypeOfFormat, ref int DecimalPlaces)
		{
			if (col == 8 || col == 9)
			{
				refTypeOfFormat = VFormatType.Date;
				return;
			}
			bool flag = (col == 15 || col == 16 || col == 17) ? true : false;
			byte flag2;
			if (flag)
			{
				flag2 = 1;
			}
			else
			{
				flag2 = (byte)((col == 18) ? 1 : 0);
			}
			if (flag2 != 0)
			{
				refTypeOfFormat = VFormatType.Currency;
				DecimalPlaces = 2;
				return;
			}
		}
		
		public override void Load()
		{
			base.Load();
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectable()
		{
			bool flag = true;
			return flag;
		}
		
		/// <summary>
		/// When the base check passes, the current company is pushed to the state helper and the
		/// supplier field, and the analysis codes are reloaded. A VException whose What() is "No
		/// Category" is ignored, and any other goes to GeneralExceptionHandler. The result is the
		/// base result, whatever happens with the analysis codes.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool CheckCompany()
		{
			CompanyShort companyShort = null;
			VException vException = null;
			bool flag = base.CheckCompany();
			if (flag)
			{
				companyShort = mDocumentController.GetCurrentCompany();
				mStateHelper.SetCompanyShort(companyShort);
				mFrame.SupplierPAShortField.SetCompanyShort(companyShort);
				try
				{
					InitAnalysisCodes();
				}
				catch (VException vException2)
				{
					vException = vException2;
					if (vException.What() != "No Category")
					{
						GeneralExceptionHandler(vException);
					}
				}
			}
			bool flag2 = flag;
			return flag2;
		}
		
		/// <summary>
		/// Refills each combo box from its string list. The selected index is saved before Clear
		/// and restored afterwards, so the selection survives a translation as long as the list
		/// keeps the same order and count.
		/// </summary>
		public override void TranslationStarted()
		{
			int selectedIndex = mFrame.StatusComboBox.SelectedIndex;
			mFrame.StatusComboBox.Items.Clear();
			mFrame.StatusComboBox.Items.AddRange(mStatusEnumStringList.Strings.ToArray());
			mFrame.StatusComboBox.SelectedIndex = selectedIndex;
			selectedIndex = mFrame.AssetTypeComboBox.SelectedIndex;
			mFrame.AssetTypeComboBox.Items.Clear();
			mFrame.AssetTypeComboBox.Items.AddRange(mAssetTypeEnumStringList.Strings.ToArray());
			mFrame.AssetTypeComboBox.SelectedIndex = selectedIndex;
			selectedIndex = mFrame.MainSubComboBox.SelectedIndex;
			mFrame.MainSubComboBox.Items.Clear();
			mFrame.MainSubComboBox.Items.AddRange(mMainSubEnumStringList.Strings.ToArray());
			mFrame.MainSubComboBox.SelectedIndex = selectedIndex;
		}
		
		/// <summary>
		/// True exactly when IsValid is false, meaning there is no usable selection.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEmpty()
		{
			byte flag;
			if (!IsValid())
			{
				flag = 1;
			}
			else
			{
				flag = 0;
			}
			bool flag2 = flag != 0;
			return flag2;
		}
		
		public void SetFixedAssetAdditionDetailState(FixedAssetTransactionDetailState state)
		{
			mFixedAssetAdditionDetailState = state;
		}
		
		public void SetFixedAssetHistoryListState(FixedAssetHistoryListState state)
		{
			mFixedAssetHistoryListState = state;
		}
		
		/// <summary>
		/// Returns every search field to its empty state. Combo boxes go back to index 0, which
		/// GetFilterData reads as "no filter". Full disposal ends up checked and values unchecked.
		/// The loaded list is then cleared and the controller shown an empty interface.
		/// </summary>
		public void ClearSelection()
		{
			// Analysis codes are reset to an empty list; the grid shows the tables that CheckCompany
			// took (none for a company without the category) with no codes.
			mFilter.AnalysisCodesObject = new List<VString>();
			mStateHelper.SetAnalysisCodes(new List<VString>(), mFrame.AnalysisCodesGrid);
			mFrame.CodeEdit.Text = "";
			mFrame.GroupEditPanel.Text = "";
			mFrame.NameEdit.Text = "";
			mFrame.ShortNameEdit.Text = "";
			mFrame.StatusComboBox.SelectedIndex = 0;
			mFrame.AssetTypeComboBox.SelectedIndex = 0;
			mFrame.AccountEditPanel.Text = "";
			mFrame.LocationEditPanel.Text = "";
			mFrame.ResponsibleEditPanel.Text = "";
			mFrame.CostCentreEditPanel.Text = "";
			mFrame.ProjectEditPanel.Text = "";
			mFrame.MainSubComboBox.SelectedIndex = 0;
			mFrame.FromAcquDateField.Text = "";
			mFrame.UntilAcquDateField.Text = "";
			mFrame.FromCommDateField.Text = "";
			mFrame.UntilCommDateField.Text = "";
			mFrame.InventoryNumberEdit.Text = "";
			mFrame.SerialNumberEdit.Text = "";
			mFrame.FullDisposalCheckBox.Checked = true;
			mFrame.ValuesCheckBox.Checked = false;
			mFrame.SupplierPAShortField.Text = "";
			ClearBos();
			mDocumentController.SetBoInterface(new EmptyBoInterface());
			mDocumentController.UpdateActions();
		}
		
		/// <summary>
		/// Shows or hides value columns 15–18 between BeginUpdate and EndUpdate. When they are
		/// shown, column 18 takes the fill role from column 14. The list is also cleared unless the
		/// controller is in update, because the filter's WithValues flag follows this checkbox, so
		/// rows already loaded may lack values. When they are hidden, column 14 fills again.
		/// </summary>
		public void ValuesCheckBoxClick()
		{
			mGrid.BeginUpdate();
			if (mFrame.ValuesCheckBox.Checked)
			{
				mGrid.UnHideColumn(15);
				mGrid.UnHideColumn(16);
				mGrid.UnHideColumn(17);
				mGrid.UnHideColumn(18);
				mGrid.Columns[14].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
				mGrid.Columns[14].MinimumWidth = 5;
				mGrid.Columns[18].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				mGrid.Columns[18].MinimumWidth = 80;
				if (!mDocumentController.IsInUpdate())
				{
					ClearBos();
				}
			}
			else
			{
				mGrid.HideColumn(15);
				mGrid.HideColumn(16);
				mGrid.HideColumn(17);
				mGrid.HideColumn(18);
				mGrid.Columns[14].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				mGrid.Columns[14].MinimumWidth = 80;
			}
			mGrid.EndUpdate();
		}
		
		/// <summary>
		/// Any text in the panel marks the state as not reloadable until SearchGroup resolves it or
		/// the panel is emptied. The five handlers below apply the same rule to their own panels.
		/// </summary>
		public void GroupEditPanelEditChange()
		{
			mIsReloadable = string.IsNullOrEmpty(mFrame.GroupEditPanel.Text);
			mDocumentController.UpdateActions();
		}
		
		public void AccountEditPanelEditChange()
		{
			mIsReloadable = string.IsNullOrEmpty(mFrame.AccountEditPanel.Text);
			mDocumentController.UpdateActions();
		}
		
		public void CostCentreEditPanelEditChange()
		{
			mIsReloadable = string.IsNullOrEmpty(mFrame.CostCentreEditPanel.Text);
			mDocumentController.UpdateActions();
		}
		
		public void LocationEditPanelEditChange()
		{
			mIsReloadable = string.IsNullOrEmpty(mFrame.LocationEditPanel.Text);
			mDocumentController.UpdateActions();
		}
		
		public void ResponsibleEditPanelEditChange()
		{
			mIsReloadable = string.IsNullOrEmpty(mFrame.ResponsibleEditPanel.Text);
			mDocumentController.UpdateActions();
		}
		
		public void ProjectEditPanelEditChange()
		{
			mIsReloadable = string.IsNullOrEmpty(mFrame.ProjectEditPanel.Text);
			mDocumentController.UpdateActions();
		}
		
		/// <summary>
		/// Runs only when forced or when the panel text has changed, and never while the clear tool
		/// button is pressed. With text or mustShow, the group dialog opens filtered by the typed
		/// code. OK writes the chosen group's code back, and cancel empties the panel. The dialog
		/// button stays disabled while the lookup runs.
		/// </summary>
		public void SearchGroup([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			TVFASelectFixedAssetForm tVFASelectFixedAssetForm = null;
			FixedAssetFilter fixedAssetFilter = null;
			FixedAssetShort fixedAssetShort = null;
			VWaitCursor vWaitCursor = null;
			if ((mustShow || mFrame.GroupEditPanel.IsChanged()) && !mController.IsClearToolButtonPressed())
			{
				mFrame.GroupEditPanel.ButtonControl.Enabled = false;
				VWaitCursor vWaitCursor2 = new VWaitCursor();
				bool isTrue = false;
				try
				{
					vWaitCursor = vWaitCursor2;
					fixedAssetShort = null;
					fixedAssetFilter = new FixedAssetFilter();
					fixedAssetFilter.Company = mStateHelper.GetCompanyShort();
					fixedAssetFilter.Code = mFrame.GroupEditPanel.Text;
					if (mustShow || !string.IsNullOrEmpty(mFrame.GroupEditPanel.Text))
					{
						tVFASelectFixedAssetForm = new TVFASelectFixedAssetForm();
						if (tVFASelectFixedAssetForm.ShowFixedAssetGroups(fixedAssetFilter, mustShow, false) == DialogResult.OK)
						{
							fixedAssetShort = new FixedAssetShort(tVFASelectFixedAssetForm.GetSelectedFixedAssetShort());
							mFrame.GroupEditPanel.Text = fixedAssetShort.Code;
						}
						else
						{
							mFrame.GroupEditPanel.Text = "";
						}
						IDisposable iDisposable = tVFASelectFixedAssetForm;
						if (iDisposable != null)
						{
							iDisposable.Dispose();
						}
					}
					// The parent ID is set only while the panel has text. When the panel is empty,
					// GetFilterData clears ParentOid instead.
					if (!string.IsNullOrEmpty(mFrame.GroupEditPanel.Text))
					{
						mFilter.ParentOid = fixedAssetShort.ObjectID;
					}
					isTrue = true;
				}
				finally
				{
					if (!isTrue)
					{
						vWaitCursor.Dispose();
					}
				}
				vWaitCursor.Dispose();
			}
			// Reloadability, actions and the button are restored on every path, including when the
			// lookup was skipped.
			mIsReloadable = true;
			mDocumentController.UpdateActions();
			mFrame.GroupEditPanel.ButtonControl.Enabled = true;
		}
		
		/// <summary>
		/// Follows the same flow as SearchGroup for locations, searching by the trimmed panel text
		/// within the current company. The result starts as a new FALocation and is replaced by the
		/// dialog's choice on OK.
		/// </summary>
		public void SearchLocation([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			TVSelectLocationForm tVSelectLocationForm = null;
			FALocation fALocation = null;
			if ((mustShow || mFrame.LocationEditPanel.IsChanged()) && !mController.IsClearToolButtonPressed())
			{
				fALocation = new FALocation();
				if (mustShow || !string.IsNullOrEmpty(mFrame.LocationEditPanel.Text))
				{
					tVSelectLocationForm = new TVSelectLocationForm();
					if (tVSelectLocationForm.ShowLocations(mFrame.LocationEditPanel.Text.Trim(), mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK)
					{
						fALocation = tVSelectLocationForm.GetSelectedLocation();
						mFrame.LocationEditPanel.Text = fALocation.Code;
					}
					else
					{
						mFrame.LocationEditPanel.Text = "";
					}
					IDisposable iDisposable = tVSelectLocationForm;
					if (iDisposable != null)
					{
						iDisposable.Dispose();
					}
				}
				if (!string.IsNullOrEmpty(mFrame.LocationEditPanel.Text))
				{
					mFilter.LocationOid = fALocation.ObjectID;
				}
			}
			mIsReloadable = true;
			mDocumentController.UpdateActions();
		}
		
		/// <summary>
		/// Follows the same flow as SearchLocation for the responsible person. The chosen person's
		/// code is written back, and its object ID goes to the filter.
		/// </summary>
		public void SearchResponsible([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			TVSelectPersonForm tVSelectPersonForm = null;
			FAPerson fAPerson = null;
			if ((mustShow || mFrame.ResponsibleEditPanel.IsChanged()) && !mController.IsClearToolButtonPressed())
			{
				fAPerson = new FAPerson();
				if (mustShow || !string.IsNullOrEmpty(mFrame.ResponsibleEditPanel.Text))
				{
					tVSelectPersonForm = new TVSelectPersonForm();
					if (tVSelectPersonForm.ShowPersons(mFrame.ResponsibleEditPanel.Text.Trim(), mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK)
					{
						fAPerson = tVSelectPersonForm.GetSelectedPerson();
						mFrame.ResponsibleEditPanel.Text = fAPerson.Code;
					}
					else
					{
						mFrame.ResponsibleEditPanel.Text = "";
					}
					IDisposable iDisposable = tVSelectPersonForm;
					if (iDisposable != null)
					{
						iDisposable.Dispose();
					}
				}
				if (!string.IsNullOrEmpty(mFrame.ResponsibleEditPanel.Text))
				{
					mFilter.ResponsibleOid = fAPerson.ObjectID;
				}
			}
			mIsReloadable = true;
			mDocumentController.UpdateActions();
		}
		
		/// <summary>
		/// The account dialog searches the helper's ledger for fixed-asset accounts. The account
		/// code is written back as text, and the account's object ID goes to the filter.
		/// </summary>
		public void SearchAccount([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			TVSelectAccountForm tVSelectAccountForm = null;
			NominalLedgerItemShort nominalLedgerItemShort = null;
			if ((mustShow || mFrame.AccountEditPanel.IsChanged()) && !mController.IsClearToolButtonPressed())
			{
				nominalLedgerItemShort = null;
				if (mustShow || !string.IsNullOrEmpty(mFrame.AccountEditPanel.Text))
				{
					tVSelectAccountForm = new TVSelectAccountForm();
					if (tVSelectAccountForm.ShowAccounts(mFrame.AccountEditPanel.Text.Trim(), mStateHelper.GetLedger(), AssetEnum.AE_FIXED_ASSETS, false, mustShow) == DialogResult.OK)
					{
						nominalLedgerItemShort = tVSelectAccountForm.GetSelectedAccount();
						mFrame.AccountEditPanel.Text = nominalLedgerItemShort.GetCode().ToString();
					}
					else
					{
						mFrame.AccountEditPanel.Text = "";
					}
					IDisposable iDisposable = tVSelectAccountForm;
					if (iDisposable != null)
					{
						iDisposable.Dispose();
					}
				}
				if (!string.IsNullOrEmpty(mFrame.AccountEditPanel.Text))
				{
					mFilter.AccountOid = nominalLedgerItemShort.GetObjectID();
				}
			}
			mIsReloadable = true;
			mDocumentController.UpdateActions();
		}
		
		/// <summary>
		/// The cost-centre dialog takes the panel text and the controller's current company ID. The
		/// selection is wrapped in a new CostCentreBase, and its code and object ID are used.
		/// </summary>
		public void SearchCostCentre([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			CostCentreBase costCentreBase = null;
			if ((mustShow || mFrame.CostCentreEditPanel.IsChanged()) && !mController.IsClearToolButtonPressed())
			{
				costCentreBase = new CostCentreBase();
				if (mustShow || !string.IsNullOrEmpty(mFrame.CostCentreEditPanel.Text))
				{
					mCCDialog = new TVTinyCCForm();
					mCCDialog.DefaultParameter(mFrame.CostCentreEditPanel.Text, mController.GetCurrentCompany().ObjectID);
					if (mCCDialog.ShowForm(mustShow) == DialogResult.OK)
					{
						costCentreBase = new CostCentreBase(mCCDialog.GetSelectedCC());
						mFrame.CostCentreEditPanel.Text = costCentreBase.Code;
					}
					else
					{
						mFrame.CostCentreEditPanel.Text = "";
					}
				}
				if (!string.IsNullOrEmpty(mFrame.CostCentreEditPanel.Text))
				{
					mFilter.CostCentreOid = costCentreBase.ObjectID;
				}
			}
			mIsReloadable = true;
			mDocumentController.UpdateActions();
		}
		
		/// <summary>
		/// Follows the same flow as SearchLocation for projects, searching by the trimmed panel
		/// text within the current company.
		/// </summary>
		public void SearchProject([MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			TVSelectProjectForm tVSelectProjectForm = null;
			FAProject fAProject = null;
			if ((mustShow || mFrame.ProjectEditPanel.IsChanged()) && !mController.IsClearToolButtonPressed())
			{
				fAProject = new FAProject();
				if (mustShow || !string.IsNullOrEmpty(mFrame.ProjectEditPanel.Text))
				{
					tVSelectProjectForm = new TVSelectProjectForm();
					if (tVSelectProjectForm.ShowProjects(mFrame.ProjectEditPanel.Text.Trim(), mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK)
					{
						fAProject = tVSelectProjectForm.GetSelectedProject();
						mFrame.ProjectEditPanel.Text = fAProject.Code;
					}
					else
					{
						mFrame.ProjectEditPanel.Text = "";
					}
					IDisposable iDisposable = tVSelectProjectForm;
					if (iDisposable != null)
					{
						iDisposable.Dispose();
					}
				}
				if (!string.IsNullOrEmpty(mFrame.ProjectEditPanel.Text))
				{
					mFilter.ProjectOid = fAProject.ObjectID;
				}
			}
			mIsReloadable = true;
			mDocumentController.UpdateActions();
		}
		
		/// <summary>
		/// When the user leaves the "until" acquisition date, the range is checked. If both dates
		/// are set and "until" is earlier than "from", message 0 is shown with the two labels and
		/// the "until" field is cleared. For example, "from" day 10 with "until" day 1 triggers it.
		/// Equal dates pass, because only LessThan is tested, and an empty date skips the check.
		/// </summary>
		public void UntilAcquDateFieldExit()
		{
			VDate vDate = null;
			VDate vDate2 = null;
			VDate vDate3 = null;
			string text = null;
			// The nested try/finally blocks dispose each VDate exactly once, whether or not an
			// exception escapes.
			vDate2 = new VDate(mFrame.FromAcquDateField.GetVDate());
			bool isTrue = false;
			try
			{
				vDate = vDate2;
				vDate2 = new VDate(mFrame.UntilAcquDateField.GetVDate());
				bool isTrue2 = false;
				try
				{
					vDate3 = vDate2;
					if (vDate.IsEmpty())
					{
						isTrue2 = true;
					}
					else if (vDate3.IsEmpty())
					{
						isTrue2 = true;
					}
					else if (!vDate3.op_LessThan(vDate))
					{
						isTrue2 = true;
					}
					else
					{
						text = string.Format(mMessages.Strings[0], mFrame.UntilAcquDateLabel.Text, mFrame.FromAcquDateLabel.Text);
						TVMessageDialog.ShowMessage(text);
						mFrame.UntilAcquDateField.Text = "";
						isTrue2 = true;
					}
				}
				finally
				{
					if (!isTrue2)
					{
						vDate3.Dispose();
					}
				}
				vDate3.Dispose();
				isTrue = true;
			}
			finally
			{
				if (!isTrue)
				{
					vDate.Dispose();
				}
			}
			vDate.Dispose();
		}
		
		/// <summary>
		/// Performs the same range check as UntilAcquDateFieldExit, for the commissioning dates.
		/// </summary>
		public void UntilCommDateFieldExit()
		{
			VDate vDate = null;
			VDate vDate2 = null;
			VDate vDate3 = null;
			string text = null;
			vDate2 = new VDate(mFrame.FromCommDateField.GetVDate());
			bool isTrue = false;
			try
			{
				vDate = vDate2;
				vDate2 = new VDate(mFrame.UntilCommDateField.GetVDate());
				bool isTrue2 = false;
				try
				{
					vDate3 = vDate2;
					if (vDate.IsEmpty())
					{
						isTrue2 = true;
					}
					else if (vDate3.IsEmpty())
					{
						isTrue2 = true;
					}
					else if (!vDate3.op_LessThan(vDate))
					{
						isTrue2 = true;
					}
					else
					{
						text = string.Format(mMessages.Strings[0], mFrame.UntilCommDateLabel.Text, mFrame.FromCommDateLabel.Text);
						TVMessageDialog.ShowMessage(text);
						mFrame.UntilCommDateField.Text = "";
						isTrue2 = true;
					}
				}
				finally
				{
					if (!isTrue2)
					{
						vDate3.Dispose();
					}
				}
				vDate3.Dispose();
				isTrue = true;
			}
			finally
			{
				if (!isTrue)
				{
					vDate.Dispose();
				}
			}
			vDate.Dispose();
		}
		
		/// <summary>
		/// Shows or hides column 10. When it is shown, the list is cleared unless the controller is
		/// in update, because the filter's WithAdditionalText flag follows this checkbox, so rows
		/// already loaded may lack the text.
		/// </summary>
		public void WithAddTextCheckBoxClick()
		{
			if (mFrame.WithAddTextCheckBox.Checked)
			{
				mGrid.UnHideColumn(10);
				if (!mDocumentController.IsInUpdate())
				{
					ClearBos();
				}
			}
			else
			{
				mGrid.HideColumn(10);
			}
		}

        public void AnalysisCodesGridVOnCanEditCell(int col, int row, ref bool CanEdit)
        {
            mStateHelper.AnalysisCodesGridVOnCanEditCell(col, row, ref CanEdit);
        }

        public TEditorType AnalysisCodesGridGetEditorType(int col, int row)
        {
            return mStateHelper.AnalysisCodesGridGetEditorType(mFrame.AnalysisCodesGrid, col, row);
        }

        public void AnalysisCodesGridEnter()
		{
		}
		
		/// <summary>
		/// The position is passed by reference, so the controller can change mPos along with the
		/// list and grid.
		/// </summary>
		public void CopyFixedAsset()
		{
			mController.CopyFixedAsset(mBos, ref mPos, mGrid);
		}
		
		/// <summary>
		/// Forces a reload of the first list entry that IsEqual matches, then stops. Nothing
		/// happens when the list is empty or the argument is null.
		/// </summary>
		public void ReloadToFixedAssetInMbos(FixedAsset fixedAsset)
		{
			if (!IsEmpty())
			{
				if (fixedAsset == null)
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
		}
		
		public FixedAssetController GetFixedAssetController()
		{
			FixedAssetController result = mController;
			return result;
		}
		
		/// <summary>
		/// Brings the document to the front, checks the company and loads the asset. A VException
		/// in either step returns silently and leaves the list untouched. Otherwise the list is
		/// replaced by a single copy of the asset at position 0, its row is filled, and the
		/// controller moves to the next state.
		/// </summary>
		public void LoadSingleFixedAsset(ref string objid)
		{
			FixedAsset fixedAsset = null;
			mController.GetVDocument().BringToFront();
			try
			{
				CheckCompany();
				fixedAsset = FixedAsset.GetFixedAsset(objid);
			}
			catch (VException)
			{
				return;
			}
			ClearBos();
			mBos = new List<FixedAsset>();
			mBos.Add(new FixedAsset(fixedAsset));
			mPos = 0;
			FillData();
			mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsJumpToArchiveEnabled()
		{
			byte flag;
			// Needs both the license check for the named module and a valid selection.
			if (LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARAA02") && IsValid())
			{
				flag = 1;
			}
			else
			{
				flag = 0;
			}
			bool flag2 = flag != 0;
			return flag2;
		}
		
		/// <summary>
		/// Passes the current company code and the selected asset code to the archive jump. A
		/// VException is shown through the document controller rather than rethrown.
		/// </summary>
		public void JumpToArchive()
		{
			string text = null;
			string text2 = null;
			text2 = null;
			VException vException = null;
			if (!IsValid())
			{
				return;
			}
			try
			{
				text = mDocumentController.GetCurrentCompany().Code;
				text2 = GetSelected().Code;
				VarCom10.Jump.ArchiveFixedAsset(text, text2);
			}
			catch (VException vException2)
			{
				vException = vException2;
				mDocumentController.ShowException(vException);
			}
		}
		
		/// <summary>
		/// Saves the full-disposal and additional-text checkbox states under section "Init" as "T"
		/// or "F". They are stored for the current user's ID in the FixedAssetSearchSettings group,
		/// where GetSettings reads the same idents back. The list is released through delVec after
		/// saving.
		/// </summary>
		public void StoreSettings()
		{
			Setting setting = null;
			VString vString = null;
			List<Setting> list = new List<Setting>();
			setting = null;
			setting = new Setting();
			setting.SetSection("Init");
			setting.SetIdent("WithFullDisposal");
			string value;
			if (mFrame.FullDisposalCheckBox.Checked)
			{
				value = "T";
			}
			else
			{
				value = "F";
			}
			setting.SetValue(value);
			list.Add(setting);
			setting = new Setting();
			setting.SetSection("Init");
			setting.SetIdent("WithAddText");
			string value2;
			if (mFrame.WithAddTextCheckBox.Checked)
			{
				value2 = "T";
			}
			else
			{
				value2 = "F";
			}
			setting.SetValue(value2);
			list.Add(setting);
			VString vString2 = new VString(Priravio.Instance().GetUserID());
			bool isTrue = false;
			try
			{
				vString = vString2;
				Setting.Save(list, vString.ToString(), "FixedAssetSearchSettings");
				NetHelpers.delVec<Setting>(ref list);
				isTrue = true;
			}
			finally
			{
				if (!isTrue)
				{
					vString.Dispose();
				}
			}
			vString.Dispose();
		}
		
		/// <summary>
		/// Completes mFilter from the frame and returns that same instance. Text fields, date
		/// fields, checkboxes and analysis codes are copied on every call. A combo at index 0
		/// clears its enum filter, and any index above 0 maps through its string list. For example,
		/// status index 0 calls ClearStatus. Lookup IDs keep whatever the Search methods stored,
		/// but are cleared when their panel is empty.
		/// </summary>
		private FixedAssetFilter GetFilterData()
		{
			mFilter.Company = mStateHelper.GetCompanyShort();
			mFilter.Type = FolderEnum.GROUP;
			mFilter.Code = mFrame.CodeEdit.Text;
			mFilter.ShortName = mFrame.ShortNameEdit.Text;
			mFilter.AssetName = mFrame.NameEdit.Text;
			if (mFrame.StatusComboBox.SelectedIndex > 0)
			{
				mFilter.Status = mStatusEnumStringList.GetEnum(mFrame.StatusComboBox.SelectedIndex);
			}
			else
			{
				mFilter.ClearStatus();
			}
			if (mFrame.AssetTypeComboBox.SelectedIndex > 0)
			{
				mFilter.FixedAssetType = mAssetTypeEnumStringList.GetEnum(mFrame.AssetTypeComboBox.SelectedIndex);
			}
			else
			{
				mFilter.ClearFixedAssetType();
			}
			if (mFrame.MainSubComboBox.SelectedIndex > 0)
			{
				mFilter.MainSubAsset = mMainSubEnumStringList.GetEnum(mFrame.MainSubComboBox.SelectedIndex);
			}
			else
			{
				mFilter.ClearMainSubAsset();
			}
			if (string.IsNullOrEmpty(mFrame.GroupEditPanel.Text))
			{
				mFilter.ParentOid = "";
			}
			if (string.IsNullOrEmpty(mFrame.AccountEditPanel.Text))
			{
				mFilter.ClearAccountOid();
			}
			if (string.IsNullOrEmpty(mFrame.LocationEditPanel.Text))
			{
				mFilter.ClearLocationOid();
			}
			if (string.IsNullOrEmpty(mFrame.CostCentreEditPanel.Text))
			{
				mFilter.ClearCostCentreOid();
			}
			if (string.IsNullOrEmpty(mFrame.ResponsibleEditPanel.Text))
			{
				mFilter.ResponsibleOid = "";
			}
			if (string.IsNullOrEmpty(mFrame.ProjectEditPanel.Text))
			{
				mFilter.ClearProjectOid();
			}
			// Unlike the other lookups, the supplier ID is read straight from the field each time
			// rather than kept from an earlier search.
			if (string.IsNullOrEmpty(mFrame.SupplierPAShortField.Text))
			{
				mFilter.ClearSupplierOid();
			}
			else
			{
				mFilter.SupplierOid = mFrame.SupplierPAShortField.GetPersonalAccountShort().GetObjectID();
			}
			mFilter.WithValues = mFrame.ValuesCheckBox.Checked;
			mFilter.FromAcquisitionDate = (DateTime)mFrame.FromAcquDateField.GetDate();
			mFilter.UntilAcquisitionDate = (DateTime)mFrame.UntilAcquDateField.GetDate();
			mFilter.InventoryNumber = mFrame.InventoryNumberEdit.Text;
			mFilter.SerialNumber = mFrame.SerialNumberEdit.Text;
			mFilter.FromCommissioningDate = (DateTime)mFrame.FromCommDateField.GetDate();
			mFilter.UntilCommissioningDate = (DateTime)mFrame.UntilCommDateField.GetDate();
			mFilter.WithFullDisposal = mFrame.FullDisposalCheckBox.Checked;
			mFilter.WithAdditionalText = mFrame.WithAddTextCheckBox.Checked;
			mFilter.FromRetirementDate = (DateTime)mFrame.FromRetirementDateField.GetDate();
			mFilter.UntilRetirementDate = (DateTime)mFrame.ToRetirementDateField.GetDate();
			mFilter.AnalysisCodesObject = mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);
			FixedAssetFilter result = mFilter;
			return result;
		}
		
		/// <summary>
		/// Loads the analysis codes of the asset-accounting category, then resets the grid with an
		/// empty code list. A VException here is handled by CheckCompany.
		/// </summary>
		private void InitAnalysisCodes()
		{
			mStateHelper.GetCodes(AnalysisCodeCategoryEnum.AssetAccounting, true, false);
			mStateHelper.SetAnalysisCodes(new List<VString>(), mFrame.AnalysisCodesGrid);
		}
		
		/// <summary>
		/// Reads the current user's FixedAssetSearchSettings and applies the two "Init" entries to
		/// their checkboxes. "T" checks a box and any other value unchecks it. Other entries are
		/// ignored, and when an ident appears twice, the later entry wins.
		/// </summary>
		private void GetSettings()
		{
			List<Setting> list = null;
			VString vString = null;
			VString vString2 = new VString(Priravio.Instance().GetUserID());
			bool isTrue = false;
			try
			{
				vString = vString2;
				list = Setting.GetSettings(vString.ToString(), "FixedAssetSearchSettings");
				for (int i = 0; i < list.Count; i++)
				{
					if (list[i].GetSection() == "Init" && list[i].GetIdent() == "WithFullDisposal")
					{
						mFrame.FullDisposalCheckBox.Checked = (list[i].GetValue() == "T");
					}
					if (list[i].GetSection() == "Init" && list[i].GetIdent() == "WithAddText")
					{
						mFrame.WithAddTextCheckBox.Checked = (list[i].GetValue() == "T");
					}
				}
				isTrue = true;
			}
			finally
			{
				if (!isTrue)
				{
					vString.Dispose();
				}
			}
			vString.Dispose();
		}
	}
}
