/*
 * Drives the detail screen for editing one cost unit, moving data between the frame's controls and
 * the business object mBo. The constructor fills the combo boxes and registers their string lists
 * with the frame's translator. Initialize loads the selected unit: a new one is used as is, and an
 * existing one is reloaded by ObjectID. RetrieveData copies the controls back onto mBo and hands
 * it to the data source, but only while mChanged is set. The lookup fields (customer, closing cost
 * unit or centre, activation cost centre, debit and credit valuation cost types) are picked
 * through dialogs and kept in fields that RetrieveData turns into object IDs. The hierarchy group
 * grid uses a per-hierarchy cache, and SaveCUDetailGroupGrid writes groups back only after
 * LoadCUDetailGroupGrid has filled the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using ForwardSoftware.Windows.Forms;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using FrameworkStringLists;
using CostingStringLists;
using CostingDialogs;
using CostingEditDialogs;

namespace VCostUnit
{
	public partial class CostUnitDetailState : VarCom10.VNewDetailState<BasicCostingWrapper.CostUnit, VarCom10.EmptyData>
	{
		/// <summary>
		/// Identifier returned by GetId for this state.
		/// </summary>
		public static string STATE_ID = "CostUnitDetailState";

		/// <summary>
		/// Code the unit had before editing, which PlausiOldCode compares against. Initialize
		/// empties it for new units, and SetOldCode sets it from outside.
		/// </summary>
		public string mOldCode;
		public TVTinyCUForm mCUDialog;
		public TVTinyCCForm mCCDialog;
		private CostUnitListState mParent;
		/// <summary>
		/// Cost-unit hierarchies of the current company, loaded by InitFillCUDetailGroupGrid or
		/// LoadCacheHierarchies. Row i of the group grid shows hierarchy i.
		/// </summary>
		private List<CostingHierarchy> mKtrhierarchien;
		/// <summary>
		/// One Cache holding the hierarchy groups for each hierarchy, added in hierarchy order.
		/// LoadCUDetailGroupGrid, GridGetEditor and SaveCUDetailGroupGrid look entries up by grid
		/// row.
		/// </summary>
		private List<Cache> mCacheHierarchies;
		/// <summary>
		/// True when the group grid has nothing loaded that still needs writing back.
		/// LoadCUDetailGroupGrid may then reload it.
		/// </summary>
		private bool mGridSaved;
		/// <summary>
		/// Gates the group grid's combo editor; only LoadCUDetailGroupGrid sets it.
		/// </summary>
		private bool mGridEditable;
		/// <summary>
		/// Tells SaveCUDetailGroupGrid that the grid was loaded from the cache, so its column 1 can
		/// be turned into group IDs.
		/// </summary>
		private bool mGridHasGroups;
		/// <summary>
		/// Translated messages read by index: index 0 is the code-change question and index 1 the
		/// date-range warning. The order of the Add calls in the constructor therefore matters.
		/// </summary>
		private TTntStringList mMessage;
		private CostingReportFormStringList mCostingReportFormStringList;
		private QuantityUnitStringList mBaseQuantityUnits;
		private TVCostUnitDetailFrame mFrame;
		private CostUnitController mController;
		private KtrTypStringList mKtrTypStringList;
		private KtrStateStringList mKtrStateStringList;
		private TTntStringList mGroupStringList;
		private TVSelectFixedAssetForm mSelectFixedAsset;
		private TVSelectCustomerForm mSelectCustomer;
		private ClosingTypeStringList mClosingTypeStringList;
		/// <summary>
		/// Chosen debit valuation cost type. Null means none, which RetrieveData stores as an empty
		/// ID.
		/// </summary>
		private CostTypeBaseShort mDebitCostTypeValuation;
		private CostTypeBaseShort mCreditCostTypeValuation;
		private TSelectCCHierarchyForm mSelectCTDlg;
		/// <summary>
		/// Analysis-code lists indexed by grid row. Entry [row] of the accounting list supplies
		/// that row's combo items, and the matching table gives its validity and BlankedValues.
		/// </summary>
		private List<TTntStringList> mAnalysisCodes;
		private List<TTntStringList> mAnalysisCodesForAccounting;
		private List<AnalysisCodeTable> mAnalysisCodeTables;
		private List<AnalysisCodeTable> mAnalysisCodesForAccountingTables;
		private OrderNoTypesStringList mBaseOrderNoTypess;
		private OrderNoTypeStringList mOrderNoTypeStringList;
		/// <summary>
		/// Selected closing cost unit. Null means none; ClosingTypeComboBoxChange and
		/// ClosingCostUnitOrClosingCostCentreChange reset it.
		/// </summary>
		private CostUnitShort mCostunit;
		private CostCentreBase mClosingCostCentre;
		private CostCentreBase mActivateCostCentre;
		/// <summary>
		/// When true, the next Initialize opens the first tab page instead of the remembered one.
		/// The constructor and Exit set it, and Initialize clears it.
		/// </summary>
		private bool mSelectFirstTabSheet;
		/// <summary>
		/// Accounting code-category relations. Their CostingUse decides per row whether
		/// CanEditAnalysisCodesForAccounting allows editing.
		/// </summary>
		private List<CodeCategoryRelation> mAnalysisCodesForAccountingRelations;
		private bool mShouldSaveAnalysisCodePresetChange;

		public CostUnitDetailState(TVCostUnitDetailFrame frame, CostUnitController controller, DataSource<BasicCostingWrapper.CostUnit, EmptyData> dataSource)
			: base(controller, dataSource)
		{
			mKtrhierarchien = null;
			mGridSaved = true;
			mGridHasGroups = false;
			mMessage = new TTntStringList();
			mCostingReportFormStringList = null;
			mFrame = frame;
			mController = controller;
			mKtrTypStringList = null;
			mKtrStateStringList = null;
			mGroupStringList = null;
			mSelectFixedAsset = null;
			mSelectCustomer = null;
			mDebitCostTypeValuation = null;
			mCreditCostTypeValuation = null;
			mSelectCTDlg = null;
			mAnalysisCodes = null;
			mAnalysisCodesForAccounting = null;
			mAnalysisCodeTables = null;
			mAnalysisCodesForAccountingTables = null;
			mCostunit = null;
			mClosingCostCentre = null;
			mActivateCostCentre = null;
			mAnalysisCodesForAccountingRelations = null;

			// The cache list is created outside the try block, so DeleteCache and the grid methods
			// still have a list if setup throws.
			mCacheHierarchies = new List<Cache>();
			try
			{
				// Order of these two messages must match the indexes used by PlausiOldCode (0) and
				// PlausiMinMax (1).
				mMessage.Add("Change Codefield ?");
				mMessage.Add("Datum außerhalb des gültigen Bereichs 01.01.1950-31.12.2099 !");
				GetTranslator().Register(mMessage, "Messages");

				mOrderNoTypeStringList = new OrderNoTypeStringList();
				GetTranslator().Register(mOrderNoTypeStringList, "OrderNoTypeStringList");
				mBaseOrderNoTypess = new OrderNoTypesStringList(true);
				// Elsewhere index 0 of this combo counts as no order number type selected, as in
				// RetrieveData, CheckValues and CostOrderNoTypeChange.
				mFrame.CostOrderNoTypeVComboBox.Items.AddRange(mBaseOrderNoTypess.Strings.ToArray());
				mFrame.TypeVEdit.Text = "";
				mFrame.TypeLabel.Visible = false;
				mFrame.TypeVEdit.Visible = false;

				mKtrTypStringList = new KtrTypStringList();
				mKtrStateStringList = new KtrStateStringList();
				GetTranslator().Register(mKtrTypStringList, "KtrTypStringList");
				GetTranslator().Register(mKtrStateStringList, "KtrStateStringList");

				mBaseQuantityUnits = new QuantityUnitStringList(true);
				mFrame.QUComboBox.VItems = mBaseQuantityUnits;

				mClosingTypeStringList = new ClosingTypeStringList();
				GetTranslator().Register(mClosingTypeStringList, "ClosingTypeStringList");
				mFrame.ClosingTypeComboBox.Items.AddRange(mClosingTypeStringList.Strings.ToArray());
				// Starts at closing type None. The following call then disables the closing and
				// valuation panels; the lookup fields are still null, so nothing is cleared.
				mFrame.ClosingTypeComboBox.SelectedIndex = mClosingTypeStringList.GetIndex(ClosingTypeEnum.None);
				ClosingTypeComboBoxChange();

				mGroupStringList = new TTntStringList();
				mSelectFixedAsset = new TVSelectFixedAssetForm();
				mSelectCustomer = new TVSelectCustomerForm();
				mCUDialog = new TVTinyCUForm();
				mCCDialog = new TVTinyCCForm();
				// Only created here when translations are written; GetDebitCT and GetCreditCT
				// create their own instance for each lookup.
				if (IsWritingTranslation())
				{
					mSelectCTDlg = new TSelectCCHierarchyForm();
				}
				mSelectFirstTabSheet = true;
			}
			catch (VException ex)
			{
				// An error is shown and construction continues, so TranslationStarted still runs
				// on whatever was filled.
				mDocumentController.ShowException(ex);
			}
			// Refills the translated combos while keeping their selected indexes.
			TranslationStarted();
		}

		private void ReleaseMembers()
		{
			// Detaches this state from the frame before its members are disposed.
			mFrame.SetState(null);
			// Only the closing type list is unregistered from the translator here, before it is
			// disposed.
			GetTranslator().UnRegister(mClosingTypeStringList);
			DisposeMember(mClosingTypeStringList);
			DisposeMember(mKtrTypStringList);
			DisposeMember(mKtrStateStringList);
			DisposeMember(mGroupStringList);
			DisposeMember(mSelectFixedAsset);
			DisposeMember(mSelectCustomer);
			DisposeMember(mDebitCostTypeValuation);
			DisposeMember(mCreditCostTypeValuation);
			DisposeMember(mSelectCTDlg);
			DisposeMember(mBaseOrderNoTypess);
			DisposeMember(mOrderNoTypeStringList);
			DisposeMember(mCostunit);
			DisposeMember(mClosingCostCentre);
			DisposeMember(mActivateCostCentre);
			DisposeMember(mBaseQuantityUnits);
			DisposeMember(mAnalysisCodesForAccountingRelations);
			DisposeMember(mMessage);
			// Frees the analysis-code lists and then empties the hierarchy cache.
			DeleteCodes();
			DeleteCache();
		}

		/// <summary>
		/// Disposes only members that implement IDisposable; a null member gives null from the
		/// as-cast and is skipped.
		/// </summary>
		private static void DisposeMember(object member)
		{
			IDisposable disposable = member as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		public override TVTranslator GetTranslator()
		{
			// The translator belongs to the frame, so this state and the frame share one
			// translator.
			return mFrame.Translator;
		}

		public override void RetrieveData()
		{
			// Ends in-place editing in the group grid before any grid values are read.
			mFrame.CUDetailGroupGrid.HideInplaceEdit();
			mFrame.CUDetailGroupGrid.EditorMode = false;
			// Nothing is copied unless a change was recorded; Delete sets the flag for this reason
			// before calling here.
			if (mChanged)
			{
				int reportIndex = mFrame.ReportSchemeComboBox.SelectedIndex;
				// GetObject takes the index by reference; the ObjectID of the selected report form
				// becomes the standard report form.
				mBo.CostUnitShort.OidStandardReportForm = mCostingReportFormStringList.GetObject(ref reportIndex).ObjectID;
				mBo.CostUnitShort.Firma = mController.GetCurrentCompany().ObjectID;
				mBo.Code = mFrame.DetailCodeEdit.Text;
				// The type is set to Standard on every copy, whatever the screen shows.
				mBo.CostUnitShort.Type = KtrTypEnum.Standard;
				mBo.CostUnitShort.State = mKtrStateStringList.GetEnum(mFrame.DetailStateComboBox.SelectedIndex);
				// Index 0 counts as no unit. For example, index 0 gives an empty Unit, and index 2
				// stores the text of item 2.
				if (mFrame.QUComboBox.SelectedIndex > 0)
				{
					mBo.CostUnitShort.Unit = mFrame.QUComboBox.Items[mFrame.QUComboBox.SelectedIndex].ToString();
				}
				else
				{
					mBo.CostUnitShort.Unit = "";
				}
				mBo.CostUnitShort.Position = mFrame.DetailPositionEdit.Text;
				mBo.CostUnitShort.Order = mFrame.DetailOrderNumberEdit.Text;
				mBo.CostUnitShort.ValidPeriod.ValidFrom = (DateTime)mFrame.DetailFromVDateField.GetDate();
				mBo.CostUnitShort.ValidPeriod.ValidUntil = (DateTime)mFrame.DetailToVDateField.GetDate();
				mBo.CostUnitShort.Description = new LocalizedString(mFrame.DetailLanguageStringGrid.GetStrings());
				mBo.ShortName = mFrame.ShortNameVEdit.Text;
				mBo.Notes = mFrame.NoteMemo.Text;
				mBo.AdvisorOpening = mFrame.AdvisorOpeningEdit.Text;
				mBo.AdvisorLastChange = mFrame.AdvisorLastChangeEdit.Text;
				mBo.LastChangeDate = (DateTime)mFrame.LastChangeDateVDateField.GetDate();
				mBo.ClosingType = mClosingTypeStringList.GetEnum(mFrame.ClosingTypeComboBox.SelectedIndex);
				mBo.StartDate = (DateTime)mFrame.StartDateVDateField.GetDate();
				mBo.EndDate = (DateTime)mFrame.EndDateVDateField.GetDate();
				mBo.ReorgDate = (DateTime)mFrame.ReorgDateVDateField.GetDate();
				mBo.DeliveryStoreDate = (DateTime)mFrame.DeliveryStoreDateVDateField.GetDate();

				// Lookups that are null become empty ID strings, so clearing a lookup also clears
				// the stored reference.
				mBo.ClosingCostCentre = mClosingCostCentre != null ? mClosingCostCentre.ObjectID : "";
				mBo.ClosingCostUnit = mCostunit != null ? mCostunit.ObjectID : "";
				mBo.ActivateCostCentre = mActivateCostCentre != null ? mActivateCostCentre.ObjectID : "";
				mBo.DebitCostType = mDebitCostTypeValuation != null ? mDebitCostTypeValuation.ObjectID : "";
				mBo.CreditCostType = mCreditCostTypeValuation != null ? mCreditCostTypeValuation.ObjectID : "";

				// A real order number type stores its ID and shows its translated type next to the
				// combo. Index 0 stores an empty ID.
				if (mFrame.CostOrderNoTypeVComboBox.SelectedIndex > 0)
				{
					int orderNoTypeIndex = mFrame.CostOrderNoTypeVComboBox.SelectedIndex;
					OrderNoTypes orderNoTypes = mBaseOrderNoTypess.GetObject(ref orderNoTypeIndex);
					mBo.OidOrderNoTypes = orderNoTypes.ObjectID;
					mFrame.TypeVEdit.Text = mOrderNoTypeStringList.GetString(orderNoTypes.OrderNoType);
					mFrame.TypeVEdit.Visible = true;
					mFrame.TypeLabel.Visible = true;
				}
				else
				{
					mBo.OidOrderNoTypes = "";
				}

				mBo.Work = mFrame.WorkVEdit.Text;
				mBo.PartNumber = mFrame.PartNumberVEdit.Text;
				mBo.FactoryOrderHierar = mFrame.FactoryOrderHierarVEdit.Text;
				mBo.CostUnitShort.IsWithOptionalCostunitCarryOver = mFrame.tvCheckBoxCarryOver.Checked;
				// Analysis codes come from the filter panel as a fresh list copy.
				mBo.AnalysisCodes = new List<string>(mFrame.AnalysisFilterPanel1.GetAnalysisCodesStringList());

				mFrame.AnalysisCodesForAccountingGrid.HideInplaceEdit();
				mFrame.AnalysisCodesForAccountingGrid.EditorMode = false;
				List<AnalysisCodePreset> presets = new List<AnalysisCodePreset>();
				// Builds one preset for each accounting analysis-code row: column 1 holds the
				// preset value and column 2 the activation checkbox.
				// mAnalysisCodesForAccountingTables must already be filled.
				for (int row = 0; row < mAnalysisCodesForAccountingTables.Count; row++)
				{
					AnalysisCodePreset preset = new AnalysisCodePreset();
					preset.Preset = mFrame.AnalysisCodesForAccountingGrid.GetCellValueAsString(1, row);
					preset.IsActivated = mFrame.AnalysisCodesForAccountingGrid.GetCellValueAsBool(2, row);
					presets.Add(preset);
				}
				// Copied into a new list because presets is freed by delVec a few lines below.
				mBo.AnalysisCodePresets = new List<AnalysisCodePreset>(presets);

				mBo.CostUnitShort.Manager = mFrame.LeaderEdit.Text;
				mBo.CostUnitShort.EMailManager = mFrame.EMailLeaderEdit.Text;
				NetHelpers.delVec<AnalysisCodePreset>(ref presets);
				// Writes the hierarchy group IDs only if the group grid was loaded during this
				// edit.
				SaveCUDetailGroupGrid();
				// Hands the filled object back to the data source as the selected entry.
				mDataSource.SetSelectedBo(mBo);
			}
		}

		public override void Initialize()
		{
			// A new unit is used directly. An existing one is fetched again by ObjectID and
			// wrapped in a new CostUnit, so editing starts from the stored state.
			if (mDataSource.GetSelected().IsNew())
			{
				mBo = mDataSource.GetSelected();
			}
			else
			{
				mBo = new BasicCostingWrapper.CostUnit(BasicCostingWrapper.CostUnit.GetCostUnit(mDataSource.GetSelected().ObjectID));
			}
			mDocumentController.SetBoInterface(mBo);

			// Refilling clears the selection, so the index is saved first and restored afterwards.
			int stateIndex = mFrame.DetailStateComboBox.SelectedIndex;
			mFrame.DetailStateComboBox.Items.Clear();
			mFrame.DetailStateComboBox.Items.AddRange(mKtrStateStringList.Strings.ToArray());
			mFrame.DetailStateComboBox.SelectedIndex = stateIndex;
			// Without logical delete the fifth state entry (index 4) is removed; the count check
			// keeps it from being removed twice.
			if (!mController.CostingSetup.IsLogicalDelete && mFrame.DetailStateComboBox.Items.Count == 5)
			{
				mFrame.DetailStateComboBox.Items.RemoveAt(4);
			}

			mCostingReportFormStringList = new CostingReportFormStringList(mController.GetCurrentCompany(), true);
			mFrame.ReportSchemeComboBox.VItems = mCostingReportFormStringList;

			// Lookup selections are cleared before the codes and data are loaded, so values from
			// the previously shown unit are not carried over.
			mDebitCostTypeValuation = null;
			mCreditCostTypeValuation = null;
			mActivateCostCentre = null;
			mCostunit = null;
			mClosingCostCentre = null;
			mAnalysisCodesForAccountingRelations = null;

			CompanyShort company = mController.GetCurrentCompany();
			mFrame.AnalysisFilterPanel1.SetCompanyShort(company);
			mFrame.AnalysisFilterPanel1.SetAnalysisCodeCategory(AnalysisCodeCategoryEnum.CostUnit);
			// Accounting relations are read for the current company and later consulted row by row
			// in CanEditAnalysisCodesForAccounting.
			AnalysisCodeCategory accountingCategory = AnalysisCodeCategory.GetAnalysisCodeCategory(company, AnalysisCodeCategoryEnum.Accounting);
			mAnalysisCodesForAccountingRelations = accountingCategory.CodeCategoryRelations;

			// Codes are loaded before FillData; the type and state handlers run afterwards so
			// enabled states follow the filled values.
			GetCodes();
			FillData();
			mController.UpdateActions();
			DetailTypeComboBoxChange();
			DetailStateChanged();

			// An existing unit shown again returns to the controller's remembered page. The first
			// display, or any new unit, opens the cost-unit tab.
			if (!mSelectFirstTabSheet && !mBo.IsNew())
			{
				mController.SetActivePageIndex(GetPageIndex());
			}
			else
			{
				mFrame.DetailPageControl.ActivePageIndex = mFrame.TabSheetCostUnit.TabIndex;
				mSelectFirstTabSheet = false;
			}

			if (mBo.IsNew())
			{
				mFrame.DetailCodeEdit.Focus();
				mOldCode = "";
			}

			// Drops the hierarchy cache and resets the grid flags, so the group grid reloads on
			// demand. SetChanged(false) comes last, so the filling above counts as no edit.
			DeleteCache();
			mGridSaved = true;
			mGridEditable = false;
			mGridHasGroups = false;
			SetChanged(false);
		}

		public void DataChanged()
		{
			// Any edit notification only enables saving; the data is copied later in RetrieveData.
			EnableSave();
		}

		/// <summary>
		/// Column 1 of an editable group grid gets a pick list: an empty entry, then the group
		/// codes of that row's hierarchy. For example, a hierarchy with groups A and B gives "",
		/// "A", "B". The visual row is mapped to its data row first.
		/// </summary>
		public TEditorType GridGetEditor(int column, int row)
		{
			if (mGridEditable && column == 1)
			{
				int dataRow = mFrame.CUDetailGroupGrid.CellToDataRowIndex(row);
				List<HierarchyGroup> groups = mCacheHierarchies[dataRow].hGroups;
				// A new list is built on every call, so each row shows its own hierarchy's groups.
				mGroupStringList = new TTntStringList();
				mGroupStringList.Add("");
				for (int i = 0; i < groups.Count; i++)
				{
					mGroupStringList.Add(groups[i].Code);
				}
				mFrame.CUDetailGroupGrid.AssignComboItems(mGroupStringList);
				return TEditorType.ComboList;
			}
			return TEditorType.None;
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public void SelectCustomer(bool showForced)
		{
			// A dialog opens only when forced or when a customer code was typed; the typed code
			// becomes the start of the filter.
			if (showForced || !string.IsNullOrEmpty(mFrame.CustomerEditPanel.Text))
			{
				CompanyShort company = mController.GetCurrentCompany();
				if (company != null)
				{
					DialogResult result = DialogResult.Cancel;
					KoreCustomerFilter filter = new KoreCustomerFilter();
					filter.OidFirma = company.ObjectID;
					filter.FromCode = mFrame.CustomerEditPanel.Text;
					try
					{
						result = mSelectCustomer.ShowForm(filter, company, showForced);
					}
					catch (VException ex)
					{
						// The error is handled and result stays Cancel, so nothing is taken over.
						LoadExceptionHandler(ex);
					}
					if (result == DialogResult.OK)
					{
						EnableSave();
						KoreCustomerShort customer = mSelectCustomer.GetSelectedCustomer();
						// Only an existing (not new) customer is copied into the unit, and its
						// code and description are shown.
						if (customer != null && !customer.IsNew())
						{
							mBo.CostUnitShort.Customer = new KoreCustomerShort(customer);
							mFrame.CustomerEditPanel.Text = mBo.CostUnitShort.Customer.Code;
							mFrame.CustomerVEdit.Text = mBo.CostUnitShort.Customer.Description;
						}
					}
					mDocumentController.UpdateActions();
				}
			}
		}

		public void DetailTypeComboBoxChange()
		{
			// Enables all type-dependent fields; no type is checked here.
			mFrame.CustomerEditPanel.Enabled = true;
			mFrame.DetailOrderNumberEdit.Enabled = true;
			mFrame.DetailPositionEdit.Enabled = true;
			mFrame.FixedAssetEditPanel.Enabled = true;
			mFrame.DetailStateComboBox.Enabled = true;
		}

		public bool CUDetailGroupGridCanEditCell(int ACol, int ARow)
		{
			List<CostingHierarchy> hierarchies = mKtrhierarchien;
			// Column 1 is editable only once at least one hierarchy has been loaded; otherwise no
			// cell is editable.
			if (hierarchies != null && hierarchies.Count >= 1)
			{
				return ACol == 1;
			}
			return false;
		}

		public bool IsReloadEnabled()
		{
			return false;
		}

		public void CUDetailGroupGridGetFormat(int column, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			// Group grid cells are shown without number formatting.
			Format = VFormatType.None;
		}

		public override void UpdateActions()
		{
			// The red marker shows only while the selected state is Closed.
			mFrame.ImgRed.Visible = mKtrStateStringList.GetEnum(mFrame.DetailStateComboBox.SelectedIndex) == KtrStateEnum.Closed;
		}

		public override void CheckValues()
		{
			// Focus moves to the code field before the exception is thrown, so the user lands on
			// the missing value.
			if (string.IsNullOrEmpty(mFrame.DetailCodeEdit.Text))
			{
				mFrame.DetailCodeEdit.Focus();
				VExceptionMgr.ThrowException("CostUnit", 10001);
			}
			// An order number is accepted only together with an order number type; index 0 counts
			// as none.
			if (mFrame.DetailOrderNumberEdit.Text.Length > 0 && mFrame.CostOrderNoTypeVComboBox.SelectedIndex <= 0)
			{
				VExceptionMgr.ThrowException("CostUnit", 10002);
			}
		}

		public override void TranslationStarted()
		{
			// Clearing a combo loses its selection, so each index is saved and restored around the
			// refill with translated strings.
			int orderNoTypeIndex = mFrame.CostOrderNoTypeVComboBox.SelectedIndex;
			mFrame.CostOrderNoTypeVComboBox.Items.Clear();
			mFrame.CostOrderNoTypeVComboBox.Items.AddRange(mBaseOrderNoTypess.Strings.ToArray());
			mFrame.CostOrderNoTypeVComboBox.SelectedIndex = orderNoTypeIndex;

			int stateIndex = mFrame.DetailStateComboBox.SelectedIndex;
			mFrame.DetailStateComboBox.Items.Clear();
			mFrame.DetailStateComboBox.Items.AddRange(mKtrStateStringList.Strings.ToArray());
			mFrame.DetailStateComboBox.SelectedIndex = stateIndex;

			int closingTypeIndex = mFrame.ClosingTypeComboBox.SelectedIndex;
			mFrame.ClosingTypeComboBox.Items.Clear();
			mFrame.ClosingTypeComboBox.Items.AddRange(mClosingTypeStringList.Strings.ToArray());
			mFrame.ClosingTypeComboBox.SelectedIndex = closingTypeIndex;
		}

		public override void Delete()
		{
			// Logical delete saves the unit with state Deleted and both validity dates set to
			// DateTime.MinValue instead of removing the row. RetrieveData runs first so the other
			// fields entered on screen are saved too. SetChanged(true) is needed so RetrieveData
			// copies anything at all; SetChanged(false) afterwards keeps the save from copying the
			// screen over the deleted state again.
			if (mController.CostingSetup.IsLogicalDelete)
			{
				bool askSave = mAskSave;
				SetChanged(true);
				// Switches off the save prompt for this internal save. The earlier prompt flag is
				// captured beforehand and put back once the save is done.
				SetAskSave(false);
				RetrieveData();
				mBo.CostUnitShort.State = KtrStateEnum.Deleted;
				mBo.CostUnitShort.ValidPeriod.ValidFrom = DateTime.MinValue;
				mBo.CostUnitShort.ValidPeriod.ValidUntil = DateTime.MinValue;
				SetChanged(false);
				Save();
				SetAskSave(askSave);
				// Reloads the unit from storage, so the screen shows the deleted state as saved.
				Initialize();
			}
			else
			{
				// Physical delete removes the unit and then navigates back to the previous state.
				base.Delete();
				base.NextState(StateNavigation.PREVIOUS_STATE);
			}
		}

		public override void Save()
		{
			base.Save();
		}

		/// <summary>
		/// Resolves the debit valuation cost type. When not forced, an unchanged panel does nothing
		/// and an emptied panel clears the selection. Otherwise the typed code is looked up, and
		/// exactly one match is taken directly. In every other case a dialog limited to debit
		/// valuation types opens. Example: a code with three matches opens the dialog starting at
		/// that code, and a code with no match opens it without a code filter.
		/// </summary>
		public void GetDebitCT(bool showForced)
		{
			string costTypeId = "";
			if (!showForced)
			{
				if (!mFrame.DebitCostTypeVEditPanel.IsChanged())
				{
					return;
				}
				if (string.IsNullOrEmpty(mFrame.DebitCostTypeVEditPanel.Text))
				{
					mDebitCostTypeValuation = null;
					mFrame.DebitCostTypeVEdit.Text = "";
					EnableSave();
					return;
				}
			}

			CompanyShort company = mController.GetCurrentCompany();
			bool found = false;
			if (!showForced)
			{
				// This direct lookup filters by code and company only, not by valuation type.
				CostTypeBaseFilter codeFilter = new CostTypeBaseFilter();
				codeFilter.FromCode = mFrame.DebitCostTypeVEditPanel.Text;
				codeFilter.OidCompany = company.ObjectID;
				List<CostTypeBase> costTypes = CostTypeBase.GetCostTypeBases(codeFilter);
				found = costTypes.Count > 0;
				mDebitCostTypeValuation = null;
				if (costTypes != null && costTypes.Count == 1)
				{
					CostTypeBaseShort costType = new CostTypeBaseShort(costTypes[0].CostTypeBaseShortObj);
					mDebitCostTypeValuation = costType;
					mFrame.DebitCostTypeVEdit.Text = mDebitCostTypeValuation.Code + " - " + mDebitCostTypeValuation.Shortname + " - " + costType.Description.GetString();
					EnableSave();
					return;
				}
			}

			// In the non-forced path the field was set to null above, so only a forced call
			// preselects the current type in the dialog.
			if (mDebitCostTypeValuation != null)
			{
				costTypeId = mDebitCostTypeValuation.ObjectID;
			}
			CostTypeBaseFilter filter = new CostTypeBaseFilter();
			filter.Type = CTBTypeEnum.DebitValuation;
			filter.OidCompany = company.ObjectID;
			if (!showForced && found)
			{
				filter.FromCode = mFrame.DebitCostTypeVEditPanel.Text;
			}
			mSelectCTDlg = new TSelectCCHierarchyForm();
			if (mSelectCTDlg.GetSingleCostTypeBaseWithFilter(ref costTypeId, company, filter))
			{
				EnableSave();
				mDebitCostTypeValuation = new CostTypeBaseShort(CostTypeBaseShort.GetCostTypeBaseShort(costTypeId));
				if (mDebitCostTypeValuation != null)
				{
					// After a dialog choice the panel shows the account code; the direct match
					// above leaves the typed text unchanged.
					mFrame.DebitCostTypeVEditPanel.Text = mDebitCostTypeValuation.Account.Code;
					mFrame.DebitCostTypeVEdit.Text = mDebitCostTypeValuation.Code + " - " + mDebitCostTypeValuation.Shortname + " - " + mDebitCostTypeValuation.Description.GetString();
				}
			}
		}

		/// <summary>
		/// Same flow as GetDebitCT, for the credit valuation type and its panels.
		/// </summary>
		public void GetCreditCT(bool showForced)
		{
			string costTypeId = "";
			if (!showForced)
			{
				if (!mFrame.CreditCostTypeVEditPanel.IsChanged())
				{
					return;
				}
				if (string.IsNullOrEmpty(mFrame.CreditCostTypeVEditPanel.Text))
				{
					mCreditCostTypeValuation = null;
					mFrame.CreditCostTypeVEdit.Text = "";
					EnableSave();
					return;
				}
			}

			CompanyShort company = mController.GetCurrentCompany();
			bool found = false;
			if (!showForced)
			{
				CostTypeBaseFilter codeFilter = new CostTypeBaseFilter();
				codeFilter.FromCode = mFrame.CreditCostTypeVEditPanel.Text;
				codeFilter.OidCompany = company.ObjectID;
				List<CostTypeBase> costTypes = CostTypeBase.GetCostTypeBases(codeFilter);
				found = costTypes.Count > 0;
				mCreditCostTypeValuation = null;
				if (costTypes != null && costTypes.Count == 1)
				{
					CostTypeBaseShort costType = new CostTypeBaseShort(costTypes[0].CostTypeBaseShortObj);
					mCreditCostTypeValuation = costType;
					mFrame.CreditCostTypeVEdit.Text = mCreditCostTypeValuation.Code + " - " + mCreditCostTypeValuation.Shortname + " - " + costType.Description.GetString();
					EnableSave();
					return;
				}
			}

			if (mCreditCostTypeValuation != null)
			{
				costTypeId = mCreditCostTypeValuation.ObjectID;
			}
			CostTypeBaseFilter filter = new CostTypeBaseFilter();
			filter.Type = CTBTypeEnum.CreditValuation;
			filter.OidCompany = company.ObjectID;
			if (!showForced && found)
			{
				filter.FromCode = mFrame.CreditCostTypeVEditPanel.Text;
			}
			mSelectCTDlg = new TSelectCCHierarchyForm();
			if (mSelectCTDlg.GetSingleCostTypeBaseWithFilter(ref costTypeId, company, filter))
			{
				EnableSave();
				mCreditCostTypeValuation = new CostTypeBaseShort(CostTypeBaseShort.GetCostTypeBaseShort(costTypeId));
				if (mCreditCostTypeValuation != null)
				{
					mFrame.CreditCostTypeVEditPanel.Text = mCreditCostTypeValuation.Account.Code;
					mFrame.CreditCostTypeVEdit.Text = mCreditCostTypeValuation.Code + " - " + mCreditCostTypeValuation.Shortname + " - " + mCreditCostTypeValuation.Description.GetString();
				}
			}
		}

		public TEditorType GetAnalysisCodesForAccountingEditorType(int aCol, int aRow)
		{
			VGrid grid = mFrame.AnalysisCodesForAccountingGrid;
			if (aCol != 1)
			{
				return TEditorType.None;
			}
			grid.AssignComboItems(mAnalysisCodesForAccounting[aRow]);
			// Restricted codes allow picking from the list only; any other validity also allows
			// free text.
			if (mAnalysisCodesForAccountingTables[aRow].AnalysisCodeValidity != AnalysisCodeValidityEnum.Restricted)
			{
				return TEditorType.ComboEdit;
			}
			return TEditorType.ComboList;
		}

		/// <summary>
		/// Rules: column 0 is never editable, and column 2 (the activation checkbox) follows the
		/// row's CostingUse. Column 1 needs an editable relation and a checked column 2. Rows past
		/// the end of the relations list count as editable. Example: an editable relation with
		/// column 2 unchecked blocks column 1.
		/// </summary>
		public bool CanEditAnalysisCodesForAccounting(int aCol, int aRow)
		{
			List<AnalysisCodeTable> tables = mAnalysisCodesForAccountingTables;
			if (tables == null || tables.Count == 0)
			{
				return false;
			}
			bool editable = true;
			if (aRow >= 0 && aRow < mAnalysisCodesForAccountingRelations.Count)
			{
				editable = mAnalysisCodesForAccountingRelations[aRow].CostingUse == CostingUseEnum.Editable;
			}
			if (aCol == 0)
			{
				return false;
			}
			if (aCol == 2)
			{
				return editable;
			}
			if (editable)
			{
				return mFrame.AnalysisCodesForAccountingGrid.GetCellValueAsBool(2, aRow);
			}
			return false;
		}

		public bool CanEditAnalysisCodes(int aCol, int aRow)
		{
			List<AnalysisCodeTable> tables = mAnalysisCodeTables;
			// Analysis-code rows allow editing in column 1 only, and only once tables have been
			// loaded.
			if (tables != null && tables.Count != 0)
			{
				return aCol == 1;
			}
			return false;
		}

		public void CostOrderNoTypeChange()
		{
			// Index 0 hides the type display. Any other index shows the translated order number
			// type of the selected entry.
			if (mFrame.CostOrderNoTypeVComboBox.SelectedIndex <= 0)
			{
				mFrame.TypeVEdit.Text = "";
				mFrame.TypeVEdit.Visible = false;
				mFrame.TypeLabel.Visible = false;
			}
			else
			{
				int orderNoTypeIndex = mFrame.CostOrderNoTypeVComboBox.SelectedIndex;
				OrderNoTypes orderNoTypes = mBaseOrderNoTypess.GetObject(ref orderNoTypeIndex);
				mFrame.TypeVEdit.Visible = true;
				mFrame.TypeLabel.Visible = true;
				mFrame.TypeVEdit.Text = mOrderNoTypeStringList.GetString(orderNoTypes.OrderNoType);
			}
		}

		public void SelectCostunit(bool showForced)
		{
			// Unlike the other lookups, the dialog opens even when the field is empty. It is
			// preset with the typed code and the current company.
			DialogResult result = DialogResult.Cancel;
			mCUDialog.DefaultParameter(mFrame.ClosingCostUnitVEditPanel.Text, mController.GetCurrentCompany().ObjectID);
			try
			{
				result = mCUDialog.ShowForm(showForced);
			}
			catch (VException ex)
			{
				LoadExceptionHandler(ex);
			}
			if (result == DialogResult.OK)
			{
				mCostunit = new CostUnitShort(mCUDialog.GetSelectedCU());
				if (mCostunit != null)
				{
					mFrame.ClosingCostUnitVEditPanel.Text = mCostunit.Code;
					mFrame.ClosingCostUnitVEdit.Text = mCostunit.Description.GetString();
				}
			}
			mDocumentController.UpdateActions();
		}

		public void SelectClosingCostCentre(bool showForced)
		{
			// Opens only when forced or when a code was typed; the shared cost centre dialog is
			// preset with that code.
			if (showForced || !string.IsNullOrEmpty(mFrame.ClosingCostCentreVEditPanel.Text))
			{
				DialogResult result = DialogResult.Cancel;
				mCCDialog.DefaultParameter(mFrame.ClosingCostCentreVEditPanel.Text, mController.GetCurrentCompany().ObjectID);
				try
				{
					result = mCCDialog.ShowForm(showForced);
				}
				catch (VException ex)
				{
					LoadExceptionHandler(ex);
				}
				if (result == DialogResult.OK)
				{
					mClosingCostCentre = new CostCentreBase(mCCDialog.GetSelectedCC());
					if (mClosingCostCentre != null)
					{
						mFrame.ClosingCostCentreVEditPanel.Text = mClosingCostCentre.Code;
						mFrame.ClosingCostCentreVEdit.Text = mClosingCostCentre.Description.GetString();
					}
				}
				mDocumentController.UpdateActions();
			}
		}

		public void SelectActivateCostCentre(bool showForced)
		{
			// Uses the same cost centre dialog as the closing cost centre and is only reset by
			// DefaultParameter.
			if (showForced || !string.IsNullOrEmpty(mFrame.ActivateCostCentreVEditPanel.Text))
			{
				mCCDialog.DefaultParameter(mFrame.ActivateCostCentreVEditPanel.Text, mController.GetCurrentCompany().ObjectID);
				DialogResult result = DialogResult.Cancel;
				try
				{
					result = mCCDialog.ShowForm(showForced);
				}
				catch (VException ex)
				{
					LoadExceptionHandler(ex);
				}
				if (result == DialogResult.OK)
				{
					mActivateCostCentre = new CostCentreBase(mCCDialog.GetSelectedCC());
					mFrame.ActivateCostCentreVEditPanel.Text = mActivateCostCentre.Code;
					mFrame.ActivateCostCentreVEdit.Text = mActivateCostCentre.Description.GetString();
				}
				mDocumentController.UpdateActions();
			}
		}

		public void ClosingTypeComboBoxChange()
		{
			// Closing targets are enabled for any closing type except None. Valuation cost types
			// are enabled for any type except None and Transfer.
			ClosingTypeEnum closingType = mClosingTypeStringList.GetEnum(mFrame.ClosingTypeComboBox.SelectedIndex);
			if (closingType != ClosingTypeEnum.None)
			{
				mFrame.ClosingCostCentreVEditPanel.Enabled = true;
				mFrame.ClosingCostUnitVEditPanel.Enabled = true;
			}
			else
			{
				mFrame.ClosingCostCentreVEditPanel.Enabled = false;
				mFrame.ClosingCostUnitVEditPanel.Enabled = false;
			}

			if (closingType != ClosingTypeEnum.None && closingType != ClosingTypeEnum.Transfer)
			{
				mFrame.CreditCostTypeVEditPanel.Enabled = true;
				mFrame.DebitCostTypeVEditPanel.Enabled = true;
			}
			else
			{
				mFrame.CreditCostTypeVEditPanel.Enabled = false;
				mFrame.DebitCostTypeVEditPanel.Enabled = false;
			}

			// Any change of closing type clears all five lookup selections and their texts, even
			// those still allowed by the new type.
			if (mCreditCostTypeValuation != null)
			{
				mCreditCostTypeValuation = null;
				mFrame.CreditCostTypeVEditPanel.Text = "";
				mFrame.CreditCostTypeVEdit.Text = "";
			}
			if (mDebitCostTypeValuation != null)
			{
				mDebitCostTypeValuation = null;
				mFrame.DebitCostTypeVEditPanel.Text = "";
				mFrame.DebitCostTypeVEdit.Text = "";
			}
			if (mCostunit != null)
			{
				mCostunit = null;
				mFrame.ClosingCostUnitVEditPanel.Text = "";
				mFrame.ClosingCostUnitVEdit.Text = "";
			}
			if (mClosingCostCentre != null)
			{
				mClosingCostCentre = null;
				mFrame.ClosingCostCentreVEditPanel.Text = "";
				mFrame.ClosingCostCentreVEdit.Text = "";
			}
			if (mActivateCostCentre != null)
			{
				mActivateCostCentre = null;
				mFrame.ActivateCostCentreVEditPanel.Text = "";
				mFrame.ActivateCostCentreVEdit.Text = "";
			}
		}

		public void ClosingCostUnitOrClosingCostCentreChange()
		{
			// The closing cost centre and closing cost unit exclude each other: a typed value
			// empties and disables the other panel. If both hold text, the centre branch runs
			// first and empties the unit, so the centre wins.
			if (!string.IsNullOrEmpty(mFrame.ClosingCostCentreVEditPanel.Text))
			{
				mFrame.ClosingCostUnitVEditPanel.Text = "";
				mFrame.ClosingCostUnitVEdit.Text = "";
				mFrame.ClosingCostUnitVEditPanel.Enabled = false;
				mFrame.ClosingCostCentreVEditPanel.Enabled = true;
				mCostunit = null;
			}
			if (!string.IsNullOrEmpty(mFrame.ClosingCostUnitVEditPanel.Text))
			{
				mFrame.ClosingCostCentreVEditPanel.Text = "";
				mFrame.ClosingCostCentreVEdit.Text = "";
				mFrame.ClosingCostCentreVEditPanel.Enabled = false;
				mFrame.ClosingCostUnitVEditPanel.Enabled = true;
				mClosingCostCentre = null;
			}
		}

		public void CleanClosingCostUnit()
		{
			// Runs when the panel was emptied while a selection is still held. It drops the
			// selection, re-enables the cost centre panel and marks the data changed.
			if (string.IsNullOrEmpty(mFrame.ClosingCostUnitVEditPanel.Text) && mCostunit != null)
			{
				mFrame.ClosingCostUnitVEditPanel.Text = "";
				mFrame.ClosingCostUnitVEdit.Text = "";
				mFrame.ClosingCostCentreVEditPanel.Enabled = true;
				mCostunit = null;
				DataChanged();
			}
		}

		public void CleanClosingCostCentre()
		{
			// Same as CleanClosingCostUnit, re-enabling the closing cost unit panel.
			if (string.IsNullOrEmpty(mFrame.ClosingCostCentreVEditPanel.Text) && mClosingCostCentre != null)
			{
				mFrame.ClosingCostUnitVEditPanel.Enabled = true;
				mFrame.ClosingCostCentreVEditPanel.Text = "";
				mFrame.ClosingCostCentreVEdit.Text = "";
				mClosingCostCentre = null;
				DataChanged();
			}
		}

		public void CleanActivateCostCentre()
		{
			// An emptied activation panel drops the held cost centre and counts as a change.
			if (string.IsNullOrEmpty(mFrame.ActivateCostCentreVEditPanel.Text) && mActivateCostCentre != null)
			{
				mFrame.ActivateCostCentreVEditPanel.Text = "";
				mFrame.ActivateCostCentreVEdit.Text = "";
				mActivateCostCentre = null;
				DataChanged();
			}
		}

		public void CleanCreditCostType()
		{
			// An emptied panel drops the held valuation cost type and counts as a change.
			if (string.IsNullOrEmpty(mFrame.CreditCostTypeVEditPanel.Text) && mCreditCostTypeValuation != null)
			{
				mFrame.CreditCostTypeVEditPanel.Text = "";
				mFrame.CreditCostTypeVEdit.Text = "";
				mCreditCostTypeValuation = null;
				DataChanged();
			}
		}

		public void CleanDebitCostType()
		{
			if (string.IsNullOrEmpty(mFrame.DebitCostTypeVEditPanel.Text) && mDebitCostTypeValuation != null)
			{
				mFrame.DebitCostTypeVEditPanel.Text = "";
				mFrame.DebitCostTypeVEdit.Text = "";
				mDebitCostTypeValuation = null;
				DataChanged();
			}
		}

		public override void Exit()
		{
			// Leaving the state makes the next Initialize open the first tab page.
			mSelectFirstTabSheet = true;
		}

		/// <summary>
		/// Checks a value against the row's accounting code list. An empty value is valid, and so
		/// is any value when the row's list is empty. Otherwise the value must equal an entry
		/// exactly. With no lists loaded the result is false. Example: "X1" against ["X1","Y2"] is
		/// true, and "Z" is false.
		/// </summary>
		public bool CheckAnalysisCodePreset(int row, string oldValue)
		{
			bool valid = false;
			if (string.IsNullOrEmpty(oldValue))
			{
				return true;
			}
			List<TTntStringList> codeLists = mAnalysisCodesForAccounting;
			if (codeLists != null)
			{
				TTntStringList codes = codeLists[row];
				if (codes != null && codes.Count > 0)
				{
					for (int i = 0; i < codes.Count; i++)
					{
						if (codes.Strings[i] != null && oldValue == codes.Strings[i])
						{
							valid = true;
							break;
						}
					}
				}
				else
				{
					valid = true;
				}
			}
			return valid;
		}

		public VCellFormatter AnalysisCodesForAccountingGridGetCellFormatter(int col, int row)
		{
			// No formatter is returned while the state is not valid.
			if (!IsValid())
			{
				return null;
			}
			VBoolCellFormatter boolFormatter = new VBoolCellFormatter();
			VCellFormatter formatter = new VCellFormatter();
			if (col == 0)
			{
				return formatter;
			}
			if (col == 1)
			{
				List<AnalysisCodeTable> tables = mAnalysisCodesForAccountingTables;
				// Column 1 requires input unless the row's table allows blank values or the row is
				// outside the table list.
				if (row >= 0 && tables != null && row < tables.Count && !tables[row].BlankedValues)
				{
					formatter.SetInputRequired(true);
				}
				else
				{
					formatter.SetInputRequired(false);
				}
				return formatter;
			}
			if (col == 2)
			{
				return boolFormatter;
			}
			return null;
		}

		public void CleanCustomer()
		{
			// Runs only when the panel was emptied while an existing customer is still held. The
			// customer is replaced by a new empty one.
			if (IsCustomerEmpty && !mBo.CostUnitShort.Customer.IsNew())
			{
				mFrame.CustomerEditPanel.Text = "";
				mFrame.CustomerVEdit.Text = "";
				mBo.CostUnitShort.Customer = new KoreCustomerShort();
				DataChanged();
			}
		}

		/// <summary>
		/// Fills the group grid from the hierarchy cache when nothing is cached yet or the previous
		/// grid was saved. For an existing unit, each row shows the group in that hierarchy whose
		/// items include a cost unit with mBo's code. The default hierarchy's match also goes into
		/// GroupVEdit.
		/// </summary>
		public void LoadCUDetailGroupGrid()
		{
			if (mCacheHierarchies.Count == 0 || mGridSaved)
			{
				using (new VWaitCursor())
				{
					LoadCacheHierarchies();
					mFrame.CUDetailGroupGrid.Empty();
					for (int hierarchyIndex = 0; hierarchyIndex < mKtrhierarchien.Count; hierarchyIndex++)
					{
						string groupCode = null;
						int groupIndex = -1;
						// The grid starts with one row, so rows are only appended from the second
						// hierarchy on; the argument is true for the last one.
						if (hierarchyIndex > 0)
						{
							mFrame.CUDetailGroupGrid.AppendRow(hierarchyIndex == mKtrhierarchien.Count - 1);
						}
						if (!mBo.IsNew())
						{
							List<HierarchyGroup> groups = mCacheHierarchies[hierarchyIndex].hGroups;
							for (int g = 0; g < groups.Count; g++)
							{
								List<HierarchyItem> items = groups[g].GetHierarchyItems();
								for (int i = 0; i < items.Count; i++)
								{
									if (items[i].TinyCostUnit.Code == mBo.Code)
									{
										if (mKtrhierarchien[hierarchyIndex].IsDefault)
										{
											mFrame.GroupVEdit.Text = groups[g].Code;
										}
										groupIndex = g;
										groupCode = groups[g].Code;
										break;
									}
								}
								// Only the first group found per hierarchy is used.
								if (groupIndex > -1)
								{
									break;
								}
							}
						}
						mFrame.CUDetailGroupGrid.SetCellValue(0, hierarchyIndex, mKtrhierarchien[hierarchyIndex].Code);
						if (groupIndex < 0)
						{
							mFrame.CUDetailGroupGrid.SetCellValue(1, hierarchyIndex, "");
						}
						else
						{
							mFrame.CUDetailGroupGrid.SetCellValue(1, hierarchyIndex, groupCode);
						}
					}
					// After loading, the grid becomes editable and is marked as holding groups
					// that SaveCUDetailGroupGrid must write back.
					mGridSaved = false;
					mGridEditable = true;
					mGridHasGroups = true;
				}
			}
		}

		/// <summary>
		/// Fills the group grid from mBo.OidCostingGroups instead of the cache. For each hierarchy,
		/// the first stored group with that hierarchy's ObjectID is shown. The grid flags are not
		/// changed here, so the grid stays read-only until LoadCUDetailGroupGrid runs.
		/// </summary>
		public void InitFillCUDetailGroupGrid()
		{
			mFrame.CUDetailGroupGrid.Empty();
			mKtrhierarchien = CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostUnit, mController.GetCurrentCompany().ObjectID);
			mFrame.GroupVEdit.Text = "";
			for (int hierarchyIndex = 0; hierarchyIndex < mKtrhierarchien.Count; hierarchyIndex++)
			{
				string groupCode = "";
				if (hierarchyIndex > 0)
				{
					mFrame.CUDetailGroupGrid.AppendRow(hierarchyIndex == mKtrhierarchien.Count - 1);
				}
				mFrame.CUDetailGroupGrid.SetCellValue(0, hierarchyIndex, mKtrhierarchien[hierarchyIndex].Code);
				// The loop stops as soon as a group code was found for the current hierarchy.
				for (int g = 0; g < mBo.OidCostingGroups.Count && string.IsNullOrEmpty(groupCode); g++)
				{
					CostingGroup group = new CostingGroup(mBo.GetGroup(g));
					if (group.OidHierarchy == mKtrhierarchien[hierarchyIndex].ObjectID)
					{
						groupCode = group.Code;
						if (mKtrhierarchien[hierarchyIndex].IsDefault)
						{
							mFrame.GroupVEdit.Text = group.Code;
						}
					}
				}
				mFrame.CUDetailGroupGrid.SetCellValue(1, hierarchyIndex, groupCode);
			}
		}

		/// <summary>
		/// Rebuilds the unit's group IDs from column 1. Each row's cell is compared with the codes
		/// in the cached groups of the same row index, and the first equal code adds that group's
		/// ID. A row whose cell matches no code adds nothing. Afterwards the flags allow a later
		/// reload.
		/// </summary>
		public void SaveCUDetailGroupGrid()
		{
			if (mGridHasGroups)
			{
				using (new VWaitCursor())
				{
					mBo.OidCostingGroups.Clear();
					if (mKtrhierarchien.Count > 0)
					{
						for (int row = 0; row < mFrame.CUDetailGroupGrid.RowCount; row++)
						{
							List<HierarchyGroup> groups = mCacheHierarchies[row].hGroups;
							for (int g = 0; g < groups.Count; g++)
							{
								if (string.Compare(mFrame.CUDetailGroupGrid.GetCellValueAsString(1, row), groups[g].Code) == 0)
								{
									mBo.OidCostingGroups.Add(groups[g].CostingGroupObject.ObjectID);
									break;
								}
							}
						}
					}
					mGridSaved = true;
					mGridEditable = false;
					mGridHasGroups = false;
				}
			}
		}

		public void LoadCacheHierarchies()
		{
			// Loads only when the cache is empty, and fetches the hierarchies again for the
			// current company.
			if (mCacheHierarchies.Count == 0)
			{
				mKtrhierarchien = CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostUnit, mController.GetCurrentCompany().ObjectID);
				for (int hierarchyIndex = 0; hierarchyIndex < mKtrhierarchien.Count; hierarchyIndex++)
				{
					try
					{
						Cache cache = new Cache();
						cache.hGroups = mKtrhierarchien[hierarchyIndex].GetHierarchyGroups();
						mCacheHierarchies.Add(cache);
					}
					catch (VException ex)
					{
						// A hierarchy whose groups cannot be read is reported, and the loop
						// continues with the next one.
						TVMessageForm.ShowException(ex);
					}
				}
			}
		}

		public void DeleteCache()
		{
			// Each cached group list is cleared before the cache itself is emptied.
			for (int i = 0; i < mCacheHierarchies.Count; i++)
			{
				mCacheHierarchies[i].hGroups.Clear();
			}
			mCacheHierarchies.Clear();
		}

		public void SetOldCode(string code)
		{
			mOldCode = code;
		}

		public void PlausiOldCode()
		{
			// Asks only when an old code exists and the field now differs from it. Any answer
			// other than Yes puts the old code back.
			if (!string.IsNullOrEmpty(mOldCode)
				&& mFrame.DetailCodeEdit.Text != mOldCode
				&& TVMessageDialog.MessageDlg(mMessage.Strings[0], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
			{
				mFrame.DetailCodeEdit.Text = mOldCode;
			}
		}

		public void DetailStateChanged()
		{
			// With automatic closing, the reorganisation date is editable only for the Closed
			// state. When enabled and empty it gets the current date; otherwise it is emptied.
			if (mController.IsAutoClosing)
			{
				mFrame.ReorgDateVDateField.Enabled = mKtrStateStringList.GetEnum(mFrame.DetailStateComboBox.SelectedIndex) == KtrStateEnum.Closed;
				if (mFrame.ReorgDateVDateField.Enabled)
				{
					if (string.IsNullOrEmpty(mFrame.ReorgDateVDateField.Text.Trim()))
					{
						mFrame.ReorgDateVDateField.SetDate(DateTime.Now);
					}
				}
				else
				{
					mFrame.ReorgDateVDateField.Text = "";
				}
			}
			// Saving is enabled only when the selected state differs from the state stored on mBo.
			if (mKtrStateStringList.GetEnum(mFrame.DetailStateComboBox.SelectedIndex) != mBo.CostUnitShort.State)
			{
				EnableSave();
			}
			UpdateActions();
		}

		public bool ShowAnalysisButton()
		{
			// The analysis button is offered only for units that already exist.
			return !mBo.IsNew();
		}

		private void DeleteCodes()
		{
			// Frees the four analysis-code lists through delVec, passing each field by reference.
			NetHelpers.delVec<AnalysisCodeTable>(ref mAnalysisCodeTables);
			NetHelpers.delVec<TTntStringList>(ref mAnalysisCodes);
			NetHelpers.delVec<AnalysisCodeTable>(ref mAnalysisCodesForAccountingTables);
			NetHelpers.delVec<TTntStringList>(ref mAnalysisCodesForAccounting);
		}

		private Language GetLanguage()
		{
			return LocaleManager.Instance().GetCurrentLanguage();
		}

		internal void PlausiMinMax(DateTime date)
		{
			// Only shows the date-range warning (message index 1); the date is neither changed nor
			// rejected.
			if (!VCostingHelper.MAWrapperHelper.PlausiMinMaxDateForComponent(date))
			{
				TVMessageDialog.MessageDlg(mMessage.Strings[1], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
			}
		}

		internal bool GridIsCellEditable(int col, int row)
		{
			// Every cell follows the one grid-wide flag; column and row are not used.
			return mGridEditable;
		}

		public bool IsCustomerEmpty
		{
			get
			{
				// True when no customer code is typed in the panel, whatever customer mBo still
				// holds.
				return string.IsNullOrEmpty(mFrame.CustomerEditPanel.Text);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The base class is disposed in the finally block, so it runs even if releasing a
				// member throws.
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
	}
}
