namespace VFixedAsset
{
	public partial class TVFixedAssetTransactionDetailFrame : VarCom10.ImageListUserControl, ITransactionDetailFrame
	{
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage DetailsTabSheet;
		public VarCom10.TVPanel Head1Panel;
		public VarCom10.TVLabel GroupLabel;
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVEdit CodeShortEdit;
		public VarCom10.TVEdit GroupShortEdit;
		public VarCom10.TVEditPanel GroupEditPanel;
		public VarCom10.TVEditPanel CodeEditPanel;
		public VarCom10.TVPageControlWithoutTabs TransactionTypePageControlWithoutTabs;
		public System.Windows.Forms.TabPage DisposalTabSheet;
		public VarCom10.TVPanel DefaultPanel;
		public VarCom10.TVLabel DepreciationAreasLabel1;
		public VarCom10.VGrid DepreciationAreasGrid1;
		public VarCom10.VGrid DepreciationAreasGrid1Partial;
		public VarCom10.TVPanel SubAssetDisposalPanel;
		public VarCom10.TVLabel SubAssetsDisposalLabel;
		public VarCom10.VGrid SubAssetsDisposalGrid;
		public System.Windows.Forms.TabPage ExistingAssetTabSheet;
		public VarCom10.VGrid DepreciationAreasGrid3;
		public System.Windows.Forms.TabPage NewAssetTabSheet;
		public VarCom10.TVLabel DepreciationAreasLabel4;
		public VarCom10.VGrid DepreciationAreasGrid4;
		public System.Windows.Forms.TabPage PostCapitalizationTabSheet;
		public VarCom10.TVLabel DepreciationAreasLabel2;
		public VarCom10.TVLabel ExternalAuditLabel;
		public VarCom10.VGrid DepreciationAreasGrid2;
		public VarCom10.TVCheckBox ExternalAuditCheckBox;
		public VarCom10.TVPanel AmountPanel;
		public VarCom10.TVLabel AmountLabel;
		public VarCom10.TVNumberField AmountNumberField;
		public VarCom10.TVEdit CurrencyEdit;
		public VarCom10.TVPanel QuantityPanel;
		public VarCom10.TVLabel QuantityLabel;
		public VarCom10.TVComboBox QuantityUnitComboBox;
		public VarCom10.TVNumberField QuantityNumberField;
		public VarCom10.TVPanel SupplierPanel;
		public VarCom10.TVLabel SupplierLabel;
		public VarCom10.TVEditPanel SupplierEditPanel;
		public VarCom10.TVEdit SupplierShortEdit;
		public VarCom10.TVPanel CommissioningDatePanel;
		public VarCom10.TVLabel CommissioningDateLabel;
		public VarCom10.TVDateField CommissioningDateField;
		public VarCom10.TVPanel Head2Panel;
		public VAssetaccountingComponents.VTransactionReferencePanel VTransactionReferencePanel_1;
		public VarCom10.TVPageControlWithoutTabs DisposalPageControlWithoutTabs;
		public System.Windows.Forms.TabPage FullDisposalTabSheet;
		public VarCom10.TVLabel FullSalesLabel;
		public VarCom10.TVLabel ReserveCreationLabel;
		public VarCom10.TVLabel ReserveLabel;
		public VarCom10.TVLabel DisposalDateLabel;
		public VarCom10.TVNumberField FullSalesNumberField;
		public VarCom10.TVNumberField ReserveNumberField;
		public VarCom10.TVComboBox ReserveCreationComboBox;
		public VarCom10.TVEdit FullSalesCurrencyEdit;
		public VarCom10.TVEdit ReserveCurrencyEdit;
		public VarCom10.TVDateField DisposalDateField;
		public System.Windows.Forms.TabPage PartialDisposalTabSheet;
		public VarCom10.TVLabel DeterminationValueLabel;
		public VarCom10.TVLabel PartialQuantityLabel;
		public VarCom10.TVLabel PartialPercentLabel;
		public VarCom10.TVComboBox DeterminationValueComboBox;
		public VarCom10.TVComboBox PartialQuantityUnitComboBox;
		public VarCom10.TVNumberField PartialPercentNumberField;
		public VarCom10.TVNumberField PartialQuantityNumberField;
		public VarCom10.TVPanel PresetPanel;
		public VarCom10.TVLabel PresetLabel;
		public VarCom10.TVEditPanel PresetEditPanel;
		public VarCom10.TVEdit PresetShortEdit;
		public System.Windows.Forms.TabPage AnalysisCodesTabSheet;
		public VarCom10.TVLabel AnalysisCodesLabel;
		public VarCom10.VGrid AnalysisCodesGrid;
		public System.Windows.Forms.TabPage NoteTabSheet;
		public VarCom10.TVMemo NoteMemo;
		public VarCom10.TVTranslator DetailTranslator;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction SelectAllAreasAction;
		public Burkovsky.Controls.TTntAction SelectAllSubAssetsAction;
		public Burkovsky.Controls.TTntAction DeselectAllSubAssetsAction;
		public System.Windows.Forms.ContextMenuStrip AreasPopupMenu;
		public System.Windows.Forms.ContextMenuStrip AreasGrid1PartialPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem SelectallAreas1;
		public System.Windows.Forms.ToolStripMenuItem SelectallAreasGrid1Partial;
		public System.Windows.Forms.ContextMenuStrip SubAssetsPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem SelectallSubassets1;
		public System.Windows.Forms.ToolStripMenuItem DeselectallSubassets1;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_0;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_1;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_2;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_8;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_3;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_4;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_5;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_6;
		public VarCom10.VDataGridEditColumn DepreciationAreasGrid3_column_7;
		public VarCom10.VDataGridEditColumn AnalysisCodesGrid_column_0;
		public System.Windows.Forms.ToolTip toolTip1;
		private VarCom10.VDataGridEditColumn SubAssetsDisposalGrid_column_0;
		private VarCom10.VDataGridEditColumn SubAssetsDisposalGrid_column_1;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid4_column_0;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid4_column_1;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid4_column_2;
		public System.Windows.Forms.TabPage DefaultTabSheet;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1_column_0;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1_column_1;
		private VarCom10.VDataGridEditColumn Column1;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1Partial_column_0;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1Partial_column_1;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1Partial_column_2;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1Partial_column_3;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1Partial_column_4;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1Partial_column_5;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid1Partial_column_6;
		public VarCom10.TVPanel tvPanel1;
		public VarCom10.TVLabel tvLabel1;
		public VarCom10.VGrid DepreciationAreasGrid5;
		public VarCom10.TVPanel DisposalDeprPanel;
		public VarCom10.TVCheckBox CalculateDisposalDeprCheckBox;
		public VarCom10.TVLabel CalculateDisposalDeprLabel;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid2_column_0;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid2_column_1;
		private VarCom10.VDataGridEditColumn Column5;
		private VarCom10.VDataGridEditColumn Column6;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid2_column_5;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid2_column_4;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid2_column_2;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid2_column_3;
		public System.Windows.Forms.ContextMenuStrip AreasPopupMenu2;
		public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		public System.Windows.Forms.ContextMenuStrip AreasPopupMenu3;
		public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private VarCom10.VDataGridEditColumn vDataGridEditColumn1;
		private VarCom10.VDataGridEditColumn vDataGridEditColumn2;
		private VarCom10.VDataGridEditColumn Column2;
		private VarCom10.VDataGridEditColumn Column3;
		private VarCom10.VDataGridEditColumn Column4;
		public VarCom10.TVPanel AllocationPanel;
		public VarCom10.TVCheckBox SingleAllocationCheckBox;
		public VarCom10.TVLabel tvLabel3;
		public VarCom10.TVLabel tvLabel2;
		public VarCom10.VDataGridEditColumn AnalysisCodesGrid_column_1;
		protected FixedAssetTransactionDetailState mState;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public TVFixedAssetTransactionDetailFrame() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent ();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public virtual void SetState( VarCom10.VState state )
		{
			this.mState = (FixedAssetTransactionDetailState) state;
		}

		public virtual VarCom10.VGrid GetAnalysisCodeGrid()
		{
			return AnalysisCodesGrid;
		}

		public virtual VarCom10.TVTranslator GetTranslator()
		{
			return this.DetailTranslator;
		}
	}
}
