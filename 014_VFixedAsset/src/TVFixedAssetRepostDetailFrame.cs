/*
 * A WinForms user control that lays out the detail form for reposting a fixed asset: a docked
 * header panel above three tabs for details, analysis codes and notes. It holds no logic of its
 * own. Every event handler forwards to the FixedAssetRepostDetailState given to SetState and does
 * nothing while that state is null. Grid handlers first turn the grid's cell coordinates into data
 * indices with CellToDataColumnIndex and CellToDataRowIndex, so the state only ever sees data
 * positions. SetState must be called after construction before any user input has an effect.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;
using VFrameworkComponents;
using VNomledgerDialogs;
using VNomledgerComponents;
using VPersonalAccountDialogs;
using VBusinessGraphics;
using VAssetaccountingComponents;
using FrameworkStringLists;
using VAssetAccountingStringLists;
using VWE.Framework.Base;
using VAssetAccountingDialogs;

namespace VFixedAsset
{
	public class TVFixedAssetRepostDetailFrame : ImageListUserControl, ITransactionDetailFrame
	{
		public TVPanel VPanel1;
			public VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;
		public TVPageControl PageControl1;
			public TabPage DetailsTabSheet;
				public TVLabel ToCodeLabel;
				public TVLabel DocumentDateLabel;
				public TVLabel ReferenceNumberLabel;
				public TVLabel PostingTextLabel;
				public TVLabel QuantityLabel;
				public TVLabel DepreciationAreasLabel;
				public TVLabel FromCodeLabel;
				public TVLabel ProcessingDateLabel;
				public TVLabel FullRepostLabel;
				public TVLabel DisposalLabel;
				public TVLabel TransferQuantityLabel;
				public TVEditPanel ToCodeEditPanel;
				public TVEdit ToCodeShortEdit;
				public TVDateField DocumentDateField;
				public TVEdit ReferenceNumberEdit;
				public TVEdit PostingTextEdit;
				public TVComboBox QuantityUnitComboBox;
				public TVNumberField QuantityNumberField;
				public VGrid DepreciationAreasGrid;
					private VDataGridEditColumn DepreciationAreasGrid_column_0;
					private VDataGridEditColumn DepreciationAreasGrid_column_1;
					private VDataGridEditColumn DepreciationAreasGrid_column_2;
					private VDataGridEditColumn DepreciationAreasGrid_column_3;
					private VDataGridEditColumn DepreciationAreasGrid_column_4;
				public TVEdit FromCodeShortEdit;
				public TVEdit FromCodeEdit;
				public TVDateField ProcessingDateField;
				public TVCheckBox FullRepostCheckBox;
				public TVCheckBox TransferQuantityCheckBox;
				public TVCheckBox DisposalCheckBox;
			public TabPage AnalysisCodesTabSheet;
				public TVLabel AnalysisCodesLabel;
				public VGrid AnalysisCodesGrid;
					private VDataGridEditColumn AnalysisCodesGrid_column_0;
					private VDataGridEditColumn AnalysisCodesGrid_column_1;
			public TabPage NoteTabSheet;
				public TVMemo NoteMemo;
		public TVTranslator DetailTranslator;
		public TTntActionList ActionList1;
		public TTntAction SelectAllAction;
		private VDataGridEditColumn DepreciationAreasGrid_column_5;
		public ContextMenuStrip AreasPopupMenu;
		public ToolStripMenuItem SelectallAreas1;
		/// <summary>
		/// Shared by every handler below. It is null until SetState runs, and while it is null each
		/// handler returns without doing anything.
		/// </summary>
		protected FixedAssetRepostDetailState mState;
		private System.ComponentModel.IContainer components;

		public TVFixedAssetRepostDetailFrame() : base()
		{
			// Stays true if InitializeComponent throws, so the finally block disposes the
			// half-built control instead of leaking its child controls.
			bool InitializingComponent = true;
			try
			{
				InitializeComponent();
				InitializingComponent = false;
			}
			finally
			{
				if (InitializingComponent)
					base.Dispose(true);
			}
		}




		public virtual void SetState(VarCom10.VState state)
		{
			// A direct cast, so a state of any other type throws InvalidCastException here.
			// Passing null puts the frame back into its inert, do-nothing mode.
			mState = (FixedAssetRepostDetailState) state;
		}


		/// <summary>
		/// Returns the live grid instance, so callers that fill or read it act on the control the
		/// user sees.
		/// </summary>
		public virtual VarCom10.VGrid GetAnalysisCodeGrid()
		{
			VarCom10.VGrid result = this.AnalysisCodesGrid;

			return result;
		}


		public virtual VarCom10.TVTranslator GetTranslator()
		{
			VarCom10.TVTranslator result = this.DetailTranslator;


			return result;

		}


		/// <summary>
		/// The components container owns AreasPopupMenu and ActionList1, which were created with
		/// it. The finally block makes sure base disposal still runs if disposing them throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}


		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetRepostDetailFrame));
			this.VPanel1 = new VarCom10.TVPanel();
			this.VFATransactionDateFinancialYearPanel_1 = new VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.DetailsTabSheet = new System.Windows.Forms.TabPage();
			this.ToCodeLabel = new VarCom10.TVLabel();
			this.DocumentDateLabel = new VarCom10.TVLabel();
			this.ReferenceNumberLabel = new VarCom10.TVLabel();
			this.PostingTextLabel = new VarCom10.TVLabel();
			this.QuantityLabel = new VarCom10.TVLabel();
			this.DepreciationAreasLabel = new VarCom10.TVLabel();
			this.FromCodeLabel = new VarCom10.TVLabel();
			this.ProcessingDateLabel = new VarCom10.TVLabel();
			this.FullRepostLabel = new VarCom10.TVLabel();
			this.DisposalLabel = new VarCom10.TVLabel();
			this.TransferQuantityLabel = new VarCom10.TVLabel();
			this.ToCodeEditPanel = new VarCom10.TVEditPanel();
			this.ToCodeShortEdit = new VarCom10.TVEdit();
			this.DocumentDateField = new VarCom10.TVDateField();
			this.ReferenceNumberEdit = new VarCom10.TVEdit();
			this.PostingTextEdit = new VarCom10.TVEdit();
			this.QuantityUnitComboBox = new VarCom10.TVComboBox();
			this.QuantityNumberField = new VarCom10.TVNumberField();
			this.DepreciationAreasGrid = new VarCom10.VGrid();
			this.DepreciationAreasGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_2 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_3 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_4 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_5 = new VarCom10.VDataGridEditColumn();
			this.AreasPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SelectallAreas1 = new System.Windows.Forms.ToolStripMenuItem();
			this.FromCodeShortEdit = new VarCom10.TVEdit();
			this.FromCodeEdit = new VarCom10.TVEdit();
			this.ProcessingDateField = new VarCom10.TVDateField();
			this.FullRepostCheckBox = new VarCom10.TVCheckBox();
			this.DisposalCheckBox = new VarCom10.TVCheckBox();
			this.TransferQuantityCheckBox = new VarCom10.TVCheckBox();
			this.AnalysisCodesTabSheet = new System.Windows.Forms.TabPage();
			this.AnalysisCodesLabel = new VarCom10.TVLabel();
			this.AnalysisCodesGrid = new VarCom10.VGrid();
			this.AnalysisCodesGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.AnalysisCodesGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.NoteTabSheet = new System.Windows.Forms.TabPage();
			this.NoteMemo = new VarCom10.TVMemo();
			this.DetailTranslator = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.SelectAllAction = new Burkovsky.Controls.TTntAction();
			this.VPanel1.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.DetailsTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid)).BeginInit();
			this.AreasPopupMenu.SuspendLayout();
			this.AnalysisCodesTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).BeginInit();
			this.NoteTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// VPanel1
			// 
			this.ActionList1.SetAction(this.VPanel1, null);
			this.VPanel1.Controls.Add(this.VFATransactionDateFinancialYearPanel_1);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel1.Location = new System.Drawing.Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(768, 95);
			this.VPanel1.TabIndex = 0;
			this.VPanel1.Text = null;
			// 
			// VFATransactionDateFinancialYearPanel_1
			// 
			this.VFATransactionDateFinancialYearPanel_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VFATransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VFATransactionDateFinancialYearPanel_1.Left0 = 184;
			this.VFATransactionDateFinancialYearPanel_1.Location = new System.Drawing.Point(0, 0);
			this.VFATransactionDateFinancialYearPanel_1.Name = "VFATransactionDateFinancialYearPanel_1";
			this.VFATransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(768, 95);
			this.VFATransactionDateFinancialYearPanel_1.TabIndex = 0;
			this.VFATransactionDateFinancialYearPanel_1.Top0 = 6;
			this.VFATransactionDateFinancialYearPanel_1.Width0 = 145;
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.DetailsTabSheet;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.DetailsTabSheet);
			this.PageControl1.Controls.Add(this.AnalysisCodesTabSheet);
			this.PageControl1.Controls.Add(this.NoteTabSheet);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 95);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(768, 443);
			this.PageControl1.TabIndex = 1;
			// 
			// DetailsTabSheet
			// 
			this.ActionList1.SetAction(this.DetailsTabSheet, null);
			this.DetailsTabSheet.Controls.Add(this.ToCodeLabel);
			this.DetailsTabSheet.Controls.Add(this.DocumentDateLabel);
			this.DetailsTabSheet.Controls.Add(this.ReferenceNumberLabel);
			this.DetailsTabSheet.Controls.Add(this.PostingTextLabel);
			this.DetailsTabSheet.Controls.Add(this.QuantityLabel);
			this.DetailsTabSheet.Controls.Add(this.DepreciationAreasLabel);
			this.DetailsTabSheet.Controls.Add(this.FromCodeLabel);
			this.DetailsTabSheet.Controls.Add(this.ProcessingDateLabel);
			this.DetailsTabSheet.Controls.Add(this.FullRepostLabel);
			this.DetailsTabSheet.Controls.Add(this.DisposalLabel);
			this.DetailsTabSheet.Controls.Add(this.TransferQuantityLabel);
			this.DetailsTabSheet.Controls.Add(this.ToCodeEditPanel);
			this.DetailsTabSheet.Controls.Add(this.ToCodeShortEdit);
			this.DetailsTabSheet.Controls.Add(this.DocumentDateField);
			this.DetailsTabSheet.Controls.Add(this.ReferenceNumberEdit);
			this.DetailsTabSheet.Controls.Add(this.PostingTextEdit);
			this.DetailsTabSheet.Controls.Add(this.QuantityUnitComboBox);
			this.DetailsTabSheet.Controls.Add(this.QuantityNumberField);
			this.DetailsTabSheet.Controls.Add(this.DepreciationAreasGrid);
			this.DetailsTabSheet.Controls.Add(this.FromCodeShortEdit);
			this.DetailsTabSheet.Controls.Add(this.FromCodeEdit);
			this.DetailsTabSheet.Controls.Add(this.ProcessingDateField);
			this.DetailsTabSheet.Controls.Add(this.FullRepostCheckBox);
			this.DetailsTabSheet.Controls.Add(this.DisposalCheckBox);
			this.DetailsTabSheet.Controls.Add(this.TransferQuantityCheckBox);
			this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailsTabSheet.Name = "DetailsTabSheet";
			this.DetailsTabSheet.Size = new System.Drawing.Size(760, 417);
			this.DetailsTabSheet.TabIndex = 0;
			this.DetailsTabSheet.Text = "Details";
			// 
			// ToCodeLabel
			// 
			this.ToCodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToCodeLabel.AutoTruncate = false;
			this.ToCodeLabel.CheckBox = null;
			this.ToCodeLabel.FocusControl = null;
			this.ToCodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToCodeLabel.Location = new System.Drawing.Point(129, 37);
			this.ToCodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ToCodeLabel.Name = "ToCodeLabel";
			this.ToCodeLabel.Size = new System.Drawing.Size(50, 13);
			this.ToCodeLabel.TabIndex = 0;
			this.ToCodeLabel.Text = "To Code";
			this.ToCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DocumentDateLabel
			// 
			this.DocumentDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DocumentDateLabel.AutoTruncate = false;
			this.DocumentDateLabel.CheckBox = null;
			this.DocumentDateLabel.FocusControl = null;
			this.DocumentDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DocumentDateLabel.Location = new System.Drawing.Point(95, 60);
			this.DocumentDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentDateLabel.Name = "DocumentDateLabel";
			this.DocumentDateLabel.Size = new System.Drawing.Size(84, 13);
			this.DocumentDateLabel.TabIndex = 1;
			this.DocumentDateLabel.Text = "Document Date";
			this.DocumentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReferenceNumberLabel
			// 
			this.ReferenceNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferenceNumberLabel.AutoTruncate = false;
			this.ReferenceNumberLabel.CheckBox = null;
			this.ReferenceNumberLabel.FocusControl = null;
			this.ReferenceNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReferenceNumberLabel.Location = new System.Drawing.Point(79, 83);
			this.ReferenceNumberLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReferenceNumberLabel.Name = "ReferenceNumberLabel";
			this.ReferenceNumberLabel.Size = new System.Drawing.Size(100, 13);
			this.ReferenceNumberLabel.TabIndex = 2;
			this.ReferenceNumberLabel.Text = "Reference Number";
			this.ReferenceNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PostingTextLabel
			// 
			this.PostingTextLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PostingTextLabel.AutoTruncate = false;
			this.PostingTextLabel.CheckBox = null;
			this.PostingTextLabel.FocusControl = null;
			this.PostingTextLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PostingTextLabel.Location = new System.Drawing.Point(109, 129);
			this.PostingTextLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PostingTextLabel.Name = "PostingTextLabel";
			this.PostingTextLabel.Size = new System.Drawing.Size(70, 13);
			this.PostingTextLabel.TabIndex = 3;
			this.PostingTextLabel.Text = "Posting Text";
			this.PostingTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// QuantityLabel
			// 
			this.QuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.QuantityLabel.AutoTruncate = false;
			this.QuantityLabel.CheckBox = null;
			this.QuantityLabel.FocusControl = null;
			this.QuantityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.QuantityLabel.Location = new System.Drawing.Point(127, 175);
			this.QuantityLabel.Margin = new System.Windows.Forms.Padding(0);
			this.QuantityLabel.Name = "QuantityLabel";
			this.QuantityLabel.Size = new System.Drawing.Size(52, 13);
			this.QuantityLabel.TabIndex = 4;
			this.QuantityLabel.Text = "Quantity";
			this.QuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DepreciationAreasLabel
			// 
			this.DepreciationAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepreciationAreasLabel.AutoTruncate = false;
			this.DepreciationAreasLabel.CheckBox = null;
			this.DepreciationAreasLabel.FocusControl = null;
			this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DepreciationAreasLabel.Location = new System.Drawing.Point(78, 250);
			this.DepreciationAreasLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DepreciationAreasLabel.Name = "DepreciationAreasLabel";
			this.DepreciationAreasLabel.Size = new System.Drawing.Size(101, 13);
			this.DepreciationAreasLabel.TabIndex = 6;
			this.DepreciationAreasLabel.Text = "Depreciation Areas";
			this.DepreciationAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FromCodeLabel
			// 
			this.FromCodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromCodeLabel.AutoTruncate = false;
			this.FromCodeLabel.CheckBox = null;
			this.FromCodeLabel.FocusControl = null;
			this.FromCodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FromCodeLabel.Location = new System.Drawing.Point(117, 13);
			this.FromCodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FromCodeLabel.Name = "FromCodeLabel";
			this.FromCodeLabel.Size = new System.Drawing.Size(62, 13);
			this.FromCodeLabel.TabIndex = 7;
			this.FromCodeLabel.Text = "From Code";
			this.FromCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ProcessingDateLabel
			// 
			this.ProcessingDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ProcessingDateLabel.AutoTruncate = false;
			this.ProcessingDateLabel.CheckBox = null;
			this.ProcessingDateLabel.FocusControl = null;
			this.ProcessingDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProcessingDateLabel.Location = new System.Drawing.Point(92, 106);
			this.ProcessingDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ProcessingDateLabel.Name = "ProcessingDateLabel";
			this.ProcessingDateLabel.Size = new System.Drawing.Size(87, 13);
			this.ProcessingDateLabel.TabIndex = 8;
			this.ProcessingDateLabel.Text = "Processing Date";
			this.ProcessingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FullRepostLabel
			// 
			this.FullRepostLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FullRepostLabel.AutoTruncate = false;
			this.FullRepostLabel.CheckBox = null;
			this.FullRepostLabel.FocusControl = null;
			this.FullRepostLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FullRepostLabel.Location = new System.Drawing.Point(116, 151);
			this.FullRepostLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FullRepostLabel.Name = "FullRepostLabel";
			this.FullRepostLabel.Size = new System.Drawing.Size(63, 13);
			this.FullRepostLabel.TabIndex = 9;
			this.FullRepostLabel.Text = "Full Repost";
			this.FullRepostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TransferQuantityLabel
			// 
			this.TransferQuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TransferQuantityLabel.AutoTruncate = false;
			this.TransferQuantityLabel.CheckBox = null;
			this.TransferQuantityLabel.FocusControl = null;
			this.TransferQuantityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TransferQuantityLabel.Location = new System.Drawing.Point(83, 197);
			this.TransferQuantityLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TransferQuantityLabel.Name = "TransferQuantityLabel";
			this.TransferQuantityLabel.Size = new System.Drawing.Size(96, 13);
			this.TransferQuantityLabel.TabIndex = 10;
			this.TransferQuantityLabel.Text = "Transfer Quantity";
			this.TransferQuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ToCodeEditPanel
			// 
			this.ToCodeEditPanel.Bitmap = null;
			this.ToCodeEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToCodeEditPanel.Location = new System.Drawing.Point(180, 33);
			this.ToCodeEditPanel.MaxLength = 32767;
			this.ToCodeEditPanel.Name = "ToCodeEditPanel";
			this.ToCodeEditPanel.Required = true;
			this.ToCodeEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToCodeEditPanel.Size = new System.Drawing.Size(145, 21);
			this.ToCodeEditPanel.TabIndex = 1;
			this.ToCodeEditPanel.OnPanelExit += new PanelExitEventHandler(this.ToCodeEditPanelPanelExit);
			this.ToCodeEditPanel.OnButtonClick += new ButtonClickEventHandler(this.ToCodeEditPanelButtonClick);
			// 
			// ToCodeShortEdit
			// 
			this.ToCodeShortEdit.Enabled = false;
			this.ToCodeShortEdit.Location = new System.Drawing.Point(332, 33);
			this.ToCodeShortEdit.Name = "ToCodeShortEdit";
			this.ToCodeShortEdit.Required = false;
			this.ToCodeShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToCodeShortEdit.Size = new System.Drawing.Size(193, 21);
			this.ToCodeShortEdit.TabIndex = 2;
			// 
			// DocumentDateField
			// 
			this.DocumentDateField.Location = new System.Drawing.Point(180, 56);
			this.DocumentDateField.Name = "DocumentDateField";
			this.DocumentDateField.Required = true;
			this.DocumentDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DocumentDateField.Size = new System.Drawing.Size(145, 21);
			this.DocumentDateField.TabIndex = 3;
			this.DocumentDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.DocumentDateField.Leave += new System.EventHandler(this.DocumentDateFieldExit);
			// 
			// ReferenceNumberEdit
			// 
			this.ReferenceNumberEdit.Location = new System.Drawing.Point(180, 79);
			this.ReferenceNumberEdit.MaxLength = 40;
			this.ReferenceNumberEdit.Name = "ReferenceNumberEdit";
			this.ReferenceNumberEdit.Required = true;
			this.ReferenceNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReferenceNumberEdit.Size = new System.Drawing.Size(145, 21);
			this.ReferenceNumberEdit.TabIndex = 4;
			this.ReferenceNumberEdit.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// PostingTextEdit
			// 
			this.PostingTextEdit.Location = new System.Drawing.Point(180, 125);
			this.PostingTextEdit.MaxLength = 80;
			this.PostingTextEdit.Name = "PostingTextEdit";
			this.PostingTextEdit.Required = true;
			this.PostingTextEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PostingTextEdit.Size = new System.Drawing.Size(257, 21);
			this.PostingTextEdit.TabIndex = 6;
			this.PostingTextEdit.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// QuantityUnitComboBox
			// 
			this.QuantityUnitComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.QuantityUnitComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.QuantityUnitComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.QuantityUnitComboBox.Delimiter = '|';
			this.QuantityUnitComboBox.DropDownColumns = 1;
			this.QuantityUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.QuantityUnitComboBox.Enabled = false;
			this.QuantityUnitComboBox.ItemHeight = 13;
			this.QuantityUnitComboBox.ItemIndex = -1;
			this.QuantityUnitComboBox.LicenseCode = null;
			this.QuantityUnitComboBox.Location = new System.Drawing.Point(180, 171);
			this.QuantityUnitComboBox.Name = "QuantityUnitComboBox";
			this.QuantityUnitComboBox.Required = false;
			this.QuantityUnitComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.QuantityUnitComboBox.Size = new System.Drawing.Size(145, 21);
			this.QuantityUnitComboBox.TabIndex = 8;
			this.QuantityUnitComboBox.VItems = null;
			this.QuantityUnitComboBox.SelectionChangeCommitted += new System.EventHandler(this.QuantityUnitComboBoxChange);
			// 
			// QuantityNumberField
			// 
			this.QuantityNumberField.DecimalPlaces = 2;
			this.QuantityNumberField.EmptyValueAllowed = false;
			this.QuantityNumberField.IntegerOnly = false;
			this.QuantityNumberField.Location = new System.Drawing.Point(332, 171);
			this.QuantityNumberField.MinDigits = 0;
			this.QuantityNumberField.Name = "QuantityNumberField";
			this.QuantityNumberField.PositiveValuesOnly = false;
			this.QuantityNumberField.Required = false;
			this.QuantityNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.QuantityNumberField.ShowThousandSeparator = true;
			this.QuantityNumberField.ShowZero = false;
			this.QuantityNumberField.Size = new System.Drawing.Size(105, 21);
			this.QuantityNumberField.TabIndex = 9;
			this.QuantityNumberField.TextChanged += new System.EventHandler(this.QuantityNumberFieldChange);
			this.QuantityNumberField.Leave += new System.EventHandler(this.QuantityNumberFieldExit);
			// 
			// DepreciationAreasGrid
			// 
			this.DepreciationAreasGrid.AdditionalExcelInfo = null;
			this.DepreciationAreasGrid.AdvanceOnEnter = true;
			this.DepreciationAreasGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.DepreciationAreasGrid.ColumnHeadersHeight = 35;
			this.DepreciationAreasGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection) (resources.GetObject("DepreciationAreasGrid.ColumnHidden")));
			this.DepreciationAreasGrid.ColumnHide = ((System.Collections.Specialized.StringCollection) (resources.GetObject("DepreciationAreasGrid.ColumnHide")));
			DataGridViewColumn[] DepreciationAreasGrid_cols = new DataGridViewColumn[] {
			this.DepreciationAreasGrid_column_0,
			this.DepreciationAreasGrid_column_1,
			this.DepreciationAreasGrid_column_2,
			this.DepreciationAreasGrid_column_3,
			this.DepreciationAreasGrid_column_4,
			this.DepreciationAreasGrid_column_5};
			this.DepreciationAreasGrid.Columns.AddRange(DepreciationAreasGrid_cols);
			this.DepreciationAreasGrid.ContextMenuStrip = this.AreasPopupMenu;
			this.DepreciationAreasGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.DepreciationAreasGrid.EditorMode = false;
			this.DepreciationAreasGrid.FixedCols = 0;
			this.DepreciationAreasGrid.GridImages = null;
			this.DepreciationAreasGrid.Location = new System.Drawing.Point(180, 245);
			this.DepreciationAreasGrid.Name = "DepreciationAreasGrid";
			this.DepreciationAreasGrid.RowsCount = 1;
			this.DepreciationAreasGrid.RowTemplate.Height = 21;
			this.DepreciationAreasGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DepreciationAreasGrid.ShowMaxMinDate = false;
			this.DepreciationAreasGrid.ShowZero = true;
			this.DepreciationAreasGrid.Size = new System.Drawing.Size(517, 118);
			this.DepreciationAreasGrid.Sortable = false;
			this.DepreciationAreasGrid.TabIndex = 13;
			this.DepreciationAreasGrid.VFixedColumns = 0;
			this.DepreciationAreasGrid.VRowSelection = false;
			this.DepreciationAreasGrid.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGridVOnCanEditCell);
			this.DepreciationAreasGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGridGetFormatType);
			this.DepreciationAreasGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGridCheckBoxClick);
			this.DepreciationAreasGrid.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGridCellValidate);
			this.DepreciationAreasGrid_column_0.HeaderText = "Code";
			this.DepreciationAreasGrid_column_0.Name = "DepreciationAreasGrid_column_0";
			this.DepreciationAreasGrid_column_0.Width = 120;
			this.DepreciationAreasGrid_column_1.HeaderText = "Activate";
			this.DepreciationAreasGrid_column_1.Name = "DepreciationAreasGrid_column_1";
			this.DepreciationAreasGrid_column_1.Width = 55;
			this.DepreciationAreasGrid_column_2.HeaderText = "Currency";
			this.DepreciationAreasGrid_column_2.Name = "DepreciationAreasGrid_column_2";
			this.DepreciationAreasGrid_column_2.Width = 45;
			this.DepreciationAreasGrid_column_3.HeaderText = "Acquisition Value";
			this.DepreciationAreasGrid_column_3.Name = "DepreciationAreasGrid_column_3";
			this.DepreciationAreasGrid_column_3.Width = 90;
			this.DepreciationAreasGrid_column_4.HeaderText = "Repost Value";
			this.DepreciationAreasGrid_column_4.Name = "DepreciationAreasGrid_column_4";
			this.DepreciationAreasGrid_column_4.Width = 90;
			this.DepreciationAreasGrid_column_5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DepreciationAreasGrid_column_5.HeaderText = "New Acquisition Value";
			this.DepreciationAreasGrid_column_5.MinimumWidth = 50;
			this.DepreciationAreasGrid_column_5.Name = "DepreciationAreasGrid_column_5";
			// 
			// AreasPopupMenu
			// 
			this.AreasPopupMenu.Items.AddRange(new ToolStripItem[] {
			this.SelectallAreas1});
			this.AreasPopupMenu.Name = "AreasPopupMenu";
			this.AreasPopupMenu.Size = new System.Drawing.Size(166, 26);
			// 
			// SelectallAreas1
			// 
			this.ActionList1.SetAction(this.SelectallAreas1, this.SelectAllAction);
			this.SelectallAreas1.ImageTransparentColor = System.Drawing.Color.White;
			this.SelectallAreas1.Name = "SelectallAreas1";
			this.SelectallAreas1.Size = new System.Drawing.Size(165, 22);
			this.SelectallAreas1.Text = "Select all Areas";
			// 
			// FromCodeShortEdit
			// 
			this.FromCodeShortEdit.Enabled = false;
			this.FromCodeShortEdit.Location = new System.Drawing.Point(332, 10);
			this.FromCodeShortEdit.Name = "FromCodeShortEdit";
			this.FromCodeShortEdit.Required = false;
			this.FromCodeShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromCodeShortEdit.Size = new System.Drawing.Size(193, 21);
			this.FromCodeShortEdit.TabIndex = 14;
			// 
			// FromCodeEdit
			// 
			this.FromCodeEdit.Enabled = false;
			this.FromCodeEdit.Location = new System.Drawing.Point(180, 10);
			this.FromCodeEdit.Name = "FromCodeEdit";
			this.FromCodeEdit.Required = false;
			this.FromCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromCodeEdit.Size = new System.Drawing.Size(145, 21);
			this.FromCodeEdit.TabIndex = 0;
			// 
			// ProcessingDateField
			// 
			this.ProcessingDateField.Location = new System.Drawing.Point(180, 102);
			this.ProcessingDateField.Name = "ProcessingDateField";
			this.ProcessingDateField.Required = true;
			this.ProcessingDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ProcessingDateField.Size = new System.Drawing.Size(145, 21);
			this.ProcessingDateField.TabIndex = 5;
			this.ProcessingDateField.TextChanged += new System.EventHandler(this.ProcessingDateFieldChange);
			this.ProcessingDateField.Leave += new System.EventHandler(this.ProcessingDateFieldExit);
			// 
			// FullRepostCheckBox
			// 
			this.ActionList1.SetAction(this.FullRepostCheckBox, null);
			this.FullRepostCheckBox.Location = new System.Drawing.Point(180, 150);
			this.FullRepostCheckBox.Name = "FullRepostCheckBox";
			this.FullRepostCheckBox.Size = new System.Drawing.Size(25, 17);
			this.FullRepostCheckBox.TabIndex = 7;
			this.FullRepostCheckBox.VLabel = this.FullRepostLabel;
			this.FullRepostCheckBox.Click += new System.EventHandler(this.FullRepostCheckBoxClick);
			// 
			// DisposalLabel
			// 
			this.DisposalLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DisposalLabel.Location = new System.Drawing.Point(40, 380);
			this.DisposalLabel.AutoTruncate = false;
			this.DisposalLabel.CheckBox = null;
			this.DisposalLabel.FocusControl = null;
			this.DisposalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DisposalLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DisposalLabel.Name = "DisposalLabel";
			this.DisposalLabel.Size = new System.Drawing.Size(100, 5);
			this.DisposalLabel.TabIndex = 9;
			this.DisposalLabel.Text = "Ermittlung \n Umbuchungsabschreibung";
			this.DisposalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DisposalCheckBox
			// 
			this.ActionList1.SetAction(this.DisposalCheckBox, null);
			this.DisposalCheckBox.Location = new System.Drawing.Point(180, 380);
			this.DisposalCheckBox.Name = "DisposalCheckBox";
			this.DisposalCheckBox.Size = new System.Drawing.Size(25, 17);
			this.DisposalCheckBox.TabIndex = 7;
			this.DisposalCheckBox.VLabel = this.DisposalLabel;
			this.DisposalCheckBox.Click += new System.EventHandler(this.DisposalCheckBoxClick);
			// 
			// TransferQuantityCheckBox
			// 
			this.ActionList1.SetAction(this.TransferQuantityCheckBox, null);
			this.TransferQuantityCheckBox.Location = new System.Drawing.Point(180, 196);
			this.TransferQuantityCheckBox.Name = "TransferQuantityCheckBox";
			this.TransferQuantityCheckBox.Size = new System.Drawing.Size(25, 17);
			this.TransferQuantityCheckBox.TabIndex = 10;
			this.TransferQuantityCheckBox.VLabel = this.TransferQuantityLabel;
			this.TransferQuantityCheckBox.Click += new System.EventHandler(this.TransferQuantityCheckBoxClick);
			// 
			// AnalysisCodesTabSheet
			// 
			this.ActionList1.SetAction(this.AnalysisCodesTabSheet, null);
			this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesLabel);
			this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesGrid);
			this.AnalysisCodesTabSheet.ImageIndex = 1;
			this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 22);
			this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
			this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(760, 417);
			this.AnalysisCodesTabSheet.TabIndex = 1;
			this.AnalysisCodesTabSheet.Text = "Analysis";
			// 
			// AnalysisCodesLabel
			// 
			this.AnalysisCodesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AnalysisCodesLabel.AutoTruncate = false;
			this.AnalysisCodesLabel.CheckBox = null;
			this.AnalysisCodesLabel.FocusControl = null;
			this.AnalysisCodesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnalysisCodesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AnalysisCodesLabel.Location = new System.Drawing.Point(98, 18);
			this.AnalysisCodesLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AnalysisCodesLabel.Name = "AnalysisCodesLabel";
			this.AnalysisCodesLabel.Size = new System.Drawing.Size(82, 13);
			this.AnalysisCodesLabel.TabIndex = 0;
			this.AnalysisCodesLabel.Tag = "6092";
			this.AnalysisCodesLabel.Text = "Analysis Codes";
			this.AnalysisCodesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AnalysisCodesGrid
			// 
			this.AnalysisCodesGrid.AdditionalExcelInfo = null;
			this.AnalysisCodesGrid.AdvanceOnEnter = true;
			this.AnalysisCodesGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.AnalysisCodesGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection) (resources.GetObject("AnalysisCodesGrid.ColumnHidden")));
			this.AnalysisCodesGrid.ColumnHide = ((System.Collections.Specialized.StringCollection) (resources.GetObject("AnalysisCodesGrid.ColumnHide")));
			DataGridViewColumn[] AnalysisCodesGrid_cols = new DataGridViewColumn[] {
			this.AnalysisCodesGrid_column_0,
			this.AnalysisCodesGrid_column_1};
			this.AnalysisCodesGrid.Columns.AddRange(AnalysisCodesGrid_cols);
			this.AnalysisCodesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.AnalysisCodesGrid.EditorMode = false;
			this.AnalysisCodesGrid.FixedCols = 0;
			this.AnalysisCodesGrid.GridImages = null;
			this.AnalysisCodesGrid.Location = new System.Drawing.Point(180, 14);
			this.AnalysisCodesGrid.Name = "AnalysisCodesGrid";
			this.AnalysisCodesGrid.RowsCount = 1;
			this.AnalysisCodesGrid.RowTemplate.Height = 21;
			this.AnalysisCodesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.AnalysisCodesGrid.ShowMaxMinDate = false;
			this.AnalysisCodesGrid.ShowZero = false;
			this.AnalysisCodesGrid.Size = new System.Drawing.Size(360, 235);
			this.AnalysisCodesGrid.TabIndex = 0;
			this.AnalysisCodesGrid.Tag = "6094";
			this.AnalysisCodesGrid.VFixedColumns = 0;
			this.AnalysisCodesGrid.VRowSelection = false;
			this.AnalysisCodesGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.AnalysisCodesGridGetEditorType);
			this.AnalysisCodesGrid.OnCanEditCell += new OnCanEditCellEvent(this.AnalysisCodesGridVOnCanEditCell);
			this.AnalysisCodesGrid.OnFormatCell += new OnFormatCellEvent(this.AnalysisCodesGridVOnFormatCell);
			this.AnalysisCodesGrid_column_0.HeaderText = "Code";
			this.AnalysisCodesGrid_column_0.Name = "AnalysisCodesGrid_column_0";
			this.AnalysisCodesGrid_column_0.Width = 150;
			this.AnalysisCodesGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.AnalysisCodesGrid_column_1.HeaderText = "Value";
			this.AnalysisCodesGrid_column_1.MinimumWidth = 50;
			this.AnalysisCodesGrid_column_1.Name = "AnalysisCodesGrid_column_1";
			// 
			// NoteTabSheet
			// 
			this.ActionList1.SetAction(this.NoteTabSheet, null);
			this.NoteTabSheet.Controls.Add(this.NoteMemo);
			this.NoteTabSheet.ImageIndex = 2;
			this.NoteTabSheet.Location = new System.Drawing.Point(4, 22);
			this.NoteTabSheet.Name = "NoteTabSheet";
			this.NoteTabSheet.Size = new System.Drawing.Size(760, 417);
			this.NoteTabSheet.TabIndex = 2;
			this.NoteTabSheet.Text = "Notes";
			// 
			// NoteMemo
			// 
			this.NoteMemo.Dock = System.Windows.Forms.DockStyle.Top;
			this.NoteMemo.Location = new System.Drawing.Point(0, 0);
			this.NoteMemo.MaxLength = 254;
			this.NoteMemo.MaxLines = -1;
			this.NoteMemo.Multiline = true;
			this.NoteMemo.Name = "NoteMemo";
			this.NoteMemo.Required = false;
			this.NoteMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NoteMemo.Size = new System.Drawing.Size(760, 105);
			this.NoteMemo.TabIndex = 0;
			this.NoteMemo.WordWrap = false;
			// 
			// DetailTranslator
			// 
			this.DetailTranslator.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("DetailTranslator.BackgroundImage")));
			this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailTranslator.DifferentParent = null;
			this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
			this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.Module = "FixedAsset";
			this.DetailTranslator.Name = "DetailTranslator";
			this.DetailTranslator.ParentControl = this;
			this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
			this.DetailTranslator.TabIndex = 2;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.SelectAllAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(488, 32);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// SelectAllAction
			// 
			this.SelectAllAction.Category = "";
			this.SelectAllAction.Checked = false;
			this.SelectAllAction.ID = "SelectAllAction";
			this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SelectAllAction.Text = "Select all Areas";
			this.SelectAllAction.ToolTipText = "";
			this.SelectAllAction.Execute += new System.EventHandler(this.SelectAllActionExecute);
			// 
			// TVFixedAssetRepostDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.VPanel1);
			this.Controls.Add(this.DetailTranslator);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVFixedAssetRepostDetailFrame";
			this.Size = new System.Drawing.Size(768, 538);
			this.VPanel1.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.DetailsTabSheet.ResumeLayout(false);
			this.DetailsTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid)).EndInit();
			this.AreasPopupMenu.ResumeLayout(false);
			this.AnalysisCodesTabSheet.ResumeLayout(false);
			this.AnalysisCodesTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).EndInit();
			this.NoteTabSheet.ResumeLayout(false);
			this.NoteTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);

		}





		/// <summary>
		/// Reached from the "Select all Areas" context menu item through SelectAllAction, which
		/// ActionList1 binds to that item.
		/// </summary>
		private void SelectAllActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				this.mState.SelectAllActionExecute();
			}
		}


		private void AnalysisCodesGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
		{
			if (this.mState != null)
			{
				// The formatter is replaced only when a state exists; otherwise the grid keeps the
				// formatter it passed in. Here the column index comes before the row index.
				formatter = mState.AnalysisCodesGridCellFormatter(AnalysisCodesGrid.CellToDataColumnIndex(col), AnalysisCodesGrid.CellToDataRowIndex(row));
			}
		}


		private void AnalysisCodesGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (this.mState != null)
			{
				// Here the row index is passed before the column index, the reverse of the format
				// and editor-type calls, so keep this order when changing either side.
				mState.AnalysisCodesGridVOnCanEditCell(AnalysisCodesGrid.CellToDataRowIndex(ARow), AnalysisCodesGrid.CellToDataColumnIndex(ACol), ref CanEdit);
			}
		}


		private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref VarCom10.TEditorType AEditor)
		{
			if (this.mState != null)
			{
				AEditor = mState.AnalysisCodesGridGetEditorType(AnalysisCodesGrid.CellToDataColumnIndex(ACol), AnalysisCodesGrid.CellToDataRowIndex(ARow));
			}
		}


		private void TransferQuantityCheckBoxClick(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.TransferQuantityCheckBoxClick();
			}
		}


		private void FullRepostCheckBoxClick(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.FullRepostCheckBoxClick();
			}
		}


		private void DisposalCheckBoxClick(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.DisposalCheckBoxClick();
			}
		}


		private void ProcessingDateFieldExit(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.ProcessingDateFieldExit();
			}
		}


		private void ProcessingDateFieldChange(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.ProcessingDateFieldChange();
			}
		}


		private void DepreciationAreasGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (this.mState != null)
			{
				// Row before column, the same order as the analysis-grid edit check.
				mState.DepreciationAreasGridVOnCanEditCell(DepreciationAreasGrid.CellToDataRowIndex(ARow), DepreciationAreasGrid.CellToDataColumnIndex(ACol), ref CanEdit);
			}
		}


		private void DepreciationAreasGridGetFormatType(System.Int32 ACol, System.Int32 Row, ref VFormatType vFormat, ref System.Int32 DecimalPlaces)
		{
			if (this.mState != null)
			{
				mState.DepreciationAreasGridGetFormat(DepreciationAreasGrid.CellToDataColumnIndex(ACol), DepreciationAreasGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}


		private void DepreciationAreasGridCheckBoxClick(System.Object Sender, System.Int32 ACol, System.Int32 ARow, System.Boolean State)
		{
			if (this.mState != null)
			{
				mState.DepreciationAreasGridCheckBoxClick(DepreciationAreasGrid.CellToDataColumnIndex(ACol), DepreciationAreasGrid.CellToDataRowIndex(ARow), State);
			}
		}


		private void DepreciationAreasGridCellValidate(System.Object Sender, System.Int32 ACol, System.Int32 ARow, ref System.String Value, ref System.Boolean Valid)
		{
			// This is a constant true, so the test below just means "the value arrived already
			// marked valid". Values the grid has already rejected never reach the state.
			bool tmpRestoreValueOnInvalid = true;
			string tmpSavedValue = null;
			if (this.mState != null)
			{
				// The state may rewrite Value through the ref. Saving it first lets a rejected
				// edit fall back to the incoming text. For example, if "12x" comes in and the
				// state rewrites it to "" with Valid false, Value goes back to "12x". When Valid
				// comes back true, the state's rewrite is kept.
				tmpSavedValue = Value;
				if (Valid == tmpRestoreValueOnInvalid)
				{
					mState.DepreciationAreasGridCellValidate(DepreciationAreasGrid.CellToDataColumnIndex(ACol), DepreciationAreasGrid.CellToDataRowIndex(ARow), ref Value, ref Valid);
					if (!Valid)
					{
						Value = tmpSavedValue;
					}
				}
			}
		}




		private void QuantityNumberFieldExit(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.QuantityNumberFieldExit();
			}
		}


		private void QuantityNumberFieldChange(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.QuantityNumberFieldChange();
			}
		}


		private void QuantityUnitComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.QuantityUnitComboBoxChange();
			}
		}


		private void DocumentDateFieldExit(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.DocumentDateFieldExit();
			}
		}


		/// <summary>
		/// Shared TextChanged handler for the document date, reference number and posting text
		/// fields, so the state cannot tell which of them changed.
		/// </summary>
		private void FieldChange(System.Object Sender, System.EventArgs e)
		{
			if (this.mState != null)
			{
				mState.FieldChange();
			}
		}


		/// <summary>
		/// Leaving the To Code panel and clicking its button both start the same search. They
		/// differ only in the flag passed: false here, true on the button.
		/// </summary>
		private void ToCodeEditPanelPanelExit(System.Object Sender)
		{
			if (this.mState != null)
			{
				mState.SearchFixedAsset(false);
			}
		}


		private void ToCodeEditPanelButtonClick(System.Object Sender)
		{
			if (this.mState != null)
			{
				mState.SearchFixedAsset(true);
			}
		}


		#endregion
	}
}
