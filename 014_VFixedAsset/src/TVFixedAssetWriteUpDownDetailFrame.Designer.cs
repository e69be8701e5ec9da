using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;
using VAssetaccountingComponents;

namespace VFixedAsset
{
	public class TVFixedAssetWriteUpDownDetailFrame : ImageListUserControl, ITransactionDetailFrame
	{
		public TVPanel VPanel1;
		public TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;
		public TVPageControl PageControl1;
		public TabPage DetailsTabSheet;
		public TVPanel VPanel2;
		public TVLabel CodeLabel;
		public TVLabel DepreciationAreaLabel;
		public TVEdit CodeShortEdit;
		public TVEdit CodeEdit;
		public TVComboBox DepreciationAreaComboBox;
		public TVPanel GrantPanel;
		public TVLabel AssetAccountLabel;
		public TVEditPanel AssetAccountEditPanel;
		public TVEdit AssetAccountShortEdit;
		public TVPanel VPanel3;
		public VTransactionReferencePanel VTransactionReferencePanel_1;
		public TVPanel VPanel4;
		public TVLabel PeriodAmountLabel;
		public TVLabel NewMethodLabel;
		public TVEdit CurrencyEdit;
		public TVNumberField AmountNumberField;
		public TVComboBox NewMethodComboBox;
		public TVEdit NewMethodShortEdit;
		public TVPanel ExternalAuditPanel;
		public TVLabel ExternalAuditLabel;
		public TVCheckBox ExternalAuditCheckBox;
		public TVPanel PostPanel;
		public TVLabel PostLabel;
		public TVCheckBox PostCheckBox;
		public TabPage AnalysisCodesTabSheet;
		public TVLabel AnalysisCodesLabel;
		public VGrid AnalysisCodesGrid;
		public TabPage NoteTabSheet;
		public TVMemo NoteMemo;
		public TVTranslator DetailTranslator;
		public TTntActionList ActionList1;
		public TTntAction DepreciationPlanAction;
		public ContextMenuStrip MethodPopupMenu;
		public ToolStripMenuItem DepreciationPlan1;
		public TVPanel ProcessingTimePanel;
		public TVLabel ProcessingTimeLabel;
		public TVComboBox ProcessingTimeComboBox;
		public VDataGridEditColumn AnalysisCodesGrid_column_0;
		public VDataGridEditColumn AnalysisCodesGrid_column_1;

		protected FixedAssetWriteUpDownDetailState mState;

		private System.ComponentModel.IContainer components;

		public TVFixedAssetWriteUpDownDetailFrame() : base()
		{
			bool tmpAssignCompleted = false;
			try {
				InitializeComponent();
				tmpAssignCompleted = true;
			}
			finally {
				if (!tmpAssignCompleted) {
					base.Dispose(true);
				}
			}
		}

		public virtual void SetState(VState state)
		{
			mState = (FixedAssetWriteUpDownDetailState) state;
		}

		public virtual VGrid GetAnalysisCodeGrid()
		{
			VGrid tmpGetAnalysisCodeGrid;
			tmpGetAnalysisCodeGrid = AnalysisCodesGrid;
			return tmpGetAnalysisCodeGrid;
		}

		public virtual TVTranslator GetTranslator()
		{
			TVTranslator tmpGetTranslator;
			tmpGetTranslator = DetailTranslator;
			return tmpGetTranslator;
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					InternalDispose();
				}
				finally {
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private void InternalDispose()
		{
			if (components != null) {
				IDisposable tmpVar1 = components;
				if (tmpVar1 != null) {
					tmpVar1.Dispose();
				}
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			DataGridViewColumn[] AnalysisCodesGrid_ColumnsValues;

			AnalysisCodesGrid_ColumnsValues = null;
			components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetWriteUpDownDetailFrame));
			VPanel1 = new TVPanel();
			VFATransactionDateFinancialYearPanel_1 = new TVFATransactionDateFinancialYearPanel();
			PageControl1 = new TVPageControl();
			DetailsTabSheet = new TabPage();
			ProcessingTimePanel = new TVPanel();
			ProcessingTimeLabel = new TVLabel();
			ProcessingTimeComboBox = new TVComboBox();
			PostPanel = new TVPanel();
			PostLabel = new TVLabel();
			PostCheckBox = new TVCheckBox();
			ExternalAuditPanel = new TVPanel();
			ExternalAuditLabel = new TVLabel();
			ExternalAuditCheckBox = new TVCheckBox();
			GrantPanel = new TVPanel();
			AssetAccountLabel = new TVLabel();
			AssetAccountEditPanel = new TVEditPanel();
			AssetAccountShortEdit = new TVEdit();
			VPanel4 = new TVPanel();
			PeriodAmountLabel = new TVLabel();
			NewMethodLabel = new TVLabel();
			CurrencyEdit = new TVEdit();
			AmountNumberField = new TVNumberField();
			NewMethodComboBox = new TVComboBox();
			MethodPopupMenu = new ContextMenuStrip(components);
			DepreciationPlan1 = new ToolStripMenuItem();
			NewMethodShortEdit = new TVEdit();
			VPanel3 = new TVPanel();
			VTransactionReferencePanel_1 = new VTransactionReferencePanel();
			VPanel2 = new TVPanel();
			CodeLabel = new TVLabel();
			DepreciationAreaLabel = new TVLabel();
			CodeShortEdit = new TVEdit();
			CodeEdit = new TVEdit();
			DepreciationAreaComboBox = new TVComboBox();
			AnalysisCodesTabSheet = new TabPage();
			AnalysisCodesLabel = new TVLabel();
			AnalysisCodesGrid = new VGrid();
			AnalysisCodesGrid_column_0 = new VDataGridEditColumn();
			AnalysisCodesGrid_column_1 = new VDataGridEditColumn();
			NoteTabSheet = new TabPage();
			NoteMemo = new TVMemo();
			DetailTranslator = new TVTranslator();
			ActionList1 = new TTntActionList(components);
			DepreciationPlanAction = new TTntAction();
			VPanel1.SuspendLayout();
			PageControl1.SuspendLayout();
			DetailsTabSheet.SuspendLayout();
			ProcessingTimePanel.SuspendLayout();
			PostPanel.SuspendLayout();
			ExternalAuditPanel.SuspendLayout();
			GrantPanel.SuspendLayout();
			VPanel4.SuspendLayout();
			MethodPopupMenu.SuspendLayout();
			VPanel3.SuspendLayout();
			VPanel2.SuspendLayout();
			AnalysisCodesTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) AnalysisCodesGrid).BeginInit();
			NoteTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) DetailTranslator).BeginInit();
			((System.ComponentModel.ISupportInitialize) ActionList1).BeginInit();
			SuspendLayout();
			ActionList1.SetAction(VPanel1, null);
			VPanel1.Caption = null;
			VPanel1.Controls.Add(VFATransactionDateFinancialYearPanel_1);
			VPanel1.Dock = DockStyle.Top;
			VPanel1.Location = new Point(0, 0);
			VPanel1.Name = "VPanel1";
			VPanel1.ShouldTranslate = true;
			VPanel1.Size = new System.Drawing.Size(792, 95);
			VPanel1.TabIndex = 0;
			VPanel1.Text = null;
			VFATransactionDateFinancialYearPanel_1.Dock = DockStyle.Fill;
			VFATransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			VFATransactionDateFinancialYearPanel_1.Left0 = 184;
			VFATransactionDateFinancialYearPanel_1.Location = new Point(0, 0);
			VFATransactionDateFinancialYearPanel_1.Name = "VFATransactionDateFinancialYearPanel_1";
			VFATransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(792, 95);
			VFATransactionDateFinancialYearPanel_1.TabIndex = 0;
			VFATransactionDateFinancialYearPanel_1.Top0 = 6;
			VFATransactionDateFinancialYearPanel_1.Width0 = 145;
			//
			// PageControl1
			//
			PageControl1.ActivePage = DetailsTabSheet;
			PageControl1.ActivePageIndex = 0;
			PageControl1.Controls.Add(DetailsTabSheet);
			PageControl1.Controls.Add(AnalysisCodesTabSheet);
			PageControl1.Controls.Add(NoteTabSheet);
			PageControl1.Dock = DockStyle.Fill;
			PageControl1.Location = new Point(0, 95);
			PageControl1.Name = "PageControl1";
			PageControl1.SelectedIndex = 0;
			PageControl1.Size = new System.Drawing.Size(792, 411);
			PageControl1.TabIndex = 1;
			// 
			// DetailsTabSheet
			// 
			ActionList1.SetAction(DetailsTabSheet, null);
			DetailsTabSheet.Controls.Add(ProcessingTimePanel);
			DetailsTabSheet.Controls.Add(PostPanel);
			DetailsTabSheet.Controls.Add(ExternalAuditPanel);
			DetailsTabSheet.Controls.Add(GrantPanel);
			DetailsTabSheet.Controls.Add(VPanel4);
			DetailsTabSheet.Controls.Add(VPanel3);
			DetailsTabSheet.Controls.Add(VPanel2);
			DetailsTabSheet.Location = new Point(4, 22);
			DetailsTabSheet.Name = "DetailsTabSheet";
			DetailsTabSheet.Size = new System.Drawing.Size(784, 385);
			DetailsTabSheet.TabIndex = 0;
			DetailsTabSheet.Text = "Details";
			// 
			// ProcessingTimePanel
			// 
			ActionList1.SetAction(ProcessingTimePanel, null);
			ProcessingTimePanel.Caption = null;
			ProcessingTimePanel.Controls.Add(ProcessingTimeLabel);
			ProcessingTimePanel.Controls.Add(ProcessingTimeComboBox);
			ProcessingTimePanel.Dock = DockStyle.Top;
			ProcessingTimePanel.Location = new Point(0, 263);
			ProcessingTimePanel.Name = "ProcessingTimePanel";
			ProcessingTimePanel.ShouldTranslate = true;
			ProcessingTimePanel.Size = new System.Drawing.Size(784, 23);
			ProcessingTimePanel.TabIndex = 6;
			ProcessingTimePanel.Text = null;
			ProcessingTimeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ProcessingTimeLabel.AutoTruncate = false;
			ProcessingTimeLabel.BackColor = System.Drawing.Color.Transparent;
			ProcessingTimeLabel.CheckBox = null;
			ProcessingTimeLabel.FocusControl = null;
			ProcessingTimeLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			ProcessingTimeLabel.Location = new Point(93, 4);
			ProcessingTimeLabel.Margin = new Padding(0);
			ProcessingTimeLabel.Name = "ProcessingTimeLabel";
			ProcessingTimeLabel.Size = new System.Drawing.Size(83, 13);
			ProcessingTimeLabel.TabIndex = 3;
			ProcessingTimeLabel.Text = "Processing Time";
			ProcessingTimeLabel.TextAlign = ContentAlignment.MiddleRight;
			ProcessingTimeComboBox.AdditionalColor = SystemColors.Info;
			ProcessingTimeComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			ProcessingTimeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			ProcessingTimeComboBox.Delimiter = '|';
			ProcessingTimeComboBox.DropDownColumns = 1;
			ProcessingTimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			ProcessingTimeComboBox.ItemHeight = 13;
			ProcessingTimeComboBox.ItemIndex = -1;
			ProcessingTimeComboBox.LicenseCode = null;
			ProcessingTimeComboBox.Location = new Point(180, 0);
			ProcessingTimeComboBox.Name = "ProcessingTimeComboBox";
			ProcessingTimeComboBox.Required = false;
			ProcessingTimeComboBox.RequiredColor = SystemColors.ActiveCaption;
			ProcessingTimeComboBox.Size = new System.Drawing.Size(145, 21);
			ProcessingTimeComboBox.TabIndex = 4;
			ProcessingTimeComboBox.VItems = null;
			ProcessingTimeComboBox.SelectionChangeCommitted += new EventHandler(FieldChange);
			// 
			// PostPanel
			// 
			ActionList1.SetAction(PostPanel, null);
			PostPanel.Caption = null;
			PostPanel.Controls.Add(PostLabel);
			PostPanel.Controls.Add(PostCheckBox);
			PostPanel.Dock = DockStyle.Top;
			PostPanel.Location = new Point(0, 240);
			PostPanel.Name = "PostPanel";
			PostPanel.ShouldTranslate = true;
			PostPanel.Size = new System.Drawing.Size(784, 23);
			PostPanel.TabIndex = 5;
			PostPanel.Text = null;
			PostLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PostLabel.AutoTruncate = false;
			PostLabel.BackColor = System.Drawing.Color.Transparent;
			PostLabel.CheckBox = PostCheckBox;
			PostLabel.FocusControl = null;
			PostLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			PostLabel.Location = new Point(148, 4);
			PostLabel.Margin = new Padding(0);
			PostLabel.Name = "PostLabel";
			PostLabel.Size = new System.Drawing.Size(28, 13);
			PostLabel.TabIndex = 1;
			PostLabel.Text = "Post";
			PostLabel.TextAlign = ContentAlignment.MiddleRight;
			ActionList1.SetAction(PostCheckBox, null);
			PostCheckBox.Location = new Point(180, 3);
			PostCheckBox.Name = "PostCheckBox";
			PostCheckBox.Size = new System.Drawing.Size(25, 17);
			PostCheckBox.TabIndex = 0;
			PostCheckBox.VLabel = PostLabel;
			PostCheckBox.Click += new EventHandler(FieldChange);
			// 
			// ExternalAuditPanel
			// 
			ActionList1.SetAction(ExternalAuditPanel, null);
			ExternalAuditPanel.Caption = null;
			ExternalAuditPanel.Controls.Add(ExternalAuditLabel);
			ExternalAuditPanel.Controls.Add(ExternalAuditCheckBox);
			ExternalAuditPanel.Dock = DockStyle.Top;
			ExternalAuditPanel.Location = new Point(0, 217);
			ExternalAuditPanel.Name = "ExternalAuditPanel";
			ExternalAuditPanel.ShouldTranslate = true;
			ExternalAuditPanel.Size = new System.Drawing.Size(784, 23);
			ExternalAuditPanel.TabIndex = 4;
			ExternalAuditPanel.Text = null;
			ExternalAuditLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ExternalAuditLabel.AutoTruncate = false;
			ExternalAuditLabel.BackColor = System.Drawing.Color.Transparent;
			ExternalAuditLabel.CheckBox = ExternalAuditCheckBox;
			ExternalAuditLabel.FocusControl = null;
			ExternalAuditLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			ExternalAuditLabel.Location = new Point(54, 4);
			ExternalAuditLabel.Margin = new Padding(0);
			ExternalAuditLabel.Name = "ExternalAuditLabel";
			ExternalAuditLabel.Size = new System.Drawing.Size(122, 13);
			ExternalAuditLabel.TabIndex = 1;
			ExternalAuditLabel.Text = "Based on External Audit";
			ExternalAuditLabel.TextAlign = ContentAlignment.MiddleRight;
			ActionList1.SetAction(ExternalAuditCheckBox, null);
			ExternalAuditCheckBox.Location = new Point(180, 3);
			ExternalAuditCheckBox.Name = "ExternalAuditCheckBox";
			ExternalAuditCheckBox.Size = new System.Drawing.Size(25, 17);
			ExternalAuditCheckBox.TabIndex = 0;
			ExternalAuditCheckBox.VLabel = ExternalAuditLabel;
			ExternalAuditCheckBox.Click += new EventHandler(ExternalAuditCheckBoxClick);
			// 
			// GrantPanel
			// 
			ActionList1.SetAction(GrantPanel, null);
			GrantPanel.Caption = null;
			GrantPanel.Controls.Add(AssetAccountLabel);
			GrantPanel.Controls.Add(AssetAccountEditPanel);
			GrantPanel.Controls.Add(AssetAccountShortEdit);
			GrantPanel.Dock = DockStyle.Top;
			GrantPanel.Location = new Point(0, 194);
			GrantPanel.Name = "GrantPanel";
			GrantPanel.ShouldTranslate = true;
			GrantPanel.Size = new System.Drawing.Size(784, 23);
			GrantPanel.TabIndex = 3;
			GrantPanel.Text = null;
			AssetAccountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			AssetAccountLabel.AutoTruncate = false;
			AssetAccountLabel.BackColor = System.Drawing.Color.Transparent;
			AssetAccountLabel.CheckBox = null;
			AssetAccountLabel.FocusControl = null;
			AssetAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			AssetAccountLabel.Location = new Point(101, 4);
			AssetAccountLabel.Margin = new Padding(0);
			AssetAccountLabel.Name = "AssetAccountLabel";
			AssetAccountLabel.Size = new System.Drawing.Size(76, 13);
			AssetAccountLabel.TabIndex = 1;
			AssetAccountLabel.Text = "Grant Account";
			AssetAccountLabel.TextAlign = ContentAlignment.MiddleRight;
			AssetAccountEditPanel.Bitmap = null;
			AssetAccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			AssetAccountEditPanel.Location = new Point(180, 0);
			AssetAccountEditPanel.MaxLength = 32767;
			AssetAccountEditPanel.Name = "AssetAccountEditPanel";
			AssetAccountEditPanel.Required = true;
			AssetAccountEditPanel.RequiredColor = SystemColors.ActiveCaption;
			AssetAccountEditPanel.Size = new System.Drawing.Size(145, 21);
			AssetAccountEditPanel.TabIndex = 0;
			AssetAccountEditPanel.OnPanelExit += new PanelExitEventHandler(AssetAccountEditPanelPanelExit);
			AssetAccountEditPanel.OnButtonClick += new ButtonClickEventHandler(AssetAccountEditPanelButtonClick);
			AssetAccountShortEdit.Enabled = false;
			AssetAccountShortEdit.Location = new Point(332, 0);
			AssetAccountShortEdit.Name = "AssetAccountShortEdit";
			AssetAccountShortEdit.Required = false;
			AssetAccountShortEdit.RequiredColor = SystemColors.ActiveCaption;
			AssetAccountShortEdit.Size = new System.Drawing.Size(193, 21);
			AssetAccountShortEdit.TabIndex = 1;
			// 
			// VPanel4
			// 
			ActionList1.SetAction(VPanel4, null);
			VPanel4.Caption = null;
			VPanel4.Controls.Add(PeriodAmountLabel);
			VPanel4.Controls.Add(NewMethodLabel);
			VPanel4.Controls.Add(CurrencyEdit);
			VPanel4.Controls.Add(AmountNumberField);
			VPanel4.Controls.Add(NewMethodComboBox);
			VPanel4.Controls.Add(NewMethodShortEdit);
			VPanel4.Dock = DockStyle.Top;
			VPanel4.Location = new Point(0, 148);
			VPanel4.Name = "VPanel4";
			VPanel4.ShouldTranslate = true;
			VPanel4.Size = new System.Drawing.Size(784, 46);
			VPanel4.TabIndex = 2;
			VPanel4.Text = null;
			PeriodAmountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PeriodAmountLabel.AutoTruncate = false;
			PeriodAmountLabel.BackColor = System.Drawing.Color.Transparent;
			PeriodAmountLabel.CheckBox = null;
			PeriodAmountLabel.FocusControl = null;
			PeriodAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			PeriodAmountLabel.Location = new Point(132, 4);
			PeriodAmountLabel.Margin = new Padding(0);
			PeriodAmountLabel.Name = "PeriodAmountLabel";
			PeriodAmountLabel.Size = new System.Drawing.Size(44, 13);
			PeriodAmountLabel.TabIndex = 1;
			PeriodAmountLabel.Text = "Amount";
			PeriodAmountLabel.TextAlign = ContentAlignment.MiddleRight;
			NewMethodLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			NewMethodLabel.AutoTruncate = false;
			NewMethodLabel.BackColor = System.Drawing.Color.Transparent;
			NewMethodLabel.CheckBox = null;
			NewMethodLabel.FocusControl = null;
			NewMethodLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			NewMethodLabel.Location = new Point(46, 27);
			NewMethodLabel.Margin = new Padding(0);
			NewMethodLabel.Name = "NewMethodLabel";
			NewMethodLabel.Size = new System.Drawing.Size(130, 13);
			NewMethodLabel.TabIndex = 2;
			NewMethodLabel.Text = "New Depreciation Method";
			NewMethodLabel.TextAlign = ContentAlignment.MiddleRight;
			CurrencyEdit.Enabled = false;
			CurrencyEdit.Location = new Point(332, 0);
			CurrencyEdit.Name = "CurrencyEdit";
			CurrencyEdit.Required = false;
			CurrencyEdit.RequiredColor = SystemColors.ActiveCaption;
			CurrencyEdit.Size = new System.Drawing.Size(105, 21);
			CurrencyEdit.TabIndex = 1;
			AmountNumberField.DecimalPlaces = 2;
			AmountNumberField.EmptyValueAllowed = false;
			AmountNumberField.IntegerOnly = false;
			AmountNumberField.Location = new Point(180, 0);
			AmountNumberField.MinDigits = 0;
			AmountNumberField.Name = "AmountNumberField";
			AmountNumberField.Required = true;
			AmountNumberField.RequiredColor = SystemColors.ActiveCaption;
			AmountNumberField.ShowThousandSeparator = true;
			AmountNumberField.ShowZero = false;
			AmountNumberField.Size = new System.Drawing.Size(145, 21);
			AmountNumberField.TabIndex = 0;
			AmountNumberField.TextAlign = HorizontalAlignment.Right;
			AmountNumberField.TextChanged += new EventHandler(FieldChange);
			AmountNumberField.Leave += new EventHandler(AmountNumberFieldExit);
			NewMethodComboBox.AdditionalColor = SystemColors.Info;
			NewMethodComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			NewMethodComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			NewMethodComboBox.ContextMenuStrip = MethodPopupMenu;
			NewMethodComboBox.Delimiter = '|';
			NewMethodComboBox.DropDownColumns = 1;
			NewMethodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			NewMethodComboBox.ItemHeight = 13;
			NewMethodComboBox.ItemIndex = -1;
			NewMethodComboBox.LicenseCode = null;
			NewMethodComboBox.Location = new Point(180, 23);
			NewMethodComboBox.Name = "NewMethodComboBox";
			NewMethodComboBox.Required = false;
			NewMethodComboBox.RequiredColor = SystemColors.ActiveCaption;
			NewMethodComboBox.Size = new System.Drawing.Size(145, 21);
			NewMethodComboBox.TabIndex = 2;
			NewMethodComboBox.VItems = null;
			NewMethodComboBox.SelectionChangeCommitted += new EventHandler(NewMethodComboBoxChange);
			MethodPopupMenu.Items.AddRange(new ToolStripItem[] {DepreciationPlan1});
			MethodPopupMenu.Name = "MethodPopupMenu";
			MethodPopupMenu.Size = new System.Drawing.Size(168, 26);
			MethodPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(MethodPopupMenuPopup);
			ActionList1.SetAction(DepreciationPlan1, this.DepreciationPlanAction);
			DepreciationPlan1.ImageTransparentColor = System.Drawing.Color.White;
			DepreciationPlan1.Name = "DepreciationPlan1";
			DepreciationPlan1.Size = new System.Drawing.Size(167, 22);
			DepreciationPlan1.Text = "Depreciation Plan";
			NewMethodShortEdit.Enabled = false;
			NewMethodShortEdit.Location = new Point(332, 23);
			NewMethodShortEdit.Name = "NewMethodShortEdit";
			NewMethodShortEdit.Required = false;
			NewMethodShortEdit.RequiredColor = SystemColors.ActiveCaption;
			NewMethodShortEdit.Size = new System.Drawing.Size(193, 21);
			NewMethodShortEdit.TabIndex = 3;
			// 
			// VPanel3
			// 
			ActionList1.SetAction(VPanel3, null);
			VPanel3.Caption = null;
			VPanel3.Controls.Add(VTransactionReferencePanel_1);
			VPanel3.Dock = DockStyle.Top;
			VPanel3.Location = new Point(0, 56);
			VPanel3.Name = "VPanel3";
			VPanel3.ShouldTranslate = true;
			VPanel3.Size = new System.Drawing.Size(784, 92);
			VPanel3.TabIndex = 1;
			VPanel3.Text = null;
			VTransactionReferencePanel_1.Dock = DockStyle.Fill;
			VTransactionReferencePanel_1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			VTransactionReferencePanel_1.Left0 = 180;
			VTransactionReferencePanel_1.Location = new Point(0, 0);
			VTransactionReferencePanel_1.Name = "VTransactionReferencePanel_1";
			VTransactionReferencePanel_1.Size = new System.Drawing.Size(784, 92);
			VTransactionReferencePanel_1.TabIndex = 0;
			VTransactionReferencePanel_1.Width0 = 145;
			VTransactionReferencePanel_1.Width1 = 257;
			VTransactionReferencePanel_1.OnChange += new EventHandler(FieldChange);
			VTransactionReferencePanel_1.OnDateExit += new EventHandler(DocumentDateFieldExit);
			// 
			// VPanel2
			// 
			ActionList1.SetAction(VPanel2, null);
			VPanel2.Caption = null;
			VPanel2.Controls.Add(CodeLabel);
			VPanel2.Controls.Add(DepreciationAreaLabel);
			VPanel2.Controls.Add(CodeShortEdit);
			VPanel2.Controls.Add(CodeEdit);
			VPanel2.Controls.Add(DepreciationAreaComboBox);
			VPanel2.Dock = DockStyle.Top;
			VPanel2.Location = new Point(0, 0);
			VPanel2.Name = "VPanel2";
			VPanel2.ShouldTranslate = true;
			VPanel2.Size = new System.Drawing.Size(784, 56);
			VPanel2.TabIndex = 0;
			VPanel2.Text = null;
			CodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			CodeLabel.AutoTruncate = false;
			CodeLabel.BackColor = System.Drawing.Color.Transparent;
			CodeLabel.CheckBox = null;
			CodeLabel.FocusControl = null;
			CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			CodeLabel.Location = new Point(145, 13);
			CodeLabel.Margin = new Padding(0);
			CodeLabel.Name = "CodeLabel";
			CodeLabel.Size = new System.Drawing.Size(32, 13);
			CodeLabel.TabIndex = 1;
			CodeLabel.Text = "Code";
			CodeLabel.TextAlign = ContentAlignment.MiddleRight;
			DepreciationAreaLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			DepreciationAreaLabel.AutoTruncate = false;
			DepreciationAreaLabel.BackColor = System.Drawing.Color.Transparent;
			DepreciationAreaLabel.CheckBox = null;
			DepreciationAreaLabel.FocusControl = null;
			DepreciationAreaLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			DepreciationAreaLabel.Location = new Point(83, 37);
			DepreciationAreaLabel.Margin = new Padding(0);
			DepreciationAreaLabel.Name = "DepreciationAreaLabel";
			DepreciationAreaLabel.Size = new System.Drawing.Size(93, 13);
			DepreciationAreaLabel.TabIndex = 2;
			DepreciationAreaLabel.Text = "Depreciation Area";
			DepreciationAreaLabel.TextAlign = ContentAlignment.MiddleRight;
			CodeShortEdit.Enabled = false;
			CodeShortEdit.Location = new Point(332, 10);
			CodeShortEdit.Name = "CodeShortEdit";
			CodeShortEdit.Required = false;
			CodeShortEdit.RequiredColor = SystemColors.ActiveCaption;
			CodeShortEdit.Size = new System.Drawing.Size(193, 21);
			CodeShortEdit.TabIndex = 0;
			CodeEdit.Enabled = false;
			CodeEdit.Location = new Point(180, 10);
			CodeEdit.Name = "CodeEdit";
			CodeEdit.Required = false;
			CodeEdit.RequiredColor = SystemColors.ActiveCaption;
			CodeEdit.Size = new System.Drawing.Size(145, 21);
			CodeEdit.TabIndex = 1;
			DepreciationAreaComboBox.AdditionalColor = SystemColors.Info;
			DepreciationAreaComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			DepreciationAreaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			DepreciationAreaComboBox.Delimiter = '|';
			DepreciationAreaComboBox.DropDownColumns = 1;
			DepreciationAreaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			DepreciationAreaComboBox.ItemHeight = 13;
			DepreciationAreaComboBox.ItemIndex = -1;
			DepreciationAreaComboBox.LicenseCode = null;
			DepreciationAreaComboBox.Location = new Point(180, 33);
			DepreciationAreaComboBox.Name = "DepreciationAreaComboBox";
			DepreciationAreaComboBox.Required = false;
			DepreciationAreaComboBox.RequiredColor = SystemColors.ActiveCaption;
			DepreciationAreaComboBox.Size = new System.Drawing.Size(145, 21);
			DepreciationAreaComboBox.TabIndex = 2;
			DepreciationAreaComboBox.VItems = null;
			DepreciationAreaComboBox.SelectionChangeCommitted += new EventHandler(DepreciationAreaComboBoxChange);
			// 
			// AnalysisCodesTabSheet
			// 
			ActionList1.SetAction(AnalysisCodesTabSheet, null);
			AnalysisCodesTabSheet.Controls.Add(AnalysisCodesLabel);
			AnalysisCodesTabSheet.Controls.Add(AnalysisCodesGrid);
			AnalysisCodesTabSheet.ImageIndex = 1;
			AnalysisCodesTabSheet.Location = new Point(4, 22);
			AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
			AnalysisCodesTabSheet.Size = new System.Drawing.Size(784, 385);
			AnalysisCodesTabSheet.TabIndex = 1;
			AnalysisCodesTabSheet.Text = "Analysis";
			AnalysisCodesLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			AnalysisCodesLabel.AutoTruncate = false;
			AnalysisCodesLabel.BackColor = System.Drawing.Color.Transparent;
			AnalysisCodesLabel.CheckBox = null;
			AnalysisCodesLabel.FocusControl = null;
			AnalysisCodesLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			AnalysisCodesLabel.ForeColor = SystemColors.ControlText;
			AnalysisCodesLabel.Location = new Point(97, 18);
			AnalysisCodesLabel.Margin = new Padding(0);
			AnalysisCodesLabel.Name = "AnalysisCodesLabel";
			AnalysisCodesLabel.Size = new System.Drawing.Size(79, 13);
			AnalysisCodesLabel.TabIndex = 0;
			AnalysisCodesLabel.Tag = "6092";
			AnalysisCodesLabel.Text = "Analysis Codes";
			AnalysisCodesLabel.TextAlign = ContentAlignment.MiddleRight;
			AnalysisCodesGrid.AdditionalExcelInfo = null;
			AnalysisCodesGrid.AdvanceOnEnter = true;
			AnalysisCodesGrid.BackgroundColor = SystemColors.Control;
			AnalysisCodesGrid.ColumnHidden = (System.Collections.Specialized.StringCollection) resources.GetObject("AnalysisCodesGrid.ColumnHidden");
			AnalysisCodesGrid.ColumnHide = (System.Collections.Specialized.StringCollection) resources.GetObject("AnalysisCodesGrid.ColumnHide");
			AnalysisCodesGrid_ColumnsValues = new DataGridViewColumn[2];
			AnalysisCodesGrid_ColumnsValues[0] = AnalysisCodesGrid_column_0;
			AnalysisCodesGrid_ColumnsValues[1] = AnalysisCodesGrid_column_1;
			AnalysisCodesGrid.Columns.AddRange(AnalysisCodesGrid_ColumnsValues);
			AnalysisCodesGrid.EditMode = DataGridViewEditMode.EditOnEnter;
			AnalysisCodesGrid.EditorMode = false;
			AnalysisCodesGrid.FixedCols = 0;
			AnalysisCodesGrid.GridImages = null;
			AnalysisCodesGrid.Location = new Point(180, 14);
			AnalysisCodesGrid.Name = "AnalysisCodesGrid";
			AnalysisCodesGrid.RowsCount = 1;
			AnalysisCodesGrid.RowTemplate.Height = 21;
			AnalysisCodesGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			AnalysisCodesGrid.ShowMaxMinDate = false;
			AnalysisCodesGrid.ShowZero = false;
			AnalysisCodesGrid.Size = new System.Drawing.Size(360, 235);
			AnalysisCodesGrid.TabIndex = 0;
			AnalysisCodesGrid.Tag = "6094";
			AnalysisCodesGrid.VFixedColumns = 0;
			AnalysisCodesGrid.VRowSelection = false;
			AnalysisCodesGrid.OnCanEditCell += new OnCanEditCellEvent(AnalysisCodesGridVOnCanEditCell);
			AnalysisCodesGrid.OnFormatCell += new OnFormatCellEvent(AnalysisCodesGridVOnFormatCell);
			AnalysisCodesGrid.OnGetEditorType += new OnGetEditorTypeEvent(AnalysisCodesGridGetEditorType);
			AnalysisCodesGrid_column_0.HeaderText = "Code";
			AnalysisCodesGrid_column_0.Name = "AnalysisCodesGrid_column_0";
			AnalysisCodesGrid_column_0.Width = 150;
			AnalysisCodesGrid_column_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			AnalysisCodesGrid_column_1.HeaderText = "Value";
			AnalysisCodesGrid_column_1.MinimumWidth = 50;
			AnalysisCodesGrid_column_1.Name = "AnalysisCodesGrid_column_1";
			// 
			// NoteTabSheet
			// 
			ActionList1.SetAction(NoteTabSheet, null);
			NoteTabSheet.Controls.Add(NoteMemo);
			NoteTabSheet.ImageIndex = 2;
			NoteTabSheet.Location = new Point(4, 22);
			NoteTabSheet.Name = "NoteTabSheet";
			NoteTabSheet.Size = new System.Drawing.Size(784, 385);
			NoteTabSheet.TabIndex = 2;
			NoteTabSheet.Text = "Notes";
			NoteMemo.Dock = DockStyle.Top;
			NoteMemo.Location = new Point(0, 0);
			NoteMemo.MaxLength = 254;
			NoteMemo.MaxLines = - 1;
			NoteMemo.Multiline = true;
			NoteMemo.Name = "NoteMemo";
			NoteMemo.Required = false;
			NoteMemo.RequiredColor = SystemColors.ActiveCaption;
			NoteMemo.Size = new System.Drawing.Size(784, 105);
			NoteMemo.TabIndex = 0;
			NoteMemo.WordWrap = false;
			DetailTranslator.BackgroundImage = (System.Drawing.Image) resources.GetObject("DetailTranslator.BackgroundImage");
			DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
			DetailTranslator.BorderStyle = BorderStyle.FixedSingle;
			DetailTranslator.DifferentParent = null;
			DetailTranslator.Location = new Point(8, 16);
			DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			DetailTranslator.Module = "FixedAsset";
			DetailTranslator.Name = "DetailTranslator";
			DetailTranslator.ParentControl = this;
			DetailTranslator.Size = new System.Drawing.Size(26, 26);
			DetailTranslator.TabIndex = 2;
			ActionList1.ActionImages = null;
			ActionList1.Actions.Add(this.DepreciationPlanAction);
			ActionList1.BackgroundImage = (System.Drawing.Image) resources.GetObject("ActionList1.BackgroundImage");
			ActionList1.BackgroundImageLayout = ImageLayout.Center;
			ActionList1.Location = new Point(456, 32);
			ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			ActionList1.Name = "ActionList1";
			ActionList1.Size = new System.Drawing.Size(26, 26);
			ActionList1.TabIndex = 3;
			ActionList1.Visible = false;
			this.DepreciationPlanAction.Category = "";
			this.DepreciationPlanAction.Checked = false;
			this.DepreciationPlanAction.ID = "DepreciationPlanAction";
			this.DepreciationPlanAction.ShortcutKeys = Keys.None;
			this.DepreciationPlanAction.Text = "Depreciation Plan";
			this.DepreciationPlanAction.ToolTipText = "";
			this.DepreciationPlanAction.Execute += new EventHandler(DepreciationPlanActionExecute);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(PageControl1);
			Controls.Add(VPanel1);
			Controls.Add(DetailTranslator);
			Controls.Add(ActionList1);
			Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			Name = "TVFixedAssetWriteUpDownDetailFrame";
			Size = new System.Drawing.Size(792, 506);
			VPanel1.ResumeLayout(false);
			PageControl1.ResumeLayout(false);
			DetailsTabSheet.ResumeLayout(false);
			ProcessingTimePanel.ResumeLayout(false);
			ProcessingTimePanel.PerformLayout();
			PostPanel.ResumeLayout(false);
			PostPanel.PerformLayout();
			ExternalAuditPanel.ResumeLayout(false);
			ExternalAuditPanel.PerformLayout();
			GrantPanel.ResumeLayout(false);
			GrantPanel.PerformLayout();
			VPanel4.ResumeLayout(false);
			VPanel4.PerformLayout();
			MethodPopupMenu.ResumeLayout(false);
			VPanel3.ResumeLayout(false);
			VPanel2.ResumeLayout(false);
			VPanel2.PerformLayout();
			AnalysisCodesTabSheet.ResumeLayout(false);
			AnalysisCodesTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize) AnalysisCodesGrid).EndInit();
			NoteTabSheet.ResumeLayout(false);
			NoteTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize) DetailTranslator).EndInit();
			((System.ComponentModel.ISupportInitialize) ActionList1).EndInit();
			ResumeLayout(false);
		}

		private void MethodPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
		{
			if (mState != null) {
				mState.MethodPopupMenuPopup();
			}
		}

		private void DepreciationPlanActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.DepreciationPlanAction();
			}
		}

		private void AnalysisCodesGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
		{
			if (mState != null) {
				formatter = mState.AnalysisCodesGridCellFormatter(AnalysisCodesGrid.CellToDataColumnIndex(col), AnalysisCodesGrid.CellToDataRowIndex(row));
			}
		}

		private void AnalysisCodesGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null) {
				mState.AnalysisCodesGridVOnCanEditCell(AnalysisCodesGrid.CellToDataRowIndex(ARow), AnalysisCodesGrid.CellToDataColumnIndex(ACol), ref CanEdit);
			}
		}

		private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if (mState != null) {
				AEditor = mState.AnalysisCodesGridGetEditorType(AnalysisCodesGrid.CellToDataColumnIndex(ACol), AnalysisCodesGrid.CellToDataRowIndex(ARow));
			}
		}

		private void ExternalAuditCheckBoxClick(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.ExternalAuditCheckBoxClick();
			}
		}

		private void NewMethodComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.NewMethodComboBoxChange();
			}
		}

		private void AmountNumberFieldExit(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.AmountNumberFieldExit();
			}
		}

		private void FieldChange(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.FieldChange();
			}
		}

		private void DocumentDateFieldExit(object sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.DocumentDateFieldExit();
			}
		}

		private void AssetAccountEditPanelPanelExit(object Sender)
		{
			if (mState != null) {
				mState.SearchAssetAccount(false);
			}
		}

		private void AssetAccountEditPanelButtonClick(object Sender)
		{
			if (mState != null) {
				mState.SearchAssetAccount(true);
			}
		}

		private void DepreciationAreaComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null) {
				mState.DepreciationAreaComboBoxChange();
			}
		}
	}
}
