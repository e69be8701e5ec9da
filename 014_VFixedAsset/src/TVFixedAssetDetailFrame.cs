/*
 * Groups the controls of a fixed-asset detail form into one user control based on
 * ImageListUserControl: labels, edits, date and number fields, grids, tab pages, actions and
 * context menus, which the constructor's InitializeComponent call sets up. A FixedAssetDetailState
 * object is attached with SetState and handed back through GetState, which throws rather than
 * return null. ReleaseHiddenTabSheets disposes the optional tab pages that are no longer in their
 * page control, then the components container. A page disposed there can't be shown again, so that
 * call only makes sense once the pages are no longer needed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;

namespace VFixedAsset {
	public partial class TVFixedAssetDetailFrame : ImageListUserControl {
		public TVLabel CodeLabel;
		public TVLabel ShortNameLabel;
		public TVLabel AssetGroupLabel;
		public TVLabel ValidFromLabel;
		public TVLabel AssetAccountLabel;
		public TVLabel AssetNameLabel;
		public TVLabel AssetTypeLabel;
		public TVLabel LocationLabel;
		public TVLabel ProjectLabel;
		public TVLabel QuantityLabel;
		public TVLabel AcquisitionLabel;
		public TVLabel CommissioningLabel;
		public TVLabel RetirementLabel;
		public TVLabel ValuationDeprAccountLabel;
		public TVLabel AdditionOffsetAccountLabel;
		public TVLabel ValuationSpecDeprAccountLabel;
		public TVLabel DisposalOffsetAccountLabel;
		public TVLabel CostCentreLabel;
		public TVLabel CostUnitLabel;
		public TVLabel SupplierLabel;
		public TVLabel MainSubLabel;
		public TVLabel BelongsToLabel;
		public TVLabel InventoryDateLabel;
		public TVLabel InventoryNumberLabel;
		public TVLabel SerialNumberLabel;
		public TVLabel RoomNumberLabel;
		public TVLabel InventoryFlagLabel;
		public TVLabel DateLabelPrintedLabel;
		public TVLabel PersonLabel;
		public TVEdit CodeEdit;
		public TVEdit ShortNameEdit;
		public TVEdit AssetGroupEdit;
		public TVDateField ValidFromDateField;
		public TVEdit LocationShortEdit;
		public TVEdit ProjectShortEdit;
		public TVEdit AssetAccountShortEdit;
		public TVEdit ValuationDeprAccountShortEdit;
		public TVEdit AdditionOffsetAccountShortEdit;
		public TVEdit ValuationSpecDeprAccountShortEdit;
		public TVEdit DisposalOffsetAccountShortEdit;
		public TVEdit CostUnitShortEdit;
		public TVEdit CostCentreShortEdit;
		public TVEdit PersonShortEdit;
		public TVNumberField QuantityNumberField;
		public TVPanel SupplierPanel;
		public VGrid SupplierGrid;
		public TVDateField InventoryDateField;
		public TVMemo NameMemo;
		public TVEdit InventoryNumberEdit;
		public TVEdit SerialNumberEdit;
		public TVEdit RoomNumberEdit;
		public TVEdit InventoryFlagEdit;
		public TVDateField DateLabelPrintedDateField;
		public TVEditPanel PersonEditPanel;
		public VGrid CostCentreGrid;
		public VGrid InsuranceGrid;
		public TVMemo NoteMemo;
		public VAssetaccountingComponents.DepreciationGrid DepreciationGrid;
		public VAssetaccountingComponents.DepreciationAmountsGrid DepreciationAmountsGrid;
		public TVPanel VPanel1;
		public TVPanel HistoryTextPanel;
		public TVLabel HistoryLabel;
		public TVPanel VPanel4;
		public TVPageControl PageControl1;
		public TabPage GeneralTabSheet;
		public TVPageControl PageControl2;
		public TabPage AccountingTabSheet;
		public TVPanel VPanel3;
		public TVEditPanel AssetAccountEditPanel;
		public TVPanel AdditionalAccountsPanel;
		public TVEditPanel ValuationDeprAccountEditPanel;
		public TVEditPanel ValuationSpecDeprAccountEditPanel;
		public TVPanel OffsetAccountsPanel;
		public TVEditPanel AdditionOffsetAccountEditPanel;
		public TVEditPanel DisposalOffsetAccountEditPanel;
		public TabPage CostingTabSheet;
		public TVPanel CostCentreDefaultPanel;
		public TVPanel VPanel6;
		public TVEditPanel CostUnitEditPanel;
		public TVPanel CostCentreHistoryPanel;
		public TVLabel VLabel1;
		public TVEditPanel CostCentreEditPanel;
		public TabPage InsuranceTabSheet;
		public TabPage InventoryTabSheet;
		public TVPanel VPanel2;
		public TVComboBox AssetTypeComboBox;
		public TVEditPanel LocationEditPanel;
		public TVEditPanel ProjectEditPanel;
		public TVComboBox QuantityUnitComboBox;
		public TVDateField AcquisitionDateField;
		public TVDateField CommissioningDateField;
		public TVDateField RetirementDateField;
		public TVComboBox MainSubComboBox;
		public TVEditPanel BelongsToEditPanel;
		public TabPage LanguageTabSheet;
		public TVLanguageStringGrid VLanguageStringGrid1;
		public TabPage DepreciationTabSheet;
		public TabPage DepreciationAmountsTabSheet;
		public TabPage AnalysisCodesTabSheet;
		public TVPanel AnalysisSplitPanel;
		public TVLabel AnalysisCodeSplitLabel;
		public VGrid AnalysisCodeSplitGrid;
		public TVPanel Panel1;
		public TVLabel AnalysisCodesLabel;
		public VGrid AnalysisCodesGrid;
		public TabPage NoteTabSheet;
		public TTntActionList ActionList;
		public Burkovsky.Controls.TTntAction AddSupplierAction;
		public Burkovsky.Controls.TTntAction RemoveSupplierAction;
		public Burkovsky.Controls.TTntAction AddCostCentreAction;
		public Burkovsky.Controls.TTntAction RemoveCostCentreAction;
		public Burkovsky.Controls.TTntAction AccountGroupAction;
		public Burkovsky.Controls.TTntAction DepreciationPlanAction;
		public Burkovsky.Controls.TTntAction SpecDepreciationAction;
		public Burkovsky.Controls.TTntAction UsefullLifeAction;
		public Burkovsky.Controls.TTntAction ShowUsefullLifeAction;
		public Burkovsky.Controls.TTntAction SplitDepreciationAccAction;
		public Burkovsky.Controls.TTntAction AddInsuranceAction;
		public Burkovsky.Controls.TTntAction RemoveInsuranceAction;
		public Burkovsky.Controls.TTntAction AddAnalysisCodeSplitAction;
		public Burkovsky.Controls.TTntAction RemoveAnalysisCodeSplitAction;
		public ContextMenuStrip SuppliersPopupMenu;
		public ToolStripMenuItem AddSupplierAction1;
		public ToolStripMenuItem RemoveSupplierAction1;
		public ContextMenuStrip CostCentresPopupMenu;
		public ToolStripMenuItem AddCostCentreAction1;
		public ToolStripMenuItem RemoveCostCentreAction1;
		public TVTranslator DetailTranslator;
		public ContextMenuStrip DepreciationPopupMenu;
		public ToolStripMenuItem AccountGroup1;
		public ToolStripMenuItem DepreciationPlan1;
		public ToolStripMenuItem SpecialDepreciationPlan1;
		public ToolStripMenuItem UsefullLifeAction1;
		public ToolStripMenuItem ShowselectedAverageUsefullLife1;
		public ToolStripMenuItem SplitDepreciationAccounts1;
		public ContextMenuStrip InsurancePopupMenu;
		public ToolStripMenuItem AddInsurance1;
		public ToolStripMenuItem DeleteInsurance1;
		public TVObjectDetails PrintAssetObjectDetails;
		public ContextMenuStrip AnalSplitPopupMenu;
		public ToolStripMenuItem AddAnalysisCodeSplit1;
		public ToolStripMenuItem RemoveAnalysisCodeSplit1;
		/// <summary>
		/// Columns of the cost-centre, analysis-code-split and analysis-codes grids are public
		/// fields, while the supplier and insurance grid columns declared below are private to this
		/// class.
		/// </summary>
		public VDataGridEditColumn CostCentreGrid_column_0;
		public VDataGridEditColumn CostCentreGrid_column_1;
		public VDataGridEditColumn CostCentreGrid_column_2;
		public VDataGridEditColumn CostCentreGrid_column_3;
		public VDataGridEditColumn AnalysisCodeSplitGrid_column_0;
		public VDataGridEditColumn AnalysisCodeSplitGrid_column_1;
		public VDataGridEditColumn AnalysisCodeSplitGrid_column_2;
		public VDataGridEditColumn AnalysisCodesGrid_column_0;
		public ToolTip toolTip1;
		/// <summary>
		/// Private, so only code inside this class can reach these seven supplier columns and
		/// eleven insurance columns.
		/// </summary>
		VDataGridEditColumn SupplierGrid_column_0, SupplierGrid_column_1, SupplierGrid_column_2
			, SupplierGrid_column_3, SupplierGrid_column_4, SupplierGrid_column_5, SupplierGrid_column_6
			, InsuranceGrid_column_0, InsuranceGrid_column_1, InsuranceGrid_column_2, InsuranceGrid_column_3
			, InsuranceGrid_column_4, InsuranceGrid_column_5, InsuranceGrid_column_6, InsuranceGrid_column_7
			, InsuranceGrid_column_8, InsuranceGrid_column_9, InsuranceGrid_column_10;
		public TabPage TextTabSheet;
		public VGrid TextGrid;
		VDataGridEditColumn vDataGridEditColumn2;
		public Burkovsky.Controls.TTntAction GetTextFromClipboardAction;
		public Burkovsky.Controls.TTntAction TextToClipboardAction;
		public Burkovsky.Controls.TTntAction InsertLineAction;
		ContextMenuStrip TextPopupMenu;
		ToolStripMenuItem toolStripMenuItem1;
		ToolStripMenuItem toolStripMenuItem2;
		ToolStripMenuItem toolStripMenuItem3;
		Burkovsky.Controls.TTntAction RemoveLineAction;
		ToolStripMenuItem toolStripMenuItem4;
		/// <summary>
		/// Protected internal makes this image list reachable from subclasses and from any code in
		/// the same assembly.
		/// </summary>
		protected internal ImageList BaseImageListSmall;
		VarCom10.SharedImageList1 sharedImageList11;
		public VDataGridEditColumn AnalysisCodesGrid_column_1;
		/// <summary>
		/// Null until SetState is called. Protected, so subclasses can read it directly and skip
		/// GetState's null check.
		/// </summary>
		protected FixedAssetDetailState mState;
		/// <summary>
		/// The base constructor runs before InitializeComponent, so the base control already exists
		/// when the child controls are built and attached to it.
		/// </summary>
		public TVFixedAssetDetailFrame() : base() {
			InitializeComponent();
		}

		/// <summary>
		/// Returns the same object last given to SetState, typed as its VState base. Before any
		/// SetState call, or after SetState(null), it throws InternalException with a message
		/// naming this method. A caller therefore fails at this call rather than at a later member
		/// access on a null state.
		/// </summary>
		public VState GetState() {
			if ( mState!=null ) return mState;
			else {
				throw new BaseWrapper.InternalException("FixedAssetDetailFrame::GetState()");
			}
		}

		/// <summary>
		/// Replaces the state without any check. Passing null is accepted here and only shows up as
		/// an exception on the next GetState call.
		/// </summary>
		public void SetState(FixedAssetDetailState state) {
			mState = state;
		}

		/// <summary>
		/// Disposes tab pages that were taken out of their page control. A page still in TabPages
		/// is a child control and is disposed along with the page control. A removed page has no
		/// parent, so without this it and its child controls would keep their window handles and
		/// other resources.
		/// </summary>
		void ReleaseHiddenTabSheets() {
			// The depreciation-amounts, text and note pages are checked against PageControl1.
			if ( !PageControl1.TabPages.Contains(DepreciationAmountsTabSheet) ) {
				DepreciationAmountsTabSheet.Dispose();
			}
			if ( !PageControl1.TabPages.Contains(TextTabSheet) ) {
				TextTabSheet.Dispose();
			}
			if ( !PageControl1.TabPages.Contains(NoteTabSheet) ) {
				NoteTabSheet.Dispose();
			}
			// The insurance and inventory pages are checked against PageControl2, not
			// PageControl1. A page checked against the wrong control would look removed and be
			// disposed while it is still shown.
			if ( !PageControl2.TabPages.Contains(InsuranceTabSheet) ) {
				InsuranceTabSheet.Dispose();
			}
			if ( !PageControl2.TabPages.Contains(InventoryTabSheet) ) {
				InventoryTabSheet.Dispose();
			}
			// The container of non-visual components is disposed last. The null check skips the
			// call when no container was ever created.
			if ( components!=null ) {
				components.Dispose();
			}
		}
	}
}
