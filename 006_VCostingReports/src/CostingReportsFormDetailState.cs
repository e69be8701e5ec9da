/*
 * Runs the detail view for one costing report form: the header fields, a position grid of report
 * rows, a language grid with the selected row's descriptions, and a hierarchy grid. mBos holds one
 * row object per position grid row, in the same order. Grid columns 0 to 14 are fixed, and each
 * entry of mHierarchies at index i owns column i + 15. Initialize loads the selected form,
 * rebuilds the company-dependent rate lists and fills the grids. The grid and menu handlers then
 * edit the grid and mBos together, and RetrieveData writes the grid back into mBo. GridRowChanging
 * moves description texts between mBos and the language grid, and callers pass -1 to store or load
 * only one side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using CostingDialogs;
using CostingStringLists;
using VarCom10;
using VCostingHelper;
using VFrameworkDialogs;
using VUserAdministration;
using VWE.Framework;


namespace VCostingReports
{
	/// <summary>
	/// Summary description for CostingReportsFormDetailState.
	/// </summary>
	public partial class CostingReportsFormDetailState : VNewDetailState<CostingReportForm,EmptyData>
	{
		/// <summary>
		/// The frame whose controls hold every edited value; the translator, all grids and all
		/// actions are reached through it.
		/// </summary>
		private TVCostingReportsFormDetailFrame mFrame;
		private CostingReportsController mController;
		private CostingHierarchy mHierarchy;
		/// <summary>
		/// Holds one entry per position grid row, at the same index; after Initialize it is the
		/// list taken from mBo.ReportRows, and RetrieveData hands the same list back.
		/// </summary>
		private List<CostingReportFormRow> mBos;
		/// <summary>
		/// Built by CheckCompany for the current company and rebuilt when the company changes; grid
		/// code looks up overhead and cost rates by their displayed names here.
		/// </summary>
		private OverheadRatesStringList mOverheadRatesStringList;
		private CostRatesStringList mCostRatesStringList;
		private CostingReportFormRepTypeStringList mCostingReportFormRepTypeStringList;
		private CostingReportFormRowTypeStringList mCostingReportFormRowTypeStringList;
		private CostingReportFormLevelStringList mCostingReportFormLevelStringList;
		private CostingReportFormOverheadTypeStringList mCostingReportFormOverheadTypeStringList;
		private CostingReportFormOverheadTypeStringList mCostingReportFormOverheadTypeStringListWithDefault;
		/// <summary>
		/// Constructed with (true, true); GridComboChange uses it to turn the text chosen in column
		/// 9 into an overhead type.
		/// </summary>
		private CostingReportFormOverheadTypeStringList mCostingReportFormOverheadTypeStringListWithStandard;
		private CostingReportFormCostRateTypeStringList mCostingReportFormCostRateTypeStringList;
		/// <summary>
		/// RetrieveGridData uses it to turn the text in column 13 into the row's cost rate type.
		/// </summary>
		private CostingReportFormCostRateTypeStringList mCostingReportFormCostRateTypeStringListWithStandard;
		/// <summary>
		/// Parallel to the hierarchy grid rows and to the position grid columns from 15 onwards:
		/// hierarchy i is shown in column i + 15.
		/// </summary>
		private List<CostingHierarchy> mHierarchies;
		private VCostingStateHelper mStateHelper;
		private TTntStringList mMessages;
		private TSelectCostTypeDlgForm mCostTypeDialog;
		private TSelectCRPositionDlgForm mPositionDialog;
		private TVSelectActivitybaseForm mQuantityDialog;
		/// <summary>
		/// Width of position grid column 13, read once in the constructor and given to every
		/// hierarchy column that is added later.
		/// </summary>
		private int mColWidth;
		/// <summary>
		/// The row, column and tab page saved by RetrieveData so that Initialize can put the
		/// selection back after a reload; mLastRow of -1 means there is nothing to restore.
		/// </summary>
		private int mLastRow;
		private int mLastCol;
		private TabPage mLastSeenPage;
		/// <summary>
		/// Header panel height at construction; HeadPanelResize never lets the panel grow beyond
		/// it.
		/// </summary>
		private int mHeadPanelHeight;

		/// <summary>
		/// Wires the state to its frame and controller, creates and registers the translatable
		/// lists and dialogs, and reads layout values from the frame. The frame's position grid
		/// must already have at least 14 columns, because column 13 is read here.
		/// </summary>
		public CostingReportsFormDetailState(TVCostingReportsFormDetailFrame frame,
			CostingReportsController controller, DataSource<CostingReportForm,EmptyData> BOs) : 
			base(controller, BOs)
		{
			mFrame = frame;
			mController = controller;
			// Empty until Initialize takes the scheme's rows: the grid reports row changes as soon
			// as its page is shown.
			mBos = new List<CostingReportFormRow>();
			// The two rate lists stay null until CheckCompany builds them for a company, and
			// ReleaseMembers checks them for null.
			mOverheadRatesStringList = null;
			mCostRatesStringList = null;
			mCostingReportFormRowTypeStringList = null;
			mCostingReportFormLevelStringList = null;
			mCostingReportFormOverheadTypeStringList = null;
			mCostingReportFormOverheadTypeStringListWithDefault = null;
			mCostingReportFormOverheadTypeStringListWithStandard = null;
			mHierarchies = new List<CostingHierarchy>();

			// -1, so the first Initialize restores no selection.
			mLastRow = -1;
			mLastCol = 0;
			mLastSeenPage = null;

            //- Init string lists
            mCostingReportFormRepTypeStringList = new CostingReportFormRepTypeStringList();
            // The same row type list is passed to the position dialog below, so the dialog shows
            // the same translated type names as the grid.
            mCostingReportFormRowTypeStringList = new CostingReportFormRowTypeStringList(true, true);
            mCostingReportFormLevelStringList = new CostingReportFormLevelStringList();
            mCostingReportFormOverheadTypeStringList = new CostingReportFormOverheadTypeStringList(false);
			mCostingReportFormOverheadTypeStringListWithDefault = new CostingReportFormOverheadTypeStringList(true);
			mCostingReportFormOverheadTypeStringListWithStandard = 
				new CostingReportFormOverheadTypeStringList(true, true);
			mCostingReportFormCostRateTypeStringList = new CostingReportFormCostRateTypeStringList(false);
			mCostingReportFormCostRateTypeStringListWithStandard = new CostingReportFormCostRateTypeStringList(true);

			//- Message strings
			mMessages = new TTntStringList();
			// Other code reads these texts by index (0 in SelectQuantities, 1 in InsertHierarchy,
			// 2 in AllCTCheckBoxClick, 3 as the cost type column and hierarchy header), so
			// inserting or reordering entries shifts every use.
			mMessages.Add("You have chosen Quantities with different Quantity Units");
			mMessages.Add("Changing the Hierarchy means that all Costtype Assignments will be deleted ! Continue ?");
			mMessages.Add("If you changign to AllCostType you can not return ! Continue ?");
			mMessages.Add("Kostenarten");

			//- Register the stringlists
			GetTranslator().Register(mCostingReportFormRepTypeStringList, "CostingReportFormRepTypeStringList");
			GetTranslator().Register(mCostingReportFormRowTypeStringList, "CostingReportFormRowTypeStringList");
			GetTranslator().Register(mCostingReportFormLevelStringList, "CostingReportFormLevelStringList");
			GetTranslator().Register(mCostingReportFormOverheadTypeStringList, "CostingReportFormOverheadTypeStringList");
			GetTranslator().Register(mCostingReportFormOverheadTypeStringListWithDefault, "CostingReportFormOverheadTypeStringListWithDefault");
			GetTranslator().Register(mCostingReportFormOverheadTypeStringListWithStandard, "CostingReportFormOverheadTypeStringListWithStandard");
			GetTranslator().Register(mCostingReportFormCostRateTypeStringList, "CostingReportFormCostRateTypeStringList");
			GetTranslator().Register(mCostingReportFormCostRateTypeStringListWithStandard, "CostingReportFormCostRateTypeStringListWithStandard");
			
			//- Register the message list
			GetTranslator().Register(mMessages, "TStringList");
			
			//- Init other member variables
			mStateHelper = new VCostingStateHelper();
			mHierarchy = new CostingHierarchy();
			mCostTypeDialog = new TSelectCostTypeDlgForm();
			mPositionDialog = new TSelectCRPositionDlgForm(mCostingReportFormRowTypeStringList);
			mQuantityDialog = new TVSelectActivitybaseForm();
			// Hierarchy columns added later copy this width, so it is read before any of them
			// exist.
			mColWidth = mFrame.PositionGrid.Columns[13].Width;
			mHeadPanelHeight = mFrame.HeadPanel.Height;

            //- Hide the hierarchy tab page
            mFrame.ReportFormPageControl.ActivePageIndex = 1;
			
			// Sets the Replace action from the current state of the all-cost-types check box.
			UpdateActions();
		}

		/// <summary>
		/// Disposing releases the owned lists, dialogs and row objects; the finally block makes
		/// sure the base class is disposed even if releasing a member throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					ReleaseMembers();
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
		/// Disposes the object only if it implements IDisposable; a null argument gives null from
		/// the cast and is skipped.
		/// </summary>
		private static void DisposeObject(object obj)
		{
			IDisposable disposable = obj as IDisposable;
			if(disposable != null)
				disposable.Dispose();
		}

		/// <summary>
		/// Detaches this state from the frame first and then disposes every owned string list,
		/// dialog and helper that exists. The two rate lists are checked for null because
		/// CheckCompany may never have built them.
		/// </summary>
		private void ReleaseMembers()
		{

			//- Disconnect from the controller
			mFrame.SetState(null);

			//- Dispose owned objects
			if(mCostingReportFormOverheadTypeStringList != null)
				mCostingReportFormOverheadTypeStringList.Dispose();

			if(mCostingReportFormOverheadTypeStringListWithDefault != null)
				mCostingReportFormOverheadTypeStringListWithDefault.Dispose();

			if(mCostingReportFormOverheadTypeStringListWithStandard != null)
				mCostingReportFormOverheadTypeStringListWithStandard.Dispose();

			if(mCostingReportFormCostRateTypeStringList != null)
				mCostingReportFormCostRateTypeStringList.Dispose();

			if(mCostingReportFormCostRateTypeStringListWithStandard != null)
				mCostingReportFormCostRateTypeStringListWithStandard.Dispose();

			if(mCostingReportFormRowTypeStringList != null)
				mCostingReportFormRowTypeStringList.Dispose();

			if(mCostingReportFormLevelStringList != null)
				mCostingReportFormLevelStringList.Dispose();

			if(mOverheadRatesStringList != null)
				mOverheadRatesStringList.Dispose();

			if(mCostRatesStringList != null)
				mCostRatesStringList.Dispose();

			DisposeObject(mMessages);

			if(mStateHelper != null)
				mStateHelper.Dispose();

			if(mCostTypeDialog != null)
				mCostTypeDialog.Dispose();

			if(mPositionDialog != null)
				mPositionDialog.Dispose();

			if(mQuantityDialog != null)
				mQuantityDialog.Dispose();


			//- Delete the specific member variables
			NetHelpers.delVec(ref mHierarchies);
			NetHelpers.delVec(ref mBos);
		}

		/// <summary>
		/// All list registrations in the constructor go through this, so mFrame has to be set
		/// before the first registration.
		/// </summary>
		public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}

		/// <summary>
		/// Saves the page and selected cell on every call, even when nothing changed, so a
		/// following Initialize can restore them. The header, the grid rows and the hierarchies are
		/// written back into mBo only when mChanged is set.
		/// </summary>
		public override void RetrieveData()
		{
			mLastSeenPage = mFrame.ReportFormPageControl.ActivePage;
            mBo.AllCostTypes = mFrame.AllCTCheckBox1.Checked;

			if(mLastSeenPage == mFrame.HierarchyTabSheet)
			{
				mLastRow = mFrame.HierarchyGrid.GetSelectedRowIndex();
				mLastCol = mFrame.HierarchyGrid.GetSelectedColumnIndex();
			}
			else
				if((mLastSeenPage == mFrame.SchemeTabSheet) ||
				(mLastSeenPage == mFrame.LanguageTabSheet) )
			{
				mLastRow = mFrame.PositionGrid.GetSelectedRowIndex();
				mLastCol = mFrame.PositionGrid.GetSelectedColumnIndex();
				mLastSeenPage = mFrame.SchemeTabSheet;
			}
		
			if(!mChanged)
				return;

			//- Retrieve the header again
			CostingReportFormShort CostingReportForm = mBo.CostingReportFormShort;
			// The header is read into a local variable, edited and assigned back, so the changes
			// reach mBo through its property setter.
			CostingReportForm.ReportName = mFrame.NameEdit.Text;
			CostingReportForm.Reportart = GetReportType();
			mBo.CostingReportFormShort = CostingReportForm;
			
			//- Retrieve the grid data
			// An open editor's text, then the current row's texts (in the language grid until
			// the row is left).
			mFrame.PositionGrid.HideInplaceEdit();
			GridRowChanging(mFrame.PositionGrid.GetSelectedRowIndex(), -1);
			RetrieveGridData();
			
			// Hands the edited row list itself back to the business object.
			mBo.ReportRows = mBos;

			//- Retrieve the hierarchy grid data
			mBo.CostTypeHierarchies = mHierarchies;

		}
			
		/// <summary>
		/// Loads the form that is selected in the data source into the grids. Existing forms are
		/// reloaded for the current company first, and new ones are not. If RetrieveData saved a
		/// position, the page, the focused grid and the selected cell are restored, and the
		/// language grid is refilled for that row.
		/// </summary>
		public override void Initialize()
		{	
			//- Switch the company in the GetCompanyShort to GetCompanies.GetCurrent().			
			CheckCompany();

			mBo = mDataSource.GetSelected();
			mFrame.NameEdit.Focus();
			// A new form has nothing stored yet, so only existing forms are reloaded.
			if(!mBo.IsNew())
			{
				mBo.ForceReload(mStateHelper.GetCompanyShort());
			}
		
			// The previous lists are released before they are replaced by the ones of the newly
			// selected form.
			NetHelpers.delVec(ref mBos);
			mBos = mBo.ReportRows;

			NetHelpers.delVec(ref mHierarchies);
			mHierarchies = mBo.CostTypeHierarchies;

			mDocumentController.SetBoInterface(mBo);
			FillData();
			mController.ChangeAssignPositionsToolButton(false);
			mDocumentController.UpdateActions();

			// Only a previous RetrieveData sets mLastRow to 0 or more, so the first load keeps the
			// constructor's page.
			if(mLastRow >= 0)
			{
				mFrame.ReportFormPageControl.ActivePage = mLastSeenPage;
				ReportFormPageControlChange();
				if(mLastSeenPage == mFrame.HierarchyTabSheet)
				{
					mFrame.HierarchyGrid.Focus();
					mFrame.HierarchyGrid.SelectCellAt(mLastCol, mLastRow);
				}
				else if(mLastSeenPage == mFrame.SchemeTabSheet)
				{
					mFrame.PositionGrid.Focus();
					mFrame.PositionGrid.SelectCellAt(mLastCol, mLastRow);
					// Loads that row's descriptions into the language grid without storing
					// anything back from the grid.
					GridRowChanging(-1, mLastRow);
				}

				// Cleared so that the saved position is restored only once.
				mLastRow = -1;
			}
		}
		
		public override string GetId()
		{
			return STATE_ID;
		}

		/// <summary>
		/// Only a form that already exists can be reloaded.
		/// </summary>
		public override bool IsReloadable()
		{
			return (mBo.IsNew() == false);

		}

		/// <summary>
		/// Reloads the form for the company held by the state helper and shows the wait cursor
		/// until the reload returns.
		/// </summary>
		public override void ReloadImpl()
		{
			using(VWaitCursor WC = new VWaitCursor())
			{
				mBo.ForceReload(mStateHelper.GetCompanyShort());
			}
		}

		/// <summary>
		/// The hierarchy insert and remove actions are always disabled here; Replace is enabled
		/// only while the all-cost-types box is unchecked.
		/// </summary>
		public override void UpdateActions()
		{
			bool ctON = !mFrame.AllCTCheckBox1.Checked;

			mFrame.InsertHierarchyAction.Enabled = false;
			mFrame.RemoveHierarchyAction.Enabled = false;
			mFrame.ReplaceAction.Enabled = ctON;
		}

		/// <summary>
		/// Called when translation starts; refills the report type combo box from the translated
		/// list, clearing it first so that repeated translations do not add the entries twice.
		/// </summary>
		public override void TranslationStarted()
		{
			//- fill the report type combo box
			mFrame.ReportTypeComboBox.Items.Clear();
			mFrame.ReportTypeComboBox.Items.AddRange(mCostingReportFormRepTypeStringList.Strings.ToArray());
		}

		/// <summary>
		/// No cell of the hierarchy grid can be edited.
		/// </summary>
		public bool HierarchyGridIsCellEditable(int col, int row)
		//- EnableCell
		{
			return false;
		}

	
		/// <summary>
		/// Columns 0 and 5 to 7 hold whole position numbers, and columns 11 and 14 get two
		/// decimals. For every other column, including the hierarchy columns from 15 on, the ref
		/// values are left as the caller passed them.
		/// </summary>
		public void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		//- DefaultCellFormatter. Set the format of the cell and the decimal places
		{
			switch(col)
			{
				case 0: 	// pos nr
				case 5:     // Sum- / Stat- / Stand- / Reference Column
				case 6:     // Sum- / Stat- / Stand- / Reference Column 2
				case 7:     // Sum- / Stat- / Stand- / Reference Column 3
					Format = VFormatType.Numeric;
					DecimalPlaces = 0;
					break;

				case 11:		// Faktor
					Format = VFormatType.Numeric;
					DecimalPlaces = 2;
					break;

				case 14:
					Format = VFormatType.Numeric;
					DecimalPlaces = 2;
					break;

				default:
				case 1: 	// Text
				case 2: 	// Type
				case 3: 	// Level
				case 4: 	// Position with
				case 8: 	// Quantity
				case 9: 	// Overhead types
				case 10: 	// Overhead types
				case 12: 	// Cost Rate types
				case 13: 	// Cost Rates
					break;
				
			}
		}
		

		/// <summary>
		/// Gives the rate columns their cell formatter. Columns 9, 10, 12 and 13 get a default
		/// formatter that is marked input-required, and columns 11 and 14 get a fixed formatter
		/// with five decimals. Any other column gets null. The required flag is computed from the
		/// four rate columns of the same row.
		/// </summary>
		public VCellFormatter GridGetCellFormatter(int col, int row)
		//- FixedCellFormatter
		{
			VCellFormatter cellFormatter = null;
			VCellFormatter defaultFormatter = new VCellFormatter();
			VFixedCellFormatter fixedCellFormatter = new VFixedCellFormatter();

			cellFormatter = null;
			bool _textIsEmpty = string.IsNullOrEmpty(mFrame.PositionGrid.GetCellValueAsString(10, row));
			bool _statIsEmpty = string.IsNullOrEmpty(mFrame.PositionGrid.GetCellValueAsString(9, row));
			bool _costIsEmpty = string.IsNullOrEmpty(mFrame.PositionGrid.GetCellValueAsString(12, row));
			bool _standardIsEmpty = string.IsNullOrEmpty(mFrame.PositionGrid.GetCellValueAsString(13, row));
			// AllEmpty implies each combined test below, so in effect a rate column is marked
			// required when it and the two columns of the other group are all empty. Example: with
			// 9, 10 and 12 empty, column 12 is required whatever column 13 holds; once column 9
			// has a value it is not.
			bool AllEmpty = _textIsEmpty && _statIsEmpty && _costIsEmpty && _standardIsEmpty;
			bool StandStatCostIsEmpty = _costIsEmpty && _standardIsEmpty;
			bool StandStatIsEmpty = _textIsEmpty && _statIsEmpty;

			//- Mark as input required if cell is cost rate or standard costrate and cost rate type is selected
			if(col == 12)
			{
				defaultFormatter.SetInputRequired(AllEmpty 
					|| (StandStatIsEmpty  && _costIsEmpty) 
					);
				cellFormatter = defaultFormatter;
			}

			//- Mark as input required if cell is cost rate or standard costrate and cost rate type is selected
			if(col == 13)
			{
				defaultFormatter.SetInputRequired(AllEmpty 
					|| (StandStatIsEmpty  && _standardIsEmpty) 
					);
				cellFormatter = defaultFormatter;
			}

			//- Mark as input required if cell is overhead rate or standard overheadrate and overheadrate type is selected
			if(col == 10)
			{
				defaultFormatter.SetInputRequired(AllEmpty 
					|| (StandStatCostIsEmpty  && _textIsEmpty) 
					);
				cellFormatter = defaultFormatter;
			}

			//- Mark as input required if cell is overhead rate or standard overheadrate and overheadrate type is selected
			if(col == 9)
			{
				defaultFormatter.SetInputRequired(AllEmpty 
					|| (StandStatCostIsEmpty  && _statIsEmpty) 
					);
				cellFormatter = defaultFormatter;
			}

			if(col == 11 || col == 14)
			{
				fixedCellFormatter.SetDecimalPlaces(5);
				cellFormatter = fixedCellFormatter;			
			}

			return cellFormatter;
		}
		


		/// <summary>
		/// Reacts to a combo box selection in a position row. FieldChange runs first, so the form
		/// counts as changed even for a row beyond mBos. A new row type removes the cost types,
		/// summations, quantities, rate fields and descriptions that the type does not allow.
		/// Overhead and cost rate selections clear the fields of the other group and fill in the
		/// percentage.
		/// </summary>
		public void GridComboChange(int col, int row, string selection)
		{
			int i;
			OverheadRateHistory oRateHist;
			FormRow _row = null;
			LocalizedString emptyDescr;
			FormRow Row;
			List<CostingReportFormRowCostType> rowCostTypes = null;

			Row = null;
			emptyDescr = null;
			oRateHist = null;

			FieldChange();
			
			if(row < mBos.Count)
			{
				if(col == 2)			//- column = return from combo box in the detailframe
					//- the report row type (column is grid's column + 1)
				{
					// The row is no longer a CostTypes row, so the cost types of every assignment
					// are dropped, and the cell image of each hierarchy column is set for an empty
					// selection.
					if(!IsSelectCostTypesAllowed(row))
					{
						_row = mBos[row].Row;
						rowCostTypes = _row.DetailCostTypes;
						foreach(CostingReportFormRowCostType costType in rowCostTypes)
						{
							costType.CostTypes = null;
						}
						_row.DetailCostTypes = rowCostTypes;
						mBos[row].Row = _row;						
						for(i = 0;  i < mHierarchies.Count;  ++i)
						{
							SetCostTypeImage(true, row, i + 15);
						}
					}
					// Summation rows are kept only for Constant, PeriodCalculations and Summation
					// rows, and only while the form has two or more positions.
					if(!IsSelectPositionsAllowed(row))
					{
						mBos[row].SummationRows = null;
						SetSumImage(true, row);
					}

					if(!IsSelectQuantitiesAllowed(row))
					{
						Row = mBos[row].Row;
						Row.CostingQuantities = new List<CostingQuantityShort>();
						mBos[row].Row = Row;
						mFrame.PositionGrid.SetCellValue(8, row, "");
					}

					// Overhead fields are kept only for CostRates and PlansPosition rows, and cost
					// rate fields only for PlansPosition rows.
					if((GetRowType(row) != CostingReportFormRowTypeEnum.CostRates) && 
						(GetRowType(row) != CostingReportFormRowTypeEnum.PlansPosition))
						ClearOverheadFields(row);
	
					if(GetRowType(row) != CostingReportFormRowTypeEnum.PlansPosition)
						ClearCostRateFields(row);

					if((GetRowType(row) == CostingReportFormRowTypeEnum.BuisnessLine) || 
						(GetRowType(row) == CostingReportFormRowTypeEnum.CashFlow))
					{
						// Business line and cash flow rows carry no description. The language grid
						// is emptied and disabled, and DummyEditChange writes the empty text into
						// column 1 of the selected row and stores the empty descriptions for that
						// row.
						emptyDescr = new LocalizedString();
						mFrame.LanguageGrid.SetStrings (emptyDescr);
						DisposeObject(emptyDescr);
						mFrame.LanguageGrid.Enabled = false;
						mFrame.DummyEdit.Text = "";
						DummyEditChange();
					}
					else
					{
						mFrame.LanguageGrid.Enabled = true;
					}
				}
	
				else
					if ((col == 10) || (col == 9)) // column = overhead type (set use standard)
				{
					if((col == 10) || (col == 9))
					{
						// On a plan position, choosing an overhead replaces any cost rate, so the
						// cost rate fields are cleared.
						if(GetRowType(row) == CostingReportFormRowTypeEnum.PlansPosition)
							ClearCostRateFields(row);
					}

					// A manual overhead type has no rate to look up, so the rate name in column 10
					// and the cost rate fields are cleared.
					if((col == 9) && (mCostingReportFormOverheadTypeStringListWithStandard.GetEnum(selection) == CostingReportFormOverheadTypeEnum.Manual))
					{
						mFrame.PositionGrid.SetCellValue(10, row, "");
						ClearCostRateFields(row);
					}
					else
					{
						try
						{
							// A choice in column 10 is itself the rate name; a choice in column 9
							// uses the rate name already in column 10. SetPercentValue then writes
							// the actual or plan percentage into column 11, depending on the
							// overhead type.
							if(col == 10)
							{
								OverheadRateData oRateData = mOverheadRatesStringList.GetObject(selection).OverheadRateData;
								oRateHist = new OverheadRateHistory(oRateData.History);
							}
							else
							{
								OverheadRateData oRateData = mOverheadRatesStringList.GetObject(
									mFrame.PositionGrid.GetCellValueAsString(10, row)).OverheadRateData;
								oRateHist = new OverheadRateHistory(oRateData.History);
							}
							SetPercentValue(oRateHist, row);
						}
						catch(VException) {}
					}
				}
				else
					if((col == 13) && (GetRowType(row) == CostingReportFormRowTypeEnum.PlansPosition) && (GetWhatForAnCostRateType(row) == CostingReportFormCostRateTypeEnum.CostRateAbs))
				{
					mFrame.PositionGrid.SetCellValue(12, row, "");
					ClearOverheadFields(row);
				}
				else
					if((col == 13) && (GetRowType(row) == CostingReportFormRowTypeEnum.PlansPosition))
				{
					ClearOverheadFields(row);
				}
				else
					if((col == 12) && (GetRowType(row) == CostingReportFormRowTypeEnum.PlansPosition))
				{
					// Choosing a cost rate resets the manual value in column 14 to 0 and clears
					// the overhead fields.
					mFrame.PositionGrid.SetCellValue(14, row, 0);
					ClearOverheadFields(row);
				}
			}
			// Repaints the grid, so formatters and cell colours are computed again for the changed
			// values.
			mFrame.PositionGrid.Refresh();
		}

		/// <summary>
		/// Outside a document update, ends the multi-row full-row selection that
		/// UpDownBitBtnMouseDown sets up and returns to single selection by row header.
		/// </summary>
		public void GridClick()
		{
			if(!mDocumentController.IsInUpdate())
			{
				mFrame.PositionGrid.ClearSelection();
				mFrame.PositionGrid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect; 
				mFrame.PositionGrid.MultiSelect = false;
			}
		}

        /// <summary>
        /// Double clicks open the matching dialog for the cell. Columns 5 to 7 hold the 1-based
        /// position number of a referenced row, so a double click there jumps to column 1 of that
        /// row. Example: a value of 3 selects row index 2. A value of 0, or one above the row
        /// count, is ignored.
        /// </summary>
        public void GridDblClick(int col, int row)
		{
            if (col >= 15)
			{
				SelectCostTypesByColumn(col, row);
			}
			else
				if(col == 4 && (IsSelectPositionsAllowed(row)))
			{ 
				SelectPositions();
			}
			else
				if((col == 8) && (IsSelectQuantitiesAllowed(row)))
			{
				SelectQuantities();
			}
			else
				if(col == 5)
			{
				int refCol = mFrame.PositionGrid.GetCellValueAsInt(col, row);
				if((refCol > 0) && (refCol <= mFrame.PositionGrid.GetRowCount()))
				{
					mFrame.PositionGrid.SelectCellAt(1, refCol - 1);		
				}
			}

			else
				if(col == 6)
			{
				int refCol2 = mFrame.PositionGrid.GetCellValueAsInt(col, row);
				if((refCol2 > 0) && (refCol2 <= mFrame.PositionGrid.GetRowCount()))
				{
					mFrame.PositionGrid.SelectCellAt(1, refCol2 - 1);		
				}
			}
			
			else
				if(col == 7)
			{
				int refCol3 = mFrame.PositionGrid.GetCellValueAsInt(col, row);
				if((refCol3 > 0) && (refCol3 <= mFrame.PositionGrid.GetRowCount()))
				{
					mFrame.PositionGrid.SelectCellAt(1, refCol3 - 1);		
				}
			}
		}

        /// <summary>
        /// The grid has added a row itself; a new row object is appended to mBos to match it. Its
        /// level is taken from the row above.
        /// </summary>
        public void GridAutoAddRow(int row)
		{
			mBos.Add(GetNewPosition(row));
			mFrame.PositionGrid.SelectCellAt(1, row);
			FillGridData(row);

			FieldChange();
			EnableFields();
		}


		/// <summary>
		/// Keeps row descriptions in step with the language grid. When oldRow is a valid index, the
		/// language grid's texts are stored into that row. When newRow is a valid index, that row's
		/// texts are loaded and the grid is disabled for business line and cash flow rows. Nothing
		/// happens during a document update, so selection changes made while the grid is being
		/// filled do not overwrite stored texts.
		/// </summary>
		public void GridRowChanging(int oldRow, int newRow)
		{
			FormRowShort Row = null;
			FormRow Row2 = null;

			CostingReportFormRow cRow;

			if(!mDocumentController.IsInUpdate())
			{
				if(oldRow >= 0 && oldRow < mBos.Count)
				{
					Row2 = mBos[oldRow].Row;
					Row = Row2.FormRowShort;
					// The nested FormRowShort and FormRow are read, changed and assigned back in
					// turn, so the change goes through each property setter.
					Row.Descriptions = mFrame.LanguageGrid.GetStrings();
					Row2.FormRowShort = Row;
					mBos[oldRow].Row = Row2;
				}

				if(newRow >= 0 && newRow < mBos.Count)
				{
					cRow = mBos[newRow];
					Row2 = cRow.Row;
					Row = Row2.FormRowShort;

					// The language columns are set before the strings are loaded into them.
					mFrame.LanguageGrid.SetLanguages(Language.GetLanguagesUsedForDependentText(), true);
					mFrame.LanguageGrid.SetStrings(Row.Descriptions);
					mFrame.LanguageGrid.Enabled = (
						(Row.Positionsart != CostingReportFormRowTypeEnum.BuisnessLine)
						&&
						(Row.Positionsart != CostingReportFormRowTypeEnum.CashFlow)
						);
				}
			}		
		}




		/// <summary>
		/// Column 1 text is mirrored into DummyEdit. A rate name entered in column 10 fills the
		/// percentage in column 11. A name that is not in the rate list throws VException, which is
		/// ignored, and column 11 keeps its value.
		/// </summary>
		public void GridCellValidate(int col, int row, ref string value)
		{
			if(col == 1)
			{
				mFrame.DummyEdit.Text = value;
			}
			else
				if(col == 10)
			{
				try
				{
					OverheadRateHistory oRateHist = mOverheadRatesStringList.GetObject(value).OverheadRateData.History;
					SetPercentValue(oRateHist, row);
				}
				catch(VException) {}
			}
		}
		
		/// <summary>
		/// Colours the cells that open a dialog on double click: hierarchy columns of CostTypes
		/// rows, column 8 of ActivityQuantities rows, and column 4 of rows that may sum other
		/// positions.
		/// </summary>
		public void GridGetCellColor(int col, int row, ref Pen brush)
		{
			if(((col >= 15) && IsSelectCostTypesAllowed(row)) ||
				(((col == 8) && IsSelectQuantitiesAllowed(row))) ||
				(col == 4 && IsSelectPositionsAllowed(row)))
			{
				Color cl = System.Drawing.Color.DarkSeaGreen;
				
				//- Set color from rgb
				brush.Color = cl;
			}
		}

		/// <summary>
		/// Copies DummyEdit's text into column 1 of the selected row, then stores the language
		/// grid's texts into that row.
		/// </summary>
		public void DummyEditChange()
		{
			mFrame.PositionGrid.SetCellValue(1, mFrame.PositionGrid.GetSelectedRowIndex(), mFrame.DummyEdit.Text);
			//- Tell the language grid that th row has changed
			GridRowChanging(mFrame.PositionGrid.GetSelectedRowIndex(), -1);
		}

		//- MENU ACTION -
		public void AppendPosition()
		{
			//- perform on exit of the language grid
			this.PerformOnExit();
			// Adds a position at the end. While there are no positions, the grid's last existing
			// row is used for the first position instead of appending one. The new row object is
			// added to mBos, and its empty descriptions are loaded into the language grid.
			mFrame.PositionGrid.BeginUpdate();
			
			if(mBos.Count > 0)
				mFrame.PositionGrid.AppendRow();

			int row = mFrame.PositionGrid.GetRowCount() - 1;
			GridRowChanging(row, -1);			//- actualize change row event without messaging editor
			mFrame.PositionGrid.SelectCellAt(1, row);

			mBos.Add(GetNewPosition(row));
			GridRowChanging(-1, row);			//- actualize change row event without messaging editor
			FillGridData(row);
			
			mFrame.PositionGrid.EndUpdate();
			FieldChange();
			mDocumentController.UpdateActions();

			EnableFields();
		}



		public void InsertPosition()
		{
			int row;

			//- perform on exit of the language grid
			this.PerformOnExit();
			// RetrieveGridData runs before rows shift, so every row's position number in mBos
			// still matches the grid when ChangeReferences renumbers references.
			FieldChange();

			RetrieveGridData();

			mFrame.PositionGrid.BeginUpdate();
			row = mFrame.PositionGrid.GetSelectedRowIndex();
			// Stores the language grid's texts into the selected row before it moves down by one.
			GridRowChanging(row, -1);			//- actualize change row event without messaging editor
			
			if(mBos.Count > 0)
				mFrame.PositionGrid.InsertRow(row);

			mFrame.PositionGrid.Focus();
			using (Guard GRD = new Guard(mDocumentController))
			{
				mFrame.PositionGrid.SelectCellAt(1, row);
			}
			// Inserted at the selected index, so mBos stays aligned with the grid row that was
			// inserted there.
			mBos.Insert(row, GetNewPosition(row));
			GridRowChanging(-1, row);			//- actualize change row event without messaging editor
			// References and summation links point at position numbers, which all shift by one
			// below the inserted row.
			ChangeReferences();

			mFrame.PositionGrid.EndUpdate();
			mDocumentController.UpdateActions();

			EnableFields();
		}

		

		/// <summary>
		/// Removes the selected position from mBos and the grid, then renumbers references. Any
		/// summation entry that pointed at the removed row is dropped.
		/// </summary>
		public void RemovePosition()
		{
			int row;

			//- perform on exit of the language grid
			this.PerformOnExit();
			FieldChange();

			RetrieveGridData();

			mFrame.PositionGrid.BeginUpdate();

			row = mFrame.PositionGrid.GetSelectedRowIndex();
			DisposeObject(mBos[row]);
			mBos.RemoveAt(row);
			using (Guard GRD = new Guard(mDocumentController))
			{
				mFrame.PositionGrid.RemoveRow(row);
			}
			ChangeReferences();

			// If the last row was removed, the selection moves to the new last row. Example: with
			// five rows, removing index 4 leaves four rows and selects index 3.
			if(row == mFrame.PositionGrid.GetRowCount())
				row--;

			mFrame.PositionGrid.SelectCellAt(0, row);
			GridRowChanging(-1, row);
			mFrame.PositionGrid.EndUpdate();

			mDocumentController.UpdateActions();

			EnableFields();
		}

		//- PositionPopupMenu and UpBitBtn -
		

		public void FieldChange()
		{
			// Every editing path calls this to enable saving.
			EnableSave();
		}

		/// <summary>
		/// Moves the selected block of rows up. FindNumOfRowsToMove returns 1, so the first loop
		/// stops at i = row - 1 for any row from 1 on, and the level search below is not reached.
		/// At row 0 neither loop runs, and nothing moves. Example: row 3 is removed and reinserted
		/// at index 2, then references are renumbered and the moved rows are selected.
		/// </summary>
		public void UpActionExecute()
		{
			int row;
			int rows;
			int i;
			bool Stop;
			int Level;
			int NewRow;
			int FirstRow;
			CostingReportFormRow Row = null;
			
			if(mBos.Count < 2)
			{
				return;
			}

			Stop = false;

			row = mFrame.PositionGrid.GetSelectedRowIndex();
			
			for(i = 0; i < row; i++)
			{
				rows = FindNumOfRowsToMove(i);

				if(i + rows == row)
				{
					Stop = true;
					break;
				}
			}

			if(!Stop)
			{
				Level = GetLevelAsInt(row);
				
				for(i = row - 1; i >= 0; i--)
				{
					if(GetLevelAsInt(i) <= Level)
					{
						Stop = true;
						break;
					}
				}
			}

			if(Stop)			//- UpArrow can be activatet
			{			
				FieldChange();

				using (Guard GRD = new Guard(mDocumentController))
				{
					RetrieveGridData();
			
					// i is where the search above stopped, which becomes the target index.
					NewRow = i;
					FirstRow = NewRow;
					rows = FindNumOfRowsToMove(row);
					mFrame.PositionGrid.BeginUpdate();
				
					for(i = 0; i < rows; i++)
					{
						Row = mBos[row];
						mBos.RemoveAt(row);
						mFrame.PositionGrid.RemoveRow(row);
						mBos.Insert(NewRow, Row);			//- move the element and draw the new row
						mFrame.PositionGrid.InsertRow(NewRow);
						FillGridData(NewRow);

						row++;
						NewRow++;
					}
					ChangeReferences();
					mFrame.PositionGrid.ClearSelection();
					mFrame.PositionGrid.SelectRow(FirstRow);
					mFrame.PositionGrid.SelectRows(mFrame.PositionGrid.DataToCellRowIndex(FirstRow), rows);
					mFrame.PositionGrid.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Moves the selected row down past the next one. Example with five rows and row 1
		/// selected: newRow is 3, a copy is inserted at 3 and the original at 1 is removed, leaving
		/// the row at index 2. i ends at 2 and is selected. On the last row newRow equals the row
		/// count, and nothing moves.
		/// </summary>
		public void DownActionExecute()
		{
			int row;
			int rows;
			int i;
			int j;
			int newRow;
			bool Stop;
			CostingReportFormRow Row = null;

			if(mBos.Count < 2)
			{
				return;
			}

			Stop = false;

			row = mFrame.PositionGrid.GetSelectedRowIndex();
			rows = FindNumOfRowsToMove(row);
			newRow = row + rows;

			if(newRow < mFrame.PositionGrid.GetRowCount())
			{	
				// rows is 1 from FindNumOfRowsToMove, so this branch does not run and newRow
				// becomes row + 2.
				if(rows > 1)
					rows = FindNumOfRowsToMove(newRow);

				newRow += rows;

				Stop = true;
			}

			if(Stop)			//- DownArrow can be activatet
			{
				FieldChange();
	
				using (Guard GRD = new Guard(mDocumentController))
				{
					RetrieveGridData();
					i = newRow;
					rows = FindNumOfRowsToMove(row);
					mFrame.PositionGrid.BeginUpdate();
					
					for(j = 0; j < rows; j++)
					{
						Row = mBos[row];
						mBos.Insert(newRow, Row);			//- move the element and draw the new row
						mFrame.PositionGrid.InsertRow(newRow);
						FillGridData(newRow);
						mBos.RemoveAt(row);
						mFrame.PositionGrid.RemoveRow(row);
						i--;
					}
					ChangeReferences();
					mFrame.PositionGrid.ClearSelection();
					mFrame.PositionGrid.SelectRow(i);
					mFrame.PositionGrid.SelectRows(mFrame.PositionGrid.DataToCellRowIndex(i), rows);
					mFrame.PositionGrid.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Switches the grid to multi-select full-row mode and highlights the rows an up or down
		/// move would take; GridClick switches back.
		/// </summary>
		public void UpDownBitBtnMouseDown()
		{
			int row;

			row = mFrame.PositionGrid.GetSelectedRowIndex();
			
			mFrame.PositionGrid.MultiSelect = true;
			mFrame.PositionGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect; 
			mFrame.PositionGrid.SelectRows(mFrame.PositionGrid.DataToCellRowIndex(row), FindNumOfRowsToMove(row));
		}

		/// <summary>
		/// Selects the first hierarchy column of the current row so that SelectCostTypes, when
		/// there are several hierarchies, picks hierarchy 0 from the selected column.
		/// </summary>
		public void SelectCostTypesFromFrame()
		{
			int row = mFrame.PositionGrid.CurrentCell.RowIndex;
			mFrame.PositionGrid.SelectCellAt(15, row);
			SelectCostTypes();
		}

        /// <summary>
        /// Lets the user choose the cost types of the selected row for hierarchy i (grid column i +
        /// 15). The row's current types are preselected. Types used by any row for that hierarchy,
        /// this row included, go to the dialog as types to ignore. After OK the row's types and the
        /// cell image are replaced, and an InternalException leaves the row unchanged.
        /// </summary>
        public void SelectCostTypes(int i)
		{
			CostingHierarchy hierarchy;
			List<CostTypeBaseShort> oldCostTypes;
			List<CostTypeBaseShort> newCostTypes;
			FormRow Row = null;

			hierarchy = null;
			oldCostTypes = null;
			newCostTypes = null;
			Row = null;

			using(VWaitCursor waitCursor = new VWaitCursor())
			{
				byte ImageIndex;
				DialogResult mrResult = DialogResult.None;

				int row = mFrame.PositionGrid.GetSelectedRowIndex();

				hierarchy = mHierarchies[i];
				oldCostTypes = mBos[row].Row.GetCostTypesForHierarchy(hierarchy, mBo.AllCostTypes);
				mCostTypeDialog.SetSelectedCostTypes(oldCostTypes);
				NetHelpers.delVec(ref oldCostTypes);
			
				oldCostTypes = GetAllSelectedCostTypes(i);
				mCostTypeDialog.SetCostTypesToIgnore(oldCostTypes);
				NetHelpers.delVec(ref oldCostTypes);

				//- If all CostTypes are chosen, the shown CT hierarchy can 
				//- be changed
				if(mFrame.AllCTCheckBox1.Checked)
				{
					hierarchy = null;
					mCostTypeDialog.SetCompany(mController.GetCurrentCompany());
				}

				try
				{
					mrResult = mCostTypeDialog.ShowCostTypes(hierarchy, GetRowName(row));
		
					//- the returncode is set in the InternalFormShow method of mCostTypeDialog
					if (mrResult == DialogResult.OK)
					{
						newCostTypes = mCostTypeDialog.GetSelectedCostTypes();

						// An empty selection gives index 1, which sets the cell image for a row
						// without cost types; one or more types give 0.
						ImageIndex = (newCostTypes.Count == 0) ? (byte)1 : (byte)0;
						
						SetCostTypeImage(ImageIndex == 1, row, i + 15);
			
						Row = mBos[row].Row;

						if(hierarchy == null)
						{
							Row.SetCostTypesForHierarchy(mHierarchies[i], newCostTypes);
						}
						else
						{
							Row.SetCostTypesForHierarchy(hierarchy, newCostTypes);
						}

						mBos[row].Row = Row;
						NetHelpers.delVec(ref newCostTypes);
						FieldChange();
					}
				}
				catch(InternalException) {}
			}
		}

		/// <summary>
		/// With exactly one hierarchy that hierarchy is used; otherwise the selected column
		/// decides, and nothing opens if it is not a hierarchy column.
		/// </summary>
		public void SelectCostTypes()
		{
			if(HasOnlyOneHierarchy())
			{
				SelectCostTypes(0);
			}
			else
			{
				SelectCostTypesByColumn(mFrame.PositionGrid.GetSelectedColumnIndex(), mFrame.PositionGrid.GetSelectedRowIndex());
			}
		}
      
        /// <summary>
        /// Returns false and opens no dialog unless col lies in 15 to 14 + hierarchy count and the
        /// row is a CostTypes row. Example: with two hierarchies, columns 15 and 16 are accepted
        /// and 17 is not.
        /// </summary>
        public bool SelectCostTypesByColumn(int col, int row)
		{
			bool result = IsSelectCostTypesAllowedByColumn(col, row);
			
			if(result)
			{
				SelectCostTypes(col - 15);
			}
			return result;
		}

		/// <summary>
		/// Lets the user choose which positions the selected row sums. RetrieveGridData runs first
		/// so that the dialog receives current row types and numbers for every row. The ignore and
		/// already-selected lists are reset to empty. After OK the chosen rows replace the row's
		/// summation rows and set its sum image.
		/// </summary>
		public void SelectPositions()
		{
			int row;
			List<CostingReportFormSummationRow> oldRows = null;
			byte ImageIndex;
			DialogResult mrResult = DialogResult.None;

			using(VWaitCursor waitCursor = new VWaitCursor())
			{
				//- Retrieve the grid rows for all the row information of the positions to be summed
				RetrieveGridData();
		
				row = mFrame.PositionGrid.GetSelectedRowIndex();
				mPositionDialog.SetSelectedPositions(mBos[row].SummationRows);
				mPositionDialog.SetPositionsToIgnore(new List<CostingReportFormSummationRow>());
				mPositionDialog.SetPositionsAlreadySelected(new List<CostingReportFormSummationRow>());

				try
				{
					mrResult = mPositionDialog.ShowPositions(
						mBos,
						mBos[row].Row.FormRowShort.Positionsart,
						mFrame.PositionGrid.GetSelectedRowIndex(),
						GetRowName(row)
						);
			
					if (mrResult == DialogResult.OK)
					{
						oldRows = mPositionDialog.GetSelectedPositions();

						ImageIndex = (oldRows.Count == 0) ? (byte) 1 : (byte) 0;
						SetSumImage(ImageIndex == 1, row);

						mBos[row].SummationRows = oldRows;
					

						FieldChange();
					}
				}
				catch(InternalException) {}
			}
		}

		/// <summary>
		/// Adds activity quantities to the selected row. An existing quantity fixes the unit the
		/// dialog offers, and quantities of all rows go to the dialog as ones to ignore. A null
		/// result from the dialog shows message 0 and stores nothing. Otherwise the row's previous
		/// quantities are appended after the new ones, and the codes are shown in column 8.
		/// </summary>
		public void SelectQuantities()
		{
			int row;
			List<CostingQuantityShort> oldQuantities = null;
			List<CostingQuantityShort> quantities;
			List<CostingQuantityShort> newQuantities;
			FormRow Row;
			DialogResult mrResult = DialogResult.None;

			quantities = null;
			oldQuantities = null;
			newQuantities = null;
			Row = null;

			using(VWaitCursor waitCursor = new VWaitCursor())
			{
				//- Retrieve the grid rows for the quantities
				RetrieveGridData();

				row = mFrame.PositionGrid.GetSelectedRowIndex();
				oldQuantities = GetAllSelectedQuantities(row);
				quantities = mBos[row].Row.CostingQuantities;
			
				if(quantities.Count == 0)
				{
					mQuantityDialog.QuantityUnitOid = "";
				}
				else
				{
					mQuantityDialog.QuantityUnitOid = quantities[0].OidQuantityUnit;
				}

				mQuantityDialog.SetQuantitiesToIgnore(oldQuantities);
			
				try
				{
					mrResult = mQuantityDialog.ShowForm(true, mStateHelper.GetCompany().ObjectID, false, true);

					if (mrResult == DialogResult.OK)
					{
						newQuantities = mQuantityDialog.GetSelectedActivitybases(true);

						if(newQuantities == null)
						{
							TVMessageDialog.ShowMessage(mMessages.Strings[0]);
							return;
						}

						foreach(CostingQuantityShort quantity in quantities)
						{
							newQuantities.Add(quantity);
						}

						DisplayQuantityCodes(newQuantities, row);
						Row = mBos[row].Row;
						Row.CostingQuantities = newQuantities;
						mBos[row].Row = Row;
						NetHelpers.delVec(ref newQuantities);
						FieldChange();
					}
				}
				catch (InternalException) {}
			}
		}

		/// <summary>
		/// Clears column 8 and gives the selected row an empty quantity list.
		/// </summary>
		public void DeleteQuantities()
		{
			int row;
			FormRow Row = null;
			List<CostingQuantityShort> noQuantities;
			
			row = mFrame.PositionGrid.GetSelectedRowIndex();
			noQuantities = new List<CostingQuantityShort>();
			DisplayQuantityCodes(noQuantities, row);
			
			Row = mBos[row].Row;
			Row.CostingQuantities = noQuantities;
			mBos[row].Row = Row;
		}

		/// <summary>
		/// Closes any open cell editor and sets the popup's actions from the selected cell. Cost
		/// types are offered for a CostTypes row when there is one hierarchy, or when the selected
		/// column is a hierarchy column. Remove needs at least one position.
		/// </summary>
		public void PositionPopupMenuPopup()
		{
			byte save;
			int row;
			int col;

			mFrame.PositionGrid.HideInplaceEdit();
			mFrame.PositionGrid.EditorMode = false;
			col = mFrame.PositionGrid.GetSelectedColumnIndex();
			row = mFrame.PositionGrid.GetSelectedRowIndex();

			mFrame.AppendAction.Enabled = true;
			mFrame.InsertAction.Enabled = mFrame.AppendAction.Enabled;
			mFrame.SelectCostTypesAction.Enabled = (HasOnlyOneHierarchy() 
				&& IsSelectCostTypesAllowed(row))
				||
				IsSelectCostTypesAllowedByColumn(col, row);

			mFrame.SelectPositionsAction.Enabled = IsSelectPositionsAllowed(row);
			mFrame.SelectQuantitiesAction.Enabled = IsSelectQuantitiesAllowed(row);
			mFrame.DeleteQuantitiesAction.Enabled = IsSelectQuantitiesAllowed(row);
			save = (mBos.Count > 0) ? (byte) 1 : (byte) 0;

			mFrame.RemoveAction.Enabled = (save == 1);
		}

		/// <summary>
		/// The hierarchy insert and remove actions stay hidden; remove is enabled only while there
		/// is at least one hierarchy.
		/// </summary>
		public void HierarchyPopupMenuPopup()
		{
			byte save;
			mFrame.HierarchyGrid.HideInplaceEdit();
			mFrame.HierarchyGrid.EditorMode = false;
			mFrame.InsertHierarchyAction.Visible = false;
			mFrame.InsertHierarchyAction.Enabled = true;
			mFrame.RemoveHierarchyAction.Visible = false;
			save = (mHierarchies.Count > 0) ? (byte) 1 : (byte) 0;
			mFrame.RemoveHierarchyAction.Enabled = (save == 1);
		}

		/// <summary>
		/// True only for an existing, empty position list, the same condition under which
		/// PositionsAccordingToHierarchy builds rows.
		/// </summary>
		public bool IsInsertLikeHierarchyOK()
		{
			return (mBos != null && mBos.Count <= 0);
		}

		/// <summary>
		/// Builds the positions from a cost type hierarchy while the form has none: one row per
		/// group entry, walked depth-first. With several hierarchies the controller lets the user
		/// pick one; no choice means nothing is built. Afterwards the first row's descriptions are
		/// loaded, and SetSummations links each Constant row to the rows below it.
		/// </summary>
		public void PositionsAccordingToHierarchy()
		{
			int i;
			HierarchyEntry entry;
			List<HierarchyEntry> entries = null;
			CostingReportFormRow Row;
			CostingHierarchy hierarchy;
			int depth, Level;
			string Txt;
			LocalizedString Description;
			List<HierarchyEntry> newEntries;
			int j;
			List<CostTypeBaseShort> costTypes;

			hierarchy = null;
			newEntries = null;
			Row = null;
			Txt = null;
			Description = null;
			costTypes = null;

			// Existing positions are never merged with generated ones.
			if(mBos.Count > 0)
				return;
			
			using(VWaitCursor waitCursor = new VWaitCursor())
			{
				hierarchy = null;

				if(mHierarchies.Count == 1)
				{
					hierarchy = mHierarchies[0];
				}
				else
				{
					hierarchy = mController.SelectHierarchyFromAll(mHierarchies);
				}

				if(hierarchy != null)
				{
					mFrame.Refresh();
					entries = null;
					try
					{
						// An empty parent id fetches the top-level entries. On VException the
						// handler reports it, and the method returns before any row is added.
						entries = HierarchyEntry.GetHierarchyEntriesForParent("", hierarchy.ObjectID);
					}
					catch(VException exception)	{ this.GeneralExceptionHandler(exception); return; } // Some Object has been deleted, messageBox is shown

					mFrame.PositionGrid.BeginUpdate();					
					for (i = 0; (i < entries.Count); i++)
					{
						entry = entries[i];
						if(entry.IsGroup)
						{
							newEntries = HierarchyEntry.GetHierarchyEntriesForParent(entry.HierarchyGroup.ObjectID, hierarchy.ObjectID);
							for (j = 0; (j < newEntries.Count); j++)
							{
								// A group's children are inserted right after it, so the loop,
								// which rereads entries.Count, reaches them next. Example: [G1,
								// G2] with G1 holding [C1, G1a] becomes [G1, C1, G1a, G2].
								entries.Insert(i + j + 1, newEntries[j]);
							}

							Row = new CostingReportFormRow();
							Txt = entry.Code + " " + entry.Description;
							Description = new LocalizedString();
							Description.SetString(Txt);
							Row.Row.FormRowShort.Descriptions = Description;
							depth = entry.GetDepth();
							// Depth is capped at 8 before it is mapped to a level; for example,
							// depth 11 gives level 8.
							Level = (depth > 8) ? 8 : depth;
							Row.Row.AuswertLevel = (CostingReportFormLevelEnum)mCostingReportFormLevelStringList.GetEnum(Level);
		 					costTypes = new List<CostTypeBaseShort>();
							// Only cost type entries that directly follow the group, before the
							// next group entry, are attached. A group with none becomes a Constant
							// row, which SetSummations later fills with sub rows.
							GetCostTypes(entries, costTypes, i);
							if(costTypes.Count == 0)
							{
								Row.Row.FormRowShort.Positionsart = CostingReportFormRowTypeEnum.Constant;
							}
							else
							{
								Row.Row.FormRowShort.Positionsart = CostingReportFormRowTypeEnum.CostTypes;
								Row.Row.SetCostTypesForHierarchy(hierarchy, costTypes);
							}
							NetHelpers.delVec(ref costTypes);

                            // The first row goes into the grid's existing empty row, as in
                            // AppendPosition.
                            if (mBos.Count > 0)
                            {
                                mFrame.PositionGrid.AppendRow();
                            }
                            mBos.Add(Row);
							int newrow = mFrame.PositionGrid.GetRowCount() - 1;
							FillGridData(newrow);
	
							mDocumentController.UpdateActions();
						}
					}
					GridRowChanging(-1, 0);

					NetHelpers.delVec(ref entries);
					SetSummations();

					mFrame.PositionGrid.EndUpdate();
					FieldChange();
					EnableFields();
				}
			}
		}

		/// <summary>
		/// Returns true for every hierarchy and leaves messageID as passed.
		/// </summary>
		public bool CheckHierarchyIfRemovable(CostingHierarchy hierarchy, ref int messageID)
		{
			bool IsRemovable = true;

			return IsRemovable;
		}

		/// <summary>
		/// After message 1 is confirmed with OK, replaces the hierarchy in the selected hierarchy
		/// row with one chosen through the controller. RemoveHierarchy drops the old column and its
		/// cost type assignments from every row. A copy of the chosen hierarchy is then inserted at
		/// the same index with a new column. Choosing the hierarchy already at index 0 changes
		/// nothing. The hierarchy returned by the controller is disposed in every case.
		/// </summary>
		public void InsertHierarchy()
		{
			int row;
			CostingHierarchy Hierarchy, newHierarchy;
			DialogResult result;

			Hierarchy = null;
			newHierarchy = null;

			result = TVMessageDialog.MessageDlg(mMessages.Strings[1], 
						//- Changing the Hierarchy means that all Costtype Assignments will be deleted ! Continue ?
						MessageBoxIcon.Question, MessageBoxButtons.OKCancel);

			if(result != DialogResult.OK)
				return;

			using(VWaitCursor waitCursor = new VWaitCursor())
			{			
				Hierarchy = mController.SelectHierarchyFromAll(mHierarchies);
				
				if( (Hierarchy != null) &&
					(!Hierarchy.IsEqual(mHierarchies[0])) )
				{
					PerformOnExit();
					FieldChange();
					mFrame.HierarchyGrid.BeginUpdate();

					row = mFrame.HierarchyGrid.GetSelectedRowIndex();
					RemoveHierarchy();
					newHierarchy = new CostingHierarchy();

					newHierarchy = new CostingHierarchy(Hierarchy);
					mHierarchies.Insert(row, newHierarchy);

					InsertHierarchyColumn(row, newHierarchy);

					mFrame.HierarchyGrid.SelectCellAt(1, row);
					// Rows from the insert point on are redrawn, since their indices moved.
					for (int Row = row; Row < mHierarchies.Count; Row++)
					{
						FillHierarchyGridData(Row);
					}

					mFrame.HierarchyGrid.EndUpdate();
					mDocumentController.UpdateActions();	
				}
				DisposeObject(Hierarchy);
			}
		}


		/// <summary>
		/// Removes the hierarchy in the selected hierarchy grid row. Its position grid column and
		/// its cost type assignments in every row are removed first, while the object is still
		/// valid; only then is it disposed and taken out of mHierarchies. Rows after it are redrawn
		/// at their new indices.
		/// </summary>
		public void RemoveHierarchy()
		{
			int row;
			int Row;
			CostingHierarchy Hierarchy;

			Hierarchy = null;

			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				row = mFrame.HierarchyGrid.GetSelectedRowIndex();
				Hierarchy = mHierarchies[row];

				PerformOnExit();
				FieldChange();
				mFrame.HierarchyGrid.BeginUpdate();
				
				RemoveHierarchyColumn(row, Hierarchy);
				DisposeObject(Hierarchy);
				mHierarchies.RemoveAt(row);
				mFrame.HierarchyGrid.RemoveRow(row);
				
				// Removing the last row moves the selection to the new last row.
				if(row == mFrame.HierarchyGrid.GetRowCount())
					row--;

				mFrame.HierarchyGrid.SelectCellAt(0, row);
					
				for (Row = row; Row < mHierarchies.Count; Row++)
				{
					FillHierarchyGridData(Row);
				}

				mFrame.HierarchyGrid.EndUpdate();
				mDocumentController.UpdateActions();
			}
		}

		/// <summary>
		/// Adds the column of hierarchy index row at row + 15, with the width taken from column 13;
		/// the last column fills the remaining width.
		/// </summary>
		public void InsertHierarchyColumn(int row, CostingHierarchy Hierarchy)
		{
			mFrame.PositionGrid.BeginUpdate();
			int theCol = row + 15;

			mFrame.PositionGrid.InsertColumn(theCol);
			mFrame.PositionGrid.SetHeaderText(theCol, (Hierarchy.Code));
			mFrame.PositionGrid.Columns[theCol].Width = mColWidth;
			mFrame.PositionGrid.Columns[mFrame.PositionGrid.GetColumnCount() - 1].AutoSizeMode = 
				DataGridViewAutoSizeColumnMode.Fill;
			
			mFrame.PositionGrid.EndUpdate();
		}

		/// <summary>
		/// Removes column row + 15 and the cost types every position holds for that hierarchy.
		/// </summary>
		public void RemoveHierarchyColumn(int row, CostingHierarchy Hierarchy)
		{
			FormRow formRow = null;

			mFrame.PositionGrid.BeginUpdate();

			mFrame.PositionGrid.RemoveColumn(row + 15);

			mFrame.PositionGrid.EndUpdate();

			foreach (CostingReportFormRow bo in mBos)
			{
				formRow = bo.Row;
				formRow.RemoveCostTypesForHierarchy(Hierarchy);
				bo.Row = formRow;
			}
		}

        //- ReportFormPageControl
        public void AllCTCheckBoxClick()
        {
            // Checking the box asks with message 2. No unchecks it again. Yes disables the box, so
            // it cannot be unchecked here, empties the hierarchy grid and writes message 3 into
            // its first row. Unchecking is not handled here.
            if (mFrame.AllCTCheckBox1.Checked)
            {
                if (TVMessageDialog.MessageDlg(mMessages.Strings[2], MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo) == DialogResult.No)
                    mFrame.AllCTCheckBox1.Checked = false;
                else
                {
                    mFrame.AllCTCheckBox1.Enabled = false;

                    mFrame.HierarchyGrid.Empty();  // kill content

                    FillHierarchyGridData(0);  


                }
            }
        }


        /// <summary>
        /// The up and down buttons work only on the scheme tab.
        /// </summary>
        public void ReportFormPageControlChange()
		{
			byte save = (mFrame.ReportFormPageControl.ActivePage == mFrame.SchemeTabSheet) ? (byte) 1 : (byte) 0;

			mFrame.UpBitBtn.Enabled = (save == 1);
			mFrame.DownBitBtn.Enabled = (save == 1);
		}

		/// <summary>
		/// Lets the header panel shrink but keeps it from growing past its height at construction.
		/// </summary>
		public void HeadPanelResize()
		{
			if(mFrame.HeadPanel.Height > mHeadPanelHeight)
				mFrame.HeadPanel.Height = mHeadPanelHeight;
		}

		/// <summary>
		/// Empties the cost rate name and type (columns 12 and 13) and sets the manual value in
		/// column 14 to 0. If the overhead type is KM, VK or KS, the overhead rate name in column
		/// 10 is emptied as well.
		/// </summary>
		public void ClearCostRateFields(int row)
		{
			mFrame.PositionGrid.SetCellValue(12, row, "");
			mFrame.PositionGrid.SetCellValue(13, row, "");
			mFrame.PositionGrid.SetCellValue(14, row, 0);

			if((GetOverheadValue(row) == CostingReportFormOverheadTypeEnum.KM) || 
				(GetOverheadValue(row) == CostingReportFormOverheadTypeEnum.VK) ||
				(GetOverheadValue(row) == CostingReportFormOverheadTypeEnum.KS))
			{
				mFrame.PositionGrid.SetCellValue(10, row, "");
			}
		}		
		
		/// <summary>
		/// Empties the overhead type and rate (columns 9 and 10) and sets the percentage in column
		/// 11 to 0. For the six listed cost rate types the cost rate name in column 12 is emptied
		/// too.
		/// </summary>
		public void ClearOverheadFields(int row)
		{
			mFrame.PositionGrid.SetCellValue(9, row, "");
			mFrame.PositionGrid.SetCellValue(10, row, "");
			mFrame.PositionGrid.SetCellValue(11, row, 0);

			if((GetWhatForAnCostRateType(row) == CostingReportFormCostRateTypeEnum.CostRateIG) ||
				(GetWhatForAnCostRateType(row) == CostingReportFormCostRateTypeEnum.CostRateIV) ||
				(GetWhatForAnCostRateType(row) == CostingReportFormCostRateTypeEnum.CostRateKM) ||
				(GetWhatForAnCostRateType(row) == CostingReportFormCostRateTypeEnum.CostRateVK) ||
				(GetWhatForAnCostRateType(row) == CostingReportFormCostRateTypeEnum.CostRateKS) ||
				(GetWhatForAnCostRateType(row) == CostingReportFormCostRateTypeEnum.CostRateKit))
			{
				mFrame.PositionGrid.SetCellValue(12, row, "");
			}
		}

	
		/// <summary>
		/// Rebuilds the hierarchy columns. Every column from 15 on is removed, highest index first
		/// so indices stay valid, and the loop leaves Header holding column 15's name. Each
		/// hierarchy then gets one appended column with that name, its code or message 3 as header,
		/// mColWidth as width and at least 100 as minimum width. With no hierarchies, column 14
		/// becomes the filling column.
		/// </summary>
		private void SetGridCostTypeColumns()
		{
			int i;
			String Header = null;
			CostingHierarchy hierarchy = null;

			Header = "";

			for(i = mFrame.PositionGrid.GetColumnCount() - 1; i >= 15; i--)
			{
				Header = mFrame.PositionGrid.Columns[i].Name;
				mFrame.PositionGrid.RemoveColumn(i);
			}
			
			foreach (CostingHierarchy hierarchy_loopVariable in mHierarchies)
			{
				hierarchy = hierarchy_loopVariable;

				mFrame.PositionGrid.AppendColumn();

				if(mFrame.AllCTCheckBox1.Checked)
					mFrame.PositionGrid.SetHeaderText(mFrame.PositionGrid.GetColumnCount() - 1, 
						//- Kostenarten
						mMessages.Strings[3]);
				else
					mFrame.PositionGrid.SetHeaderText(mFrame.PositionGrid.GetColumnCount() - 1, (hierarchy.Code));

				mFrame.PositionGrid.Columns[mFrame.PositionGrid.GetColumnCount() - 1].Width = mColWidth;
				mFrame.PositionGrid.Columns[mFrame.PositionGrid.GetColumnCount() - 1].MinimumWidth = 100;
				mFrame.PositionGrid.Columns[mFrame.PositionGrid.GetColumnCount() - 1].Name = Header;
			}

			//- adjust the last column
			mFrame.PositionGrid.Columns[mFrame.PositionGrid.GetColumnCount() - 1].AutoSizeMode = 
				DataGridViewAutoSizeColumnMode.Fill;

		}

		/// <summary>
		/// With all cost types only message 3 is written into column 0 and mHierarchies is not
		/// read; otherwise code and note of hierarchy pos fill columns 0 and 1.
		/// </summary>
		private void FillHierarchyGridData(int pos)
		{
			VGrid grid;
			CostingHierarchy hierarchy = null;

			grid = mFrame.HierarchyGrid;

			if(mFrame.AllCTCheckBox1.Checked)
				grid.SetCellValue(0, (int) pos, 
					//- Kostenarten
					mMessages.Strings[3]);
			else
			{
				hierarchy = mHierarchies[pos];
				grid.SetCellValue(0, (int) pos, (hierarchy.Code));
				grid.SetCellValue(1, (int) pos, (hierarchy.Note));
			}
		}
		/// <summary>
		/// Only when the form has no hierarchy: adds a copy of the helper's default cost type
		/// hierarchy and shows it in the first row.
		/// </summary>
		private void FillHierarchyGridWithDefaults()
		{
			CostingHierarchy hierarchy;
			CostingHierarchy defaultHierarchy = null;

			hierarchy = null;

			if(mHierarchies.Count == 0)
			{
				defaultHierarchy = 
					mStateHelper.GetDefaultHierarchy(HierarchyTypeEnum.CostTypes);
				mFrame.HierarchyGrid.BeginUpdate();

				mFrame.HierarchyGrid.SelectCellAt  (0, 0);
				hierarchy = new CostingHierarchy();

				hierarchy = new CostingHierarchy(defaultHierarchy);
				mHierarchies.Add(hierarchy);
				FillHierarchyGridData(0);

				mFrame.HierarchyGrid.EndUpdate();
				mDocumentController.UpdateActions();
			}
		}


		/// <summary>
		/// Copies every grid row into its object in mBos. The rate fields are first reset to
		/// defaults (0, empty ids, UseStandard), so rate values survive only on PlansPosition and
		/// CostRates rows. A rate name not found in its list throws InternalException, which is
		/// caught, and that field keeps its default.
		/// </summary>
		private void RetrieveGridData()
		{
			int row;
			FormRow Row;
			VGrid grid;
			FormRowShort Stand;
			CostingReportFormRow bo = null;
			Decimal manValue = 0; // default

			Row = null;
			Stand = null;

			grid = mFrame.PositionGrid;

			for(row = 0; row < mBos.Count; row++)
			{
				bo = mBos[row];
				Row = bo.Row;
				Stand = Row.FormRowShort;
				Stand.PosNr = grid.GetCellValueAsInt(0, row);
				Stand.Positionsart = (CostingReportFormRowTypeEnum) mCostingReportFormRowTypeStringList.GetEnum(grid.GetCellValueAsString(2, row));
				Row.AuswertLevel = (CostingReportFormLevelEnum) mCostingReportFormLevelStringList.GetEnum(grid.GetCellValueAsString(3, row));
				Row.ReferenceColumn = (short) grid.GetCellValueAsInt(5, row);
				Row.ReferenceColumn2 = (short) grid.GetCellValueAsInt(6, row);
				Row.ReferenceColumn3 = (short) grid.GetCellValueAsInt(7, row);

				//- Retrieve the overhead rate fields
				Decimal FreeValue = 0;		// default
				Row.FreeValue = FreeValue;

				Row.OidOverheadrate = "";

				manValue = 0; // default
				Row.ManValue = manValue;

				Row.OidCostrate = "";
				Row.WhatforanCostRateType = CostingReportFormCostRateTypeEnum.UseStandard;
				Row.WhatforanOverheadType = CostingReportFormOverheadTypeEnum.UseStandard;

				if(GetRowType(row) == CostingReportFormRowTypeEnum.PlansPosition)
				{
					Row.WhatforanCostRateType = GetWhatForAnCostRateType(row);
					Row.WhatforanOverheadType = GetOverheadValue(row);

					// Manual value is read for plan positions only; then either the overhead rate
					// id from the name in column 10 or, for a manual overhead type, the free
					// percentage in column 11.
					manValue = grid.GetCellValueAsFixed(14, row).ToDecimal();
					Row.ManValue = manValue;

					try
					{
						if(GetOverheadValue(row) != CostingReportFormOverheadTypeEnum.Manual)
						{
							Row.OidOverheadrate = mOverheadRatesStringList.GetObject(grid.GetCellValueAsString(10, row)).ObjectID;
						}
						else
						{
							FreeValue = grid.GetCellValueAsFixed(11, row).ToDecimal();
							Row.FreeValue = FreeValue;
						}
					}
					catch(InternalException) {}			//- ignore it, only SELECT vs DONTCARE

					try
					{
						string CostRate = grid.GetCellValueAsString(12, row);
						string StandCostRate;
						if(!(CostRate == null || CostRate == string.Empty))
						{
							Row.OidCostrate = mCostRatesStringList.GetObject(CostRate).ObjectID;
						}
						StandCostRate = grid.GetCellValueAsString(13, row);
						if(!(StandCostRate == null || StandCostRate == string.Empty))
						{
							// Text in column 13 overrides the cost rate type set from
							// GetWhatForAnCostRateType above.
							Row.WhatforanCostRateType = mCostingReportFormCostRateTypeStringListWithStandard.GetEnum(StandCostRate);
						}
					}
					catch(InternalException) {}			//- ignore it because we got the fields from a static string list		
				}

		
				//- Retrieve the overhead rates fields for row type cost rates (here
				//- we only retrieve the overheadtype and the overheadrate because we
				//- need that for computing the cost rate 
				if(GetRowType(row) == CostingReportFormRowTypeEnum.CostRates)
				{
					try
					{
						Row.WhatforanOverheadType = GetOverheadValue(row);	

						if(GetOverheadValue(row) != CostingReportFormOverheadTypeEnum.Manual)
						{
							Row.OidOverheadrate = mOverheadRatesStringList.GetObject(grid.GetCellValueAsString(10, row)).ObjectID;
						}
						else
						{
							Decimal freeValue = grid.GetCellValueAsFixed(11, row).ToDecimal();
							Row.FreeValue = freeValue;
						}
					}
					catch(InternalException) {}			//- ignore it, only SELECT vs DONTCARE
				}

				//- Place the position fields back
				Row.FormRowShort = Stand;
				bo.Row = Row;
			}
		}

		
		/// <summary>
		/// When mStateHelper.CheckCompany accepts the controller's current company, the helper
		/// takes that company and both rate lists are rebuilt for it. The old lists are disposed
		/// first, and overhead rates are limited to local rates.
		/// </summary>
		private void CheckCompany()
		{
			CompanyShort newCmpny = null;
			OverheadRateFilter orFilter = null;
			CostRateFilter crFilter = null;

			newCmpny = mDocumentController.GetCurrentCompany();

			if(mStateHelper.CheckCompany(newCmpny))
			{
				mStateHelper.SetCompanyShort(newCmpny);

                orFilter = new OverheadRateFilter();
				orFilter.OidCompany = newCmpny.ObjectID;
				orFilter.OverheadRateType = OverheadRateTypeEnum.Local;	// only local rates for user
				if(mOverheadRatesStringList != null)
				{
					mOverheadRatesStringList.Dispose();
				}
				mOverheadRatesStringList = new OverheadRatesStringList(orFilter, true);
				
				crFilter = new CostRateFilter();
				crFilter.OidCompany = newCmpny.ObjectID;
				if(mCostRatesStringList != null)
				{
					mCostRatesStringList.Dispose();
				}
				mCostRatesStringList = new CostRatesStringList(crFilter, true);
			}
		}

		/// <summary>
		/// Keeps a copy of value in mHierarchy when it differs from the current one.
		/// </summary>
		private void SetHierarchy(CostingHierarchy value)
		{
			if(!mHierarchy.IsEqual(value))
			{
				mHierarchy = new CostingHierarchy(value);
			}
		}

		private void EnableFields()
		{
		}

		/// <summary>
		/// Creates an empty row object for grid row row. A row after the first copies the level
		/// shown in column 3 of the row above; row 0 keeps the object's default level.
		/// </summary>
		private CostingReportFormRow GetNewPosition(int row)
		{
			FormRow Row = null;
			CostingReportFormRow result;

			result = new CostingReportFormRow();
			Row = result.Row;
			
			//- Set the level of the new position
			if(row > 0)
			{
				Row.AuswertLevel = (CostingReportFormLevelEnum) mCostingReportFormLevelStringList.GetEnum(
					mFrame.PositionGrid.GetCellValueAsString(3, row - 1));
			}

			result.Row = Row;
			return result;
		}
		/// <summary>
		/// Returns 1 for every row, so moving and block selection handle single rows.
		/// </summary>
		private int FindNumOfRowsToMove(int row)
		{
			int result = 1;		

			return result;
		}

		/// <summary>
		/// After rows were inserted, removed or moved, mBos is in the new order, but the stored
		/// position numbers are still the old ones. GetNewPos maps an old number to the row's new
		/// 1-based place. Example: rows numbered 1, 2, 3 moved to the order 1, 3, 2 turn a
		/// reference to 3 into 2. Each row is then redrawn, and the grid is read back into mBos.
		/// </summary>
		private void ChangeReferences( )
		{
			int i;
			List<CostingReportFormSummationRow> oldSumRow = null;
			int j;
			FormRowShort Row = null;
			FormRow Row2 = null;

			Row2 = null;
			oldSumRow = null;
			Row = null;

			using(VWaitCursor waitCursor = new VWaitCursor())
			{
				for(i = 0; i < mBos.Count; i++)
				{
					Row2 = mBos[i].Row;
					int RefCol = Row2.ReferenceColumn;
					
					if (RefCol > 0)
					{
						// A reference to a row that no longer exists gets 0 from GetNewPos.
						Row2.ReferenceColumn = (short) GetNewPos(RefCol);
					}

					mBos[i].Row = Row2;
					oldSumRow = mBos[i].SummationRows;

					if(oldSumRow != null)
					{
						for(j = oldSumRow.Count - 1; j >= 0; j--)
						{
							Row = oldSumRow[j].RowForSummation;
							int _newPos = GetNewPos(Row.PosNr);
							// A summation entry for a removed row is disposed and dropped; the
							// loop runs backwards so RemoveAt does not skip entries.
							if(_newPos == 0)
							{
								DisposeObject(oldSumRow[j]);
								oldSumRow.RemoveAt(j);
							}
							else
							{
								Row.PosNr = _newPos;
								oldSumRow[j].RowForSummation = Row;
							}
						}

						mBos[i].SummationRows = oldSumRow;
					}

					FillGridData(i);
				}

				RetrieveGridData();
			}
		}

		/// <summary>
		/// Returns index + 1 of the first row whose stored position number equals pos, or 0 when no
		/// row has it.
		/// </summary>
		private int GetNewPos(int pos)
		{
			int row;
			int result = 0;
			
			for(row = 0; row < mBos.Count; row++)
			{
				int rowPos = mBos[row].Row.FormRowShort.PosNr;

				if(rowPos == pos)
				{
					result = row + 1;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Collects new copies of the cost types every row holds for hierarchy i, including the
		/// current row; each row's returned list is released after copying, and the caller owns the
		/// result.
		/// </summary>
		private List<CostTypeBaseShort> GetAllSelectedCostTypes(int i)
		{
			List<CostTypeBaseShort> allSelected = null;
			CostTypeBaseShort oneSelected;
			List<CostTypeBaseShort> rowSelected;
			CostingReportFormRow boRow = null;
			CostingHierarchy hierarchy = null;
		
			boRow = null;
			rowSelected = null;
			oneSelected = null;
		
			hierarchy = mHierarchies[i];

			allSelected = new List<CostTypeBaseShort>();
			foreach(CostingReportFormRow reportFormRow in mBos)
			{
				boRow = reportFormRow;
				rowSelected = boRow.Row.GetCostTypesForHierarchy(hierarchy, mBo.AllCostTypes);	

				foreach (CostTypeBaseShort oneSelected_loopVariable in rowSelected)
				{
					oneSelected = oneSelected_loopVariable;
					allSelected.Add(new CostTypeBaseShort (oneSelected));
				}

				NetHelpers.delVec(ref rowSelected);
			}

			return allSelected;
		}

		/// <summary>
		/// Splits the summation rows of all positions by position number. Positions chosen once go
		/// to the dialog as already selected, and positions chosen more than once are returned.
		/// Example: position numbers [2, 5, 2] leave [2] in allSelected. The backward loop removes
		/// the first 2 met and the 5 and keeps the second 2, and tmpSelected then drops every 2,
		/// leaving [5].
		/// </summary>
		private List<CostingReportFormSummationRow> GetAllSelectedPositions()
		{
			List<CostingReportFormSummationRow> allSelected = null;
			int i;
			int Pos, j;
			List<CostingReportFormSummationRow> rowSelected;
			List<CostingReportFormSummationRow> tmpSelected;
			TTntStringList alreadyDeletedRows;
			string positionOid;
			FormRowShort oneRow = null;
			CostingReportFormSummationRow oneSelected;
			CostingReportFormRow boRow = null;
			
			rowSelected = null;
			tmpSelected = null;
			alreadyDeletedRows = null;
			positionOid = null;
			oneRow = null;
			oneSelected = null;
			boRow = null;
			
			//- Get all positions for positions dialog which cannot be chosen
			//- because of recursion to level 1 and corresponds to:
			//- mPositionDialog.SetPositionsAlreadySelected
			allSelected = new List<CostingReportFormSummationRow>();
			foreach(CostingReportFormRow reportFormRow in mBos)
			{
				boRow = reportFormRow;
				rowSelected = boRow.SummationRows;
				
				foreach (CostingReportFormSummationRow oneSelected_loopVariable in rowSelected)
				{
					oneSelected = oneSelected_loopVariable;
					allSelected.Add(new CostingReportFormSummationRow (oneSelected));
				}

				NetHelpers.delVec(ref rowSelected);
			}

			tmpSelected = BaseFunctions.copyVectorOfPointers(allSelected);

			//- make allSelected free from double chosen rows
			alreadyDeletedRows = new TTntStringList();
			// Walking from the end, the first occurrence of each number is removed and recorded;
			// later occurrences stay.
			for(i = allSelected.Count - 1; i >= 0; i--)
			{
				Pos = allSelected[i].RowForSummation.PosNr;
				
				positionOid = Pos.ToString();

				if(!PositionAlreadyDeleted(alreadyDeletedRows, positionOid))
				{
					alreadyDeletedRows.Add(positionOid);
					allSelected.RemoveAt(i);
				}
			}

			for(i = tmpSelected.Count - 1; i >= 0; i--)
			{
				//- if to be deleted row is in oldRows remove it
				oneRow = tmpSelected[i].RowForSummation;
				
				for(j = 0; j < allSelected.Count; j++)
				{
					if(allSelected[j].RowForSummation.PosNr == oneRow.PosNr)
					{
						tmpSelected.RemoveAt(i);
						break;
					}
				}
			}

			mPositionDialog.SetPositionsAlreadySelected(tmpSelected);

			NetHelpers.delVec(ref tmpSelected);
			DisposeObject(alreadyDeletedRows);

			return allSelected;
		}




		/// <summary>
		/// Linear search for an exact string match among the numbers recorded so far.
		/// </summary>
		private bool PositionAlreadyDeleted(TTntStringList rows, String oid)
		{
			int row;
			bool result = false;

			for(row = 0; row < rows.Count; row++)
			{
				if(rows.Strings[row] == oid)
				{
					result = true;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Returns new copies of the quantities of all rows, the current row included; each row's
		/// list is released after copying.
		/// </summary>
		private List<CostingQuantityShort> GetAllSelectedQuantities(int row)
		{
			List<CostingQuantityShort> allSelected = null;
			CostingQuantityShort oneSelected;
			List<CostingQuantityShort> rowSelected;
			CostingReportFormRow boRow = null;
			
			rowSelected = null;
			oneSelected = null;
			
			allSelected = new List<CostingQuantityShort>();
			foreach(CostingReportFormRow reportFormRow in mBos)
			{
				boRow = reportFormRow;
				rowSelected = boRow.Row.CostingQuantities;
				
				foreach (CostingQuantityShort oneSelected_loopVariable in rowSelected)
				{
					oneSelected = oneSelected_loopVariable;
					allSelected.Add(new CostingQuantityShort (oneSelected));
				}

				NetHelpers.delVec(ref rowSelected);
			}

			return allSelected;
		}

		/// <summary>
		/// Builds the dialog caption from the position number and the text. TrimStart with an empty
		/// array removes leading white space. Example: 3 and "  Material" give "3 / Material".
		/// </summary>
		private string GetRowName(int row)
		{
			String result;

			char[] trim = new char[0];

			int intVal = mFrame.PositionGrid.GetCellValueAsInt(0, row);
			result = intVal.ToString() + " / " 
				+ mFrame.PositionGrid.GetCellValueAsString(1, row).TrimStart(trim);

			return result;
		}

		/// <summary>
		/// Joins the quantity codes with semicolons, for example "H1;H2". An empty list writes null
		/// into column 8.
		/// </summary>
		private void DisplayQuantityCodes(List<CostingQuantityShort> quantities, int row)
		{
			string Code;
			int i;
		
			Code = null;
			for(i = 0; i < quantities.Count; i++)
			{
				if(i > 0)
					Code = Code + ";";
				Code = Code + quantities[i].Code;
			}

			mFrame.PositionGrid.SetCellValue(8, row, Code);
		}

		/// <summary>
		/// Allowed only for an existing row whose type is CostTypes.
		/// </summary>
		private bool IsSelectCostTypesAllowed(int row)
		{
			bool result = false;
			if((mBos != null) && (row < mBos.Count))
			{
				result = GetRowType(row) == CostingReportFormRowTypeEnum.CostTypes ? true : false;
			}
			return result;
		}

		/// <summary>
		/// Column must be one of the hierarchy columns, 15 to 14 + hierarchy count, and the row
		/// must be a CostTypes row.
		/// </summary>
		private bool IsSelectCostTypesAllowedByColumn(int col, int row)
		{
			bool result = (
				(col >= 15) && (col < mHierarchies.Count+ 15) 
				&&
				IsSelectCostTypesAllowed(row)
				);
			return result;
		}

		private bool HasOnlyOneHierarchy()
		{
			bool result = (mHierarchies.Count == 1);
			return result;
		}


		/// <summary>
		/// Requires at least two positions, since a row cannot only sum itself, and a Constant,
		/// PeriodCalculations or Summation row.
		/// </summary>
		private bool IsSelectPositionsAllowed(int row)
		{
			bool result = false;
			if((mBos != null) && (row < mBos.Count) && (mBos.Count > 1))
			{
				result = (
					(GetRowType(row) == CostingReportFormRowTypeEnum.Constant) ||
					(GetRowType(row) == CostingReportFormRowTypeEnum.PeriodCalculations) ||
					(GetRowType(row) == CostingReportFormRowTypeEnum.Summation)
					) ? true : false;
			}
			return result;
		}
		/// <summary>
		/// Allowed only for an existing ActivityQuantities row.
		/// </summary>
		private bool IsSelectQuantitiesAllowed(int row)
		{
			bool result = false;
			if((mBos != null) && (row < mBos.Count))
			{
				result = (GetRowType(row) == CostingReportFormRowTypeEnum.ActivityQuantities) ? true : false;
			}
			return result;
		}

		/// <summary>
		/// Maps the level text in column 3 to the level value as an int, which the level
		/// comparisons in the up move use.
		/// </summary>
		private int GetLevelAsInt(int row)
		{
			int result = 
				(int)mCostingReportFormLevelStringList.GetEnum(mFrame.PositionGrid.GetCellValueAsString(3, row));
			return result;
		}

		/// <summary>
		/// For overhead type KI writes the actual rate's total into column 11, and for PI the plan
		/// rate's total; any other type leaves column 11 as it is.
		/// </summary>
		private void SetPercentValue(OverheadRateHistory OverheadRateHistory, int row)
		{
			OverheadRateHistoryData actRateHistory;
			OverheadRateHistoryData planRateHistory = null;

			actRateHistory = null;
			planRateHistory = null;
			
			actRateHistory = OverheadRateHistory.ActRateHistory;						
			planRateHistory = OverheadRateHistory.PlanRateHistory;

			if (GetOverheadValue(row) == CostingReportFormOverheadTypeEnum.KI)
			{
				Decimal act = actRateHistory.TotalAmount;
				mFrame.PositionGrid.SetCellValue(11, row, act);
			}
			else
				if(GetOverheadValue(row) == CostingReportFormOverheadTypeEnum.PI)
			{
				Decimal plan = planRateHistory.TotalAmount;
				mFrame.PositionGrid.SetCellValue(11, row, plan);
			}
		}

		/// <summary>
		/// Gives each Constant row the rows that follow it at a deeper level, stopping at the first
		/// row whose level is not greater. NewLevel starts at 9, above the highest level 8. When a
		/// nested Constant row is taken, NewLevel drops to its level, so that row's own sub rows
		/// are skipped. Example with levels C1, C2, x3, C2, x3: the first row sums rows 2 and 4.
		/// </summary>
		private void SetSummations()
		{
			int row;
			FormRow boRow;
			int i;
			List<CostingReportFormSummationRow> oneCostingReportFormSummations;
			FormRowShort boSumRow;
			CostingReportFormSummationRow tmpSum = null;
			boRow = null;

			boRow = null;
			oneCostingReportFormSummations = null;
			tmpSum = null;
			boSumRow = null;

			for (row = 0; (row < mBos.Count); row++)
			{
				boRow = mBos[row].Row;
				if(boRow.FormRowShort.Positionsart != CostingReportFormRowTypeEnum.Constant)
					continue;
				int theStandLevel = (int) boRow.AuswertLevel;
				int NewLevel = 9;
				oneCostingReportFormSummations = new List<CostingReportFormSummationRow>();
				for (i = row + 1; (i < mBos.Count); i++)
				{
					boRow = mBos[i].Row;
					int actLevel =  (int)boRow.AuswertLevel;
					if(actLevel <= theStandLevel)
						break;
					if(actLevel > NewLevel)
						continue;
					if(boRow.FormRowShort.Positionsart == CostingReportFormRowTypeEnum.Constant)
					{
						NewLevel = (int) boRow.AuswertLevel;
					}
					tmpSum = new CostingReportFormSummationRow();
					boSumRow = boRow.FormRowShort;
					// Summation entries store the 1-based position, i + 1.
					boSumRow.PosNr = i + 1;
					tmpSum.RowForSummation = boSumRow;
					oneCostingReportFormSummations.Add(tmpSum);
				}

				mBos[row].SummationRows = oneCostingReportFormSummations;

				byte ImageIndex = (oneCostingReportFormSummations.Count == 0) ? (byte)1 : (byte) 0;
				SetSumImage(ImageIndex == 1, row);
				NetHelpers.delVec(ref oneCostingReportFormSummations);
			}
		}
		/// <summary>
		/// Collects copies of the cost type items that directly follow entry i, up to the next
		/// group entry. i is a value parameter, so the caller's loop index is not moved.
		/// </summary>
		private void GetCostTypes(List<HierarchyEntry> entries, List<CostTypeBaseShort> costTypes, int i)
		{
			HierarchyEntry entry = null;

			i = i + 1;
	
			while(i < entries.Count)
			{
				entry = entries[i];
				if (entry.IsGroup)
				{
					break;
				}

				if(entry.HierarchyItem.IsCostType())
				{
					costTypes.Add(new CostTypeBaseShort(entry.HierarchyItem.CostTypeBaseShort));
				}
				
				i++;
			}
		}

		/// <summary>
		/// Identifier that GetId returns for this state.
		/// </summary>
		public static string STATE_ID = "CostingReportsFormDetailState";						
	}
}
