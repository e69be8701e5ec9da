/*
 * A WinForms user control lays out the screen for entering a fixed asset revaluation. It has a
 * date and financial-year header panel, then three tabs: details, a two-column analysis code grid,
 * and a free-text note. The control holds no business logic. Every wired event handler forwards to
 * the FixedAssetRevaluationDetailState passed to SetState, and does nothing while no state is set.
 * The host must call SetState after construction before any edit, field exit or menu event has an
 * effect.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using VarCom10;
using VAssetaccountingComponents;

namespace VFixedAsset 
{
/// <summary>
/// This is the control that will be shown in the detail frame when 
/// the user is in Revaluation.
///
/// This form should not be changed by the person using VWE.Designer because it
/// will not know how to handle the changes.  Instead the programmer can include this form 
/// in the detail frame if he wants to and instead insert a control he made himself
/// that inherits from a ITransactionDetailFrame so that the program can still find the
/// needed controls.
/// </summary>
public class TVFixedAssetRevaluationDetailFrame : ImageListUserControl, ITransactionDetailFrame
{
    /// <summary>
    /// Receives every forwarded event; it stays null until SetState runs, which is why each handler
    /// checks it first.
    /// </summary>
    protected FixedAssetRevaluationDetailState mState;

    public TTntActionList ActionList1;
    public TVTranslator DetailTranslator;
    public TVPanel VPanel1;
    public TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;
    public TVPageControl PageControl1;
    public Burkovsky.Controls.TTntAction DepreciationPlanAction;
    public ContextMenuStrip MethodPopupMenu;
    public TVComboBox NewMethodComboBox;
    public ToolStripMenuItem DepreciationPlan1;
    public TabPage DetailsTabSheet;
    public TabPage AnalysisCodesTabSheet;
    public TabPage NoteTabSheet;
    public TVMemo NoteMemo;
    public TVLabel AnalysisCodesLabel;
    public VGrid AnalysisCodesGrid;
    public VDataGridEditColumn AnalysisCodesGrid_column_0;
    public VDataGridEditColumn AnalysisCodesGrid_column_1;
    public TVPanel VPanel2;
    public TVLabel CodeLabel;
    public TVLabel DepreciationAreaLabel;
    public TVEdit CodeShortEdit;
    public TVEdit CodeEdit;
    public TVComboBox DepreciationAreaComboBox;
    public VTransactionReferencePanel VTransactionReferencePanel_1;
    public TVPanel VPanel3;
    public TVPanel VPanel4;
    public TVLabel DepreciationCorrectionLabel;
    public TVLabel NewMethodLabel;
    public TVEdit RevaluationAmountCurrency;
    public TVNumberField RevaluationAmountField;
    public TVEdit NewMethodShortEdit;
    public TVLabel RevaluationAmountLabel;
    public TVNumberField NewResidualValueField;
    public TVLabel NewResidualValueLabel;
    public TVEdit DepreciationCorrectionCurrency;
    public TVNumberField DepreciationCorrectionField;
    public TVPanel tvPanel1;
    public TVPanel Head2Panel;
    public TVLabel ReferenceNumberLabel;
    public TVLabel DocumentDateLabel;
    public TVLabel PostingTextLabel;
    public TVEdit ReferenceNumberEdit;
    public TVEdit PostingTextEdit;
    public TVDateField DocumentDateField;
    public TVPanel ProcessingTimePanel;
    public TVLabel ProcessingTimeLabel;
    public TVComboBox ProcessingTimeComboBox;
    public TVNumberField IncreaseReslifeField;
    public TVLabel IncreaseReslifeLabel;

    private System.ComponentModel.IContainer components;

    public TVFixedAssetRevaluationDetailFrame() 
    {
        InitializeComponent();
    }

    /// <summary>
    /// Uses a direct cast, so a VState of any other type throws InvalidCastException; passing null
    /// is allowed and makes every handler inert again.
    /// </summary>
    public virtual void SetState(VState state)
    {
        mState = (FixedAssetRevaluationDetailState)state;
    }

    /// <summary>
    /// The host reaches this control only through ITransactionDetailFrame, so these getters are
    /// virtual; a subclass laying out its own controls can return its own grid or translator.
    /// </summary>
    public virtual VGrid GetAnalysisCodeGrid()
    {
        VGrid grid = AnalysisCodesGrid;
        return grid;
    }

    public virtual TVTranslator GetTranslator()
    {
        TVTranslator translator = DetailTranslator;  
        return translator; 
    }

    /// <summary>
    /// The components container owns MethodPopupMenu and ActionList1, since both were built with
    /// it, so disposing it releases them.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
                components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// The event wiring here decides which state method runs. The TextChanged events of the four
    /// number fields and the reference panel's OnChange all share FieldChange, while each Leave
    /// event calls its own validation.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetRevaluationDetailFrame));
        this.VPanel1 = new VarCom10.TVPanel();
        this.VFATransactionDateFinancialYearPanel_1 = new VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel();
        this.PageControl1 = new VarCom10.TVPageControl();
        this.DetailsTabSheet = new System.Windows.Forms.TabPage();
        this.ProcessingTimePanel = new VarCom10.TVPanel();
        this.IncreaseReslifeLabel = new VarCom10.TVLabel();
        this.IncreaseReslifeField = new VarCom10.TVNumberField();
        this.ProcessingTimeLabel = new VarCom10.TVLabel();
        this.ProcessingTimeComboBox = new VarCom10.TVComboBox();
        this.VPanel4 = new VarCom10.TVPanel();
        this.RevaluationAmountLabel = new VarCom10.TVLabel();
        this.DepreciationCorrectionLabel = new VarCom10.TVLabel();
        this.NewMethodLabel = new VarCom10.TVLabel();
        this.RevaluationAmountCurrency = new VarCom10.TVEdit();
        this.DepreciationCorrectionCurrency = new VarCom10.TVEdit();
        this.RevaluationAmountField = new VarCom10.TVNumberField();
        this.NewResidualValueLabel = new VarCom10.TVLabel();
        this.NewResidualValueField = new VarCom10.TVNumberField();
        this.DepreciationCorrectionField = new VarCom10.TVNumberField();
        this.NewMethodComboBox = new VarCom10.TVComboBox();
        this.MethodPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.DepreciationPlan1 = new System.Windows.Forms.ToolStripMenuItem();
        this.NewMethodShortEdit = new VarCom10.TVEdit();
        this.VTransactionReferencePanel_1 = new VAssetaccountingComponents.VTransactionReferencePanel();
        this.VPanel2 = new VarCom10.TVPanel();
        this.DepreciationAreaLabel = new VarCom10.TVLabel();
        this.CodeLabel = new VarCom10.TVLabel();
        this.CodeShortEdit = new VarCom10.TVEdit();
        this.CodeEdit = new VarCom10.TVEdit();
        this.DepreciationAreaComboBox = new VarCom10.TVComboBox();
        this.AnalysisCodesTabSheet = new System.Windows.Forms.TabPage();
        this.AnalysisCodesLabel = new VarCom10.TVLabel();
        this.AnalysisCodesGrid = new VarCom10.VGrid();
        this.AnalysisCodesGrid_column_0 = new VarCom10.VDataGridEditColumn();
        this.AnalysisCodesGrid_column_1 = new VarCom10.VDataGridEditColumn();
        this.NoteTabSheet = new System.Windows.Forms.TabPage();
        this.NoteMemo = new VarCom10.TVMemo();
        this.VPanel3 = new VarCom10.TVPanel();
        this.DetailTranslator = new VarCom10.TVTranslator();
        this.ActionList1 = new VarCom10.TTntActionList(this.components);
        this.DepreciationPlanAction = new Burkovsky.Controls.TTntAction();
        this.VPanel1.SuspendLayout();
        this.PageControl1.SuspendLayout();
        this.DetailsTabSheet.SuspendLayout();
        this.ProcessingTimePanel.SuspendLayout();
        this.VPanel4.SuspendLayout();
        this.MethodPopupMenu.SuspendLayout();
        this.VPanel2.SuspendLayout();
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
        this.VPanel1.Caption = null;
        this.VPanel1.Controls.Add(this.VFATransactionDateFinancialYearPanel_1);
        this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.VPanel1.Location = new System.Drawing.Point(0, 0);
        this.VPanel1.Name = "VPanel1";
        this.VPanel1.ShouldTranslate = true;
        this.VPanel1.Size = new System.Drawing.Size(686, 95);
        this.VPanel1.TabIndex = 0;
        this.VPanel1.Text = null;
        // 
        // VFATransactionDateFinancialYearPanel_1
        // 
        this.VFATransactionDateFinancialYearPanel_1.Dock = System.Windows.Forms.DockStyle.Top;
        this.VFATransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.VFATransactionDateFinancialYearPanel_1.Left0 = 224;
        this.VFATransactionDateFinancialYearPanel_1.Location = new System.Drawing.Point(0, 0);
        this.VFATransactionDateFinancialYearPanel_1.Name = "VFATransactionDateFinancialYearPanel_1";
        this.VFATransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(686, 95);
        this.VFATransactionDateFinancialYearPanel_1.TabIndex = 0;
        this.VFATransactionDateFinancialYearPanel_1.Top0 = 6;
        this.VFATransactionDateFinancialYearPanel_1.Width0 = 145;
        // 
        // PageControl1
        // 
        this.PageControl1.ActivePage = this.AnalysisCodesTabSheet;
        this.PageControl1.ActivePageIndex = 1;
        this.PageControl1.Controls.Add(this.DetailsTabSheet);
        this.PageControl1.Controls.Add(this.AnalysisCodesTabSheet);
        this.PageControl1.Controls.Add(this.NoteTabSheet);
        this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PageControl1.Location = new System.Drawing.Point(0, 95);
        this.PageControl1.Name = "PageControl1";
        this.PageControl1.SelectedIndex = 0;
        this.PageControl1.Size = new System.Drawing.Size(686, 508);
        this.PageControl1.TabIndex = 1;
        // 
        // DetailsTabSheet
        // 
        this.ActionList1.SetAction(this.DetailsTabSheet, null);
        this.DetailsTabSheet.Controls.Add(this.ProcessingTimePanel);
        this.DetailsTabSheet.Controls.Add(this.VPanel4);
        this.DetailsTabSheet.Controls.Add(this.VTransactionReferencePanel_1);
        this.DetailsTabSheet.Controls.Add(this.VPanel2);
        this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
        this.DetailsTabSheet.Name = "DetailsTabSheet";
        this.DetailsTabSheet.Size = new System.Drawing.Size(678, 482);
        this.DetailsTabSheet.TabIndex = 0;
        this.DetailsTabSheet.Text = "Details";
        // 
        // ProcessingTimePanel
        // 
        this.ActionList1.SetAction(this.ProcessingTimePanel, null);
        this.ProcessingTimePanel.Caption = null;
        this.ProcessingTimePanel.Controls.Add(this.IncreaseReslifeLabel);
        this.ProcessingTimePanel.Controls.Add(this.IncreaseReslifeField);
        this.ProcessingTimePanel.Controls.Add(this.ProcessingTimeLabel);
        this.ProcessingTimePanel.Controls.Add(this.ProcessingTimeComboBox);
        this.ProcessingTimePanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.ProcessingTimePanel.Location = new System.Drawing.Point(0, 248);
        this.ProcessingTimePanel.Name = "ProcessingTimePanel";
        this.ProcessingTimePanel.ShouldTranslate = true;
        this.ProcessingTimePanel.Size = new System.Drawing.Size(678, 55);
        this.ProcessingTimePanel.TabIndex = 7;
        this.ProcessingTimePanel.Text = null;
        // 
        // IncreaseReslifeLabel
        // 
        this.IncreaseReslifeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.IncreaseReslifeLabel.AutoTruncate = false;
        this.IncreaseReslifeLabel.BackColor = System.Drawing.Color.Transparent;
        this.IncreaseReslifeLabel.CheckBox = null;
        this.IncreaseReslifeLabel.FocusControl = null;
        this.IncreaseReslifeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.IncreaseReslifeLabel.Location = new System.Drawing.Point(92, 9);
        this.IncreaseReslifeLabel.Margin = new System.Windows.Forms.Padding(0);
        this.IncreaseReslifeLabel.Name = "IncreaseReslifeLabel";
        this.IncreaseReslifeLabel.Size = new System.Drawing.Size(125, 13);
        this.IncreaseReslifeLabel.TabIndex = 6;
        this.IncreaseReslifeLabel.Text = "New Rem. Life in Months";
        this.IncreaseReslifeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // IncreaseReslifeField
        // 
        this.IncreaseReslifeField.DecimalPlaces = 0;
        this.IncreaseReslifeField.EmptyValueAllowed = false;
        this.IncreaseReslifeField.IntegerOnly = false;
        this.IncreaseReslifeField.Location = new System.Drawing.Point(220, 6);
        this.IncreaseReslifeField.MinDigits = 0;
        this.IncreaseReslifeField.Name = "IncreaseReslifeField";
        this.IncreaseReslifeField.Required = true;
        this.IncreaseReslifeField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.IncreaseReslifeField.ShowThousandSeparator = true;
        this.IncreaseReslifeField.ShowZero = false;
        this.IncreaseReslifeField.Size = new System.Drawing.Size(145, 20);
        this.IncreaseReslifeField.TabIndex = 5;
        this.IncreaseReslifeField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.IncreaseReslifeField.TextChanged += new System.EventHandler(this.FieldChange);
        this.IncreaseReslifeField.Leave += new System.EventHandler(this.IncreaseReslifeFieldExit);
        // 
        // ProcessingTimeLabel
        // 
        this.ProcessingTimeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ProcessingTimeLabel.AutoTruncate = false;
        this.ProcessingTimeLabel.BackColor = System.Drawing.Color.Transparent;
        this.ProcessingTimeLabel.CheckBox = null;
        this.ProcessingTimeLabel.FocusControl = null;
        this.ProcessingTimeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.ProcessingTimeLabel.Location = new System.Drawing.Point(134, 33);
        this.ProcessingTimeLabel.Margin = new System.Windows.Forms.Padding(0);
        this.ProcessingTimeLabel.Name = "ProcessingTimeLabel";
        this.ProcessingTimeLabel.Size = new System.Drawing.Size(83, 13);
        this.ProcessingTimeLabel.TabIndex = 3;
        this.ProcessingTimeLabel.Text = "Processing Time";
        this.ProcessingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ProcessingTimeComboBox
        // 
        this.ProcessingTimeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.ProcessingTimeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.ProcessingTimeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.ProcessingTimeComboBox.Delimiter = '|';
        this.ProcessingTimeComboBox.DropDownColumns = 1;
        this.ProcessingTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ProcessingTimeComboBox.ItemHeight = 13;
        this.ProcessingTimeComboBox.ItemIndex = -1;
        this.ProcessingTimeComboBox.LicenseCode = null;
        this.ProcessingTimeComboBox.Location = new System.Drawing.Point(220, 29);
        this.ProcessingTimeComboBox.Name = "ProcessingTimeComboBox";
        this.ProcessingTimeComboBox.OldIndex = 0;
        this.ProcessingTimeComboBox.Required = false;
        this.ProcessingTimeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.ProcessingTimeComboBox.Size = new System.Drawing.Size(145, 21);
        this.ProcessingTimeComboBox.TabIndex = 4;
        this.ProcessingTimeComboBox.VItems = null;
        // 
        // VPanel4
        // 
        this.ActionList1.SetAction(this.VPanel4, null);
        this.VPanel4.Caption = null;
        this.VPanel4.Controls.Add(this.DepreciationCorrectionLabel);
        this.VPanel4.Controls.Add(this.DepreciationCorrectionField);
        this.VPanel4.Controls.Add(this.DepreciationCorrectionCurrency);
        this.VPanel4.Controls.Add(this.RevaluationAmountLabel);
        this.VPanel4.Controls.Add(this.RevaluationAmountField);
        this.VPanel4.Controls.Add(this.RevaluationAmountCurrency);
        this.VPanel4.Controls.Add(this.NewResidualValueLabel);
        this.VPanel4.Controls.Add(this.NewResidualValueField);
        this.VPanel4.Controls.Add(this.NewMethodLabel);
        this.VPanel4.Controls.Add(this.NewMethodComboBox);
        this.VPanel4.Controls.Add(this.NewMethodShortEdit);
        this.VPanel4.Dock = System.Windows.Forms.DockStyle.Top;
        this.VPanel4.Location = new System.Drawing.Point(0, 148);
        this.VPanel4.Name = "VPanel4";
        this.VPanel4.ShouldTranslate = true;
        this.VPanel4.Size = new System.Drawing.Size(678, 100);
        this.VPanel4.TabIndex = 3;
        this.VPanel4.Text = null;
        // 
        // RevaluationAmountLabel
        // 
        this.RevaluationAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.RevaluationAmountLabel.AutoTruncate = false;
        this.RevaluationAmountLabel.BackColor = System.Drawing.Color.Transparent;
        this.RevaluationAmountLabel.CheckBox = null;
        this.RevaluationAmountLabel.FocusControl = null;
        this.RevaluationAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.RevaluationAmountLabel.Location = new System.Drawing.Point(113, 26);
        this.RevaluationAmountLabel.Margin = new System.Windows.Forms.Padding(0);
        this.RevaluationAmountLabel.Name = "RevaluationAmountLabel";
        this.RevaluationAmountLabel.Size = new System.Drawing.Size(104, 13);
        this.RevaluationAmountLabel.TabIndex = 2;
        this.RevaluationAmountLabel.Text = "Revaluation Amount";
        this.RevaluationAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // DepreciationCorrectionLabel
        // 
        this.DepreciationCorrectionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.DepreciationCorrectionLabel.AutoTruncate = false;
        this.DepreciationCorrectionLabel.BackColor = System.Drawing.Color.Transparent;
        this.DepreciationCorrectionLabel.CheckBox = null;
        this.DepreciationCorrectionLabel.FocusControl = null;
        this.DepreciationCorrectionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.DepreciationCorrectionLabel.Location = new System.Drawing.Point(97, 3);
        this.DepreciationCorrectionLabel.Margin = new System.Windows.Forms.Padding(0);
        this.DepreciationCorrectionLabel.Name = "DepreciationCorrectionLabel";
        this.DepreciationCorrectionLabel.Size = new System.Drawing.Size(120, 13);
        this.DepreciationCorrectionLabel.TabIndex = 1;
        this.DepreciationCorrectionLabel.Text = "Depreciation Correction";
        this.DepreciationCorrectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // RevaluationAmountCurrency
        // 
        this.RevaluationAmountCurrency.Enabled = false;
        this.RevaluationAmountCurrency.Location = new System.Drawing.Point(372, 23);
        this.RevaluationAmountCurrency.Name = "RevaluationAmountCurrency";
        this.RevaluationAmountCurrency.Required = false;
        this.RevaluationAmountCurrency.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.RevaluationAmountCurrency.Size = new System.Drawing.Size(105, 20);
        this.RevaluationAmountCurrency.TabIndex = 1;
        // 
        // DepreciationCorrectionCurrency
        // 
        this.DepreciationCorrectionCurrency.Enabled = false;
        this.DepreciationCorrectionCurrency.Location = new System.Drawing.Point(372, 0);
        this.DepreciationCorrectionCurrency.Name = "DepreciationCorrectionCurrency";
        this.DepreciationCorrectionCurrency.Required = false;
        this.DepreciationCorrectionCurrency.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.DepreciationCorrectionCurrency.Size = new System.Drawing.Size(105, 20);
        this.DepreciationCorrectionCurrency.TabIndex = 2;
        // 
        // RevaluationAmountField
        // 
        this.RevaluationAmountField.DecimalPlaces = 2;
        this.RevaluationAmountField.EmptyValueAllowed = false;
        this.RevaluationAmountField.IntegerOnly = false;
        this.RevaluationAmountField.Location = new System.Drawing.Point(220, 23);
        this.RevaluationAmountField.MinDigits = 0;
        this.RevaluationAmountField.Name = "RevaluationAmountField";
        this.RevaluationAmountField.Required = true;
        this.RevaluationAmountField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.RevaluationAmountField.ShowThousandSeparator = true;
        this.RevaluationAmountField.ShowZero = false;
        this.RevaluationAmountField.Size = new System.Drawing.Size(145, 20);
        this.RevaluationAmountField.TabIndex = 0;
        this.RevaluationAmountField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.RevaluationAmountField.TextChanged += new System.EventHandler(this.FieldChange);
        this.RevaluationAmountField.Leave += new System.EventHandler(this.RevaluationAmountFieldExit);
        // 
        // NewResidualValueLabel
        // 
        this.NewResidualValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.NewResidualValueLabel.AutoTruncate = false;
        this.NewResidualValueLabel.BackColor = System.Drawing.Color.Transparent;
        this.NewResidualValueLabel.CheckBox = null;
        this.NewResidualValueLabel.FocusControl = null;
        this.NewResidualValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.NewResidualValueLabel.Location = new System.Drawing.Point(113, 51);
        this.NewResidualValueLabel.Margin = new System.Windows.Forms.Padding(0);
        this.NewResidualValueLabel.Name = "NewResidualValueLabel";
        this.NewResidualValueLabel.Size = new System.Drawing.Size(104, 13);
        this.NewResidualValueLabel.TabIndex = 2;
        this.NewResidualValueLabel.Text = "New Residual Value";
        this.NewResidualValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // NewResidualValueField
        // 
        this.NewResidualValueField.DecimalPlaces = 2;
        this.NewResidualValueField.EmptyValueAllowed = false;
        this.NewResidualValueField.IntegerOnly = false;
        this.NewResidualValueField.Location = new System.Drawing.Point(220, 47);
        this.NewResidualValueField.MinDigits = 0;
        this.NewResidualValueField.Name = "NewResidualValueField";
        this.NewResidualValueField.Required = true;
        this.NewResidualValueField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.NewResidualValueField.ShowThousandSeparator = true;
        this.NewResidualValueField.ShowZero = false;
        this.NewResidualValueField.Size = new System.Drawing.Size(145, 20);
        this.NewResidualValueField.TabIndex = 0;
        this.NewResidualValueField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NewResidualValueField.TextChanged += new System.EventHandler(this.FieldChange);
        this.NewResidualValueField.Leave += new System.EventHandler(this.NewResidualValueFieldExit);
        // 
        // NewMethodLabel
        // 
        this.NewMethodLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.NewMethodLabel.AutoTruncate = false;
        this.NewMethodLabel.BackColor = System.Drawing.Color.Transparent;
        this.NewMethodLabel.CheckBox = null;
        this.NewMethodLabel.FocusControl = null;
        this.NewMethodLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.NewMethodLabel.Location = new System.Drawing.Point(87, 75);
        this.NewMethodLabel.Margin = new System.Windows.Forms.Padding(0);
        this.NewMethodLabel.Name = "NewMethodLabel";
        this.NewMethodLabel.Size = new System.Drawing.Size(130, 13);
        this.NewMethodLabel.TabIndex = 2;
        this.NewMethodLabel.Text = "New Depreciation Method";
        this.NewMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // NewMethodComboBox
        // 
        this.NewMethodComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.NewMethodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.NewMethodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.NewMethodComboBox.ContextMenuStrip = this.MethodPopupMenu;
        this.NewMethodComboBox.Delimiter = '|';
        this.NewMethodComboBox.DropDownColumns = 1;
        this.NewMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.NewMethodComboBox.ItemHeight = 13;
        this.NewMethodComboBox.ItemIndex = -1;
        this.NewMethodComboBox.LicenseCode = null;
        this.NewMethodComboBox.Location = new System.Drawing.Point(220, 71);
        this.NewMethodComboBox.Name = "NewMethodComboBox";
        this.NewMethodComboBox.OldIndex = 0;
        this.NewMethodComboBox.Required = false;
        this.NewMethodComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.NewMethodComboBox.Size = new System.Drawing.Size(145, 21);
        this.NewMethodComboBox.TabIndex = 2;
        this.NewMethodComboBox.VItems = null;
        this.NewMethodComboBox.SelectionChangeCommitted += new System.EventHandler(this.NewMethodComboBoxChange);
        // 
        // MethodPopupMenu
        // 
        this.MethodPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.DepreciationPlan1});
        this.MethodPopupMenu.Name = "MethodPopupMenu";
        this.MethodPopupMenu.Size = new System.Drawing.Size(168, 26);
        this.MethodPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.MethodPopupMenuPopup);
        // 
        // DepreciationPlan1
        // 
        this.ActionList1.SetAction(this.DepreciationPlan1, this.DepreciationPlanAction);
        this.DepreciationPlan1.ImageTransparentColor = System.Drawing.Color.White;
        this.DepreciationPlan1.Name = "DepreciationPlan1";
        this.DepreciationPlan1.Size = new System.Drawing.Size(167, 22);
        this.DepreciationPlan1.Text = "Depreciation Plan";
        // 
        // NewMethodShortEdit
        // 
        this.NewMethodShortEdit.Enabled = false;
        this.NewMethodShortEdit.Location = new System.Drawing.Point(372, 71);
        this.NewMethodShortEdit.Name = "NewMethodShortEdit";
        this.NewMethodShortEdit.Required = false;
        this.NewMethodShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.NewMethodShortEdit.Size = new System.Drawing.Size(193, 20);
        this.NewMethodShortEdit.TabIndex = 3;
        // 
        // DepreciationCorrectionField
        // 
        this.DepreciationCorrectionField.DecimalPlaces = 2;
        this.DepreciationCorrectionField.EmptyValueAllowed = false;
        this.DepreciationCorrectionField.IntegerOnly = false;
        this.DepreciationCorrectionField.Location = new System.Drawing.Point(220, 0);
        this.DepreciationCorrectionField.MinDigits = 0;
        this.DepreciationCorrectionField.Name = "DepreciationCorrectionField";
        this.DepreciationCorrectionField.Required = true;
        this.DepreciationCorrectionField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.DepreciationCorrectionField.ShowThousandSeparator = true;
        this.DepreciationCorrectionField.ShowZero = false;
        this.DepreciationCorrectionField.Size = new System.Drawing.Size(145, 20);
        this.DepreciationCorrectionField.TabIndex = 0;
        this.DepreciationCorrectionField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.DepreciationCorrectionField.TextChanged += new System.EventHandler(this.FieldChange);
        this.DepreciationCorrectionField.Leave += new System.EventHandler(this.DepreciationCorrectionFieldExit);
        // 
        // VTransactionReferencePanel_1
        // 
        this.VTransactionReferencePanel_1.Dock = System.Windows.Forms.DockStyle.Top;
        this.VTransactionReferencePanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.VTransactionReferencePanel_1.Left0 = 220;
        this.VTransactionReferencePanel_1.Location = new System.Drawing.Point(0, 56);
        this.VTransactionReferencePanel_1.Name = "VTransactionReferencePanel_1";
        this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(678, 92);
        this.VTransactionReferencePanel_1.TabIndex = 0;
        this.VTransactionReferencePanel_1.Width0 = 145;
        this.VTransactionReferencePanel_1.Width1 = 257;
        this.VTransactionReferencePanel_1.OnChange += new System.EventHandler(this.FieldChange);
        this.VTransactionReferencePanel_1.OnDateExit += new System.EventHandler(this.DocumentDateFieldExit);
        // 
        // VPanel2
        // 
        this.ActionList1.SetAction(this.VPanel2, null);
        this.VPanel2.Caption = null;
        this.VPanel2.Controls.Add(this.DepreciationAreaLabel);
        this.VPanel2.Controls.Add(this.CodeLabel);
        this.VPanel2.Controls.Add(this.CodeShortEdit);
        this.VPanel2.Controls.Add(this.CodeEdit);
        this.VPanel2.Controls.Add(this.DepreciationAreaComboBox);
        this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.VPanel2.Location = new System.Drawing.Point(0, 0);
        this.VPanel2.Name = "VPanel2";
        this.VPanel2.ShouldTranslate = true;
        this.VPanel2.Size = new System.Drawing.Size(678, 56);
        this.VPanel2.TabIndex = 1;
        this.VPanel2.Text = null;
        // 
        // DepreciationAreaLabel
        // 
        this.DepreciationAreaLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.DepreciationAreaLabel.AutoTruncate = false;
        this.DepreciationAreaLabel.BackColor = System.Drawing.Color.Transparent;
        this.DepreciationAreaLabel.CheckBox = null;
        this.DepreciationAreaLabel.FocusControl = null;
        this.DepreciationAreaLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.DepreciationAreaLabel.Location = new System.Drawing.Point(124, 33);
        this.DepreciationAreaLabel.Margin = new System.Windows.Forms.Padding(0);
        this.DepreciationAreaLabel.Name = "DepreciationAreaLabel";
        this.DepreciationAreaLabel.Size = new System.Drawing.Size(93, 13);
        this.DepreciationAreaLabel.TabIndex = 2;
        this.DepreciationAreaLabel.Text = "Depreciation Area";
        this.DepreciationAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // CodeLabel
        // 
        this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.CodeLabel.AutoTruncate = false;
        this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
        this.CodeLabel.CheckBox = null;
        this.CodeLabel.FocusControl = null;
        this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.CodeLabel.Location = new System.Drawing.Point(185, 13);
        this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
        this.CodeLabel.Name = "CodeLabel";
        this.CodeLabel.Size = new System.Drawing.Size(32, 13);
        this.CodeLabel.TabIndex = 1;
        this.CodeLabel.Text = "Code";
        this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // CodeShortEdit
        // 
        this.CodeShortEdit.Enabled = false;
        this.CodeShortEdit.Location = new System.Drawing.Point(372, 10);
        this.CodeShortEdit.Name = "CodeShortEdit";
        this.CodeShortEdit.Required = false;
        this.CodeShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.CodeShortEdit.Size = new System.Drawing.Size(193, 20);
        this.CodeShortEdit.TabIndex = 0;
        // 
        // CodeEdit
        // 
        this.CodeEdit.Enabled = false;
        this.CodeEdit.Location = new System.Drawing.Point(220, 10);
        this.CodeEdit.Name = "CodeEdit";
        this.CodeEdit.Required = false;
        this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.CodeEdit.Size = new System.Drawing.Size(145, 20);
        this.CodeEdit.TabIndex = 1;
        // 
        // DepreciationAreaComboBox
        // 
        this.DepreciationAreaComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.DepreciationAreaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.DepreciationAreaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.DepreciationAreaComboBox.Delimiter = '|';
        this.DepreciationAreaComboBox.DropDownColumns = 1;
        this.DepreciationAreaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DepreciationAreaComboBox.ItemHeight = 13;
        this.DepreciationAreaComboBox.ItemIndex = -1;
        this.DepreciationAreaComboBox.LicenseCode = null;
        this.DepreciationAreaComboBox.Location = new System.Drawing.Point(220, 33);
        this.DepreciationAreaComboBox.Name = "DepreciationAreaComboBox";
        this.DepreciationAreaComboBox.OldIndex = 0;
        this.DepreciationAreaComboBox.Required = false;
        this.DepreciationAreaComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.DepreciationAreaComboBox.Size = new System.Drawing.Size(145, 21);
        this.DepreciationAreaComboBox.TabIndex = 2;
        this.DepreciationAreaComboBox.VItems = null;
        this.DepreciationAreaComboBox.SelectionChangeCommitted += new System.EventHandler(this.DepreciationAreaComboBoxChange);
        // 
        // AnalysisCodesTabSheet
        // 
        this.ActionList1.SetAction(this.AnalysisCodesTabSheet, null);
        this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesLabel);
        this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesGrid);
        this.AnalysisCodesTabSheet.ImageIndex = 1;
        this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 22);
        this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
        this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(678, 482);
        this.AnalysisCodesTabSheet.TabIndex = 2;
        this.AnalysisCodesTabSheet.Text = "Analysis";
        // 
        // AnalysisCodesLabel
        // 
        this.AnalysisCodesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.AnalysisCodesLabel.AutoTruncate = false;
        this.AnalysisCodesLabel.BackColor = System.Drawing.Color.Transparent;
        this.AnalysisCodesLabel.CheckBox = null;
        this.AnalysisCodesLabel.FocusControl = null;
        this.AnalysisCodesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.AnalysisCodesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        this.AnalysisCodesLabel.Location = new System.Drawing.Point(137, 18);
        this.AnalysisCodesLabel.Margin = new System.Windows.Forms.Padding(0);
        this.AnalysisCodesLabel.Name = "AnalysisCodesLabel";
        this.AnalysisCodesLabel.Size = new System.Drawing.Size(79, 13);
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
        this.AnalysisCodesGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AnalysisCodesGrid.ColumnHidden")));
        this.AnalysisCodesGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AnalysisCodesGrid.ColumnHide")));
        this.AnalysisCodesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.AnalysisCodesGrid_column_0,
this.AnalysisCodesGrid_column_1});
        this.AnalysisCodesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.AnalysisCodesGrid.EditorMode = false;
        this.AnalysisCodesGrid.FixedCols = 0;
        this.AnalysisCodesGrid.GridImages = null;
        this.AnalysisCodesGrid.Location = new System.Drawing.Point(220, 14);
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
        this.AnalysisCodesGrid.OnCanEditCell += new OnCanEditCellEvent(this.AnalysisCodesGridVOnCanEditCell);
        this.AnalysisCodesGrid.OnFormatCell += new OnFormatCellEvent(this.AnalysisCodesGridVOnFormatCell);
        this.AnalysisCodesGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.AnalysisCodesGridGetEditorType);
        // 
        // AnalysisCodesGrid_column_0
        // 
        this.AnalysisCodesGrid_column_0.HeaderText = "Code";
        this.AnalysisCodesGrid_column_0.Name = "AnalysisCodesGrid_column_0";
        this.AnalysisCodesGrid_column_0.Width = 150;
        // 
        // AnalysisCodesGrid_column_1
        // 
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
        this.NoteTabSheet.Size = new System.Drawing.Size(678, 482);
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
        this.NoteMemo.Size = new System.Drawing.Size(678, 105);
        this.NoteMemo.TabIndex = 0;
        this.NoteMemo.UseMaxDBSize = true;
        this.NoteMemo.WordWrap = false;
        // 
        // VPanel3
        // 
        this.ActionList1.SetAction(this.VPanel3, null);
        this.VPanel3.Caption = null;
        this.VPanel3.Dock = System.Windows.Forms.DockStyle.Top;
        this.VPanel3.Location = new System.Drawing.Point(0, 56);
        this.VPanel3.Name = "VPanel3";
        this.VPanel3.ShouldTranslate = true;
        this.VPanel3.Size = new System.Drawing.Size(678, 92);
        this.VPanel3.TabIndex = 2;
        this.VPanel3.Text = null;
        // 
        // DetailTranslator
        // 
        this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
        this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.DetailTranslator.DifferentParent = null;
        this.DetailTranslator.Location = new System.Drawing.Point(8, 16);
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
        this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
        this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.ActionList1.Location = new System.Drawing.Point(456, 62);
        this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
        this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
        this.ActionList1.Name = "ActionList1";
        this.ActionList1.Size = new System.Drawing.Size(26, 26);
        this.ActionList1.TabIndex = 4;
        this.ActionList1.Visible = false;
        // 
        // DepreciationPlanAction
        // 
        this.DepreciationPlanAction.Category = "";
        this.DepreciationPlanAction.Checked = false;
        this.DepreciationPlanAction.ID = "DepreciationPlanAction";
        this.DepreciationPlanAction.ShortcutKeys = System.Windows.Forms.Keys.None;
        this.DepreciationPlanAction.Text = "Depreciation Plan";
        this.DepreciationPlanAction.ToolTipText = "";
        this.DepreciationPlanAction.Execute += new System.EventHandler(this.DepreciationPlanActionExecute);
        // 
        // TVFixedAssetRevaluationDetailFrame
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.Controls.Add(this.PageControl1);
        this.Controls.Add(this.VPanel1);
        this.Controls.Add(this.DetailTranslator);
        this.Controls.Add(this.ActionList1);
        this.Name = "TVFixedAssetRevaluationDetailFrame";
        this.Size = new System.Drawing.Size(686, 603);
        this.VPanel1.ResumeLayout(false);
        this.PageControl1.ResumeLayout(false);
        this.DetailsTabSheet.ResumeLayout(false);
        this.ProcessingTimePanel.ResumeLayout(false);
        this.ProcessingTimePanel.PerformLayout();
        this.VPanel4.ResumeLayout(false);
        this.VPanel4.PerformLayout();
        this.MethodPopupMenu.ResumeLayout(false);
        this.VPanel2.ResumeLayout(false);
        this.VPanel2.PerformLayout();
        this.AnalysisCodesTabSheet.ResumeLayout(false);
        this.AnalysisCodesTabSheet.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).EndInit();
        this.NoteTabSheet.ResumeLayout(false);
        this.NoteTabSheet.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Raised when the context menu of NewMethodComboBox opens, so the state can adjust the menu
    /// first; this handler never sets e.Cancel.
    /// </summary>
    private void MethodPopupMenuPopup(object Sender, CancelEventArgs e)
    {
        if(mState != null)
        {
            mState.MethodPopupMenuPopup();
        }
    }

    /// <summary>
    /// Fired through the DepreciationPlan1 menu item, which ActionList1.SetAction binds to this
    /// action.
    /// </summary>
    private void DepreciationPlanActionExecute(object Sender, System.EventArgs e)
    {
        if(mState != null)
        {
            mState.DepreciationPlanAction();
        }
    }

    /// <summary>
    /// The grid passes display cell indices, so both are mapped to data indices before reaching the
    /// state; without a state, the formatter stays as the grid supplied it.
    /// </summary>
    private void AnalysisCodesGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
    {
        if(mState != null)
        {
            formatter = mState.AnalysisCodesGridCellFormatter(AnalysisCodesGrid.CellToDataColumnIndex(col), AnalysisCodesGrid.CellToDataRowIndex(row));
        }
    }

    private void AnalysisCodesGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
    {
        if(mState != null)
        {
            // The state method takes the row index first and then the column, unlike the formatter
            // and editor-type callbacks, which pass the column first.
            mState.AnalysisCodesGridVOnCanEditCell(AnalysisCodesGrid.CellToDataRowIndex(ARow), AnalysisCodesGrid.CellToDataColumnIndex(ACol), ref CanEdit);
        }
    }

    private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
    {
        if (mState != null)
        {
            AEditor = mState.AnalysisCodesGridGetEditorType(AnalysisCodesGrid.CellToDataColumnIndex(ACol), AnalysisCodesGrid.CellToDataRowIndex(ARow));        
        }
    }

    /// <summary>
    /// Hooked to SelectionChangeCommitted, so only a choice the user commits reaches the state, not
    /// a SelectedIndex set in code.
    /// </summary>
    private void NewMethodComboBoxChange(object Sender, System.EventArgs e)
    {
        if(mState != null)
        {
            mState.NewMethodComboBoxChange();
        }
    }

    /// <summary>
    /// Shared by several controls and fired on every text change, so the state cannot tell from
    /// this call which field changed.
    /// </summary>
    private void FieldChange(object Sender, System.EventArgs e)
    {
        if(mState != null)
        {
            mState.FieldChange();
        }
    }

    /// <summary>
    /// Raised by the reference panel's OnDateExit event when focus leaves its date.
    /// </summary>
    private void DocumentDateFieldExit(object sender, System.EventArgs e)
    {
        if (mState != null)
        {
            mState.DocumentDateFieldExit();
        }
    }

    private void DepreciationAreaComboBoxChange(object Sender, System.EventArgs e)
    {
        if(mState != null)
        {
            mState.DepreciationAreaComboBoxChange();
        }
    }

    /// <summary>
    /// The following Leave handlers each validate one field as focus leaves it, after the
    /// FieldChange calls made while typing.
    /// </summary>
    private void RevaluationAmountFieldExit(object Sender, System.EventArgs e)
    {          
        if(mState != null)
        {
            mState.RevaluationAmountValidation();
        }
    }

    private void NewResidualValueFieldExit(object Sender, System.EventArgs e)
    {
        if(mState != null)
        {
            mState.NewResidualValueValidation();
        }
    }

    private void DepreciationCorrectionFieldExit(object Sender, System.EventArgs e)
    {
        if(mState != null)
        {
            mState.DepreciationCorrectionValidation();
        }
    }

    private void IncreaseReslifeFieldExit(object sender, System.EventArgs e)
    {
        if (mState != null)
        {
            mState.IncreaseReslifeValidation();
        }
    }

}
}
