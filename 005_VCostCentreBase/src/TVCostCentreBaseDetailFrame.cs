/*
 * A Windows Forms user control, derived from ImageListUserControl, that exposes a large set of
 * panels, labels, edit fields, combo boxes, grids, tab pages, menus and actions as fields, so
 * other code can fill and read the detail view of a cost centre. The constructor builds the
 * controls through InitializeComponent and disposes the base control if that call throws. A
 * CostCentreBaseDetailState object is attached with SetState and read back with GetState. GetState
 * throws while no state is attached, so SetState must run before any caller asks for the state.
 */
namespace VCostCentreBase
{
	using System.Windows.Forms;
	using System.ComponentModel;

	using VarCom10;
	using VFrameworkComponents;


	public partial class TVCostCentreBaseDetailFrame : ImageListUserControl
	{
		/// <summary>
		/// The controls are public fields, so outside code can read and change their values and
		/// settings directly instead of going through methods of this control.
		/// </summary>
		public VarCom10.TVPanel Panel1;
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVLabel TypeLabel;
		public VarCom10.TVLabel ShortnameLabel;
		public VarCom10.TVLabel GroupLabel;
		public VarCom10.TVEdit CodeVEdit;
		public VarCom10.TVComboBox TypeVComboBox;
		public VarCom10.TVEdit ShortnameVEdit;
		public VarCom10.TVEdit GroupVEdit;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage Details;
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVLabel DescriptionLabel;
		public VarCom10.TVLabel HeadLabel;
		public VarCom10.TVLabel VLabel17;
		public VarCom10.TVEdit HeadVEdit;
		public VarCom10.TVEdit DescriptionVEdit;
		public VarCom10.TVCheckBox VCheckBoxCompletelyFix;
		public VarCom10.TVPanel CostUnitPanel;
		public VarCom10.TVLabel CostUnitMandatoryLabel;
		public VarCom10.TVLabel CostUnitFixLabel;
		public VarCom10.TVLabel PresetCostUnitLabel;
		public VarCom10.TVCheckBox CostUnitMandatoryCheckBox;
		public VarCom10.TVCheckBox CostUnitFixCheckBox;
		public CostingDialogs.CostUnitShortField PresetCostUnitShortField;
		public VarCom10.TVPanel VPanel3;
		public VarCom10.TVLabel ValidFromLabel;
		public VarCom10.TVLabel ValidToLabel;
		public VarCom10.TVLabel NotesLabel;
		public VarCom10.TVLabel Label1;
		public VarCom10.TVDateField ValidFromVDateField;
		public VarCom10.TVDateField ValidToVDateField;
		public VarCom10.TVMemo NotesVMemo;
		public VarCom10.TVDateField HistoryFromVDateField;
		public System.Windows.Forms.TabPage Languages;
		public VarCom10.TVLanguageStringGrid DescriptionGrid;
		public System.Windows.Forms.TabPage GroupTabSheet;
		public VarCom10.TVPanel Panel2;
		public System.Windows.Forms.Button BtnLoadHierarchy;
		public VarCom10.TVPanel Panel3;
		public VarCom10.VGrid CCDetailGroupGrid;
		public System.Windows.Forms.TabPage RulesTabSheet;
		public VarCom10.VGrid CostcenterRulesGrid;
		public System.Windows.Forms.TabPage TabSheetUmlage;
		public VarCom10.TVPanel Panel4;
		public VarCom10.TVLabel VLabel16;
		public System.Windows.Forms.Button BtnLoadApportionment;
		public VarCom10.TVNumberField VNumberFieldSumPercent;
		public System.Windows.Forms.Button QuantityTntButton;
		public VarCom10.TVPanel PnlApportionmentData;
		public VarCom10.TVLabel VLabel1;
		public VarCom10.TVLabel VLabel2;
		public VarCom10.TVLabel VLabel18;
		public VarCom10.TVLabel VLabel3;
		public VarCom10.TVLabel VLabel7;
		public VarCom10.TVLabel VLabel19;
		public VarCom10.TVLabel VLabel4;
		public VarCom10.TVLabel VLabel8;
		public VarCom10.TVLabel VLabel20;
		public VarCom10.TVLabel VLabel5;
		public VarCom10.TVLabel VLabel9;
		public VarCom10.TVLabel VLabel21;
		public VarCom10.TVLabel VLabel6;
		public VarCom10.TVLabel VLabel10;
		public VarCom10.TVLabel VLabel22;
		public VarCom10.TVLabel VLabel11;
		public VarCom10.TVLabel VLabel12;
		public VarCom10.TVLabel VLabel13;
		public VarCom10.TVLabel VLabel14;
		public VarCom10.TVLabel VLabel15;
		public VarCom10.TVComboBox CostCategoryComboBox;
		public VarCom10.TVComboBox CostingQuantitiesComboBox;
		public VarCom10.TVEdit QuantityUnitEdit;
		public VarCom10.TVComboBox VComboBoxAreaType1;
		public VarCom10.TVNumberField VNumberFieldPercent1;
		public VarCom10.TVComboBox CostCategoryComboBox2;
		public VarCom10.TVComboBox CostingQuantitiesComboBox2;
		public VarCom10.TVEdit QuantityUnitEdit2;
		public VarCom10.TVComboBox VComboBoxAreaType2;
		public VarCom10.TVNumberField VNumberFieldPercent2;
		public VarCom10.TVComboBox CostCategoryComboBox3;
		public VarCom10.TVComboBox CostingQuantitiesComboBox3;
		public VarCom10.TVEdit QuantityUnitEdit3;
		public VarCom10.TVComboBox VComboBoxAreaType3;
		public VarCom10.TVNumberField VNumberFieldPercent3;
		public VarCom10.TVComboBox CostCategoryComboBox4;
		public VarCom10.TVComboBox CostingQuantitiesComboBox4;
		public VarCom10.TVEdit QuantityUnitEdit4;
		public VarCom10.TVComboBox VComboBoxAreaType4;
		public VarCom10.TVNumberField VNumberFieldPercent4;
		public VarCom10.TVComboBox CostCategoryComboBox5;
		public VarCom10.TVComboBox CostingQuantitiesComboBox5;
		public VarCom10.TVEdit QuantityUnitEdit5;
		public VarCom10.TVComboBox VComboBoxAreaType5;
		public VarCom10.TVNumberField VNumberFieldPercent5;
		public System.Windows.Forms.TabPage TabSheetAnalysis;
		public VarCom10.TVLabel AnalysisCodesVLabel;
		public VarCom10.TVLabel AnalysisCodesForAccountingVLabel;
		public VFrameworkComponents.TAnalysisFilterPanel AnalysisFilterPanel1;
		public VarCom10.VGrid AnalysisCodesForAccountingGrid;
		public VarCom10.TVTranslator DetailTranslator;
		public System.Windows.Forms.ContextMenuStrip CTTntPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem CCPopupNew;
		public System.Windows.Forms.ToolStripMenuItem CCPopupDelete;
		public VarCom10.TTntActionList ClientActionList;
		public Burkovsky.Controls.TTntAction AddAction;
		public Burkovsky.Controls.TTntAction RemoveAction;
		/// <summary>
		/// Grid column definitions are private, so only code inside this partial class can reach
		/// them. Code elsewhere works with the grids only through the public grid fields.
		/// </summary>
		private VarCom10.VDataGridEditColumn column_costtype;
		private VarCom10.VDataGridEditColumn column_sub;
		private VarCom10.VDataGridEditColumn column_description;
		private VarCom10.VDataGridEditColumn column_0;
		private VarCom10.VDataGridEditColumn column_1;
		private VarCom10.VDataGridEditColumn column_hierachy;
		private VarCom10.VDataGridEditColumn column_group;
        public TVLabel tvLabel1;
        public TVEdit eMailEdit;
        public TVLabel tvLabel2;
        public TVComboBox ReportSchemeComboBox;
        private TabPage AccessPage;
        public VGrid AdvisorGrid;
        private VDataGridEditColumn vDataGridEditColumn1;
        private VDataGridEditColumn vDataGridEditColumn2;
        private VDataGridEditColumn vDataGridEditColumn3;
        private VDataGridEditColumn vDataGridEditColumn4;
        public TVPanel tvPanel1;
        public ContextMenuStrip contextMenuStrip1;
        public ToolStripMenuItem toolStripMenuItem1;
        public ToolStripMenuItem toolStripMenuItem2;
        public Burkovsky.Controls.TTntAction AddAdvisorAction;
        public Burkovsky.Controls.TTntAction RemoveAdvisorAction;
        public TVLabel tvLabel3;
        public TVComboBox AdvisorComboBox;
        public VGrid AllCCGrid;
        private VDataGridEditColumn vDataGridEditColumn5;
        private VDataGridEditColumn vDataGridEditColumn6;
        private VDataGridEditColumn vDataGridEditColumn7;
        private VDataGridEditColumn vDataGridEditColumn8;
        public TVLabel tvLabel5;
        public TVPanel tvPanel2;
        public TVLabel tvLabel4;
        private VDataGridEditColumn column_2;

		/// <summary>
		/// The state object this control works with. It stays null until SetState is called, and
		/// GetState checks for that.
		/// </summary>
		private CostCentreBaseDetailState mState = null;
		private SharedImageList1 sharedImageList11;

		/// <summary>
		/// Small image list that is protected internal, so derived controls and code in the same
		/// assembly can reach it.
		/// </summary>
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		/// <summary>
		/// Container for components that need disposing. The fe method disposes it only when it is
		/// not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public TVCostCentreBaseDetailFrame()
		{
			// The flag turns true only after InitializeComponent has returned. If that call
			// throws, the finally block still sees false and cleans up.
			bool success = false;
			try 
			{
				InitializeComponent();

				success = true;
			}
			finally 
			{
				if (!success) 
				{ 
					// Releases whatever the partly built control already holds. There is no catch,
					// so the original exception still reaches the caller after this cleanup.
					base.Dispose(true);
				} 
			} // If
		}

		/// <summary>
		/// Stores the given reference without checking it. Passing null detaches the current state,
		/// and after that GetState throws again.
		/// </summary>
		public void SetState(CostCentreBaseDetailState state) 
		{
			mState = state;
		}

		/// <summary>
		/// Returns the attached state typed as the base class VState. Callers that need the
		/// CostCentreBaseDetailState members must cast the result.
		/// </summary>
		public VarCom10.VState GetState()
		{
			// The field is read only once into a local, and the same reference is both tested and
			// returned.
			CostCentreBaseDetailState result = mState;
			if (result != null) 
			{ 
				return result;
			}
			else
			{
				// A missing state is treated as an error, not as an empty result. The message
				// names the method so the failure can be traced to this place.
				throw new BaseWrapper.InternalException("CostCentreBaseDetailFrame::GetState()");
			} // If
		}

		/// <summary>
		/// Disposes the components container when one exists. The null check means that calling
		/// this method while no container was created does nothing.
		/// </summary>
		private void fe()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
	}
}
