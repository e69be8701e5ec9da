/*
 * Declares a Windows Forms user control, derived from ImageListUserControl, whose panels, labels,
 * edits, number and date fields, check boxes, tab pages, grid and memo are public fields that
 * surrounding code can read and set directly. The constructor builds the control tree through
 * InitializeComponent and disposes the half-built control if that call throws. Callers pass an
 * edit-state object to SetState, which keeps it in a protected field for derived code. A private
 * helper disposes the components container only when one has been created.
 */
namespace VFixedAsset
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using VarCom10;
	
	/// <summary>
	/// Represents the visual implementation of the <see cref="FixedAssetTransactions"/> object.
	/// </summary>
	public partial class TVFixedAssetTransactionsEditFrame : ImageListUserControl
	{
		#region Designer
		/// <summary>
		/// Each control is a public field rather than a property, so code holding the frame can
		/// change a control's value, visibility or layout with no hook in this class; renaming or
		/// removing a field changes the class's public surface.
		/// </summary>
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVLabel DepreciationAreasLabel;
		public VarCom10.TVLabel TransactionLabel;
		public VarCom10.TVLabel TransactionDateLabel;
		public VarCom10.TVLabel ProcessingDateLabel;
		public VarCom10.TVEdit ShortNameEdit;
		public VarCom10.TVEdit CurrencyEdit;
		public VarCom10.TVEdit CodeEdit;
		public VarCom10.TVDateField TransactionDateField;
		public VarCom10.TVEdit FinancialYearEdit;
		public VarCom10.TVEdit DepreciationAreaEdit;
		public VarCom10.TVEdit TransactionEdit;
		public VarCom10.TVDateField ProcessingDateField;
		/// <summary>
		/// The booked, canceled and cancellation check boxes are declared together with their
		/// labels; the order of field declarations does not decide parent controls or tab order.
		/// </summary>
		public VarCom10.TVPanel StatusPanel;
		public VarCom10.TVLabel BookedLabel;
		public VarCom10.TVLabel CanceledLabel;
		public VarCom10.TVLabel CancellationLabel;
		public VarCom10.TVLabel StatusLabel;
		public VarCom10.TVCheckBox BookedCheckBox;
		public VarCom10.TVCheckBox CanceledCheckBox;
		public VarCom10.TVCheckBox CancellationCheckBox;
		/// <summary>
		/// PageControl1 is declared next to three TabPage fields: the details, analysis-codes and
		/// note sheets. As with every field here, declaring them does not place controls on a page.
		/// </summary>
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage DetailsTabSheet;
		public VarCom10.TVPanel SupplierPanel;
		public VarCom10.TVLabel SupplierLabel;
		public VarCom10.TVEditPanel SupplierEditPanel;
		public VarCom10.TVEdit SupplierShortEdit;
		public VarCom10.TVPanel DefaultPanel;
		public VAssetaccountingComponents.VTransactionReferencePanel VTransactionReferencePanel_1;
		public VarCom10.TVPanel QuantityPanel;
		public VarCom10.TVLabel QuantityLabel;
		public VarCom10.TVNumberField QuantityNumberField;
		public VarCom10.TVComboBox QuantityUnitComboBox;
		public VarCom10.TVPanel AmountPanel;
		public VarCom10.TVLabel AmountLabel;
		public VarCom10.TVNumberField AmountNumberField;
		public VarCom10.TVEdit AmountCurrencyEdit;
		public VarCom10.TVPanel DistancePanel;
		public VarCom10.TVPanel SalesAmountPanel;
		public VarCom10.TVLabel SalesAmountLabel;
		public VarCom10.TVNumberField SalesAmountNumberField;
		public VarCom10.TVEdit SalesAmountCurrencyEdit;
		public VarCom10.TVPanel ReservePanel;
		public VarCom10.TVLabel ReserveLabel;
		public VarCom10.TVNumberField ReserveNumberField;
		public VarCom10.TVEdit ReserveCurrencyEdit;
		public VarCom10.TVPanel ExistingAdditionPanel;
		public VarCom10.TVLabel AcquisitionValueLabel;
		public VarCom10.TVLabel DepreciationLabel;
		public VarCom10.TVLabel SpecDepreciationLabel;
		public VarCom10.TVLabel GrantLabel;
		public VarCom10.TVLabel NetBookValueLabel;
		public VarCom10.TVLabel NetBookValueBeginFYLabel;
		public VarCom10.TVLabel LastDeprLabel;
		public VarCom10.TVNumberField AcquisitionValueNumberField;
		public VarCom10.TVEdit CurrencyEdit1;
		public VarCom10.TVNumberField DepreciationNumberField;
		public VarCom10.TVNumberField SpecDepreciationNumberField;
		public VarCom10.TVNumberField GrantNumberField;
		public VarCom10.TVEdit CurrencyEdit2;
		public VarCom10.TVNumberField NetBookValueNumberField;
		public VarCom10.TVNumberField NetBookValueBeginFYNumberField;
		public VarCom10.TVEdit CurrencyEdit3;
		public VarCom10.TVDateField LastDeprDateField;
		public VarCom10.TVPanel RepostPanel;
		public VarCom10.TVLabel AssetLabel;
		public VarCom10.TVEdit AssetEdit;
		public VarCom10.TVEdit AssetNameEdit;
		public VarCom10.TVPanel IncreaseLifePanel;
		public VarCom10.TVLabel IncreaseLifeLabel;
		public VarCom10.TVLabel IncreaseLabel;
		public VarCom10.TVNumberField IncreaseLifeNumberField;
		public VarCom10.TVEdit IncreaseEdit;
		public VarCom10.TVPanel NewResidualValuePanel;
		public VarCom10.TVLabel NewResidualValueLabel;
		public VarCom10.TVNumberField NewResidualValueField;
		public VarCom10.TVPanel NewMethodPanel;
		public VarCom10.TVLabel NewMethodLabel;
		public VarCom10.TVEdit NewMethodShortEdit;
		public VarCom10.TVComboBox NewMethodComboBox;
		public VarCom10.TVPanel NLAccountPanel;
		public VarCom10.TVLabel AssetAccountLabel;
		public VarCom10.TVEdit NLAccountShortEdit;
		public VarCom10.TVEditPanel NLAccountEditPanel;
		public VarCom10.TVPanel DisposalPanel;
		public VarCom10.TVLabel ResidualValueLabel;
		public VarCom10.TVLabel ProfitLossLabel;
		public VarCom10.TVNumberField ResidualValueNumberField;
		public VarCom10.TVEdit ResidualValueCurrencyEdit;
		public VarCom10.TVNumberField ProfitLossNumberField;
		public VarCom10.TVEdit ProfitLossCurrencyEdit;
		public VarCom10.TVPanel DeprNotUsedPanel;
		public VarCom10.TVLabel DeprNotUsedLabel;
		public VarCom10.TVNumberField DeprNotUsedNumberField;
		public VarCom10.TVEdit DeprNotUsedCurrencyEdit;
		public VarCom10.TVPanel AutomDepreciationPanel;
		public VarCom10.TVLabel AutomDeprTypeLabel;
		public VarCom10.TVEdit AutomDeprTypeEdit;
		public VarCom10.TVPanel ExternalAuditPanel;
		public VarCom10.TVLabel ExternalAuditLabel;
		public VarCom10.TVCheckBox ExternalAuditCheckBox;
		/// <summary>
		/// Most edits in this group come as a pair, a code edit and a short edit, declared once
		/// plainly and once with the Old prefix.
		/// </summary>
		public VarCom10.TVPanel OldAccountPanel;
		public VarCom10.TVLabel OldAccountLabel;
		public VarCom10.TVLabel AssetGroupLabel;
		public VarCom10.TVLabel OldAssetGroupLabel;
		public VarCom10.TVLabel ValuationDeprAccountLabel;
		public VarCom10.TVLabel OldValuationDeprAccountLabel;
		public VarCom10.TVLabel AccountGroupLabel;
		public VarCom10.TVLabel OldAccountGroupLabel;
		public VarCom10.TVEdit OldAccountShortEdit;
		public VarCom10.TVEdit OldAccountEdit;
		public VarCom10.TVEdit AssetGroupEdit;
		public VarCom10.TVEdit AssetGroupShortEdit;
		public VarCom10.TVEdit OldAssetGroupEdit;
		public VarCom10.TVEdit OldAssetGroupShortEdit;
		public VarCom10.TVEdit ValuationDeprAccountEdit;
		public VarCom10.TVEdit ValuationDeprAccountShortEdit;
		public VarCom10.TVEdit OldValuationDeprAccountEdit;
		public VarCom10.TVEdit OldValuationDeprAccountShortEdit;
		public VarCom10.TVEdit AccountGroupEdit;
		public VarCom10.TVEdit AccountGroupShortEdit;
		public VarCom10.TVEdit OldAccountGroupEdit;
		public VarCom10.TVEdit OldAccountGroupShortEdit;
		public VarCom10.TVPanel PostPanel;
		public VarCom10.TVLabel PostLabel;
		public VarCom10.TVCheckBox PostCheckBox;
		public VarCom10.TVPanel CostCentrePanel;
		public VarCom10.TVLabel CostCentreLabel;
		public VarCom10.TVLabel OldCostCentreLabel;
		public VarCom10.TVLabel LocationLabel;
		public VarCom10.TVLabel OldLocationLabel;
		public VarCom10.TVEdit CostCentreEdit;
		public VarCom10.TVEdit CostCentreShortEdit;
		public VarCom10.TVEdit OldCostCentreEdit;
		public VarCom10.TVEdit OldCostCentreShortEdit;
		public VarCom10.TVEdit LocationEdit;
		public VarCom10.TVEdit LocationShortEdit;
		public VarCom10.TVEdit OldLocationEdit;
		public VarCom10.TVEdit OldLocationShortEdit;
		public VarCom10.TVPanel UnderConstructionPanel;
		public VarCom10.TVLabel LifeLabel;
		public VarCom10.TVLabel MethodLabel;
		/// <summary>
		/// The suffix 2 keeps these field names distinct from AccountGroupLabel, AccountGroupEdit
		/// and AccountGroupShortEdit above, because a class cannot declare two fields with the same
		/// name.
		/// </summary>
		public VarCom10.TVLabel AccountGroupLabel2;
		public VarCom10.TVNumberField LifeNumberField;
		public VarCom10.TVEdit MethodShortEdit;
		public VarCom10.TVEdit MethodEdit;
		public VarCom10.TVEdit AccountGroupEdit2;
		public VarCom10.TVEdit AccountGroupShortEdit2;
		public VarCom10.TVPanel CommissioningPanel;
		public VarCom10.TVLabel CommissioningDateLabel;
		public VarCom10.TVDateField CommissioningDateField;
		public VarCom10.TVPanel StartProcessingPanel;
		public VarCom10.TVLabel StartProcessingLabel;
		public VarCom10.TVEdit StartProcessingEdit;
		public VarCom10.TVPanel DisposalDepreciationPanel;
		public VarCom10.TVLabel DisposalDepreciationLabel;
		public VarCom10.TVCheckBox DisposalDepreciationCheckBox;
		public System.Windows.Forms.TabPage AnalysisCodesTabSheet;
		public VarCom10.TVLabel AnalysisCodesLabel;
		public VarCom10.VGrid AnalysisCodesGrid;
		public System.Windows.Forms.TabPage NoteTabSheet;
		public VarCom10.TVMemo NoteMemo;
		public VarCom10.TVTranslator DetailTranslator;
		/// <summary>
		/// The two analysis-code grid columns are public fields like the controls, so outside code
		/// can reach a column without indexing the grid's column collection.
		/// </summary>
		public VDataGridEditColumn AnalysisCodesGrid_column_0;
		public VDataGridEditColumn AnalysisCodesGrid_column_1;
		#endregion

		#region Private members
		/// <summary>
		/// Holds whatever SetState last supplied and stays null until the first call, so code in
		/// derived classes that reads it before then must expect null.
		/// </summary>
		protected FixedAssetTransactionsEditState mState;
		#endregion

		#region Öppet interface
		public TVFixedAssetTransactionsEditFrame() : base()
		{
			// Stays false if InitializeComponent throws, which lets the finally block tell a
			// failed build from a successful one without catching the exception.
			bool initialized = false;
			try
			{
				// This call is required by the Windows Form Designer.
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				// The finally block runs on both paths. On success initialized is true and nothing
				// happens. If InitializeComponent throws, the flag is still false, so the control
				// is disposed and the exception then continues to the caller, which never receives
				// the instance.
				if (!initialized)
				{
					// Calls the base implementation directly with true, the managed-dispose path,
					// to release what the base control already holds before the exception leaves
					// the constructor.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Set the reference to the <see cref="FixedAssetTransactionsEditState"/> class.
		/// </summary>
		/// <param name="state"><see cref="FixedAssetTransactionsEditState"/> object reference to use.</param>
		public void SetState(FixedAssetTransactionsEditState state)
		{
			// The argument is assigned without a null check. A later call replaces the earlier
			// value, and passing null clears it.
			mState = state;
		}
		#endregion
		
		#region Component Designer generated code
		/// <summary>
		/// Starts as null. gp checks for null before disposing it, so a frame that never created a
		/// container skips that step.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		///		Rensa användade resurser
		/// </summary>
		private void gp()
		{
			// The guard makes gp harmless when the container was never created, and it avoids a
			// NullReferenceException in that case.
			if (components != null) 
			{
				components.Dispose();
			}
		}
		#endregion
	}
}
