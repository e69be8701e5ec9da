/*
 * Runs the detail page for one cost centre base: it copies the selected business object into the
 * frame's controls, tracks edits, checks them and writes them back into the object. Initialize
 * selects the object and reloads the lookup lists that depend on the company (advisors, report
 * forms, costing quantities, cost types, analysis code tables), then calls FillData to fill the
 * controls; RetrieveData takes the reverse path when the page has changes, and CheckValues throws
 * on inconsistent input. Five parallel apportionment slots (cost category, costing quantity,
 * allocation type, percent, unit) share sorted lookup lists, and the sort order ties each combo
 * position to a list index. Handlers called from the frame update controls and enable saving;
 * these cover grid editors, checkbox clicks, date field leave events and the advisor and rule
 * dialogs. Lists tied to a company are cached and reloaded only when the current company differs
 * from mLastCompanyOid.
 */
namespace VCostCentreBase {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using BasicCostingWrapper;
	using BaseWrapper;
	using CostingDialogs;
	using CostingStringLists;
	using FrameworkWrapper;
	using VarCom10;
	using VCostingHelper;
	using VFrameworkDialogs;
	using VWE.Framework.Base.Classes;

	public partial class CostCentreBaseDetailState : VNewDetailState<CostCentreBase, EmptyData>, SelectCTBsInterface
	{
		/// <summary>
		/// Identifier returned by GetId for this state.
		/// </summary>
		public static string STATE_ID = "CostCentreBaseDetailState";
		/// <summary>
		/// Working copy of the advisors assigned to the cost centre. LoadAdvisors fills it from the
		/// object, AddAdvisor appends copies, and RetrieveData writes a new list built from it back
		/// to the object. It is null until LoadAdvisors runs, unless AddAdvisor creates it first.
		/// </summary>
		public List<Advisor> mAdvisors;
		public TVSelectAdvisorForm mAdvisorDLG;
		/// <summary>
		/// Code shown in the code field when Initialize finished. PlausiOldCode compares the
		/// current text against it to decide whether to ask before a code change.
		/// </summary>
		public string mOldCode;
		// ReSharper disable once InconsistentNaming
		private CostingReportFormStringList mCostingReportFormStringList = null;
		/// <summary>
		/// Owning list state. NextState asks it to drop a new, unsaved object when the user
		/// navigates back.
		/// </summary>
		private readonly CostCentreBaseListState mParent;
		/// <summary>
		/// Five lists with identical content, one for each costing quantity combo.
		/// LoadCostingQuantities fills all five from the keys of mCostingQuantities in sorted
		/// order.
		/// </summary>
		private readonly TTntStringList mCostingQuantitiesList1;
		private readonly TTntStringList mCostingQuantitiesList2;
		private readonly TTntStringList mCostingQuantitiesList3;
		private readonly TTntStringList mCostingQuantitiesList4;
		private readonly TTntStringList mCostingQuantitiesList5;
		private readonly TVCostCentreBaseDetailFrame mFrame;
		private readonly CostCentreBaseController mController;
		/// <summary>
		/// Translated cost centre type names. A TypeVComboBox position plus one gives the matching
		/// list index: FillData subtracts one and RetrieveData adds one, so the two offsets must
		/// change together.
		/// </summary>
		private CCBRealTypeStringList mCCBTypeStringList;
		/// <summary>
		/// Accounting rules shown in the rules grid, with grid row i showing item i. Initialize
		/// takes it from mBo.AccountingRules; SelectRule adds to it, Remove deletes from it, and
		/// RetrieveData copies it back into the object.
		/// </summary>
		private List<CostTypeBaseShort> mCosttypebases;
		/// <summary>
		/// Candidate cost types for the rule selection dialog, rebuilt by FillUnassignedCTBs on
		/// every search.
		/// </summary>
		private List<CostTypeBaseShort> mUnselectedCTBs;
		private TVSelectCostTypeBaseForm mSelectUnassigned;
		private CostAllocationTypeStringList mCostAllocTypes;
		/// <summary>
		/// Items for the group cell combo. GridGetEditor rebuilds it for each row that is edited,
		/// because every row belongs to a different hierarchy.
		/// </summary>
		private TTntStringList mGroupStringList;
		/// <summary>
		/// Translated messages addressed by position, so the order set in the constructor must stay
		/// fixed.
		/// </summary>
		private TTntStringList mMessages;
		/// <summary>
		/// Costing hierarchies for the company. Row i of the group grid belongs to hierarchy i in
		/// ReadHierarchy, GridGetEditor and RetrieveData.
		/// </summary>
		private List<CostingHierarchy> mCCHierarchies;
		private List<HierarchyGroup> mCCGroupShorts;
		/// <summary>
		/// Selectable cost categories: the key is "CatCode | Description", the value is the cost
		/// type ObjectID. SortedList keeps the keys sorted. Category combo item i+1 is Keys[i], and
		/// item 0 is the "|" placeholder, so every combo index is shifted by one against this list.
		/// </summary>
		private SortedList<string, string> mAccountingCTs;
		/// <summary>
		/// Costing quantities keyed by code and sorted by code. Each quantity combo lists the keys
		/// in the same order, so a combo SelectedIndex is used directly as an index into Values.
		/// </summary>
		private SortedList<string, CostingQuantityShort> mCostingQuantities;
		private List<CostingQuantityShort> mMeasures;
		/// <summary>
		/// Primary cost types of the company, the source from which mAccountingCTs is filtered.
		/// </summary>
		private List<CostTypeBaseShort> mCostTypeBaseShorts;
		/// <summary>
		/// Company for which the cached lists were last loaded. Initialize stores it through
		/// UpdateCompanyOid after FillData, and Initialize, ReadHierarchy and FillAccountingCTsInit
		/// compare against it to decide when to reload.
		/// </summary>
		private string mLastCompanyOid;
		/// <summary>
		/// True once the category lists are filled and the apportionment panel is visible.
		/// UpdateUmlageQuantity, CalculateSumPercent, RetrieveUmlage and IsApportionmentEnabled do
		/// nothing, or report false, while it is false.
		/// </summary>
		private bool apportionmentIsEnabled;
		private List<TTntStringList> mAnalysisCodes;
		private List<AnalysisCodeTable> mAnalysisCodeTables;
		/// <summary>
		/// The three accounting analysis code lists are read by the same grid row number:
		/// mAnalysisCodesForAccounting[row] holds the values that row can select, the Tables entry
		/// describes the code table, and the Relations entry gives its costing use. They must stay
		/// in the same order and have matching counts.
		/// </summary>
		private List<TTntStringList> mAnalysisCodesForAccounting;
		private List<AnalysisCodeTable> mAnalysisCodesForAccountingTables;
		/// <summary>
		/// Makes Initialize show the Details tab the first time it opens an object. Exit sets it
		/// again, so the next opening also starts on Details.
		/// </summary>
		private bool mSelectFirstTabSheet;
		private List<CodeCategoryRelation> mAnalysisCodesForAccountingRelations;
		/// <summary>
		/// Set by FillData when it had to blank or untick stored presets, so the grid no longer
		/// matches the object. RetrieveData clears it after writing the presets back.
		/// </summary>
		private bool mShouldSaveAnalysisCodePresetChange;
		/// <summary>
		/// Leader advisors for the advisor combo. Combo position equals list position, and position
		/// 0 stands for no leader.
		/// </summary>
		private CCLeaderStringList mAdvisorList;
		private CCAllStringList mAdvisorCCAllList;

		/// <summary>
		/// Builds the parts of the page that do not depend on an object or company; lookup data for
		/// those is loaded by Initialize. If any step throws, base resources are released through
		/// base.Dispose(true) and the exception is rethrown, so no half-built state is left behind.
		/// </summary>
		public CostCentreBaseDetailState(TVCostCentreBaseDetailFrame frame, CostCentreBaseController controller, DataSource<CostCentreBase, EmptyData> dataSource, CostCentreBaseListState parent) : base(controller, dataSource)
		{
			mParent = parent;
			mFrame = frame;
			mController = controller;
			mCCBTypeStringList = null;
			mCosttypebases = null;
			mUnselectedCTBs = new List<CostTypeBaseShort>();
			mSelectUnassigned = null;
			mCCHierarchies = null;
			mCostingQuantities = null;
			mMeasures = null;
			mCostTypeBaseShorts = null;
			mLastCompanyOid = "";
			mAnalysisCodes = null;
			mAnalysisCodeTables = null;
			mAnalysisCodesForAccounting = null;
			mAnalysisCodesForAccountingTables = null;
			mAnalysisCodesForAccountingRelations = null;
			try
			{
				mGroupStringList = new TTntStringList();
				mMessages = new TTntStringList();
				// Positions matter: index 1 is used by CostCategoryChanged, index 3 by
				// PlausiOldCode, and index 6 by the three date leave handlers. Registering the
				// list with the translator below lets these texts be replaced by translated ones.
				mMessages.Add("The per cent values sum exceeds maximum of 100.");
				mMessages.Add("The accounting cost category is already used by this costcentre.");
				mMessages.Add("The per cent values sum must be 100.");
				mMessages.Add("Change Code ?");
				mMessages.Add("Delete selected Advisors ?");
				mMessages.Add("Count of edited sets: ");
				mMessages.Add("Datum außerhalb des gültigen Bereichs 01.01.1950-31.12.2099 !");
				mCCBTypeStringList = new CCBRealTypeStringList();
				mCostAllocTypes = new CostAllocationTypeStringList();
				GetTranslator().Register(mCCBTypeStringList, "CCBRealTypeStringList");
				GetTranslator().Register(mCostAllocTypes, "CCCostAllocationTypes");
				GetTranslator().Register(mMessages, "CostCenterBaseMessages");
				// The type combo is filled before any object is loaded, and its first entry is
				// selected, so its Text can be read by type checks such as UpdateActions.
				frame.TypeVComboBox.Items.AddRange(mCCBTypeStringList.Strings.ToArray());
				frame.TypeVComboBox.SelectedIndex = 0;
				// The apportionment panel starts hidden and the flag starts false.
				// FillAccountingCTs and FillAccountingCTsInit show the panel and set the flag.
				ApportionmentSetState(false);
				mSelectUnassigned = new TVSelectCostTypeBaseForm(this);
				mAccountingCTs = new SortedList<string, string>();
				mCostingQuantities = new SortedList<string, CostingQuantityShort>();
				//  for first time to open in tabsheet details
				mSelectFirstTabSheet = true;
				//  panel for entering unit for medicine
				frame.CostUnitPanel.Visible = LicenseAndISWInfo.GetLicenseAndISWInfo().IsBelritia();
				// The five quantity lists are readonly fields, so they can only be created here in
				// the constructor.
				this.mCostingQuantitiesList1 = new TTntStringList();
				this.mCostingQuantitiesList2 = new TTntStringList();
				this.mCostingQuantitiesList3 = new TTntStringList();
				this.mCostingQuantitiesList4 = new TTntStringList();
				this.mCostingQuantitiesList5 = new TTntStringList();
				// The advisor dialog is created here only in translation-writing mode; otherwise
				// AddAdvisor creates a new one on every call.
				if (IsWritingTranslation())
				{
					mAdvisorDLG = new TVSelectAdvisorForm();
				}

				// Refills TypeVComboBox from the registered list while keeping the selected
				// position.
				TranslationStarted ();
			}					
			catch
			{
				base.Dispose (true);
				throw;
			}
		}

		/// <summary>
		/// On the disposing path the frame is detached from this state and the owned lists are
		/// released; the finally block makes sure the base is disposed even if one of these
		/// releases throws. The non-disposing path only calls the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
            {
				try
				{
					// Detaches the state from the frame before the lists it displays are released.
					mFrame.SetState(null);
					mSelectUnassigned?.Dispose();
					(mAccountingCTs as IDisposable)?.Dispose();
					mCostingQuantities.Clear();
					(mCostingQuantities as IDisposable)?.Dispose();
					if (mCCHierarchies != null)
					{
						NetHelpers.delVec(ref mCCHierarchies);
						mCCHierarchies = null;
					}

					if (mCostTypeBaseShorts != null)
					{
						NetHelpers.delVec(ref mCostTypeBaseShorts);
						mCostTypeBaseShorts = null;
					}

					if (mMeasures != null)
					{
						NetHelpers.delVec(ref mMeasures);
						mMeasures = null;
					}

					if (mCosttypebases != null)
					{
						NetHelpers.delVec(ref mCosttypebases);
						mCosttypebases = null;
					}

					// Frees both the report and the accounting analysis code lists, including
					// their tables.
					this.DeleteCodes();
					var analysisCodesForAccountingRelationsCache = this.mAnalysisCodesForAccountingRelations;
					if (analysisCodesForAccountingRelationsCache != null)
					{
						(analysisCodesForAccountingRelationsCache as IDisposable)?.Dispose();
					}
					(this.mCostingQuantitiesList1 as IDisposable)?.Dispose();
					(this.mCostingQuantitiesList2 as IDisposable)?.Dispose();
					(this.mCostingQuantitiesList3 as IDisposable)?.Dispose();
					(this.mCostingQuantitiesList4 as IDisposable)?.Dispose();
					(this.mCostingQuantitiesList5 as IDisposable)?.Dispose();
					(mMessages as IDisposable)?.Dispose();
					(mGroupStringList as IDisposable)?.Dispose();
					(mCCBTypeStringList as IDisposable)?.Dispose(); mCCBTypeStringList = null;
					mCostAllocTypes?.Dispose();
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
		/// Copies mBo into the controls inside a Guard scope on the document controller, which the
		/// using block closes even on exceptions. It expects Initialize to have set mBo,
		/// mCosttypebases, the report form and advisor lists, and the accounting analysis code
		/// tables and relations.
		/// </summary>
		public override void FillData()
		{
			using (Guard guard = new Guard (mDocumentController))
			{

				CostCentreIdentifier cci;

				cci = mBo.Identifier;
				
				// A new object starts with an empty group grid; ReadHierarchy fills it on request.
				if (IsNew())
                {
					mFrame.CCDetailGroupGrid.Empty();
				}

				try
				{
					// GetIndexByOid throws VException for an unknown or missing report form, and
					// the first entry is shown in that case.
					mFrame.ReportSchemeComboBox.SelectedIndex = mCostingReportFormStringList.GetIndexByOid(mBo.OidStandardReportForm);
				}
				catch (VException)
				{
					mFrame.ReportSchemeComboBox.SelectedIndex = 0;
				}

				// With a stored leader, the advisor combo is positioned and ChangeAdvisorLeader
				// fills email and head from that advisor and makes both fields read-only. Without
				// a leader, the free text stored on the object is shown and stays editable.
				if (!string.IsNullOrEmpty(mBo.OidAdvisorLeader))
				{
					mFrame.AdvisorComboBox.SelectedIndex = mAdvisorList.GetIndexByOid(mBo.OidAdvisorLeader);
					ChangeAdvisorLeader();
				}
				else
				{
					mFrame.eMailEdit.Text = mBo.EMailManager;
					mFrame.HeadVEdit.Text = mBo.Head;
				}

				// Cleared here; ReadHierarchy writes the group of the default hierarchy into it.
				mFrame.GroupVEdit.Text = "";
				
				mFrame.CodeVEdit.Text = cci.Code;
				mFrame.ShortnameVEdit.Text = cci.Shortname;
				
				// The position in the combo is one less than the index in the type list, the same
				// offset RetrieveData reverses.
				mFrame.TypeVComboBox.SelectedIndex = mCCBTypeStringList.IndexOfEnum(mBo.CCBType) - 1;
				
				// A new object is valid from the first day of the current month, whatever day it
				// is created on, until Defines.MAXDATE.
				if (mBo.IsNew())
				{
					var tmpDate = DateTime.Now;
					var dtMonthBegin = new DateTime(tmpDate.Year, tmpDate.Month, 1);
					mFrame.ValidFromVDateField.SetDate(dtMonthBegin);
					mFrame.ValidToVDateField.SetDate(Defines.MAXDATE);
				}
				else
				{
					mFrame.ValidFromVDateField.SetDate(mBo.FromDate);
					mFrame.ValidToVDateField.SetDate(mBo.UntilDate);
				}
				
				mFrame.HistoryFromVDateField.SetDate(cci.FromDate);
				mFrame.VCheckBoxCompletelyFix.Checked = cci.IsCompletelyFix;
				mFrame.CostUnitMandatoryCheckBox.Checked = mBo.IsCostUnitObligatory;
				mFrame.PresetCostUnitShortField.SetCostUnitShort(mBo.DefaultCostUnit);
				mFrame.CostUnitFixCheckBox.Checked = cci.IsCostUnitFix;
				mFrame.NotesVMemo.Text = mBo.Note;
				
				// Only an incoming apportionment type fills the five apportionment slots from the
				// object.
				if (mCCBTypeStringList.GetIdlFromString(mFrame.TypeVComboBox.Text) == CCBTypeEnum.IncomingApport)
				{
					FillUmlage ();
				}

				mFrame.DescriptionGrid.SetLanguages(Language.GetLanguagesUsedForDependentText(), true);
				mFrame.DescriptionGrid.SetStrings(cci.Description);
				
				UpdateRulesGrid();
					
				mFrame.AnalysisFilterPanel1.SetAnalysisCodesStringList(this.mBo.AnalysisCodes);
					
				// fill control for preset codes
				var temp = mBo.AnalysisCodePresets;
				// The accounting preset grid is rebuilt from scratch, and the flag starts false.
				// It becomes true only when a stored preset has to be blanked or unticked while
				// the grid is filled.
				mFrame.AnalysisCodesForAccountingGrid.Empty();
				this.mShouldSaveAnalysisCodePresetChange = false;

				mFrame.AnalysisCodesForAccountingGrid.BeginUpdate();
				// If the object has stored presets, they are checked against the current table
				// rules row by row; otherwise every row gets defaults.
				if (temp.Count > 0)
				{

					// Rows are taken from the table list, and stored preset i belongs to table row
					// i. Rows beyond the stored count get no stored value.
					for (var row = 0; row < this.mAnalysisCodesForAccountingTables.Count; row++)
					{
						// Row 0 is written without appending, so the loop relies on Empty leaving
						// one row in place. The flag passed to AppendRow is true only for the last
						// row.
						if (row > 0)
						{
								this.mFrame.AnalysisCodesForAccountingGrid.AppendRow(
									row == this.mAnalysisCodesForAccountingTables.Count - 1);
						}

						// codename
						this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(0, row,
							this.mAnalysisCodesForAccountingTables[row].ShortName.GetString(GetLanguage()));

						// preset
						if (row < temp.Count && this.mAnalysisCodesForAccountingRelations[row].CostingUse == CostingUseEnum.Mandatory && this.CheckAnalysisCodePreset(row, temp[row].Preset))
						{
							// A stored preset is kept only on a mandatory row and only while
							// CheckAnalysisCodePreset still finds it among that row's selectable
							// values.
							this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(1, row, temp[row].Preset);
						}
						else if (this.mAnalysisCodesForAccountingRelations[row].CostingUse == CostingUseEnum.Mandatory)
						{
							// A mandatory row whose preset is missing or no longer selectable is
							// blanked, and the change is flagged so that it gets saved.
							this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(1, row, "");
							this.mShouldSaveAnalysisCodePresetChange = true;
						}
						else if (!string.IsNullOrEmpty(
							this.mFrame.AnalysisCodesForAccountingGrid.GetCellValueAsString(1, row)))
						{
							// Rows that are not mandatory may not carry a preset; a value already
							// in the cell is removed and flagged.
							this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(1, row, "");
							this.mShouldSaveAnalysisCodePresetChange = true;
						}

						// check field
						if (row < temp.Count)
						{
							// The activation tick comes from the stored preset for rows that have
							// one.
							this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(2, row, temp[row].IsActivated);
						}

						// Only mandatory rows may be active. A tick on any other row is removed
						// and the change flagged.
						if (this.mAnalysisCodesForAccountingRelations[row].CostingUse !=
						    CostingUseEnum.Mandatory &&
						    this.mFrame.AnalysisCodesForAccountingGrid.GetCellValueAsBool(2, row))
						{
							this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(2, row, false);
							this.mShouldSaveAnalysisCodePresetChange = true;
						}
					}
				}
				else
				{
					// No stored presets: every row starts unticked, and only rows that are
					// mandatory and whose table does not blank values are ticked. For three rows
					// (mandatory, optional, mandatory with blanked values) the ticks come out
					// true, false, false.
					for (var row = 0; row < this.mAnalysisCodesForAccountingTables.Count; row++)
					{
						if (row > 0)
						{
							this.mFrame.AnalysisCodesForAccountingGrid.AppendRow(
								row == this.mAnalysisCodesForAccountingTables.Count - 1);
						}

						// codename
						this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(0, row,
							this.mAnalysisCodesForAccountingTables[row].ShortName.GetString(GetLanguage()));

						// check field
						this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(2, row, false);
						if (this.mAnalysisCodesForAccountingRelations[row].CostingUse == CostingUseEnum.Mandatory &&
						    !this.mAnalysisCodesForAccountingTables[row].BlankedValues)
						{
							this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(2, row, true);
						}
						else
						{
							this.mFrame.AnalysisCodesForAccountingGrid.SetCellValue(2, row, false);
						}
					}
				}

				// Closes the BeginUpdate batch opened before the branches.
				this.mFrame.AnalysisCodesForAccountingGrid.EndUpdate();

				// clean up
				NetHelpers.delVec(ref temp);
				temp = null;

				// Load advisor list
				LoadAdvisors();
				// After LoadAdvisors has rebuilt the cost centre's own advisor grid, the grid with
				// every advisor of the company is rebuilt as well.
				BuildAdvisorForAllCCGrid();

				// set CostUnit enabled
				CostUnitMandatoryCheckBoxClick ();
			}
		}

		/// <summary>
		/// Reverse of FillData: writes the control values back into mBo, but only when the page
		/// reports changes through mChanged; otherwise the object is left untouched.
		/// </summary>
		public override void RetrieveData()
		{
			if (mChanged)
			{
				
				CostCentreIdentifier cci;

				using (Guard guard = new Guard (mDocumentController))
				{
					cci = mBo.Identifier;
					
					// Trailing spaces are cut off, so "A1  " is stored as "A1". Leading spaces are
					// kept.
					cci.Code = mFrame.CodeVEdit.Text.TrimEnd();
					cci.Shortname = mFrame.ShortnameVEdit.Text;
					// Position 0 of the advisor combo stands for no leader and stores an empty
					// oid.
					if (mFrame.AdvisorComboBox.SelectedIndex == 0)
					{
						mBo.OidAdvisorLeader = "";
					}
					else
					{
						var pos = mFrame.AdvisorComboBox.SelectedIndex;
						mBo.OidAdvisorLeader = mAdvisorList.GetObject(ref pos).ObjectID;
					}

					// Adds back the offset of one that FillData subtracted.
					mBo.CCBType = mCCBTypeStringList.GetIdl(mFrame.TypeVComboBox.SelectedIndex + 1);
					mBo.Head = mFrame.HeadVEdit.Text;
					mBo.EMailManager = mFrame.eMailEdit.Text;

					var pos2 = mFrame.ReportSchemeComboBox.SelectedIndex;
					mBo.OidStandardReportForm = mCostingReportFormStringList.GetObject(ref pos2).ObjectID;
	
					// All three dates pass through MAWrapperHelper.PlausiMinMaxDate before they
					// are stored.
					var fromDate = MAWrapperHelper.PlausiMinMaxDate(mFrame.ValidFromVDateField.Text);
					mBo.FromDate = fromDate;
					var untilDate = MAWrapperHelper.PlausiMinMaxDate(mFrame.ValidToVDateField.Text);
					mBo.UntilDate = untilDate;
					var historyFromDate = MAWrapperHelper.PlausiMinMaxDate(mFrame.HistoryFromVDateField.Text);
                    cci.FromDate = historyFromDate;

					// The object is always tied to the company that is current at the moment of
					// retrieval.
					mBo.OidCompany = mController.GetCurrentCompany().ObjectID;

					mBo.Note = mFrame.NotesVMemo.Text;
					cci.Description = mFrame.DescriptionGrid.GetStrings();
					cci.IsCompletelyFix = mFrame.VCheckBoxCompletelyFix.Checked;
					mBo.IsCostUnitObligatory = mFrame.CostUnitMandatoryCheckBox.Checked;
					mBo.DefaultCostUnit = new CostUnitShort(mFrame.PresetCostUnitShortField.GetCostUnitShort());
					cci.IsCostUnitFix = mFrame.CostUnitFixCheckBox.Checked;
					// The edited identifier is written back to the object as a new
					// CostCentreIdentifier built from cci.
					mBo.Identifier = new CostCentreIdentifier(cci);

					// Apportionment slots are read back only for an incoming apportionment type.
					if (mCCBTypeStringList.GetIdlFromString(mFrame.TypeVComboBox.Text) == CCBTypeEnum.IncomingApport)
					{
						RetrieveUmlage ();
					}

					// set CostCategory for CCBaseList and Rules
					mBo.AccountingRules = new List<CostTypeBaseShort>(mCosttypebases);
					// set CostGroup for CCBaseList
					mBo.OidCostingGroups = new List<string>();
					// Group oids are rebuilt from the grid. The code in column 1 of row i is
					// looked up among the groups of hierarchy i, and the first group with that
					// code adds its oid. A blank or unknown code adds nothing, so three rows with
					// the middle one blank give two oids.
					if ((mCCHierarchies != null) && (mCCHierarchies.Count > 0))
					{
						for (var i = 0; i < mFrame.CCDetailGroupGrid.RowCount; i++)
						{
							var categories = mCCHierarchies[i].GetHierarchyGroups();
							mCCGroupShorts = categories;
							for (var j = 0; j < categories.Count; j++)
							{
								if (mFrame.CCDetailGroupGrid.GetCellValueAsString(1, i) == mCCGroupShorts[j].Code)
								{
									mBo.OidCostingGroups.Add(mCCGroupShorts[j].CostingGroupObject.ObjectID);
									break;
								}
							}
						}
					}

					// get selection of analysiscodes for filtering
					mBo.AnalysisCodes = mFrame.AnalysisFilterPanel1.GetAnalysisCodesStringList();

					// get selection of analysiscodes for accounting
					mFrame.AnalysisCodesForAccountingGrid.HideInplaceEdit();
					// Closes any open cell editor before the cells are read.
					mFrame.AnalysisCodesForAccountingGrid.EditorMode = false;

					// One preset is built per accounting table row, keeping the row order FillData
					// expects when it reads them back.
					var temp = new List<AnalysisCodePreset>();
					for (var i = 0; i < mAnalysisCodesForAccountingTables.Count; i++)
					{
						AnalysisCodePreset newItem;

						newItem = new AnalysisCodePreset();
						newItem.Preset = mFrame.AnalysisCodesForAccountingGrid.GetCellValueAsString(1, i);
						newItem.IsActivated = mFrame.AnalysisCodesForAccountingGrid.GetCellValueAsBool(2, i);
						temp.Add(newItem);
					}

					mBo.AnalysisCodePresets = new List<AnalysisCodePreset>(temp);

					// clean up
					NetHelpers.delVec(ref temp);
					temp = null;

					// The grid state is now in the object, so the pending preset change is
					// cleared.
					this.mShouldSaveAnalysisCodePresetChange = false;

					// set advisor for cost centres
					mBo.AdvisorsForCostCentres = new List<Advisor>(mAdvisors);
				}
			}
		}

		/// <summary>
		/// Prepares the page for the selected object. Order matters: the advisor lists and combo
		/// are built before FillData positions them, mBo is set before anything reads it, and every
		/// lookup list is loaded before FillData runs near the end.
		/// </summary>
		public override void Initialize()
		{
			this.mOldCode = "";

			this.mAdvisorList = new CCLeaderStringList(mController.GetCurrentCompany().ObjectID, true);
			this.mAdvisorCCAllList = new CCAllStringList(mController.GetCurrentCompany().ObjectID, false);

			this.mFrame.AdvisorComboBox.Items.Clear();
			this.mFrame.AdvisorComboBox.Items.AddRange(this.mAdvisorList.Strings.ToArray());
			// Starts on position 0, which means no leader, until FillData selects the stored one.
			this.mFrame.AdvisorComboBox.SelectedIndex = 0;

			// Re-enabled for each object because ReadHierarchy disables it after loading.
			this.mFrame.BtnLoadHierarchy.Enabled = true;

			// Everything after this point relies on the data source returning a selected object.
			mBo = mDataSource.GetSelected();
			mDocumentController.SetBoInterface(mBo);

			if (mCosttypebases != null)
			{
				NetHelpers.delVec(ref mCosttypebases);
				mCosttypebases = null;
			}

			// The rules list is taken from the object; Remove and SelectRule edit it, and
			// RetrieveData copies it back.
			mCosttypebases = mBo.AccountingRules;

			using (Guard guard = new Guard (mDocumentController))
			{

				mCostingReportFormStringList?.Dispose();
				// The report form list depends on the company, so it is rebuilt on every
				// Initialize and the previous one is disposed first.
				mCostingReportFormStringList = new CostingReportFormStringList(mController.GetCurrentCompany(), true);
				mFrame.ReportSchemeComboBox.VItems = mCostingReportFormStringList;

				mFrame.CCDetailGroupGrid.Empty();

				// The five allocation type combos get the translated allocation types; -1 leaves
				// each one without a selection until a cost category is chosen.
				mFrame.VComboBoxAreaType1.Items.AddRange(mCostAllocTypes.Strings.ToArray());
				mFrame.VComboBoxAreaType1.SelectedIndex = -1;

				mFrame.VComboBoxAreaType2.Items.AddRange(mCostAllocTypes.Strings.ToArray());
				mFrame.VComboBoxAreaType2.SelectedIndex = -1;

				mFrame.VComboBoxAreaType3.Items.AddRange(mCostAllocTypes.Strings.ToArray());
				mFrame.VComboBoxAreaType3.SelectedIndex = -1;

				mFrame.VComboBoxAreaType4.Items.AddRange(mCostAllocTypes.Strings.ToArray());
				mFrame.VComboBoxAreaType4.SelectedIndex = -1;

				mFrame.VComboBoxAreaType5.Items.AddRange(mCostAllocTypes.Strings.ToArray());
				mFrame.VComboBoxAreaType5.SelectedIndex = -1;

				// The unit fields hold "|" until FillUmlage or UpdateUmlageQuantity writes a unit
				// code.
				mFrame.QuantityUnitEdit.Text = "|";
				mFrame.QuantityUnitEdit2.Text = "|";
				mFrame.QuantityUnitEdit3.Text = "|";
				mFrame.QuantityUnitEdit4.Text = "|";
				mFrame.QuantityUnitEdit5.Text = "|";
				// Percent fields start at zero, so the sum check does not see values from the
				// previous object.
				decimal zero = 0;
				mFrame.VNumberFieldPercent1.SetDecimal(zero);
				mFrame.VNumberFieldPercent2.SetDecimal(zero);
				mFrame.VNumberFieldPercent3.SetDecimal(zero);
				mFrame.VNumberFieldPercent4.SetDecimal(zero);
				mFrame.VNumberFieldPercent5.SetDecimal(zero);

				var company = mDocumentController.GetCurrentCompany();

				// Without a current company the method stops here. Costing year, lookup lists and
				// FillData are skipped, and the controls keep the reset values set above.
				if (company == null)
				{
					return;
				}

				var currentCompanyOid = company.ObjectID;

				// load CostingQuanitites
				if (currentCompanyOid != this.mLastCompanyOid)
				{
					mFrame.QuantityTntButton.Visible = false;
					LoadCostingQuantities();
				}

				// Get current CostingYear for reference date (last of know changes from CostCentreBase)
				using (VDate refDate = new VDate(this.mBo.FromDate))
				{
					if (refDate.IsEmpty())
					{
						// via use dialog with import costcentres
						using (var aDate = new VDate())
						{
							refDate.op_Assign(aDate);
						}
					}
					var costYearItem =
						BasicCostingWrapper.CostingYear.GetCostingYearForDate(company, (DateTime)refDate.ToDateTime());
					var oidCostingYear = costYearItem.ObjectID;

					// load CostingSetup
					var costingSetup = new CostingSetup(CostingSetup.GetCostingSetup(currentCompanyOid, oidCostingYear));
					if (costingSetup != null)
					{
						// History is shown unless the costing setup runs without history, and the
						// rules tab is enabled only when the setup allows cost centre rules.
						this.mController.IsHistory = !costingSetup.IsWithoutHistory;
						this.ShowHistory = this.mController.IsHistory;
						if (costingSetup.CostCentreRules)
						{
							this.mFrame.RulesTabSheet.Enabled = true;
						}
						else
						{
							this.mFrame.RulesTabSheet.Enabled = false;
						}
					}

					costingSetup?.Dispose();

					// Category lists are refreshed only when cost types were loaded on an earlier
					// opening; FillAccountingCTsInit then reloads them itself if the company
					// changed.
					if (mCostTypeBaseShorts != null)
					{
						FillAccountingCTsInit();
					}

					// The cached accounting relations are released and replaced by those of the
					// cost account category, before GetCodes and FillData, which index them by
					// grid row.
					var analysisCodesForAccountingRelationsCache = this.mAnalysisCodesForAccountingRelations;
					if (analysisCodesForAccountingRelationsCache != null)
					{
						(analysisCodesForAccountingRelationsCache as IDisposable)?.Dispose();
						this.mAnalysisCodesForAccountingRelations = null;
					}

					var companyShore = mController.GetCurrentCompany();
					this.mFrame.AnalysisFilterPanel1.SetCompanyShort(companyShore);
					this.mFrame.AnalysisFilterPanel1.SetAnalysisCodeCategory(AnalysisCodeCategoryEnum.Costcentre);
					var cacFC = AnalysisCodeCategory.GetAnalysisCodeCategory(companyShore,
						AnalysisCodeCategoryEnum.CostAccount);
					this.mAnalysisCodesForAccountingRelations = cacFC.CodeCategoryRelations;
					this.GetCodes();

					// Runs only after all lookup lists above are in place, because it reads every
					// one of them.
					FillData();
					mDocumentController.UpdateActions();
					mDocumentController.SetActivePageIndex(GetPageIndex());
					// The company is stored only after FillData, so the comparisons earlier in
					// this call still saw the previous company.
					UpdateCompanyOid();
					// An existing object opened again shows the page index given by GetPageIndex;
					// the first opening, or any new object, starts on the Details tab.
					if (mSelectFirstTabSheet != true && (!mBo.IsNew()))
					{
						// set current tab
						mController.SetActivePageIndex(GetPageIndex());
					}
					else
					{
						// set tab first
						var fr = mFrame;
						fr.PageControl1.ActivePage = fr.Details;
						this.mSelectFirstTabSheet = false;
					}

					if (mBo.IsNew())
	                {
						this.mFrame.CodeVEdit.SetFocus();
					}

					// The code at this point becomes the reference that PlausiOldCode checks
					// against; for a new object it is empty, so no question is asked.
					SetOldCode(mFrame.CodeVEdit.Text);
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public override string GetId()
		{
			return (STATE_ID);
		}

		/// <summary>
		/// Called by the frame on edits; it only enables saving.
		/// </summary>
		public void DataChanged()
		{
			EnableSave();
		}

		public void Remove()
		{
			// This removes the rule at the selected grid row, which relies on UpdateRulesGrid
			// writing mCosttypebases in list order. What was typed is taken into the object
			// before FillData shows it again.
			mCosttypebases.RemoveAt(mFrame.CostcenterRulesGrid.GetSelectedRowIndex());
			// RetrieveData copies the controls only when mChanged is set; the removal shows either
			// way because FillData redraws the rules grid from mCosttypebases.
			RetrieveData();
			FillData();
			DataChanged();
			UpdateActions();
		}

		/// <summary>
		/// Opens the rule selection dialog when forced or when the page already has changes, and
		/// adds every chosen cost type as a new rule. Without a current company nothing happens.
		/// </summary>
		public void SelectRule(bool showForced)
		{
			if (mController.GetCurrentCompany() == null) return;
			if (showForced || mChanged)
			{
				DialogResult dlgResult = DialogResult.Cancel;
				try
				{
					// Errors from the dialog go to LoadExceptionHandler, and the result stays
					// Cancel, so nothing is added.
					dlgResult = mSelectUnassigned.ShowUnassigned(true);
				}
				catch (VException e)
				{
					this.LoadExceptionHandler(e);
				}

				if (dlgResult == DialogResult.OK)
				{
					EnableSave();
					// Copies of the selected cost types are appended. Duplicates are not checked
					// here; FillUnassignedCTBs has already removed assigned cost types from the
					// candidates shown.
					var ctbt = mSelectUnassigned.GetSelectedCostTypeBases();
					for (var i = 0; i < ctbt.Count; i++)
					{
						var ctb = ctbt[i];
						mCosttypebases.Add(new CostTypeBaseShort(ctb));
					}

					(ctbt as IDisposable)?.Dispose();
				}

				// The grid and actions are refreshed even after Cancel, so the grid matches
				// mCosttypebases in every case.
				UpdateRulesGrid();
				mDocumentController.UpdateActions();
			}
		}

		/// <summary>
		/// Lists every advisor of the company from mAdvisorCCAllList in the same four columns as
		/// BuildAdvisorGrid: advisor code, user code, name and email. When a user is linked, name
		/// and email come from that user; otherwise the user code is blank and the advisor's own
		/// name and email are shown.
		/// </summary>
		public void BuildAdvisorForAllCCGrid()
		{
			mFrame.AllCCGrid.Empty();
			mFrame.AllCCGrid.ClearSelection();
			if (this.mAdvisorCCAllList != null && this.mAdvisorCCAllList.Count != 0)
			{
				// i counts grid rows; row 0 exists after Empty, so rows are appended only from the
				// second advisor on.
				var i = -1;
				for (var row = 0; row < this.mAdvisorCCAllList.Count; row++)
				{

					var advisor = this.mAdvisorCCAllList.GetObject(ref row);

						
					i += 1;
					if (i > 0)
					{
						this.mFrame.AllCCGrid.AppendRow(i == this.mAdvisorCCAllList.Count - 1);
					}

					this.mFrame.AllCCGrid.SetCellValue(0, i, advisor.Code);
					if (advisor.UserOfAdvisor != null)
					{
						this.mFrame.AllCCGrid.SetCellValue(1, i, advisor.UserOfAdvisor.Code);
						this.mFrame.AllCCGrid.SetCellValue(2, i, advisor.UserOfAdvisor.Name);
						this.mFrame.AllCCGrid.SetCellValue(3, i, advisor.UserOfAdvisor.Email);
					}
					else
					{
						this.mFrame.AllCCGrid.SetCellValue(1, i, "");
						this.mFrame.AllCCGrid.SetCellValue(2, i, advisor.Name);
						this.mFrame.AllCCGrid.SetCellValue(3, i, advisor.Email);
					}
				}
			}
		}

		/// <summary>
		/// Redraws the cost centre's advisor grid from mAdvisors in the same column layout as the
		/// company grid. With a null or empty list the grid is only emptied.
		/// </summary>
		public void BuildAdvisorGrid()
		{
			mFrame.AdvisorGrid.Empty();
			mFrame.AdvisorGrid.ClearSelection();
			if (mAdvisors != null && mAdvisors.Count != 0)
			{
				var i = -1;
				foreach (var advisor in mAdvisors)
				{
					i += 1;
					if (i > 0)
					{
						mFrame.AdvisorGrid.AppendRow(i == mAdvisors.Count - 1);
					}

					mFrame.AdvisorGrid.SetCellValue(0, i, advisor.Code);
					if (advisor.UserOfAdvisor != null)
					{
						mFrame.AdvisorGrid.SetCellValue(1, i, advisor.UserOfAdvisor.Code);
						mFrame.AdvisorGrid.SetCellValue(2, i, advisor.UserOfAdvisor.Name);
						mFrame.AdvisorGrid.SetCellValue(3, i, advisor.UserOfAdvisor.Email);
					}
					else
					{
						mFrame.AdvisorGrid.SetCellValue(1, i, "");
						mFrame.AdvisorGrid.SetCellValue(2, i, advisor.Name);
						mFrame.AdvisorGrid.SetCellValue(3, i, advisor.Email);
					}
				}
			}
		}

		/// <summary>
		/// A new dialog is created on each call and receives the current advisors. On OK, copies of
		/// the selected advisors are appended and the grid, actions and save state are updated; on
		/// any other result nothing changes.
		/// </summary>
		public void AddAdvisor()
		{
			mAdvisorDLG = new TVSelectAdvisorForm();
			var dlgResult = mAdvisorDLG.ShowForm("", mController.GetCurrentCompany(), true, mAdvisors);
			if (dlgResult == DialogResult.OK)
			{
				if (mAdvisors == null)
				{
					mAdvisors = new List<Advisor>();
				}

				foreach (var advisor in mAdvisorDLG.GetSelectedAdvisors())
				{
					
					mAdvisors.Add(new Advisor(advisor));
				}

				BuildAdvisorGrid();
				UpdateActions();
				EnableSave();
			}
		}

		/// <summary>
		/// Only the group column (1) is editable, and only once hierarchies have been loaded and at
		/// least one exists.
		/// </summary>
		public bool CanEditGroupGridCell(int ACol, int ARow)
		{
			if (this.mCCHierarchies == null)
			{
				return false;
			}

			if (this.mCCHierarchies.Count < 1)
			{
				return false;
			}

			return (ACol == 1);
		}

		/// <summary>
		/// For the group column, builds a combo from the groups of the hierarchy in the edited row;
		/// every other column gets no editor.
		/// </summary>
		public TEditorType GridGetEditor(int column, int row)
		{
			if (column == 1)
			{
				var ret = mCCHierarchies;
				if (ret != null)
				{
					mCCGroupShorts = ret[row].GetHierarchyGroups();
					(mGroupStringList as IDisposable)?.Dispose();
					var temp = new TTntStringList();
					mGroupStringList = temp;
					// The blank first entry lets the user clear a row's group; RetrieveData finds
					// no group for a blank code and adds none.
					temp.Add("");
					for (var i = 0; i < mCCGroupShorts.Count; i++)
					{
						mGroupStringList.Add(mCCGroupShorts[i].Code);
					}

					mFrame.CCDetailGroupGrid.AssignComboItems(mGroupStringList);
					return TEditorType.Combo;
				}
			}

			return TEditorType.None;
		}

		/// <summary>
		/// Redraws the rules grid from mCosttypebases in list order: account code, cost type code,
		/// local description. Remove depends on this order to map a grid row back to the list.
		/// </summary>
		public void UpdateRulesGrid()
		{
			mFrame.CostcenterRulesGrid.Empty();
			for (var i = 0; i < mCosttypebases.Count; i++)
			{
				if (i > 0)
				{
					mFrame.CostcenterRulesGrid.AppendRow(i == mCosttypebases.Count - 1);
				}

				mFrame.CostcenterRulesGrid.SetCellValue(0, i, mCosttypebases[i].Account.Code);
				mFrame.CostcenterRulesGrid.SetCellValue(1, i, mCosttypebases[i].Code);
				mFrame.CostcenterRulesGrid.SetCellValue(2, i, mCosttypebases[i].LocalDescription);
			}
		}

		/// <summary>
		/// Enables the preset cost unit only while a cost unit is mandatory. Unchecking clears the
		/// preset to an empty CostUnitShort, and the chained call then disables and unticks the fix
		/// checkbox, because the preset text is now empty.
		/// </summary>
		public void CostUnitMandatoryCheckBoxClick()
		{
			EnableSave();
			mFrame.PresetCostUnitShortField.Enabled = mFrame.CostUnitMandatoryCheckBox.Checked;
			if (!mFrame.CostUnitMandatoryCheckBox.Checked)
			{
				var cu = new CostUnitShort();

				mFrame.PresetCostUnitShortField.SetCostUnitShort(cu);
			}

			PresetCostUnitShortFieldEditChange ();
		}

		/// <summary>
		/// The fix checkbox is usable only while a preset cost unit is entered, and it is forced
		/// off whenever it becomes unusable.
		/// </summary>
		public void PresetCostUnitShortFieldEditChange()
		{
			EnableSave();
			mFrame.CostUnitFixCheckBox.Enabled = !String.IsNullOrEmpty(mFrame.PresetCostUnitShortField.Text);
			if (!mFrame.CostUnitFixCheckBox.Enabled)
			{
				mFrame.CostUnitFixCheckBox.Checked = false;
			}
		}

		/// <summary>
		/// Loads the company's cost types that start at searchCode, then removes those already
		/// assigned as rules, matched by ObjectID. At most one matching candidate is removed per
		/// assigned rule. The remaining candidates are written into the dialog grid with the same
		/// columns as the rules grid.
		/// </summary>
		public virtual void FillUnassignedCTBs(TVSelectCostTypeBaseForm form, string searchCode)
		{
			mUnselectedCTBs.Clear();
			var ctbFilter = new CostTypeBaseFilter();
			ctbFilter.OidCompany = mController.GetCurrentCompany().ObjectID;
			ctbFilter.FromCode = searchCode;
			ctbFilter.CodeSub = "";
			mUnselectedCTBs = CostTypeBaseShort.GetCostTypeBaseShorts(ctbFilter);
			// unassigned: only entries in ctbList which are not in mCostTypeBases remain
			var ctbatmp = mCosttypebases;
			if (ctbatmp != null)
			{
				for (var i = 0; i < ctbatmp.Count; i++)
				{
					for (var j = 0; j < mUnselectedCTBs.Count; j++)
					{
						if (mUnselectedCTBs[j].ObjectID == mCosttypebases[i].ObjectID)
						{
							// remove duplicates
							mUnselectedCTBs.RemoveAt(j);
							break;
						}
					}
				}
			}

			form.CostcenterGrid.Empty();
			for (var i = 0; i < mUnselectedCTBs.Count; i++)
			{
				if (i > 0)
				{
					form.CostcenterGrid.AppendRow(i == mUnselectedCTBs.Count - 1);
				}

				form.CostcenterGrid.SetCellValue(0, i, mUnselectedCTBs[i].Account.Code);
				form.CostcenterGrid.SetCellValue(1, i, mUnselectedCTBs[i].Code);
				form.CostcenterGrid.SetCellValue(2, i, mUnselectedCTBs[i].LocalDescription);
			}
		}

		/// <summary>
		/// Returns the list itself, so the dialog sees the result of the last FillUnassignedCTBs
		/// call.
		/// </summary>
		public virtual List<CostTypeBaseShort> GetUnselectedCTBs()
		{
			return mUnselectedCTBs;
		}

		/// <summary>
		/// Sets enable states from the current object and type. The apportionment controls cascade:
		/// a category combo needs an incoming apportionment type, a quantity combo needs a category
		/// other than the "|" placeholder (index above 0), and a percent field needs a selected
		/// quantity (index 0 or higher).
		/// </summary>
		public override void UpdateActions()
		{
			var en =
				(mBo != null) &&
				(mCCBTypeStringList.GetIdlFromString(mFrame.TypeVComboBox.Text) == CCBTypeEnum.IncomingApport);
			mFrame.CostCategoryComboBox.Enabled = en;
			mFrame.CostCategoryComboBox2.Enabled = mFrame.CostCategoryComboBox.Enabled;
			mFrame.CostCategoryComboBox3.Enabled = mFrame.CostCategoryComboBox.Enabled;
			mFrame.CostCategoryComboBox4.Enabled = mFrame.CostCategoryComboBox.Enabled;
			mFrame.CostCategoryComboBox5.Enabled = mFrame.CostCategoryComboBox.Enabled;
			mFrame.CostingQuantitiesComboBox.Enabled = (mFrame.CostCategoryComboBox.Enabled &&
														(mFrame.CostCategoryComboBox.SelectedIndex > 0));
			mFrame.CostingQuantitiesComboBox2.Enabled = (mFrame.CostCategoryComboBox2.Enabled &&
														 (mFrame.CostCategoryComboBox2.SelectedIndex > 0));
			mFrame.CostingQuantitiesComboBox3.Enabled = (mFrame.CostCategoryComboBox3.Enabled &&
														 (mFrame.CostCategoryComboBox3.SelectedIndex > 0));
			mFrame.CostingQuantitiesComboBox4.Enabled = (mFrame.CostCategoryComboBox4.Enabled &&
														 (mFrame.CostCategoryComboBox4.SelectedIndex > 0));
			mFrame.CostingQuantitiesComboBox5.Enabled = (mFrame.CostCategoryComboBox5.Enabled &&
														 (mFrame.CostCategoryComboBox5.SelectedIndex > 0));
			mFrame.VNumberFieldPercent1.Enabled = (mFrame.CostingQuantitiesComboBox.Enabled &&
												   (mFrame.CostingQuantitiesComboBox.SelectedIndex >= 0));
			mFrame.VNumberFieldPercent2.Enabled = (mFrame.CostingQuantitiesComboBox2.Enabled &&
												   (mFrame.CostingQuantitiesComboBox2.SelectedIndex >= 0));
			mFrame.VNumberFieldPercent3.Enabled = (mFrame.CostingQuantitiesComboBox3.Enabled &&
												   (mFrame.CostingQuantitiesComboBox3.SelectedIndex >= 0));
			mFrame.VNumberFieldPercent4.Enabled = (mFrame.CostingQuantitiesComboBox4.Enabled &&
												   (mFrame.CostingQuantitiesComboBox4.SelectedIndex >= 0));
			mFrame.VNumberFieldPercent5.Enabled = (mFrame.CostingQuantitiesComboBox5.Enabled &&
												   (mFrame.CostingQuantitiesComboBox5.SelectedIndex >= 0));
			// The completely-fix checkbox is usable only when direct costing is enabled for the
			// company's current costing year.
			var oidCompany = mController.GetCurrentCompany().ObjectID;

			// check directcosting for current costing year
			var currentCostingYear = new BasicCostingWrapper.CostingYear(BasicCostingWrapper.CostingYear.GetCurrentCostingYear(oidCompany));
			mFrame.VCheckBoxCompletelyFix.Enabled =
				CostingHelper.IsDirectCostingEnabled(oidCompany, currentCostingYear.ObjectID);

			// Outside apportionment the sum shows zero on the button face colour instead of the
			// red, yellow or green that CalculateSumPercent uses.
			if (!en)
			{
				decimal zero = 0;
				mFrame.VNumberFieldSumPercent.SetDecimal(zero);
				Color gray;
				gray = SystemColors.ButtonFace;
				mFrame.VNumberFieldSumPercent.BackColor = gray;
			}

			// Allocation types are never edited directly; CostCategoryChanged and FillUmlage set
			// them from code.
			mFrame.VComboBoxAreaType1.Enabled = false;
			mFrame.VComboBoxAreaType2.Enabled = false;
			mFrame.VComboBoxAreaType3.Enabled = false;
			mFrame.VComboBoxAreaType4.Enabled = false;
			mFrame.VComboBoxAreaType5.Enabled = false;
				
			// Removing a rule needs a valid page and at least one rule; adding and removing
			// advisors needs the editing right for the company.
			mFrame.RemoveAction.Enabled = (IsValid() && (mCosttypebases != null) && (mCosttypebases.Count > 0));
			var canAdvison = CostCentreBase.GetUserHasRightForCostCentreAccessEditing(
				mController.GetCurrentCompany().ObjectID);
			mFrame.AddAdvisorAction.Enabled = canAdvison;
			mFrame.RemoveAdvisorAction.Enabled = (canAdvison && IsValid() && (mAdvisors != null) && (mAdvisors.Count > 0));
			// The history date can be changed only on an object that already exists.
			mFrame.HistoryFromVDateField.Enabled = (IsValid() && !mBo.IsNew());
		}

		/// <summary>
		/// For each of the five slots, shows the unit of the selected costing quantity and fills an
		/// empty percent field with what is left up to 100. It does nothing while apportionment is
		/// disabled.
		/// </summary>
		public void UpdateUmlageQuantity()
		{
			if (apportionmentIsEnabled)
			{
				var quantity = new string[5];
				for (var i = 0; i < 5; i++)
				{
					quantity[i] = "";
					TVComboBox quantitiesComboBox = null;
					switch (i)
					{
						case 0:
							quantitiesComboBox = mFrame.CostingQuantitiesComboBox;
							break;
						case 1:
							quantitiesComboBox = mFrame.CostingQuantitiesComboBox2;
							break;
						case 2:
							quantitiesComboBox = mFrame.CostingQuantitiesComboBox3;
							break;
						case 3:
							quantitiesComboBox = mFrame.CostingQuantitiesComboBox4;
							break;
						case 4:
							quantitiesComboBox = mFrame.CostingQuantitiesComboBox5;
							break;
					}

					if (quantitiesComboBox.SelectedIndex >= 0)
					{
						// The combo position is used directly as an index into
						// mCostingQuantities.Values; this holds because the combo lists the keys
						// in the same sorted order.
						var index = quantitiesComboBox.SelectedIndex;
						quantity[i] = QuantityUnit.GetQuantityUnit(
								new CostingQuantity(mCostingQuantities.Values[index]).CostingQuantityShort
									.OidQuantityUnit)
							.Code;

						// Only an empty percent field receives the remainder. With slot 1 at 60
						// and slot 2 left blank, selecting a quantity in slot 2 sets it to 100 -
						// 60 = 40.
						if (mFrame.VNumberFieldSumPercent.GetDecimal() < 100)
						{
							var reminder = (decimal) 100 - mFrame.VNumberFieldSumPercent.GetDecimal();
							switch (i)
							{
								case 0:
								{
									if (string.IsNullOrEmpty(mFrame.VNumberFieldPercent1.Text))
									{
										mFrame.VNumberFieldPercent1.SetDecimal(reminder);
									}

									break;
								}
								case 1:
								{
									if (string.IsNullOrEmpty(mFrame.VNumberFieldPercent2.Text))
									{
										mFrame.VNumberFieldPercent2.SetDecimal(reminder);
									}

									break;
								}
								case 2:
								{
									if (string.IsNullOrEmpty(mFrame.VNumberFieldPercent3.Text))
									{
										mFrame.VNumberFieldPercent3.SetDecimal(reminder);
									}

									break;
								}
								case 3:
								{
									if (string.IsNullOrEmpty(mFrame.VNumberFieldPercent4.Text))
									{
										mFrame.VNumberFieldPercent4.SetDecimal(reminder);
									}

									break;
								}
								case 4:
								{
									if (string.IsNullOrEmpty(mFrame.VNumberFieldPercent5.Text))
									{
										mFrame.VNumberFieldPercent5.SetDecimal(reminder);
									}

									break;
								}
							}
						}

						// The sum is recalculated at once, so the next slot computes its remainder
						// from the updated total.
						CalculateSumPercent();
					}
					else
					{
						// Without a selected quantity the slot's unit field is blanked.
						quantity[i] = "";
					}

					switch (i)
					{
						case 0:
						{
							mFrame.QuantityUnitEdit.Text = quantity[i];
							break;
						}
						case 1:
						{
							mFrame.QuantityUnitEdit2.Text = quantity[i];
							break;
						}
						case 2:
						{
							mFrame.QuantityUnitEdit3.Text = quantity[i];
							break;
						}
						case 3:
						{
							mFrame.QuantityUnitEdit4.Text = quantity[i];
							break;
						}
						case 4:
						{
							mFrame.QuantityUnitEdit5.Text = quantity[i];
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// For a new object, copies the short name into an empty description field; existing
		/// objects and descriptions that are already filled stay unchanged.
		/// </summary>
		public void HandleDescriptionEdit()
		{
			if (mBo != null)
			{
				// Autofill new CCB??
				if (mBo.IsNew())
				{
					if (string.IsNullOrEmpty(mFrame.DescriptionVEdit.Text))
					{
						mFrame.DescriptionVEdit.Text = mFrame.ShortnameVEdit.Text;
					}
				}
			}
		}

		/// <summary>
		/// Adds the five percent fields, shows the total and colours it: red above 100 or at 0 or
		/// below, green at exactly 100, yellow in between. For example 60 + 30 = 90 gives yellow,
		/// and 60 + 50 = 110 gives red. It does nothing while apportionment is disabled.
		/// </summary>
		public void CalculateSumPercent()
		{
			var index = 100; // percentage: 100 = 100%
			var zero = 0; // percentage to disable coloring: 0 = 0%
			if (this.apportionmentIsEnabled)
			{
				Color colorRed;
				Color colorYellow;
				Color colorLightGreen;
				Color colorBackgroundDefault;
				decimal sumPercentage, percentage;

				// sum percentages
				percentage = mFrame.VNumberFieldPercent1.GetDecimal() + mFrame.VNumberFieldPercent2.GetDecimal() +
							 mFrame.VNumberFieldPercent3.GetDecimal() + mFrame.VNumberFieldPercent4.GetDecimal() +
							 mFrame.VNumberFieldPercent5.GetDecimal();
				sumPercentage = percentage;
				mFrame.VNumberFieldSumPercent.SetDecimal(sumPercentage);
				// color percentage-sum for better reading the value
				colorBackgroundDefault = Color.White;
				mFrame.VNumberFieldSumPercent.BackColor =
					colorBackgroundDefault; // default backGoundColor (White)
				if ((sumPercentage > index) || (sumPercentage <= zero))
				{
					//red
					colorRed = Color.Red;
					mFrame.VNumberFieldSumPercent.BackColor = colorRed;
				}
				else
				{
					if (sumPercentage == index)
					{
						//green
						colorLightGreen = Color.Lime;
						mFrame.VNumberFieldSumPercent.BackColor = colorLightGreen;
					}
					else
					{
						//yellow
						colorYellow = Color.Yellow;
						mFrame.VNumberFieldSumPercent.BackColor = colorYellow;
					}
				}
			}
		}

		/// <summary>
		/// Handles a change in one of the five category combos. Clearing a slot resets it; choosing
		/// a category gives that slot a default allocation type and rejects a category already
		/// chosen in another slot.
		/// </summary>
		public void CostCategoryChanged(object Sender)
		{
			// Having changed before!!!
			if (Sender is TVComboBox tVComboBox)
			{
				int index;
				index = tVComboBox.SelectedIndex;
				// Index 0 is the "|" placeholder, so any index below 1 means the slot was cleared,
				// and its quantity, unit, allocation type and percent are reset.
				if (index < 1)
				{
					ResetCostCategory(tVComboBox.Name);
					CalculateSumPercent();
				}
				else
				{
					// If the category lists were never filled, they are filled first.
					if (!apportionmentIsEnabled)
					{
						FillAccountingCTs();
					}

					// Walks the five slots in order: the changed slot gets a default allocation
					// type, and every other slot is compared with the new position.
					var range = 1;
					while (true)
					{
						TVComboBox firstOrDefault;
						var sameValueSelected = false;
						switch (range - 1)
						{
							case 0:
								firstOrDefault = mFrame.CostCategoryComboBox;
								if (tVComboBox == firstOrDefault)
								{
									// The changed slot gets allocation type 0 if it has none yet;
									// a type that is already set is kept.
									if (mFrame.VComboBoxAreaType1.SelectedIndex < 0)
									{
										mFrame.VComboBoxAreaType1.SelectedIndex = 0;
									}
								}
								else
								{
									// Positions can be compared across combos because all five
									// list the same categories in the same order.
									if (index == firstOrDefault.SelectedIndex)
									{
										// same value selected
										sameValueSelected = true;
									}
								}

								break;
							case 1:
								firstOrDefault = mFrame.CostCategoryComboBox2;
								if (tVComboBox == firstOrDefault)
								{
									if (mFrame.VComboBoxAreaType2.SelectedIndex < 0)
									{
										mFrame.VComboBoxAreaType2.SelectedIndex = 0;
									}
								}
								else
								{
									if (index == firstOrDefault.SelectedIndex)
									{
										// same value selected
										sameValueSelected = true;
									}
								}

								break;
							case 2:
								firstOrDefault = mFrame.CostCategoryComboBox3;
								if (tVComboBox == firstOrDefault)
								{
									if (mFrame.VComboBoxAreaType3.SelectedIndex < 0)
									{
										mFrame.VComboBoxAreaType3.SelectedIndex = 0;
									}
								}
								else
								{
									if (index == firstOrDefault.SelectedIndex)
									{
										// same value selected
										sameValueSelected = true;
									}
								}

								break;
							case 3:
								firstOrDefault = mFrame.CostCategoryComboBox4;
								if (tVComboBox == firstOrDefault)
								{
									if (mFrame.VComboBoxAreaType4.SelectedIndex < 0)
									{
										mFrame.VComboBoxAreaType4.SelectedIndex = 0;
									}
								}
								else
								{
									if (index == firstOrDefault.SelectedIndex)
									{
										// same value selected
										sameValueSelected = true;
									}
								}

								break;
							case 4:
								firstOrDefault = mFrame.CostCategoryComboBox5;
								if (tVComboBox == firstOrDefault)
								{
									if (mFrame.VComboBoxAreaType5.SelectedIndex < 0)
									{
										mFrame.VComboBoxAreaType5.SelectedIndex = 0;
									}
								}
								else
								{
									if (index == firstOrDefault.SelectedIndex)
									{
										// same value selected
										sameValueSelected = true;
									}
								}

								break;
						}

						// A category already used in another slot is rejected: the changed combo
						// goes back to the placeholder, message 1 is shown, and the remaining
						// slots are not checked.
						if (sameValueSelected)
						{
							tVComboBox.SelectedIndex = 0;
							TVMessageDialog.MessageDlg(mMessages.Strings[1],
								MessageBoxIcon.Asterisk,
								MessageBoxButtons.OK, 0);
							return;
						}

						if (++range > 5)
						{
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// When the user leaves this state backwards, a new unsaved object is dropped from the
		/// parent list, and the object and its rules list are released.
		/// </summary>
		public override void NextState(int direction)
		{
			base.NextState(direction);
			if (direction == StateNavigation.PREVIOUS_STATE && !IsCurrentState())
			{
				if (mBo.IsNew())
				{
					mParent.ClearNewBo();
				}

				mBo = null;
				if (mCosttypebases != null)
				{
					NetHelpers.delVec(ref mCosttypebases);
					mCosttypebases = null;
				}
			}
		}

		/// <summary>
		/// A new object can only be created from here while the current one has been saved.
		/// </summary>
		public override bool IsCreateable()
		{
			return !mBo.IsNew();
		}

		/// <summary>
		/// Throws for inconsistent input. With apportionment active, any chosen slot at 0 percent
		/// fails with 10001, and a total other than exactly 100 fails with 10002 (50 + 50 passes,
		/// 50 + 49.5 fails). An empty code always fails with 10003 after the code field gets focus.
		/// </summary>
		public override void CheckValues()
		{
			if (IsApportionmentEnabled())
			{
				var percentSum = GetPercentSum();
				if (HasPercentNullSum())
				{
					VExceptionMgr.ThrowException("CostCentreBase", 10001);
				}

				var index = (decimal) 100;
				if (percentSum != index)
				{
					VExceptionMgr.ThrowException("CostCentreBase", 10002);
				}
			}

			// Checked last, so an apportionment error is reported before a missing code.
			if (string.IsNullOrEmpty(mFrame.CodeVEdit.Text))
			{
				mFrame.CodeVEdit.SetFocus();
				VExceptionMgr.ThrowException("CostCentreBase", 10003);
			}
		}

		/// <summary>
		/// Only the preset column (1) gets an editor. Its combo items are the selectable values of
		/// that row; the editor is a combo when the table takes blank values from its table values,
		/// and a memo otherwise.
		/// </summary>
		public TEditorType GetAnalysisCodesForAccountingEditorType(int aCol, int aRow)
		{
			var accountingCosteditGrid =
				mFrame.AnalysisCodesForAccountingGrid;
			if (aCol != 1)
			{
				// only column 1 as input is useful
				return TEditorType.None;
			}

			accountingCosteditGrid.AssignComboItems(this.mAnalysisCodesForAccounting[aRow]);

			return this.mAnalysisCodesForAccountingTables[aRow].AnalysisCodeValidity ==
			       AnalysisCodeValidityEnum.BlankValueByTableValue
				? TEditorType.Combo
				: TEditorType.Memo;
		}

		/// <summary>
		/// Column 0 is never editable. The tick column is editable only on mandatory rows, and the
		/// preset column only on mandatory rows whose tick is set. Rows outside the relations list
		/// count as mandatory; without any tables nothing is editable.
		/// </summary>
		public bool CanEditAnalysisCodesForAccounting(int aCol, int aRow)
		{
			if (this.mAnalysisCodesForAccountingTables != null &&
				this.mAnalysisCodesForAccountingTables.Count != 0)
			{
				var processByCostcentre = true;
				if (aRow >= 0 && aRow < this.mAnalysisCodesForAccountingRelations.Count)
				{
					processByCostcentre = this.mAnalysisCodesForAccountingRelations[aRow].CostingUse ==
					                      CostingUseEnum.Mandatory;
				}

				// not editable

				if (aCol == 0)
				{
					return false;
				}

				if (aCol == 2)
				{
					return processByCostcentre;
				}

				if (processByCostcentre)
				{
					return mFrame.AnalysisCodesForAccountingGrid.GetCellValueAsBool(2, aRow);
				}

				return false;
			}

			return false;
		}

		/// <summary>
		/// Resets the first-opening flag, so the next Initialize starts on the Details tab again.
		/// </summary>
		public override void Exit()
		{
			// Initialize Step-by-Step-Control
			this.mSelectFirstTabSheet = true;
		}

		/// <summary>
		/// Tells whether a stored preset is still selectable in the given row. An empty preset, or
		/// a row whose value list is null or empty, counts as valid. Otherwise only an exact match
		/// with an entry of that list counts, and when no value lists are loaded at all the result
		/// is false.
		/// </summary>
		public bool CheckAnalysisCodePreset(int row, string oldValue)
		{
			var hitFlag = false;

			// certain analysiscode preset is empty
			if (string.IsNullOrEmpty(oldValue))
			{
				return true;
			}

			var aCodeForAccounting = this.mAnalysisCodesForAccounting;
			if (aCodeForAccounting != null)
			{
				var analysisCodeActValue = aCodeForAccounting[row];

				if (analysisCodeActValue == null || analysisCodeActValue.Count <= 0)
				{
					return true;
				}

				for (var i = 0; i < analysisCodeActValue.Count;)
				{
					if (analysisCodeActValue.Strings[i] != null)
					{
						if (oldValue == analysisCodeActValue.Strings[i])
						{
							// oldValue is contained in list
							hitFlag = true;
							break;
						}
					}

					i += 1;
				}
			}

			return (hitFlag);
		}

		/// <summary>
		/// Chooses a formatter per column of the accounting preset grid: the name column gets a
		/// plain formatter, the preset column requires input unless its table blanks values or the
		/// row is out of range, and the tick column gets a checkbox formatter. It returns null for
		/// an invalid page or any other column.
		/// </summary>
		public VCellFormatter AnalysisCodesForAccountingGridGetCellFormatter(int col, int row)
		{
			if (!IsValid())
			{
				return null;
			}

			new VFixedCellFormatter();
			var inputCtr = new VBoolCellFormatter();
			var mandatory = new VCellFormatter();

			if (col == 0)
			{
				return mandatory;
			}

			if (col == 1)
			{
				if (row >= 0 && this.mAnalysisCodesForAccountingTables != null &&
					row < this.mAnalysisCodesForAccountingTables.Count &&
					!this.mAnalysisCodesForAccountingTables[row].BlankedValues)
				{
					// if codes are blanked no input is required
					mandatory.SetInputRequired(true);
				}
				else
				{
					mandatory.SetInputRequired(false);
				}

				return mandatory;
			}

			if (col == 2)
			{
				return inputCtr;
			}

			return null;
		}

		/// <summary>
		/// Reloads the company's costing quantities into mCostingQuantities and into all five
		/// quantity combos in the same sorted order. Without a current company every list and combo
		/// is left empty.
		/// </summary>
		public void LoadCostingQuantities()
		{
			//  clears itemlists
			mFrame.CostingQuantitiesComboBox.Items.Clear();
			mFrame.CostingQuantitiesComboBox2.Items.Clear();
			mFrame.CostingQuantitiesComboBox3.Items.Clear();
			mFrame.CostingQuantitiesComboBox4.Items.Clear();
			mFrame.CostingQuantitiesComboBox5.Items.Clear();
			mCostingQuantitiesList1.Clear();
			mCostingQuantitiesList2.Clear();
			mCostingQuantitiesList3.Clear();
			mCostingQuantitiesList4.Clear();
			mCostingQuantitiesList5.Clear();
			mCostingQuantities.Clear();

			var company = mDocumentController.GetCurrentCompany();
			if (company != null)
			{
				var currentCompanyOid = company.ObjectID;

				//  loads measures
				if (mMeasures != null)
				{
					NetHelpers.delVec(ref mMeasures);
					mMeasures = null;
				}

				mMeasures = CostingQuantityShort.GetCostingQuantityShorts(currentCompanyOid);

				// sets CompanyShort for getting QuantityUnits
				mFrame.PresetCostUnitShortField.SetCompanyShort(company, GetController());

				for (var i = 0; i < mMeasures.Count; ++i)
				{
					// SortedList.Add throws ArgumentException when two quantities have the same
					// code.
					mCostingQuantities.Add(mMeasures[i].Code, mMeasures[i]);
				}

				// Keys come out sorted by code, and that order becomes the combo order that
				// UpdateUmlageQuantity and FillUmlage use as an index.
				for (var i = 0; i < mCostingQuantities.Count; ++i)
				{
					mCostingQuantitiesList1.Add(mCostingQuantities.Keys[i]);
					mCostingQuantitiesList2.Add(mCostingQuantities.Keys[i]);
					mCostingQuantitiesList3.Add(mCostingQuantities.Keys[i]);
					mCostingQuantitiesList4.Add(mCostingQuantities.Keys[i]);
					mCostingQuantitiesList5.Add(mCostingQuantities.Keys[i]);
				}

				mFrame.CostingQuantitiesComboBox.Items.AddRange(this.mCostingQuantitiesList1.Strings.ToArray());
				mFrame.CostingQuantitiesComboBox2.Items.AddRange(this.mCostingQuantitiesList2.Strings.ToArray());
				mFrame.CostingQuantitiesComboBox3.Items.AddRange(this.mCostingQuantitiesList3.Strings.ToArray());
				mFrame.CostingQuantitiesComboBox4.Items.AddRange(this.mCostingQuantitiesList4.Strings.ToArray());
				mFrame.CostingQuantitiesComboBox5.Items.AddRange(this.mCostingQuantitiesList5.Strings.ToArray());
			}
		}

		/// <summary>
		/// Stores the code that PlausiOldCode compares against.
		/// </summary>
		public void SetOldCode(string s)
		{
			this.mOldCode = s;
		}

		/// <summary>
		/// When an existing code was changed, asks with message 3 whether to keep the change; any
		/// answer other than Yes restores the old code. No question is asked when the old code is
		/// empty.
		/// </summary>
		public void PlausiOldCode()
		{
			if (!String.IsNullOrEmpty(mOldCode) && (mFrame.CodeVEdit.Text != mOldCode))
			{
				if (TVMessageDialog.MessageDlg(this.mMessages.Strings[3], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
				{
					mFrame.CodeVEdit.Text = mOldCode;
				}
			}

		}

		/// <summary>
		/// Loads the company's primary cost types, builds mAccountingCTs from them and refills all
		/// five category combos, each with the "|" placeholder first. It then shows the
		/// apportionment panel, and for an incoming apportionment type it fills the slots from the
		/// object.
		/// </summary>
		public void FillAccountingCTs()
		{
			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				var oidCompany = this.mController.GetCurrentCompany().ObjectID;
				this.apportionmentIsEnabled = true;
				var filter = new CostTypeBaseFilter();
				filter.OidCompany = oidCompany;
				filter.FromCode = "";
				filter.CodeSub = "";
				filter.Shortname = "";
				filter.Date = Defines.EMPTYDATE;
				filter.Type = CTBTypeEnum.PrimaryCost;
				// Unlike FillAccountingCTsInit, this always fetches the cost types again, even for
				// the same company.
				this.mCostTypeBaseShorts = null;
				this.mCostTypeBaseShorts = CostTypeBaseShort.GetCostTypeBaseShorts(filter);
				this.mAccountingCTs.Clear();
				this.mFrame.CostCategoryComboBox.Clear();
				this.mFrame.CostCategoryComboBox.Items.Add("|");
				this.mFrame.CostCategoryComboBox2.Clear();
				this.mFrame.CostCategoryComboBox2.Items.Add("|");
				this.mFrame.CostCategoryComboBox3.Clear();
				this.mFrame.CostCategoryComboBox3.Items.Add("|");
				this.mFrame.CostCategoryComboBox4.Clear();
				this.mFrame.CostCategoryComboBox4.Items.Add("|");
				this.mFrame.CostCategoryComboBox5.Clear();
				this.mFrame.CostCategoryComboBox5.Items.Add("|");

				if (this.mCostTypeBaseShorts == null) return;

				for (var i = 0; i < this.mCostTypeBaseShorts.Count; ++i)
				{
					// A cost type is offered when it is not assigned to an allocation key, or when
					// it is assigned to this same saved cost centre, so the cost centre's own
					// categories stay selectable.
					if (!mCostTypeBaseShorts[i].AssignedToAllocationKey ||
						(mCostTypeBaseShorts[i].OidSecondaryCC == mBo.ObjectID && !this.mBo.IsNew()))
					{
						// The key is the displayed text, so two cost types with the same category
						// code and description make SortedList.Add throw ArgumentException.
						this.mAccountingCTs.Add(mCostTypeBaseShorts[i].CatCode + " | " +
												mCostTypeBaseShorts[i].Description.GetString(),
							mCostTypeBaseShorts[i].ObjectID);
					}
				}

				// Key i becomes combo item i+1, after the placeholder.
				for (var i = 0; i < this.mAccountingCTs.Count; ++i)
				{
					this.mFrame.CostCategoryComboBox.Items.Add(this.mAccountingCTs.Keys[i]);
					this.mFrame.CostCategoryComboBox2.Items.Add(this.mAccountingCTs.Keys[i]);
					this.mFrame.CostCategoryComboBox3.Items.Add(this.mAccountingCTs.Keys[i]);
					this.mFrame.CostCategoryComboBox4.Items.Add(this.mAccountingCTs.Keys[i]);
					this.mFrame.CostCategoryComboBox5.Items.Add(this.mAccountingCTs.Keys[i]);
				}

				// Disable AccountingRulesPanel
				ApportionmentSetState(true);

				// check if form was called via all modules (transfer)
				if (!(this.mCCBTypeStringList.GetIdlFromString(this.mFrame.TypeVComboBox.Text) == CCBTypeEnum.IncomingApport)) return;
				// For any other type, the return above skips both FillUmlage and UpdateActions;
				// UpdateActions is called only here, after all slots are set.
				FillUmlage ();
				// after all dependencies are set
				// (splited because to frequent calls to UpdateActions results in a time lag
				UpdateActions ();
			}
		}

		/// <summary>
		/// Shows the company's cost centre hierarchies, one grid row each. For an existing object,
		/// column 1 shows the group containing this cost centre's code, and the group of the
		/// default hierarchy also goes into GroupVEdit. Afterwards the load button is disabled
		/// until the next Initialize.
		/// </summary>
		public void ReadHierarchy()
		{
			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				List<HierarchyGroup> orgCategories = null;
				int found;
				List<HierarchyItem> orgItems = null;

				var currentCompany = mController.GetCurrentCompany();
				mFrame.CCDetailGroupGrid.Empty();
				var oidCompany = currentCompany.ObjectID;

				// The hierarchies are fetched only when none are cached or the company changed.
				if ((mCCHierarchies == null) || (oidCompany != mLastCompanyOid))
				{
					mCCHierarchies = CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostCentre, currentCompany.ObjectID);
				}

				var ret = mCCHierarchies;
				if (ret == null)
				{
					return;
				}

				for (int i = 0; i < ret.Count; ++i)
				{
					string styleUsed = null;
					found = -1;
					if (i > 0)
					{
						mFrame.CCDetailGroupGrid.AppendRow(i == mCCHierarchies.Count - 1);
					}

					// A new object belongs to no group yet, so its rows keep a blank group.
					if (!mBo.IsNew())
					{
						orgCategories = mCCHierarchies[i].GetHierarchyGroups();
						for (var j = 0; j < orgCategories.Count; ++j)
						{
							orgItems = orgCategories[j].GetHierarchyItems();
							for (var k = 0; k < orgItems.Count; ++k)
							{
								if (orgItems[k].TinyCostCentre.Code == mBo.Code)
								{
									styleUsed = orgCategories[j].Code;
									// The first group found in a hierarchy wins; the inner and
									// outer loops both stop at that match.
									if (mCCHierarchies[i].IsDefault)
									{
										mFrame.GroupVEdit.Text = orgCategories[j].Code;
									}

									found = j;
									break;
								}
							}

							NetHelpers.delVec(ref orgItems);
							orgItems = null;
							if (found > -1)
							{
								break;
							}
						}

						NetHelpers.delVec(ref orgCategories);
						orgCategories = null;
					}
					
					// Column 0 shows the hierarchy code, and column 1 the matching group code, or
					// blank when none was found.
					mFrame.CCDetailGroupGrid.SetCellValue(0, i, mCCHierarchies[i].Code);
					if (found < 0)
					{
						mFrame.CCDetailGroupGrid.SetCellValue(1, i, "");
					}
					else
					{
						mFrame.CCDetailGroupGrid.SetCellValue(1, i, styleUsed);
					}
				}

				mFrame.BtnLoadHierarchy.Enabled = false;
			}
		}

		/// <summary>
		/// Refills the type combo with the current, possibly translated, type names and restores
		/// the previous position.
		/// </summary>
		public override void TranslationStarted()
		{
			int selectedIndex;
			selectedIndex = mFrame.TypeVComboBox.SelectedIndex;
			mFrame.TypeVComboBox.Items.Clear();
			mFrame.TypeVComboBox.Items.AddRange(mCCBTypeStringList.Strings.ToArray());
			mFrame.TypeVComboBox.SelectedIndex = selectedIndex;
		}

		/// <summary>
		/// Copies the five apportionment slots from the object into the controls inside a Guard
		/// scope: percent, allocation type, category position, costing quantity and unit. The total
		/// is recalculated at the end.
		/// </summary>
		public void FillUmlage()
		{
			using (Guard guard = new Guard (mDocumentController))
			{
				for (int count = 1; count <= 5; count++)
				{
					string actCt = null;
					switch (count - 1)
					{
						case 0:
							actCt = mBo.OidSecondaryCostType;
							var percent1 = mBo.PercentageForCT1;
							mFrame.VNumberFieldPercent1.SetDecimal(percent1);
							// The allocation type is restored only for a slot that has a cost
							// type.
							if (actCt != "")
							{
								mFrame.VComboBoxAreaType1.SelectedIndex = mCostAllocTypes.GetIndex(mBo.CostAllocationType1);
							}

							break;
						case 1:
							actCt = mBo.OidSecondaryCostType2;
							var percent2 = mBo.PercentageForCT2;
							mFrame.VNumberFieldPercent2.SetDecimal(percent2);
							if (actCt != "")
							{
								mFrame.VComboBoxAreaType2.SelectedIndex = mCostAllocTypes.GetIndex(mBo.CostAllocationType2);
							}

							break;
						case 2:
							actCt = mBo.OidSecondaryCostType3;
							var percent3 = mBo.PercentageForCT3;
							mFrame.VNumberFieldPercent3.SetDecimal(percent3);
							if (actCt != "")
							{
								mFrame.VComboBoxAreaType3.SelectedIndex = mCostAllocTypes.GetIndex(mBo.CostAllocationType3);
							}

							break;
						case 3:
							actCt = mBo.OidSecondaryCostType4;
							var percent4 = mBo.PercentageForCT4;
							mFrame.VNumberFieldPercent4.SetDecimal(percent4);
							if (actCt != "")
							{
								mFrame.VComboBoxAreaType4.SelectedIndex = mCostAllocTypes.GetIndex(mBo.CostAllocationType4);
							}

							break;
						case 4:
							actCt = mBo.OidSecondaryCostType5;
							var percent5 = mBo.PercentageForCT5;
							mFrame.VNumberFieldPercent5.SetDecimal(percent5);
							if (actCt != "")
							{
								mFrame.VComboBoxAreaType5.SelectedIndex = mCostAllocTypes.GetIndex(mBo.CostAllocationType5);
							}

							break;
					}

					// check if CostType exists
					if (actCt != "")
					{
						// find index of CostType
						var found = false;
						// index counts the entries checked before the match, so a match at
						// Values[2] runs through i = 0, 1, 2 and gives index 3. That is the fourth
						// combo item, because item 0 is the placeholder.
						int index = 0;
						int quantityIndex = 0;
						for (var i = 0; !found && (i < mAccountingCTs.Count); ++i)
						{
							index += 1;
							found = (actCt == mAccountingCTs.Values[i]);
						}

						// set index for CostType-ComboBox
						if (found)
						{
							// exists
							switch (count - 1)
							{
								case 0:
								{
									// The position is applied only when the combo really holds
									// that many items.
									if (index < mFrame.CostCategoryComboBox.Items.Count)
									{
										mFrame.CostCategoryComboBox.SelectedIndex = index;
									}

									break;
								}
								case 1:
								{
									if (index < mFrame.CostCategoryComboBox2.Items.Count)
									{
										mFrame.CostCategoryComboBox2.SelectedIndex = index;
									}

									break;
								}
								case 2:
								{
									if (index < mFrame.CostCategoryComboBox3.Items.Count)
									{
										mFrame.CostCategoryComboBox3.SelectedIndex = index;
									}

									break;
								}
								case 3:
								{
									if (index < mFrame.CostCategoryComboBox4.Items.Count)
									{
										mFrame.CostCategoryComboBox4.SelectedIndex = index;
									}

									break;
								}

								case 4:
								{
									if (index < mFrame.CostCategoryComboBox5.Items.Count)
									{
										mFrame.CostCategoryComboBox5.SelectedIndex = index;
									}

									break;
								}
							}
						}
						else
						{
							// not exists
							// set index for CostType-ComboBox1
							switch (count - 1)
							{
								case 0:
								{
									// A cost type that is no longer among the selectable
									// categories leaves the slot on the placeholder.
									if (mFrame.CostCategoryComboBox.Items.Count > 0)
									{
										mFrame.CostCategoryComboBox.SelectedIndex = 0;
									}

									break;
								}
								case 1:
								{
									if (mFrame.CostCategoryComboBox2.Items.Count > 0)
									{
										mFrame.CostCategoryComboBox2.SelectedIndex = 0;
									}

									break;
								}
								case 2:
								{
									if (mFrame.CostCategoryComboBox3.Items.Count > 0)
									{
										mFrame.CostCategoryComboBox3.SelectedIndex = 0;
									}

									break;
								}
								case 3:
								{
									if (mFrame.CostCategoryComboBox4.Items.Count > 0)
									{
										mFrame.CostCategoryComboBox4.SelectedIndex = 0;
									}

									break;
								}
								case 4:
								{
									if (mFrame.CostCategoryComboBox5.Items.Count > 0)
									{
										mFrame.CostCategoryComboBox5.SelectedIndex = 0;
									}

									break;
								}
							}
						}

						// set CostingQuantities

						string quantity = "";
						// A VException from the lookup is shown to the user, and quantity stays
						// empty, so the quantity combo and unit are left unchanged.
						try
						{
							quantity = CostTypeBaseShort.GetCostTypeBaseShort(actCt).OidCostingQuantity;
						}
						catch (VException err)
						{
							this.mController.ShowException(err);
						}

						if (quantity != "")
						{
							var quantityUnit = CostingQuantity.GetCostingQuantity(quantity, false);
							var qUnit = QuantityUnit.GetQuantityUnit(quantityUnit.CostingQuantityShort.OidQuantityUnit);
							// IndexOfKey returns -1 for a code that is not loaded; that passes the
							// Count test, and the combo is then set to -1, which means no
							// selection.
							quantityIndex = mCostingQuantities.IndexOfKey(quantityUnit.CostingQuantityShort.Code);
							string quantityString;
							if (quantityIndex < mCostingQuantities.Count)
							{
								quantityString = qUnit.Code;
								switch (count - 1)
								{
									case 0:
									{
										if (mFrame.CostingQuantitiesComboBox.Items.Count > quantityIndex)
										{
											mFrame.CostingQuantitiesComboBox.SelectedIndex = quantityIndex;
										}

										break;
									}
									case 1:
									{
										if (mFrame.CostingQuantitiesComboBox2.Items.Count > quantityIndex)
										{
											mFrame.CostingQuantitiesComboBox2.SelectedIndex = quantityIndex;
										}

										break;
									}
									case 2:
									{
										if (mFrame.CostingQuantitiesComboBox3.Items.Count > quantityIndex)
										{
											mFrame.CostingQuantitiesComboBox3.SelectedIndex = quantityIndex;
										}

										break;
									}
									case 3:
									{
										if (mFrame.CostingQuantitiesComboBox4.Items.Count > quantityIndex)
										{
											mFrame.CostingQuantitiesComboBox4.SelectedIndex = quantityIndex;
										}

										break;
									}
									case 4:
									{
										if (mFrame.CostingQuantitiesComboBox5.Items.Count > quantityIndex)
										{
											mFrame.CostingQuantitiesComboBox5.SelectedIndex = quantityIndex;
										}

										break;
									}
								}
							}
							else
							{
								quantityString = "";
								switch (count - 1)
								{
									case 0:
									{
										mFrame.CostingQuantitiesComboBox.SelectedIndex = -1;
										break;
									}
									case 1:
									{
										mFrame.CostingQuantitiesComboBox2.SelectedIndex = -1;
										break;
									}
									case 2:
									{
										mFrame.CostingQuantitiesComboBox3.SelectedIndex = -1;
										break;
									}
									case 3:
									{
										mFrame.CostingQuantitiesComboBox4.SelectedIndex = -1;
										break;
									}
									case 4:
									{
										mFrame.CostingQuantitiesComboBox5.SelectedIndex = -1;
										break;
									}
								}
							}

							switch (count - 1)
							{
								case 0:
								{
									mFrame.QuantityUnitEdit.Text = quantityString;
									break;
								}
								case 1:
								{
									mFrame.QuantityUnitEdit2.Text = quantityString;
									break;
								}
								case 2:
								{
									mFrame.QuantityUnitEdit3.Text = quantityString;
									break;
								}
								case 3:
								{
									mFrame.QuantityUnitEdit4.Text = quantityString;
									break;
								}
								case 4:
								{
									mFrame.QuantityUnitEdit5.Text = quantityString;
									break;
								}
							}
						}
					}
				}

				// Recalculated once after all five slots are filled.
				CalculateSumPercent();
			}
		}

		/// <summary>
		/// Takes a new list built from the object's advisors and redraws the advisor grid.
		/// </summary>
		public void LoadAdvisors()
		{
			mAdvisors = new List<Advisor>(this.mBo.AdvisorsForCostCentres);

			BuildAdvisorGrid();
		}

		/// <summary>
		/// Same filling as FillAccountingCTs, except that the cost types are fetched again only
		/// when none are cached or the company changed.
		/// </summary>
		private void FillAccountingCTsInit()
		{
			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				var oidCompany = mController.GetCurrentCompany().ObjectID;
				// Reuses the cached cost types for the same company; otherwise the old list is
				// released and the list is fetched again.
				if ((mCostTypeBaseShorts == null) || (oidCompany != mLastCompanyOid))
				{
					apportionmentIsEnabled = true;
					var filter = new CostTypeBaseFilter
					{
						OidCompany = oidCompany,
						FromCode = "",
						CodeSub = "",
						Shortname = "",
						Date = Defines.EMPTYDATE,
						Type = CTBTypeEnum.PrimaryCost
					};

					if (mCostTypeBaseShorts != null)
					{
						NetHelpers.delVec(ref mCostTypeBaseShorts);
						mCostTypeBaseShorts = null;
					}

					mCostTypeBaseShorts = CostTypeBaseShort.GetCostTypeBaseShorts(filter);
				}

				mAccountingCTs.Clear();
				mFrame.CostCategoryComboBox.Clear();
				mFrame.CostCategoryComboBox.Items.Add("|");
				mFrame.CostCategoryComboBox2.Clear();
				mFrame.CostCategoryComboBox2.Items.Add("|");
				mFrame.CostCategoryComboBox3.Clear();
				mFrame.CostCategoryComboBox3.Items.Add("|");
				mFrame.CostCategoryComboBox4.Clear();
				mFrame.CostCategoryComboBox4.Items.Add("|");
				mFrame.CostCategoryComboBox5.Clear();
				mFrame.CostCategoryComboBox5.Items.Add("|");

				if (mCostTypeBaseShorts == null) return;

				for (var i = 0; i < mCostTypeBaseShorts.Count; ++i)
				{
					if (!mCostTypeBaseShorts[i].AssignedToAllocationKey ||
						(mCostTypeBaseShorts[i].OidSecondaryCC == mBo.ObjectID && !mBo.IsNew()))
					{
						mAccountingCTs.Add(mCostTypeBaseShorts[i].CatCode + " | " +
										   mCostTypeBaseShorts[i].Description.GetString(),
							mCostTypeBaseShorts[i].ObjectID);
					}
				}

				for (var i = 0; i < mAccountingCTs.Count; ++i)
				{
					mFrame.CostCategoryComboBox.Items.Add(mAccountingCTs.Keys[i]);
					mFrame.CostCategoryComboBox2.Items.Add(mAccountingCTs.Keys[i]);
					mFrame.CostCategoryComboBox3.Items.Add(mAccountingCTs.Keys[i]);
					mFrame.CostCategoryComboBox4.Items.Add(mAccountingCTs.Keys[i]);
					mFrame.CostCategoryComboBox5.Items.Add(mAccountingCTs.Keys[i]);
				}

				// Disable AccountingRulesPanel
				ApportionmentSetState(true);

				// check if form was called via  all modules (transfer)
				if (!(mCCBTypeStringList.GetIdlFromString(mFrame.TypeVComboBox.Text) == CCBTypeEnum.IncomingApport)) return;
				FillUmlage();
				// after all dependencies are set
				// (splited because to frequent calls to UpdateActions results in a time lag
				UpdateActions();
			}
		}

		//****************************************************************************************//
		//******************************************** ANALYSISCODES ********************************//
		//****************************************************************************************//
		private bool CanEditAnalysisCodes(int aCol, int aRow)
		{
			// for Report
			if (this.mAnalysisCodeTables != null && this.mAnalysisCodeTables.Count != 0)
			{
				// Only the value column of the report analysis codes is editable, and only once
				// their tables are loaded.
				return aCol == 1;
			}

			return false;
		}


		/// <summary>
		/// Releases both analysis code pairs, for reporting and for accounting, and sets the fields
		/// to null.
		/// </summary>
		private void DeleteCodes()
		{
			// for report
			NetHelpers.delVec(ref mAnalysisCodeTables);
			mAnalysisCodeTables = null;
			NetHelpers.delVec(ref mAnalysisCodes);
			mAnalysisCodes = null;

			// for accounting
			NetHelpers.delVec(ref mAnalysisCodesForAccountingTables);
			mAnalysisCodesForAccountingTables = null;
			NetHelpers.delVec(ref mAnalysisCodesForAccounting);
			mAnalysisCodesForAccounting = null;
		}

		/// <summary>
		/// Shows or hides the apportionment panel and keeps apportionmentIsEnabled equal to its
		/// visibility.
		/// </summary>
		private void ApportionmentSetState(bool state)
		{
			mFrame.PnlApportionmentData.Visible = state;
			apportionmentIsEnabled = state;
		}

		/// <summary>
		/// Stores the current company, so the next Initialize can tell whether cached lists must be
		/// reloaded.
		/// </summary>
		private void UpdateCompanyOid()
		{
			// remember current companyOid
			mLastCompanyOid = mController.GetCurrentCompany().ObjectID;
		}

		/// <summary>
		/// Writes the five apportionment slots back to the object. Before that, it moves each
		/// filled slot up into an empty slot above it.
		/// </summary>
		private void RetrieveUmlage()
		{
			int cntZero = 0; // percentage for zero comparision
			if (apportionmentIsEnabled)
			{
				TVComboBox categoryComboBox;
				TVComboBox quantityComboBox;
				string actCt;
				/***** update so channel that defaults are shifted *****/
				if (mFrame.CostCategoryComboBox.SelectedIndex == 0)
				{
					// Each check runs once, top to bottom, and moves the next slot's category,
					// quantity, percent and allocation type up by one position, leaving that next
					// slot empty. For example, if slot 1 is empty and slot 2 holds a category,
					// slot 2's values move into slot 1.
					mFrame.CostCategoryComboBox.SelectedIndex = mFrame.CostCategoryComboBox2.SelectedIndex;
					mFrame.CostCategoryComboBox2.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox.SelectedIndex = mFrame.CostingQuantitiesComboBox2.SelectedIndex;
					mFrame.CostingQuantitiesComboBox2.SelectedIndex = -1;
					var percent2 = mFrame.VNumberFieldPercent2.GetDecimal();
					mFrame.VNumberFieldPercent1.SetDecimal(percent2);
					decimal cnt = cntZero;
					mFrame.VNumberFieldPercent2.SetDecimal(cnt);
					mFrame.VComboBoxAreaType1.SelectedIndex = mFrame.VComboBoxAreaType2.SelectedIndex;
					mFrame.VComboBoxAreaType2.SelectedIndex = -1;
				}

				if (mFrame.CostCategoryComboBox2.SelectedIndex == 0)
				{
					mFrame.CostCategoryComboBox2.SelectedIndex = mFrame.CostCategoryComboBox3.SelectedIndex;
					mFrame.CostCategoryComboBox3.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox2.SelectedIndex = mFrame.CostingQuantitiesComboBox3.SelectedIndex;
					mFrame.CostingQuantitiesComboBox3.SelectedIndex = -1;
					var percent3 = mFrame.VNumberFieldPercent3.GetDecimal();
					mFrame.VNumberFieldPercent2.SetDecimal(percent3);
					decimal cnt = cntZero;
					mFrame.VNumberFieldPercent3.SetDecimal(cnt);
					mFrame.VComboBoxAreaType2.SelectedIndex = mFrame.VComboBoxAreaType3.SelectedIndex;
					mFrame.VComboBoxAreaType3.SelectedIndex = -1;
				}

				if (mFrame.CostCategoryComboBox3.SelectedIndex == 0)
				{
					mFrame.CostCategoryComboBox3.SelectedIndex = mFrame.CostCategoryComboBox4.SelectedIndex;
					mFrame.CostCategoryComboBox4.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox3.SelectedIndex = mFrame.CostingQuantitiesComboBox4.SelectedIndex;
					mFrame.CostingQuantitiesComboBox4.SelectedIndex = -1;
					var percent4 = mFrame.VNumberFieldPercent4.GetDecimal();
					mFrame.VNumberFieldPercent3.SetDecimal(percent4);
					decimal cnt = cntZero;
					mFrame.VNumberFieldPercent4.SetDecimal(cnt);
					mFrame.VComboBoxAreaType3.SelectedIndex = mFrame.VComboBoxAreaType4.SelectedIndex;
					mFrame.VComboBoxAreaType4.SelectedIndex = -1;
				}

				if (mFrame.CostCategoryComboBox4.SelectedIndex == 0)
				{
					mFrame.CostCategoryComboBox4.SelectedIndex = mFrame.CostCategoryComboBox5.SelectedIndex;
					mFrame.CostCategoryComboBox5.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox4.SelectedIndex = mFrame.CostingQuantitiesComboBox5.SelectedIndex;
					mFrame.CostingQuantitiesComboBox5.SelectedIndex = -1;
					var percent5 = mFrame.VNumberFieldPercent5.GetDecimal();
					mFrame.VNumberFieldPercent4.SetDecimal(percent5);
					decimal cnt = cntZero;
					mFrame.VNumberFieldPercent5.SetDecimal(cnt);
					mFrame.VComboBoxAreaType4.SelectedIndex = mFrame.VComboBoxAreaType5.SelectedIndex;
					mFrame.VComboBoxAreaType5.SelectedIndex = -1;
				}

				/***** update so channel that defaults are shifted - finish *****/

				/***** update data at BO *****/
				for (var i = 0; i < 5; ++i)
				{
					// Each slot starts with an empty cost type and stores its percent as shown; a
					// chosen category then overwrites the empty oid.
					actCt = "";
					categoryComboBox = null;
					quantityComboBox = null;
					switch (i)
					{
						case 0:
							categoryComboBox = mFrame.CostCategoryComboBox;
							quantityComboBox = mFrame.CostingQuantitiesComboBox;
							mBo.OidSecondaryCostType = actCt;
							var percent = mFrame.VNumberFieldPercent1.GetDecimal();
							mBo.PercentageForCT1 = percent;
							break;
						case 1:
							categoryComboBox = mFrame.CostCategoryComboBox2;
							quantityComboBox = mFrame.CostingQuantitiesComboBox2;
							mBo.OidSecondaryCostType2 = actCt;
							percent = mFrame.VNumberFieldPercent2.GetDecimal();
							mBo.PercentageForCT2 = percent;
							break;
						case 2:
							categoryComboBox = mFrame.CostCategoryComboBox3;
							quantityComboBox = mFrame.CostingQuantitiesComboBox3;
							mBo.OidSecondaryCostType3 = actCt;
							percent = mFrame.VNumberFieldPercent3.GetDecimal();
							mBo.PercentageForCT3 = percent;
							break;
						case 3:
							categoryComboBox = mFrame.CostCategoryComboBox4;
							quantityComboBox = mFrame.CostingQuantitiesComboBox4;
							mBo.OidSecondaryCostType4 = actCt;
							percent = mFrame.VNumberFieldPercent4.GetDecimal();
							mBo.PercentageForCT4 = percent;
							break;
						case 4:
							categoryComboBox = mFrame.CostCategoryComboBox5;
							quantityComboBox = mFrame.CostingQuantitiesComboBox5;
							mBo.OidSecondaryCostType5 = actCt;
							percent = mFrame.VNumberFieldPercent5.GetDecimal();
							mBo.PercentageForCT5 = percent;
							break;
					}

					// valid categoryselect
					if (categoryComboBox.SelectedIndex > 0)
					{
						// The placeholder takes combo position 0, so position minus one is the
						// index into mAccountingCTs.
						var cc = categoryComboBox.SelectedIndex - 1;
						// set corresponding backvalue
						switch (i)
						{
							case 0:
								mBo.OidSecondaryCostType = mAccountingCTs.Values[cc];
								mBo.CostAllocationType1 =
									mCostAllocTypes.GetEnum(mFrame.VComboBoxAreaType1.SelectedIndex);

								break;
							case 1:
								mBo.OidSecondaryCostType2 = mAccountingCTs.Values[cc];
								mBo.CostAllocationType2 =
									mCostAllocTypes.GetEnum(mFrame.VComboBoxAreaType2.SelectedIndex);

								break;
							case 2:
								mBo.OidSecondaryCostType3 = mAccountingCTs.Values[cc];
								mBo.CostAllocationType3 =
									mCostAllocTypes.GetEnum(mFrame.VComboBoxAreaType3.SelectedIndex);

								break;
							case 3:
								mBo.OidSecondaryCostType4 = mAccountingCTs.Values[cc];
								mBo.CostAllocationType4 =
									mCostAllocTypes.GetEnum(mFrame.VComboBoxAreaType4.SelectedIndex);

								break;
							case 4:
								mBo.OidSecondaryCostType5 = mAccountingCTs.Values[cc];
								mBo.CostAllocationType5 =
									mCostAllocTypes.GetEnum(mFrame.VComboBoxAreaType5.SelectedIndex);

								break;
						}


						// set quantitiy
						var currentCostType =
							new CostTypeBaseShort(CostTypeBaseShort.GetCostTypeBaseShort(
								mAccountingCTs.Values[cc]));
						// A quantity outside the loaded range removes the quantity from the cost
						// type.
						var qIndex = quantityComboBox.SelectedIndex; // qIndex can be selected or unselected
						var ctb = new CostTypeBase(currentCostType.GetCostTypeBase());
						if (qIndex >= 0 && qIndex < mCostingQuantities.Count)
						{
							// assign a new costingquantity
							currentCostType.OidCostingQuantity = mCostingQuantities.Values[qIndex].ObjectID;
						}
						else
						{
							// remove costingquantity
							currentCostType.OidCostingQuantity = "";
						}

						ctb.CostTypeBaseShortObj = currentCostType;
						// The quantity belongs to the cost type itself, not to the cost centre
						// object, and is committed directly from this method.
						ctb.Commit();
					}
					else
					{
						// CategoryComboBox at 0 (nothing selected)
						switch (i)
						{
							// Slots left on the placeholder store an empty cost type oid.
							case 0:
								mBo.OidSecondaryCostType = "";
								break;
							case 1:
								mBo.OidSecondaryCostType2 = "";
								break;
							case 2:
								mBo.OidSecondaryCostType3 = "";
								break;
							case 3:
								mBo.OidSecondaryCostType4 = "";
								break;
							case 4:
								mBo.OidSecondaryCostType5 = "";
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds the five percent fields without regard to which slots have a category.
		/// </summary>
		private decimal GetPercentSum()
		{
			// ReSharper disable once InconsistentNaming
			var VNumberFieldPercent5 = mFrame.VNumberFieldPercent5.GetDecimal();
			// ReSharper disable once InconsistentNaming
			var VNumberFieldPercent4 = mFrame.VNumberFieldPercent4.GetDecimal();
			// ReSharper disable once InconsistentNaming
			var VNumberFieldPercent3 = mFrame.VNumberFieldPercent3.GetDecimal();
			// ReSharper disable once InconsistentNaming
			var VNumberFieldPercent2 = mFrame.VNumberFieldPercent2.GetDecimal();
			// ReSharper disable once InconsistentNaming
			var VNumberFieldPercent1 = mFrame.VNumberFieldPercent1.GetDecimal();
			var percentSum = VNumberFieldPercent1 + VNumberFieldPercent2 + VNumberFieldPercent3 + VNumberFieldPercent4 +
							 VNumberFieldPercent5;
			return (percentSum);
		}

		/// <summary>
		/// True when any slot with a chosen category has a percent of exactly zero; for example
		/// category chosen in slot 2 with 0 percent makes CheckValues throw 10001.
		/// </summary>
		private bool HasPercentNullSum()
		{
			var cnt = 0; // check for zero sum
			// exactly one percent is not filled??
			if (((mFrame.CostCategoryComboBox.SelectedIndex > 0) &&
				 (mFrame.VNumberFieldPercent1.GetDecimal() == cnt)) ||
				((mFrame.CostCategoryComboBox2.SelectedIndex > 0) &&
				 (mFrame.VNumberFieldPercent2.GetDecimal() == cnt)) ||
				((mFrame.CostCategoryComboBox3.SelectedIndex > 0) &&
				 (mFrame.VNumberFieldPercent3.GetDecimal() == cnt)) ||
				((mFrame.CostCategoryComboBox4.SelectedIndex > 0) &&
				 (mFrame.VNumberFieldPercent4.GetDecimal() == cnt)) ||
				((mFrame.CostCategoryComboBox5.SelectedIndex > 0) &&
				 (mFrame.VNumberFieldPercent5.GetDecimal() == cnt)))
			{
				return (true);
			}
			else
			{
				return (false);
			}
		}

		/// <summary>
		/// Apportionment counts as active only with an object loaded, an incoming apportionment
		/// type, the panel enabled and a category chosen in slot 1; without a category in slot 1,
		/// CheckValues skips the percent checks.
		/// </summary>
		private bool IsApportionmentEnabled()
		{
			// where this function is called some things can be done before it is checked if the apportionment tab is enabled
			if ((mBo != null) && (mCCBTypeStringList.GetIdlFromString(mFrame.TypeVComboBox.Text) == CCBTypeEnum.IncomingApport) && apportionmentIsEnabled && mFrame.CostCategoryComboBox.SelectedIndex > 0)
			{
				return (true);
			}
			else
			{
				return (false);
			}
		}

		private void ResetCostCategory(string ctrlName)
		{
			// Maps the combo's control name to its slot number; the strings must match the control
			// names in the frame, or nothing is reset.
			if (ctrlName == "CostCategoryComboBox")
			{
				ResetCostCategory(1);
			}

			if (ctrlName == "CostCategoryComboBox2")
			{
				ResetCostCategory(2);
			}

			if (ctrlName == "CostCategoryComboBox3")
			{
				ResetCostCategory(3);
			}

			if (ctrlName == "CostCategoryComboBox4")
			{
				ResetCostCategory(4);
			}

			if (ctrlName == "CostCategoryComboBox5")
			{
				ResetCostCategory(5);
			}
		}

		/// <summary>
		/// Clears one slot: category back to the placeholder, quantity, unit, allocation type and
		/// percent text emptied.
		/// </summary>
		private void ResetCostCategory(int index)
		{
			switch (index - 1)
			{
				case 0:
					mFrame.CostCategoryComboBox.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox.SelectedIndex = -1;
					mFrame.QuantityUnitEdit.Text = "";
					mFrame.VComboBoxAreaType1.SelectedIndex = -1;
					mFrame.VNumberFieldPercent1.Text = "";
					break;
				case 1:
					mFrame.CostCategoryComboBox2.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox2.SelectedIndex = -1;
					mFrame.QuantityUnitEdit2.Text = "";
					mFrame.VComboBoxAreaType2.SelectedIndex = -1;
					mFrame.VNumberFieldPercent2.Text = "";
					break;
				case 2:
					mFrame.CostCategoryComboBox3.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox3.SelectedIndex = -1;
					mFrame.QuantityUnitEdit3.Text = "";
					mFrame.VComboBoxAreaType3.SelectedIndex = -1;
					mFrame.VNumberFieldPercent3.Text = "";
					break;
				case 3:
					mFrame.CostCategoryComboBox4.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox4.SelectedIndex = -1;
					mFrame.QuantityUnitEdit4.Text = "";
					mFrame.VComboBoxAreaType4.SelectedIndex = -1;
					mFrame.VNumberFieldPercent4.Text = "";
					break;
				case 4:
					mFrame.CostCategoryComboBox5.SelectedIndex = 0;
					mFrame.CostingQuantitiesComboBox5.SelectedIndex = -1;
					mFrame.QuantityUnitEdit5.Text = "";
					mFrame.VComboBoxAreaType5.SelectedIndex = -1;
					mFrame.VNumberFieldPercent5.Text = "";
					break;
			}
		}

		/// <summary>
		/// Current UI language, used to pick the short name of each accounting analysis code table.
		/// </summary>
		private Language GetLanguage()
		{
			Language result;
			result = LocaleManager.Instance().GetCurrentLanguage();
			return result;
		}

		/// <summary>
		/// On leaving the field, a date outside the range accepted by PlausiMinMaxDateForComponent
		/// shows message 6; the date itself is kept.
		/// </summary>
		public void ValidFromVDateField_Leave(object sender, EventArgs e)
		{
			if (!MAWrapperHelper.PlausiMinMaxDateForComponent((DateTime)mFrame.ValidFromVDateField.GetDate()))
			{
				TVMessageDialog.MessageDlg(mMessages.Strings[6], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
			}
		}

		public void ValidToVDateField_Leave(object sender, EventArgs e)
		{
			if (!MAWrapperHelper.PlausiMinMaxDateForComponent((DateTime)mFrame.ValidToVDateField.GetDate()))
			{
				TVMessageDialog.MessageDlg(mMessages.Strings[6], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
			}
		}

		public void HistoryFromVDateField_Leave(object sender, EventArgs e)
		{
			if (!MAWrapperHelper.PlausiMinMaxDateForComponent((DateTime)mFrame.HistoryFromVDateField.GetDate()))
			{
				TVMessageDialog.MessageDlg(mMessages.Strings[6], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
			}
		}

		/// <summary>
		/// Fills email and head from the selected leader, taken from the linked user when there is
		/// one and from the advisor otherwise. With position 0 (no leader) both fields stay
		/// editable, while any real leader makes them read-only.
		/// </summary>
		public void ChangeAdvisorLeader()
		{
			var pos = mFrame.AdvisorComboBox.SelectedIndex;
			var userName = mAdvisorList.GetObject(ref pos);

			if (userName.UserOfAdvisor != null)
			{
				mFrame.eMailEdit.Text = userName.UserOfAdvisor.Email;
				mFrame.HeadVEdit.Text = userName.UserOfAdvisor.Code;
			}
			else
			{
				mFrame.eMailEdit.Text = userName.Email;
				mFrame.HeadVEdit.Text = userName.Code;
			}

			byte readOnly;
			readOnly = (byte) ((mFrame.AdvisorComboBox.SelectedIndex == 0) ? 0 : 1);
			mFrame.eMailEdit.ReadOnly = (readOnly == 1);
			byte readOnly2;
			readOnly2 = (byte) ((mFrame.AdvisorComboBox.SelectedIndex == 0) ? 0 : 1);
			mFrame.HeadVEdit.ReadOnly = (readOnly2 == 1);
		}

		/// <summary>
		/// Write-only switch that shows or hides the history date field together with its label.
		/// </summary>
		public bool ShowHistory
		{
			set
			{
				mFrame.Label1.Visible = value;
				mFrame.HistoryFromVDateField.Visible = value;
			}
		}
	}
}
