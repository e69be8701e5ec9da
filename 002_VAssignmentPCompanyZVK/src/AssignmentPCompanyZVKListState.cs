/*
 * Drives the read-only list of ZVK company assignments. It registers itself with the list frame
 * and grid, loads business objects into mBos through filter- or history-based queries, and writes
 * one grid row per object in FillData. For each row, plant and recipient details are looked up by
 * object id at that row's effective and valid dates, reusing the shared mPPlantFoundation and
 * mRecipient buffers. The plant and recipient chosen in the search dialogs are kept as object ids
 * and feed GetFilter, which GetActiveBos uses on every Load. Initialize routes frame and grid
 * events here, and Dispose undoes that registration before releasing the owned objects.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelCompassignmentWrapper;
using VarCom10;
using PersonnelGui;

namespace VAssignmentPCompanyZVK
{
	public class AssignmentPCompanyZVKListState : VPListState<AssignmentPCompanyZVK>
	{
		internal AssignmentPCompanyZVKController mController;
		private TVAssignmentPCompanyZVKListFrame mFrame;
		private DataSource<AssignmentPCompanyZVK, EmptyData> mDataSource;
		/// <summary>
		/// Owned string list, disposed in ReleaseResources.
		/// </summary>
		private TTntStringList mStringList;
		// Variablen, die beim Editieren gebraucht werden
		readonly private VDate mVDate;
		/// <summary>
		/// Reused for every row in FillData: Assign copies each selected object's root and history
		/// data in, so one instance serves all rows and is disposed only in Dispose.
		/// </summary>
		readonly private AssignmentPCompanyZVKRoot mRoot;
		readonly private AssignmentPCompanyZVKTP mHistory;
		/// <summary>
		/// Lookup buffers refilled by Assign for each row that has a recipient or plant id; both
		/// are disposed in ReleaseResources.
		/// </summary>
		private Recipient mRecipient;
		private PPlantFoundation mPPlantFoundation;
		/// <summary>
		/// Object ids of the plant and recipient picked in the search dialogs; GetFilter uses them
		/// only while the matching edit panel shows text.
		/// </summary>
		private string mOidPlant;
		private string mOidRecipient;
		private string OidRecipientVEditPanelText;
		
		//**************************************************************************
		public AssignmentPCompanyZVKListState(TVAssignmentPCompanyZVKListFrame frame, AssignmentPCompanyZVKController controller, DataSource<AssignmentPCompanyZVK, EmptyData> dataSource)
			: base(controller)
		{
			mFrame = frame;
			// The base class's mGrid is the frame's grid, so every SetCellValue below writes into
			// the frame.
			mGrid = frame.Grid;
			mController = controller;
			mDataSource = dataSource;
			mStringList = new TTntStringList();
			mVDate = new VDate(VDate.EMPTYDATE);
			mRoot = new AssignmentPCompanyZVKRoot();
			mHistory = new AssignmentPCompanyZVKTP();
			mRecipient = new Recipient();
			mPPlantFoundation = new PPlantFoundation();
			// Start empty so GetFilter never hands a null id to the filter.
			mOidPlant = "";
			mOidRecipient = "";
		}
		//**************************************************************************
		private void ReleaseResources()
		{
			// Detach from frame and grid before disposing, so their events no longer reach this
			// state's released objects.
			mFrame.SetState(null);
			mGrid.SetState(null);
			if (mRecipient != null )
				mRecipient.Dispose();
			if (mPPlantFoundation != null )
				mPPlantFoundation.Dispose();
			if (mStringList != null)
				mStringList.Dispose();
		}
		//**************************************************************************
		public override void Initialize()
		{
			// Routes frame and grid events to this state; ReleaseResources reverses this by
			// passing null.
			mFrame.SetState(this);
			mGrid.SetState(this);
			base.Initialize();
		}
		//**************************************************************************
		public override void FillData()
		{
			AssignmentPCompanyZVK bo = null;
			// With no valid selection nothing is shown; otherwise the row at mPos is written.
			if (!IsValid())
				return;
			using( Guard guard = new Guard( mDocumentController ) )
			{
				bo = GetSelected();
				//load associated objects
				mRoot.Assign(bo.GetRoot());
				mHistory.Assign(bo.GetHistory());
				// Column layout: 0 plant key, 1 plant description, 2 recipient key, 3 effective
				// from, 4 effective until, 5 internal valid from, 6 valid until, 7 recipient
				// description, 8 amount, 9 and 10 flags, 11 ident number. GridGetCellFormatter and
				// RetrieveData rely on it.
				if (mRoot.GetOidPlant().Length > 0)
				{
				    // The plant is resolved at the row's effective-from and valid-from dates; a
				    // VException is shown and the remaining columns are still filled.
				    try
				    {	
						mPPlantFoundation.Assign(PPlantFoundation.GetObjectFromObjectId(
																				mRoot.GetOidPlant(),
																				bo.GetEffectiveFrom(),
																				bo.GetValidFrom()));
						mGrid.SetCellValue(0, mPos, mPPlantFoundation.GetPlant().GetPlantKey());
						mGrid.SetCellValue(1, mPos, mPPlantFoundation.GetPlant().GetLongDescription());	
					}	
					catch (VException ex)
					{
						mDocumentController.ShowException(ex);
					}	
				}
				else
				{
					// Without a plant id both plant columns are cleared.
					mGrid.SetCellValue(0, mPos, "");
					mGrid.SetCellValue(1, mPos, "");	
				}
					
				mGrid.SetCellValue(3, mPos, bo.GetEffectiveFrom());
				// GetEffectiveUntil fills the date through its ref parameter, starting from null.
				VDate effectiveUntil = null;
				bo.GetEffectiveUntil(ref effectiveUntil);
				mGrid.SetCellValue(4, mPos, effectiveUntil);				
				mGrid.SetCellValue(5, mPos, bo.GetInternalValidFrom());
				mGrid.SetCellValue(6, mPos, bo.GetValidUntil());
									
				// Recipient columns and the top panel's key and description are set only when the
				// root holds a recipient id; lookup errors are shown like the plant ones.
				if (mRoot.GetOidRecipient().Length > 0)
				{
				    try
				    {	
						mRecipient.Assign(Recipient.GetObjectFromObjectId(mRoot.GetOidRecipient(),
																				bo.GetEffectiveFrom(),
																				bo.GetValidFrom()));
						mGrid.SetCellValue(2, mPos, mRecipient.GetRoot().GetRecipientKey());
						mGrid.SetCellValue(7, mPos, mRecipient.GetHistory().GetLongDescription());	
						mFrame.PTopPanel1.SetKey(mRecipient.GetRoot().GetRecipientKey());
						mFrame.PTopPanel1.SetDescription(mRecipient.GetHistory().GetLongDescription());	
					}	
					catch (VException ex)
					{
						mDocumentController.ShowException(ex);
					}	
				}
				
				mGrid.SetCellValue(8, mPos, mHistory.GetMonthlyrecapitalisationAmount());
				mGrid.SetCellValue(9, mPos, mHistory.GetCalculateAddContZvk());
				mGrid.SetCellValue(10, mPos, mHistory.GetCalculateAssessmZvk());	
				
				//identnummer anzeigen
				mGrid.SetCellValue(11, mPos, bo.GetHistory().GetIdentNumber());	
			}
		}
		//**************************************************************************
		public override void RetrieveData()
		{
			// Close any inplace editor and leave editor mode before reading.
			mGrid.HideInplaceEdit();
			mGrid.EditorMode = false;
			// Only a valid, changed row is read back: its internal valid-from date in column 5 is
			// copied into a new VDate and handed to the controller.
			if (!IsValid() || !mChanged)
				return;
				
			VDate vDate = new VDate( mGrid.GetCellValueAsVDate(5, mPos) );
			mController.SetmVDate( vDate );
		}
		//**************************************************************************
		public override bool GridIsCellEditable(int column, int row)
		{
			// No list cell is editable, whatever the column or row.
			bool result = false;
			return result;
		}
		//**************************************************************************
		public override bool IsCompanySelectable()
		{
			bool result;

			// The company is selectable only while the list type is LIST.
			if (mListType == StateType.LIST)
				result = true;
			else
				
				result = false;
			return result;
		}
		//**************************************************************************
		public override TVTranslator GetTranslator()
		{
			TVTranslator result = mFrame.VTranslator1;
			return result;
		}
		//**************************************************************************
		public override void Reload()
		{
			Load();
		}
		//**************************************************************************
		public override void Create()
		{
			// Make sure mBos exists before base.Create runs, then fill and select the row at mPos.
			if (mBos == null)
			{
				mBos = new List<AssignmentPCompanyZVK>();
			}
			base.Create();
			FillData();
			mGrid.SelectRow(mPos);
		}
		//**************************************************************************
		public override void DoCreate()
		{
			VException exception = null;
			base.DoCreate();
			try
			{
				// Moves to the next state only if this state is still the current one after
				// base.DoCreate. A VException from the switch calls Delete and is then passed to
				// CreateExceptionHandler.
				if (IsCurrentState())
				{
					mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
				}
			}
			catch (VException ex)
			{
				exception = ex;
				Delete();
				CreateExceptionHandler(exception);
			}
		}
		//**************************************************************************
		public List<AssignmentPCompanyZVKFilter> GetFilter()
		{
			List<AssignmentPCompanyZVKFilter> filters = null;
			AssignmentPCompanyZVKFilter filter = null;
			filters = new List<AssignmentPCompanyZVKFilter>();
			filter = new AssignmentPCompanyZVKFilter();

			//set constant criteria 
			filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
			
			// A criterion counts only while its panel has text, so clearing the panel drops it
			// even though mOidPlant keeps the last pick. Example: pick a plant, then erase the key
			// text, and the filter gets an empty plant id.
			if (mFrame.OidPlantVEditPanel.Text.Length == 0)
				filter.SetOidPlant("");
			else
				filter.SetOidPlant(mOidPlant);

			if (mFrame.OidRecipientVEditPanel.Text.Length == 0)
				filter.SetOidRecipient("");
			else
				filter.SetOidRecipient(mOidRecipient);
				
			filters.Add(filter);
			return filters;
		}
		//**************************************************************************
		public override void CompanySelectionChanged(int index)
		{
			base.CompanySelectionChanged(index);
			ClearBos();
			UpdateActions();
		}
		//**************************************************************************
		public override void GetActiveBos()
		{
			Sortierung vs = null;
			List<AssignmentPCompanyZVKFilter> filters = null;

			filters = GetFilter();
			
			// GetSortierung fills vs by ref; the using block disposes it after the query, and
			// delVec frees the filter list afterwards.
			AssignmentPCompanyZVKController.GetSortierung(ref vs);
			using (vs)
			{
				mBos = AssignmentPCompanyZVK.GetActiveAssignmentPCompanyZVKs(filters, vs);
			}
			NetHelpers.delVec( ref filters );
		}
		//**************************************************************************
		public override void GetHistoryBos()
		{
			// History queries key on the object id of the item selected in mDataSource, so a
			// selection is required.
			mBos = AssignmentPCompanyZVK.GetActiveEffectiveAssignmentPCompanyZVKsHistory(
																		mDataSource.GetSelected().GetObjectID());
		}
		//**************************************************************************
		public override void GetALLEffectiveBos()
		{
			mBos = AssignmentPCompanyZVK.GetAllAssignmentPCompanyZVKsHistory(mDataSource.GetSelected().GetObjectID());
		}
		//**************************************************************************
		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			// The using block disposes destinationTimePoint when done, so the caller gives up the
			// date passed in; the top panel is set from it first.
			using (destinationTimePoint)
			{
				mBos = AssignmentPCompanyZVK.GetEffectiveAssignmentPCompanyZVKsHistory(
																					mDataSource.GetSelected().GetObjectID(),
																					destinationTimePoint);
				mFrame.PTopPanel1.SetVDate(destinationTimePoint);
			}		
		}
		//**************************************************************************
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter result = null;
			VDateCellFormatter DF = new VDateCellFormatter();
			VFixedCellFormatter FF = new VFixedCellFormatter();
			VBoolCellFormatter BF = new VBoolCellFormatter();

			// Columns are offset by 3. For example, column 8 gives case 5, a fixed formatter with
			// two decimals. Columns 3 to 6 get date formatters, 9 and 10 bool formatters, and
			// columns 0 to 2, 7 and 11 none.
			switch (col - 3)
			{
				case ( 0): // gueltig von
						result = DF;
						break;
				case ( 1): // gueltig bis
						result = DF;
						break;
				case (2):  // intern gueltig ab
						result = DF;
						break;
				case (3):  // gueltig bis
						result = DF;
						break;
				case (4): // Empfaengerkurztext
						result = null;
						break;
				case (5):  // Betrag
						FF.SetDecimalPlaces(2);
						result = FF;
						break;
				case (6):
						result = BF;
						break;
				case (7):
						result = BF;
						break;
				default:
						result = null;
						break;
			}
			return result;
		}
		//**************************************************************************
		public override void UpdateActions()
		{
			// History and effective actions follow the controller; detail, delete and new follow
			// the selection and state.
			mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
			mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
			mFrame.DetailAction.Enabled = IsValid();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.NewAction.Enabled = IsCreateable();
		}

		//**************************************************************************
		/// <summary>
		/// Chooses the plant the list is filtered by (from the text typed, or from all plants
		/// when mustShow) and lists again.
		/// </summary>
		public void SearchPlantForFilter(bool mustShow)
		{
			// With mustShow the search text is empty; otherwise the typed key is used. Plants are
			// searched within the current company as of today.
			PForms.TVPlantSearchForm searchForm = mController.GetPlantSearchForm();
			searchForm.ShowPlants(mustShow, mController.GetCurrentCompany().ObjectID, mustShow ? "" : mFrame.OidPlantVEditPanel.Text, new VDate(System.DateTime.Today));
			// Cancelling leaves the previous filter and list unchanged.
			if (searchForm.DialogResult != DialogResult.OK)
				return;
			// Keep the object id for GetFilter while the panel shows the plant key.
			mOidPlant = searchForm.GetSelected().GetObjectID();
			mFrame.OidPlantVEditPanel.Text = searchForm.GetSelected().GetPlant().GetPlantKey();
			mFrame.DescriptionVEdit.Text = searchForm.GetSelected().GetPlant().GetLongDescription();
			Load();
		}
		//**************************************************************************
		/// <summary>
		/// Chooses the ZVK recipient the list is filtered by and lists again.
		/// </summary>
		public void SearchRecipientForFilter(bool mustShow)
		{
			VDate today = new VDate(System.DateTime.Today);
			PForms.TVRecipientSearchForm searchForm = mController.GetRecipientSearchForm();
			// Only ZVK recipients with no payment-mode restriction, using today for both dates.
			searchForm.ShowRecipients(mustShow, "", mustShow ? "" : mFrame.OidRecipientVEditPanel.Text, TypeOfRecipientEnum.ZVK, ModeOfPaymentEnum.None, today, today);
			if (searchForm.DialogResult != DialogResult.OK)
				return;
			mOidRecipient = searchForm.GetSelected().GetOidRecipient();
			// The panel shows the long description, not a key; it only needs to be non-empty for
			// GetFilter to use mOidRecipient.
			mFrame.OidRecipientVEditPanel.Text = searchForm.GetSelected().GetLongDescription();
			Load();
		}
		//---------------------------------------------------------------
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Each step sits in the finally of the one before, so ReleaseResources, base.Dispose,
			// mHistory, mRoot and mVDate are each disposed even if an earlier step throws. The
			// finalizer path only calls base.Dispose(false).
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							mHistory.Dispose();
						}
						finally
						{
							try
							{
								mRoot.Dispose();
							}
							finally
							{
								mVDate.Dispose();
							}
						}
					}
				}
			}
			else
				base.Dispose(false);
		}
	}
}
