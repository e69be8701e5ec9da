/*
 * Dialog that moves a fixed asset's transactions to another asset, with one depreciation area per
 * grid row. The caller passes the source asset and a list of per-area transfers. The dialog shows
 * each area with an Activate checkbox, lets the user pick the target asset through a search form,
 * and takes transaction, document and processing dates plus a posting text. Editing a date field
 * sets a changed flag, and leaving the field runs a cascade: transaction date, then document date,
 * then processing date, then re-evaluating whether OK is enabled. A state helper holds the current
 * date and company and drives the financial-year combo box the dates are checked against. On OK,
 * each active row's transactions become negated disposal copies, which the caller reads back
 * through GetTransferTransactions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using BaseWrapper;
using AssetAccountingWrapper;
using Burkovsky.Controls;
using VarCom10;
using VCostingHelper;
using VAssetAccountingDialogs;
using VAssetAccountingStringLists;
using VAssetaccountingSetup;

namespace VFixedAsset
{
  /// <summary>
  /// Dialog for transferring the transactions of a fixed asset to another fixed asset.
  /// </summary>
  public class TVMultiTransferDialog : TVForm
  {
    /// <summary>
    /// User messages picked by index: 0 when no area would stay active, 1 when the balance-sheet
    /// area is unchecked, 3 when a document or processing date falls outside the selected financial
    /// year.
    /// </summary>
    private TTntStringList mMessages;
    private CompanyShort mCompany;
    private List<FATransactionMultiTransfer> mMultiTransfers;
    private TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
    private FixedAsset mFromFixedAsset;
    private FixedAsset mToFixedAsset;
    private List<FixedAssetTransaction> mTransferTransactions;
    /// <summary>
    /// Row of the last depreciation area whose BelongsToBalanceSheet is true, or -1 when no row has
    /// it; set in InitDepreciationAreas.
    /// </summary>
    private int mRowBalanceSheet;

    private FAFinancialYearStringList mFinancialYearStringList;
    private VDate mTransactionDate;
    private FAFinancialYear mFinancialYear;
    /// <summary>
    /// Holds the working date and company; InitFinancialYear and InitFinancialYearComboBox read
    /// both from here, and the transaction date field is refreshed from its date.
    /// </summary>
    private VAssetaccountingStateHelper mStateHelper;
    /// <summary>
    /// Dirty flags set by the TextChanged handlers and checked in the Leave handlers, so the
    /// validation cascade only runs after an actual edit.
    /// </summary>
    private bool mPostingtextChanged;
    private bool mTransactionDateChanged;
    private bool mDocumentDateChanged;
    private bool mProcessingDateChanged;

    public TTntActionList ActionList;
    public TVPanel VFAPanel;
    public TVLabel TransactionDateLabel;
    public TVLabel DocumentDateLabel;
    public TVLabel ProcessingDateLabel;
    public TVLabel FromLabel;
    public TVLabel ToLabel;
    public TVLabel PostingtextLabel;
    public TVLabel FinancialYearLabel;
    public TVComboBox FinancialYearComboBox;
    public TVDateField TransactionDateField;
    public TVDateField DocumentDateField;
    public TVDateField ProcessingDateField;
    public TVEdit FromNameEdit;
    public TVEdit ToNameEdit;
    public TVEdit PostingtextEdit;
    public TVEditPanel FromEditPanel;
    public TVEditPanel ToEditPanel;
    public TVPanel DepreciationAreasPanel;
    public TVLabel DepreciationAreasLabel;
    public VGrid DepreciationAreasGrid;
    private VDataGridEditColumn DepreciationAreasGrid_column_0;
    private VDataGridEditColumn DepreciationAreasGrid_column_1;
    private VDataGridEditColumn DepreciationAreasGrid_column_2;
    private VDataGridEditColumn DepreciationAreasGrid_column_3;
    public System.Windows.Forms.ContextMenuStrip AreasPopupMenu;
    public System.Windows.Forms.ToolStripMenuItem SelectallAreas1;
    public TTntAction SelectAllAction;
    public TVPanel ConfirmPanel;
    public System.Windows.Forms.Button Cancel_Button;
    public System.Windows.Forms.Button OkButton;
    public TVTranslator VTranslator;
    private System.ComponentModel.IContainer components;

    #region Init-Functions ( InitializeComponent() & Dispose() )


    public TVMultiTransferDialog(CompanyShort company, FixedAsset fromFixedAsset, List<FATransactionMultiTransfer> multiTransfers)
    {

      mCompany = company;
      mMultiTransfers = multiTransfers;
      mFromFixedAsset = fromFixedAsset;
      mToFixedAsset = null;
      mTransferTransactions = null;
      mRowBalanceSheet = -1;
      mTransactionDate = null;
      mPostingtextChanged = false;
      mTransactionDateChanged = false;
      mDocumentDateChanged = false;
      mProcessingDateChanged = false;

      // If any step fails, the partly built form is disposed before the exception propagates to
      // the caller.
      try
      {
        InitializeComponent();

        if (!DesignMode && !NetHelpers.Designing())
        {
          // arrange vassetaccountingstate
          mStateHelper = new VAssetaccountingStateHelper();
          // The helper is seeded with a fresh VDate, and its date is then copied into the
          // transaction field. The document date starts equal to the transaction date, and the
          // processing date starts at the first day of that month.
          VDate initialDate = new VDate();
          try
          {
            mStateHelper.SetDate(initialDate);
          }
          finally
          {
            initialDate.Dispose();
          }

          SetTransactionDate();
          VDate transactionDate;
          GetTransactionDate(out transactionDate);
          try
          {
            SetDocumentDate(transactionDate);
          }
          finally
          {
            transactionDate.Dispose();
          }
          VDate documentDate;
          GetDocumentDate(out documentDate);
          try
          {
            SetProcessingDate(documentDate.GetFirstDayOfMonth());
          }
          finally
          {
            documentDate.Dispose();
          }
        }
        mMessages = new TTntStringList();
        mMessages.Add("There must be at least one row active");
        mMessages.Add("The transaction will not be relevant to balance sheet");
        mMessages.Add("The date is not in financial year");
        mMessages.Add("Date is not within the same Financial Year as \"Transaction Date\"");

        mTVFASelectFixedAssetForm = new TVFASelectFixedAssetForm();
        mTransferTransactions = new List<FixedAssetTransaction>();

        // FillData needs mStateHelper, so it must run after the design-mode block above.
        FillData();

        GuiHelper.TranslateComponent(this);
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Returns the source asset exactly as passed to the constructor.
    /// </summary>
    public FixedAsset GetFromFixedAsset()
    {
      return mFromFixedAsset;
    }

    /// <summary>
    /// Stays null until SearchFixedAsset accepts a selection from the search form.
    /// </summary>
    public FixedAsset GetToFixedAsset()
    {
      return mToFixedAsset;
    }

    public List<FATransactionMultiTransfer> GetMultiTransfers()
    {
      return mMultiTransfers;
    }

    /// <summary>
    /// Filled only by OKButton_OnClick; empty if the dialog is cancelled.
    /// </summary>
    public List<FixedAssetTransaction> GetTransferTransactions()
    {
      return mTransferTransactions;
    }

    /// <summary>
    /// Designer layout. The transaction, document and processing date fields each bind TextChanged
    /// to a flag setter and Leave to their validation. PostingtextEdit binds both of its handlers
    /// to TextChanged, so the OK state is rechecked as the user types. OK starts disabled and
    /// closes the dialog with DialogResult.OK after its Click handler runs. The source asset fields
    /// and the financial year combo box are disabled.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVMultiTransferDialog));
      this.VTranslator = new TVTranslator();
      this.VFAPanel = new TVPanel();
      this.TransactionDateLabel = new TVLabel();
      this.TransactionDateField = new TVDateField();
      this.FinancialYearLabel = new TVLabel();
      this.FinancialYearComboBox = new TVComboBox();
      this.FromLabel = new TVLabel();
      this.FromEditPanel = new TVEditPanel();
      this.FromNameEdit = new TVEdit();
      this.ToLabel = new TVLabel();
      this.ToEditPanel = new TVEditPanel();
      this.ToNameEdit = new TVEdit();
      this.DocumentDateLabel = new TVLabel();
      this.DocumentDateField = new TVDateField();
      this.ProcessingDateLabel = new TVLabel();
      this.ProcessingDateField = new TVDateField();
      this.PostingtextLabel = new TVLabel();
      this.PostingtextEdit = new TVEdit();
      this.DepreciationAreasPanel = new TVPanel();
      this.DepreciationAreasLabel = new TVLabel();
      this.DepreciationAreasGrid = new VGrid();
      this.DepreciationAreasGrid_column_0 = new VDataGridEditColumn();
      this.DepreciationAreasGrid_column_1 = new VDataGridEditColumn();
      this.DepreciationAreasGrid_column_2 = new VDataGridEditColumn();
      this.DepreciationAreasGrid_column_3 = new VDataGridEditColumn();
      this.AreasPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.SelectallAreas1 = new System.Windows.Forms.ToolStripMenuItem();
      this.ActionList = new TTntActionList(this.components);
      this.SelectAllAction = new TTntAction();
      this.ConfirmPanel = new TVPanel();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.OkButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator)).BeginInit();
      this.VFAPanel.SuspendLayout();
      this.DepreciationAreasPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid)).BeginInit();
      this.AreasPopupMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList)).BeginInit();
      this.ConfirmPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // VTranslator
      // 
      this.VTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator.BackgroundImage")));
      this.VTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.VTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.VTranslator.DifferentParent = null;
      this.VTranslator.Location = new System.Drawing.Point(4, 8);
      this.VTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.VTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.VTranslator.Module = "FixedAsset";
      this.VTranslator.Name = "VTranslator";
      this.VTranslator.ParentControl = this;
      this.VTranslator.Size = new System.Drawing.Size(26, 26);
      this.VTranslator.TabIndex = 0;
      // 
      // VFAPanel
      // 
      this.ActionList.SetAction(this.VFAPanel, null);
      this.VFAPanel.Caption = null;
      this.VFAPanel.Controls.Add(this.TransactionDateLabel);
      this.VFAPanel.Controls.Add(this.TransactionDateField);
      this.VFAPanel.Controls.Add(this.FinancialYearLabel);
      this.VFAPanel.Controls.Add(this.FinancialYearComboBox);
      this.VFAPanel.Controls.Add(this.FromLabel);
      this.VFAPanel.Controls.Add(this.FromEditPanel);
      this.VFAPanel.Controls.Add(this.FromNameEdit);
      this.VFAPanel.Controls.Add(this.ToLabel);
      this.VFAPanel.Controls.Add(this.ToEditPanel);
      this.VFAPanel.Controls.Add(this.ToNameEdit);
      this.VFAPanel.Controls.Add(this.DocumentDateLabel);
      this.VFAPanel.Controls.Add(this.DocumentDateField);
      this.VFAPanel.Controls.Add(this.ProcessingDateLabel);
      this.VFAPanel.Controls.Add(this.ProcessingDateField);
      this.VFAPanel.Controls.Add(this.PostingtextLabel);
      this.VFAPanel.Controls.Add(this.PostingtextEdit);
      this.VFAPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.VFAPanel.Location = new System.Drawing.Point(0, 0);
      this.VFAPanel.Name = "VFAPanel";
      this.VFAPanel.ShouldTranslate = true;
      this.VFAPanel.Size = new System.Drawing.Size(630, 193);
      this.VFAPanel.TabIndex = 1;
      this.VFAPanel.Text = null;
      // 
      // TransactionDateLabel
      // 
      this.TransactionDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.TransactionDateLabel.AutoTruncate = false;
      this.TransactionDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.TransactionDateLabel.CheckBox = null;
      this.TransactionDateLabel.FocusControl = null;
      this.TransactionDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TransactionDateLabel.Location = new System.Drawing.Point(111, 13);
      this.TransactionDateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.TransactionDateLabel.Name = "TransactionDateLabel";
      this.TransactionDateLabel.Size = new System.Drawing.Size(89, 13);
      this.TransactionDateLabel.TabIndex = 0;
      this.TransactionDateLabel.Text = "Transaction Date";
      this.TransactionDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TransactionDateField
      // 
      this.TransactionDateField.Location = new System.Drawing.Point(205, 10);
      this.TransactionDateField.Name = "TransactionDateField";
      this.TransactionDateField.Required = false;
      this.TransactionDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.TransactionDateField.Size = new System.Drawing.Size(145, 21);
      this.TransactionDateField.TabIndex = 3;
      this.TransactionDateField.TextChanged += new System.EventHandler(this.TransactionDateFieldChange);
      this.TransactionDateField.Leave += new System.EventHandler(this.TransactionDateFieldExit);
      // 
      // FinancialYearLabel
      // 
      this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FinancialYearLabel.AutoTruncate = false;
      this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
      this.FinancialYearLabel.CheckBox = null;
      this.FinancialYearLabel.FocusControl = null;
      this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FinancialYearLabel.Location = new System.Drawing.Point(127, 38);
      this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FinancialYearLabel.Name = "FinancialYearLabel";
      this.FinancialYearLabel.Size = new System.Drawing.Size(73, 13);
      this.FinancialYearLabel.TabIndex = 0;
      this.FinancialYearLabel.Text = "Financial Year";
      this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FinancialYearComboBox
      // 
      this.FinancialYearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.FinancialYearComboBox.Delimiter = '|';
      this.FinancialYearComboBox.DropDownColumns = 1;
      this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FinancialYearComboBox.Enabled = false;
      this.FinancialYearComboBox.ItemHeight = 13;
      this.FinancialYearComboBox.ItemIndex = -1;
      this.FinancialYearComboBox.LicenseCode = null;
      this.FinancialYearComboBox.Location = new System.Drawing.Point(205, 35);
      this.FinancialYearComboBox.Name = "FinancialYearComboBox";
      this.FinancialYearComboBox.OldIndex = 0;
      this.FinancialYearComboBox.Required = false;
      this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FinancialYearComboBox.Size = new System.Drawing.Size(145, 21);
      this.FinancialYearComboBox.TabIndex = 5;
      this.FinancialYearComboBox.VItems = null;
      // 
      // FromLabel
      // 
      this.FromLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FromLabel.AutoTruncate = false;
      this.FromLabel.BackColor = System.Drawing.Color.Transparent;
      this.FromLabel.CheckBox = null;
      this.FromLabel.FocusControl = null;
      this.FromLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FromLabel.Location = new System.Drawing.Point(139, 63);
      this.FromLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FromLabel.Name = "FromLabel";
      this.FromLabel.Size = new System.Drawing.Size(61, 13);
      this.FromLabel.TabIndex = 0;
      this.FromLabel.Text = "From Asset";
      this.FromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FromEditPanel
      // 
      this.FromEditPanel.Bitmap = null;
      this.FromEditPanel.Enabled = false;
      this.FromEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FromEditPanel.Location = new System.Drawing.Point(205, 60);
      this.FromEditPanel.MaxLength = 32767;
      this.FromEditPanel.Name = "FromEditPanel";
      this.FromEditPanel.Required = true;
      this.FromEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FromEditPanel.Size = new System.Drawing.Size(145, 21);
      this.FromEditPanel.TabIndex = 7;
      // 
      // FromNameEdit
      // 
      this.FromNameEdit.Enabled = false;
      this.FromNameEdit.Location = new System.Drawing.Point(355, 60);
      this.FromNameEdit.MaxLength = 100;
      this.FromNameEdit.Name = "FromNameEdit";
      this.FromNameEdit.Required = false;
      this.FromNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FromNameEdit.Size = new System.Drawing.Size(260, 21);
      this.FromNameEdit.TabIndex = 8;
      // 
      // ToLabel
      // 
      this.ToLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ToLabel.AutoTruncate = false;
      this.ToLabel.BackColor = System.Drawing.Color.Transparent;
      this.ToLabel.CheckBox = null;
      this.ToLabel.FocusControl = null;
      this.ToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ToLabel.Location = new System.Drawing.Point(151, 88);
      this.ToLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ToLabel.Name = "ToLabel";
      this.ToLabel.Size = new System.Drawing.Size(49, 13);
      this.ToLabel.TabIndex = 0;
      this.ToLabel.Text = "To Asset";
      this.ToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ToEditPanel
      // 
      this.ToEditPanel.Bitmap = null;
      this.ToEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ToEditPanel.Location = new System.Drawing.Point(205, 85);
      this.ToEditPanel.MaxLength = 32767;
      this.ToEditPanel.Name = "ToEditPanel";
      this.ToEditPanel.Required = true;
      this.ToEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ToEditPanel.Size = new System.Drawing.Size(145, 21);
      this.ToEditPanel.TabIndex = 10;
      this.ToEditPanel.OnPanelExit += new PanelExitEventHandler(this.ToEditPanelExit);
      this.ToEditPanel.OnButtonClick += new ButtonClickEventHandler(this.ToEditPanelButtonClick);
      // 
      // ToNameEdit
      // 
      this.ToNameEdit.Enabled = false;
      this.ToNameEdit.Location = new System.Drawing.Point(355, 85);
      this.ToNameEdit.MaxLength = 100;
      this.ToNameEdit.Name = "ToNameEdit";
      this.ToNameEdit.Required = false;
      this.ToNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ToNameEdit.Size = new System.Drawing.Size(260, 21);
      this.ToNameEdit.TabIndex = 11;
      // 
      // DocumentDateLabel
      // 
      this.DocumentDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DocumentDateLabel.AutoTruncate = false;
      this.DocumentDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.DocumentDateLabel.CheckBox = null;
      this.DocumentDateLabel.FocusControl = null;
      this.DocumentDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DocumentDateLabel.Location = new System.Drawing.Point(119, 113);
      this.DocumentDateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.DocumentDateLabel.Name = "DocumentDateLabel";
      this.DocumentDateLabel.Size = new System.Drawing.Size(81, 13);
      this.DocumentDateLabel.TabIndex = 0;
      this.DocumentDateLabel.Text = "Document Date";
      this.DocumentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DocumentDateField
      // 
      this.DocumentDateField.Location = new System.Drawing.Point(205, 110);
      this.DocumentDateField.Name = "DocumentDateField";
      this.DocumentDateField.Required = false;
      this.DocumentDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DocumentDateField.Size = new System.Drawing.Size(145, 21);
      this.DocumentDateField.TabIndex = 13;
      this.DocumentDateField.TextChanged += new System.EventHandler(this.DocumentDateFieldChange);
      this.DocumentDateField.Leave += new System.EventHandler(this.DocumentDateFieldExit);
      // 
      // ProcessingDateLabel
      // 
      this.ProcessingDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ProcessingDateLabel.AutoTruncate = false;
      this.ProcessingDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.ProcessingDateLabel.CheckBox = null;
      this.ProcessingDateLabel.FocusControl = null;
      this.ProcessingDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ProcessingDateLabel.Location = new System.Drawing.Point(116, 138);
      this.ProcessingDateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ProcessingDateLabel.Name = "ProcessingDateLabel";
      this.ProcessingDateLabel.Size = new System.Drawing.Size(84, 13);
      this.ProcessingDateLabel.TabIndex = 0;
      this.ProcessingDateLabel.Text = "Processing Date";
      this.ProcessingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ProcessingDateField
      // 
      this.ProcessingDateField.Location = new System.Drawing.Point(205, 135);
      this.ProcessingDateField.Name = "ProcessingDateField";
      this.ProcessingDateField.Required = false;
      this.ProcessingDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ProcessingDateField.Size = new System.Drawing.Size(145, 21);
      this.ProcessingDateField.TabIndex = 15;
      this.ProcessingDateField.TextChanged += new System.EventHandler(this.ProcessingDateFieldChange);
      this.ProcessingDateField.Leave += new System.EventHandler(this.ProcessingDateFieldExit);
      // 
      // PostingtextLabel
      // 
      this.PostingtextLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PostingtextLabel.AutoTruncate = false;
      this.PostingtextLabel.BackColor = System.Drawing.Color.Transparent;
      this.PostingtextLabel.CheckBox = null;
      this.PostingtextLabel.FocusControl = null;
      this.PostingtextLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PostingtextLabel.Location = new System.Drawing.Point(78, 163);
      this.PostingtextLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PostingtextLabel.Name = "PostingtextLabel";
      this.PostingtextLabel.Size = new System.Drawing.Size(122, 13);
      this.PostingtextLabel.TabIndex = 0;
      this.PostingtextLabel.Text = "Summarized Postingtext";
      this.PostingtextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PostingtextEdit
      // 
      this.PostingtextEdit.Location = new System.Drawing.Point(205, 160);
      this.PostingtextEdit.Name = "PostingtextEdit";
      this.PostingtextEdit.Required = true;
      this.PostingtextEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.PostingtextEdit.Size = new System.Drawing.Size(410, 21);
      this.PostingtextEdit.TabIndex = 17;
      this.PostingtextEdit.TextChanged += new System.EventHandler(this.PostingtextEdit_OnTextChanged);
      this.PostingtextEdit.TextChanged += new System.EventHandler(this.PostingtextEdit_OnLeave);
      // 
      // DepreciationAreasPanel
      // 
      this.ActionList.SetAction(this.DepreciationAreasPanel, null);
      this.DepreciationAreasPanel.Caption = null;
      this.DepreciationAreasPanel.Controls.Add(this.DepreciationAreasLabel);
      this.DepreciationAreasPanel.Controls.Add(this.DepreciationAreasGrid);
      this.DepreciationAreasPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.DepreciationAreasPanel.Location = new System.Drawing.Point(0, 193);
      this.DepreciationAreasPanel.Name = "DepreciationAreasPanel";
      this.DepreciationAreasPanel.ShouldTranslate = true;
      this.DepreciationAreasPanel.Size = new System.Drawing.Size(630, 162);
      this.DepreciationAreasPanel.TabIndex = 18;
      this.DepreciationAreasPanel.Text = null;
      // 
      // DepreciationAreasLabel
      // 
      this.DepreciationAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DepreciationAreasLabel.AutoTruncate = false;
      this.DepreciationAreasLabel.BackColor = System.Drawing.Color.Transparent;
      this.DepreciationAreasLabel.CheckBox = null;
      this.DepreciationAreasLabel.FocusControl = null;
      this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DepreciationAreasLabel.Location = new System.Drawing.Point(102, 13);
      this.DepreciationAreasLabel.Margin = new System.Windows.Forms.Padding(0);
      this.DepreciationAreasLabel.Name = "DepreciationAreasLabel";
      this.DepreciationAreasLabel.Size = new System.Drawing.Size(98, 13);
      this.DepreciationAreasLabel.TabIndex = 0;
      this.DepreciationAreasLabel.Text = "Depreciation Areas";
      this.DepreciationAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DepreciationAreasGrid
      // 
      this.DepreciationAreasGrid.AdditionalExcelInfo = null;
      this.DepreciationAreasGrid.AdvanceOnEnter = true;
      this.DepreciationAreasGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.DepreciationAreasGrid.ColumnHeadersHeight = 35;
      this.DepreciationAreasGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid.ColumnHidden")));
      this.DepreciationAreasGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid.ColumnHide")));
      this.DepreciationAreasGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DepreciationAreasGrid_column_0,
            this.DepreciationAreasGrid_column_1,
            this.DepreciationAreasGrid_column_2,
            this.DepreciationAreasGrid_column_3});
      this.DepreciationAreasGrid.ContextMenuStrip = this.AreasPopupMenu;
      this.DepreciationAreasGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.DepreciationAreasGrid.EditorMode = false;
      this.DepreciationAreasGrid.FixedCols = 0;
      this.DepreciationAreasGrid.GridImages = null;
      this.DepreciationAreasGrid.Location = new System.Drawing.Point(205, 10);
      this.DepreciationAreasGrid.Name = "DepreciationAreasGrid";
      this.DepreciationAreasGrid.RowsCount = 1;
      this.DepreciationAreasGrid.RowTemplate.Height = 21;
      this.DepreciationAreasGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.DepreciationAreasGrid.ShowMaxMinDate = false;
      this.DepreciationAreasGrid.ShowZero = true;
      this.DepreciationAreasGrid.Size = new System.Drawing.Size(410, 135);
      this.DepreciationAreasGrid.TabIndex = 20;
      this.DepreciationAreasGrid.VFixedColumns = 0;
      this.DepreciationAreasGrid.VRowSelection = false;
      this.DepreciationAreasGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGrid_OnCheckBoxClick);
      this.DepreciationAreasGrid.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGrid_OnCellValidate);
      this.DepreciationAreasGrid.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGrid_OnCanEditCell);
      this.DepreciationAreasGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGrid_OnGetFormatType);
      this.DepreciationAreasGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.DepreciationAreasGrid_OnGetEditorType);
      this.DepreciationAreasGrid.Enter += new System.EventHandler(this.DepreciationAreasGrid_Enter);
      // 
      // DepreciationAreasGrid_column_0
      // 
      this.DepreciationAreasGrid_column_0.HeaderText = "Code";
      this.DepreciationAreasGrid_column_0.Name = "DepreciationAreasGrid_column_0";
      this.DepreciationAreasGrid_column_0.Width = 120;
      // 
      // DepreciationAreasGrid_column_1
      // 
      this.DepreciationAreasGrid_column_1.HeaderText = "Activate";
      this.DepreciationAreasGrid_column_1.Name = "DepreciationAreasGrid_column_1";
      this.DepreciationAreasGrid_column_1.Width = 60;
      // 
      // DepreciationAreasGrid_column_2
      // 
      this.DepreciationAreasGrid_column_2.HeaderText = "Currency";
      this.DepreciationAreasGrid_column_2.Name = "DepreciationAreasGrid_column_2";
      this.DepreciationAreasGrid_column_2.Width = 60;
      // 
      // DepreciationAreasGrid_column_3
      // 
      this.DepreciationAreasGrid_column_3.HeaderText = "Amount";
      this.DepreciationAreasGrid_column_3.Name = "DepreciationAreasGrid_column_3";
      this.DepreciationAreasGrid_column_3.Width = 120;
      // 
      // AreasPopupMenu
      // 
      this.AreasPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectallAreas1});
      this.AreasPopupMenu.Name = "AreasPopupMenu";
      this.AreasPopupMenu.Size = new System.Drawing.Size(153, 26);
      // 
      // SelectallAreas1
      // 
      this.ActionList.SetAction(this.SelectallAreas1, this.SelectAllAction);
      this.SelectallAreas1.ImageTransparentColor = System.Drawing.Color.White;
      this.SelectallAreas1.Name = "SelectallAreas1";
      this.SelectallAreas1.Size = new System.Drawing.Size(152, 22);
      this.SelectallAreas1.Text = "Select all Areas";
      // 
      // ActionList
      // 
      this.ActionList.ActionImages = null;
      this.ActionList.Actions.Add(this.SelectAllAction);
      this.ActionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList.BackgroundImage")));
      this.ActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList.Location = new System.Drawing.Point(98, 34);
      this.ActionList.MaximumSize = new System.Drawing.Size(26, 26);
      this.ActionList.MinimumSize = new System.Drawing.Size(26, 26);
      this.ActionList.Name = "ActionList";
      this.ActionList.Size = new System.Drawing.Size(26, 26);
      this.ActionList.TabIndex = 21;
      this.ActionList.Visible = false;
      // 
      // SelectAllAction
      // 
      this.SelectAllAction.Category = "";
      this.SelectAllAction.Checked = false;
      this.SelectAllAction.ID = "SelectAllAction";
      this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.SelectAllAction.Text = "Select all Areas";
      this.SelectAllAction.ToolTipText = "";
      // 
      // ConfirmPanel
      // 
      this.ActionList.SetAction(this.ConfirmPanel, null);
      this.ConfirmPanel.Caption = null;
      this.ConfirmPanel.Controls.Add(this.Cancel_Button);
      this.ConfirmPanel.Controls.Add(this.OkButton);
      this.ConfirmPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ConfirmPanel.Location = new System.Drawing.Point(0, 357);
      this.ConfirmPanel.Name = "ConfirmPanel";
      this.ConfirmPanel.ShouldTranslate = true;
      this.ConfirmPanel.Size = new System.Drawing.Size(630, 41);
      this.ConfirmPanel.TabIndex = 22;
      this.ConfirmPanel.Text = null;
      // 
      // Cancel_Button
      // 
      this.ActionList.SetAction(this.Cancel_Button, null);
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Location = new System.Drawing.Point(540, 7);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
      this.Cancel_Button.TabIndex = 24;
      this.Cancel_Button.Text = "Cancel";
      // 
      // OkButton
      // 
      this.ActionList.SetAction(this.OkButton, null);
      this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OkButton.Enabled = false;
      this.OkButton.Location = new System.Drawing.Point(460, 7);
      this.OkButton.Name = "OkButton";
      this.OkButton.Size = new System.Drawing.Size(75, 25);
      this.OkButton.TabIndex = 23;
      this.OkButton.Text = "OK";
      this.OkButton.Click += new System.EventHandler(this.OKButton_OnClick);
      // 
      // TVMultiTransferDialog
      // 
      this.AcceptButton = this.OkButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.Cancel_Button;
      this.ClientSize = new System.Drawing.Size(630, 398);
      this.Controls.Add(this.DepreciationAreasPanel);
      this.Controls.Add(this.VFAPanel);
      this.Controls.Add(this.ConfirmPanel);
      this.Controls.Add(this.VTranslator);
      this.Controls.Add(this.ActionList);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.ID = "VMultiTransferDialog";
      this.Location = new System.Drawing.Point(294, 212);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TVMultiTransferDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Multitransfer";
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator)).EndInit();
      this.VFAPanel.ResumeLayout(false);
      this.VFAPanel.PerformLayout();
      this.DepreciationAreasPanel.ResumeLayout(false);
      this.DepreciationAreasPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid)).EndInit();
      this.AreasPopupMenu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ActionList)).EndInit();
      this.ConfirmPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Stores the date in the helper and then writes the helper's date back into the transaction
    /// field.
    /// </summary>
    private void SetHelperDate(VDate helperDate)
    {
      // set vassetaccountingstate
      VDate date = helperDate;

      mStateHelper.SetDate(date);
      // sets transactiondate
      SetTransactionDate();
    }

    private void SetTransactionDate(VDate transactionDate)
    {
      TransactionDateField.SetDate(transactionDate);
    }

    private void SetTransactionDate()
    {
      VDate temp = null;
      mStateHelper.GetDate(ref temp);
      TransactionDateField.SetDate(temp);
    }

    private void SetDocumentDate(VDate documentDate)
    {
      DocumentDateField.SetDate(documentDate);
    }

    private void SetProcessingDate(VDate processingDate)
    {
      ProcessingDateField.SetDate(processingDate);
    }

    /// <summary>
    /// Returns a new VDate copied from the field; the caller owns and must dispose it. If the copy
    /// fails, any partly created date is disposed before rethrowing.
    /// </summary>
    private void GetTransactionDate(out VDate transactionDate)
    {
      VDate outputDate = null;
      try
      {
        outputDate = new VDate(TransactionDateField.GetVDate());
        transactionDate = outputDate;
      }
      catch
      {
        if (outputDate != null)
        {
          ((IDisposable)outputDate).Dispose();
        }
        throw;
      }
    }

    private void GetDocumentDate(out VDate documentDate)
    {
      VDate outputDate = null;
      try
      {
        outputDate = new VDate(DocumentDateField.GetVDate());
        documentDate = outputDate;
      }
      catch
      {
        if (outputDate != null)
        {
          ((IDisposable)outputDate).Dispose();
        }
        throw;
      }
    }

    private void GetProcessingDate(out VDate processingDate)
    {
      VDate outputDate = null;
      try
      {
        outputDate = new VDate(ProcessingDateField.GetVDate());
        processingDate = outputDate;
      }
      catch
      {
        if (outputDate != null)
        {
          ((IDisposable)outputDate).Dispose();
        }
        throw;
      }
    }

    /// <summary>
    /// Runs when the transaction field is left after an edit. If the field is empty, it is first
    /// refilled from the helper. The helper's previous date is kept so it can be restored if the
    /// new date has no usable financial year.
    /// </summary>
    private void TransactionDateChanged()
    {
      VDate date;
      VDate dateFromComboBox = null;

      if (TransactionDateField.GetVDate().IsEmpty())
      {
        // If input is empty, restore the date held by the helper
        SetTransactionDate();
      }

      mStateHelper.GetDate(ref dateFromComboBox);
      try
      {
        GetTransactionDate(out date);

        try
        {
          // Pushes the entered date into the helper so InitFinancialYearComboBox selects the year
          // for that date.
          SetHelperDate(date);
        }
        finally
        {
          date.Dispose();
        }

        // Refresh FinancialyearComboBox, if financial year of changed date is out of it
        try
        {
          InitFinancialYearComboBox();
        }
        catch (VException)
        {
          SetHelperDate(dateFromComboBox);
          InitFinancialYearComboBox();
        }

        // Continues the cascade so document and processing dates are checked against the year just
        // selected.
        DocumentDateChanged();    // now we can change document date
        mTransactionDateChanged = false;
      }
      finally
      {
        dateFromComboBox.Dispose();
      }
    }

    /// <summary>
    /// An empty document date is filled from the transaction date. A document date outside the
    /// selected financial year is replaced by the transaction date after a warning. Either way, the
    /// processing date is checked next.
    /// </summary>
    private void DocumentDateChanged()
    {
      if (DocumentDateField.GetVDate().IsEmpty())
      {
        VDate date;
        GetTransactionDate(out date);
        try
        {
          SetDocumentDate(date);
        }
        finally
        {
          date.Dispose();
        }
      }
      else
      {
        VDate date;
        GetDocumentDate(out date);
        bool dateInFinancialYear;
        try
        {
          dateInFinancialYear = GetFinancialYear().IsValidForDate(date.ToDateTime());
        }
        finally
        {
          date.Dispose();
        }
        if (!dateInFinancialYear)
        {
          TVMessageDialog.ShowMessage(mMessages.Strings[3]);
          VDate transactionDate;
          GetTransactionDate(out transactionDate);
          try
          {
            SetDocumentDate(transactionDate);
          }
          finally
          {
            transactionDate.Dispose();
          }
        }
      }

      ProcessingDateChanged();  // if DocumentDate changed, then change processing date alternatively
      mDocumentDateChanged = false;
    }

    /// <summary>
    /// Mirrors DocumentDateChanged one level down. An empty processing date, or one outside the
    /// financial year, is reset to the first day of the document date's month; for example, a
    /// document date in mid-March gives the 1st of March. CheckRequired runs last in the cascade.
    /// </summary>
    private void ProcessingDateChanged()
    {
      if (ProcessingDateField.GetVDate().IsEmpty())
      {
        VDate date;
        GetDocumentDate(out date);
        try
        {
          SetProcessingDate(date.GetFirstDayOfMonth());
        }
        finally
        {
          date.Dispose();
        }
      }
      else
      {
        VDate date;
        GetProcessingDate(out date);
        bool dateInFinancialYear;
        try
        {
          dateInFinancialYear = GetFinancialYear().IsValidForDate(date.ToDateTime());
        }
        finally
        {
          date.Dispose();
        }
        if (!dateInFinancialYear)
        {
          TVMessageDialog.ShowMessage(mMessages.Strings[3]);
          VDate documentDate;
          GetDocumentDate(out documentDate);
          try
          {
            SetProcessingDate(documentDate.GetFirstDayOfMonth());
          }
          finally
          {
            documentDate.Dispose();
          }
        }
      }

      mDocumentDateChanged = false;
      CheckRequired();
    }

    /// <summary>
    /// Returns the year at the combo box's selected index. When no list exists, for example because
    /// the helper has no company, it returns a default-constructed year.
    /// </summary>
    private FAFinancialYearShort GetFinancialYear()
    {
      if (mFinancialYearStringList != null)
      {
        int index = FinancialYearComboBox.SelectedIndex;
        return mFinancialYearStringList.GetObject(ref index);
      }
      else
      {
        return new FAFinancialYearShort();
      }
    }

    /// <summary>
    /// If GetIndex throws, the transaction field's exit handler runs. It re-runs the cascade only
    /// when mTransactionDateChanged is set.
    /// </summary>
    private void SetFinancialYear(FAFinancialYearShort financialYear)
    {
      try
      {
        FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(financialYear);
      }
      catch (VException)
      {
        // Sets transaction date within selected financial year and updates FinancialYearComboBox
        TransactionDateFieldExit(this, new EventArgs());
      }
    }

    /// <summary>
    /// Sets mTransactionDateChanged so the first exit from the transaction field runs the full
    /// cascade even without an edit.
    /// </summary>
    private void FillData()
    {
      mStateHelper.SetCompanyShort(mCompany);
      InitFinancialYear();
      InitFinancialYearComboBox();
      
      mTransactionDateChanged = true;

      FromEditPanel.Text = mFromFixedAsset.Code;
      FromNameEdit.Text = mFromFixedAsset.LocalizedShortName;

      InitDepreciationAreas();
    }

    /// <summary>
    /// Any earlier list is disposed before a new one is built from the helper's company and date.
    /// Without a company, the list stays null and later year lookups fall back to defaults.
    /// </summary>
    private void InitFinancialYear()
    {
      // dispose unmanaged resources - just to be sure
      if (mFinancialYearStringList != null)
      {
        mFinancialYearStringList.Dispose();
      }
      mFinancialYearStringList = null;

      if (mStateHelper.HasExistingCompany())
      {
        VDate date = null;
        mStateHelper.GetDate(ref date);
        try
        {
          mFinancialYearStringList = new FAFinancialYearStringList(
            mStateHelper.GetCompanyShort(), date, false);
        }
        finally
        {
          date.Dispose();
        }
      }
    }

    /// <summary>
    /// Returns silently when no list exists. Otherwise it points the list at the helper's date and
    /// throws if that yields no financial year. It then selects the helper's year and also throws
    /// if that year is not open; the selection is already made at that point.
    /// </summary>
    private void InitFinancialYearComboBox()
    {
      if (mFinancialYearStringList == null)
      {
        return;
      }

      VDate date = null;
      mStateHelper.GetDate(ref date);
      try
      {
        mFinancialYearStringList.SetDate(date);
      }
      finally
      {
        date.Dispose();
      }

      if (mFinancialYearStringList.Count == 0)
      {
        // no available FinancialYear!
        VExceptionMgr.ThrowException("FAFinancialYear", 10005);
      }

      FinancialYearComboBox.VItems = mFinancialYearStringList;
      FinancialYearComboBox.SelectedIndex =
        mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYearShort());
      if (!mStateHelper.IsFinancialYearOpen())
      {
        VExceptionMgr.ThrowException("FAFinancialYear", 10005);
      }
    }

    /// <summary>
    /// Builds one grid row per transfer. The first pass empties the grid, and later passes append
    /// rows, so an empty transfer list leaves the grid untouched. Activate is checked only when the
    /// area has transactions; for counts 2, 0 and 1, rows 0 and 2 start checked and row 1 starts
    /// unchecked.
    /// </summary>
    private void InitDepreciationAreas()
    {
      for (int i = 0; i < mMultiTransfers.Count; ++i)
      {
        if (i == 0)
        {
          DepreciationAreasGrid.Empty();
        }
        else
        {
          DepreciationAreasGrid.AppendRow(i == mMultiTransfers.Count-1);
        }

        DepreciationAreaShort depreciationAreaShort = mMultiTransfers[i].DepreciationAreaShort;
        if (depreciationAreaShort.BelongsToBalanceSheet)
        {
          mRowBalanceSheet = i;
        }

        DepreciationAreasGrid.SetCellValue(0, i, depreciationAreaShort.Code);
        // Active
        DepreciationAreasGrid.SetCellValue(1, i, mMultiTransfers[i].Transactions.Count > 0);
        DepreciationAreasGrid.SetCellValue(2, i, depreciationAreaShort.Currency.Code);
        //Amount
        decimal amount = mMultiTransfers[i].Amount;
        DepreciationAreasGrid.SetCellValue(3, i, amount);
      }
    }

    /// <summary>
    /// OK is enabled only when all five text fields are non-empty. The text is not otherwise
    /// validated here.
    /// </summary>
    private void CheckRequired()
    {
      OkButton.Enabled = !string.IsNullOrEmpty(TransactionDateField.Text) &&
                         !string.IsNullOrEmpty(ToEditPanel.Text) &&
                         !string.IsNullOrEmpty(DocumentDateField.Text) &&
                         !string.IsNullOrEmpty(ProcessingDateField.Text) &&
                         !string.IsNullOrEmpty(PostingtextEdit.Text);
    }

    /// <summary>
    /// Builds the counter-transaction for one existing transaction. It copies the original, marks
    /// it as a disposal from the source asset to the target asset, applies the dialog's dates and
    /// posting text, and negates the amount, so 1500.00 becomes -1500.00. It is left unbooked with
    /// no ObjectID and linked back to the original through CorrTransaction. mToFixedAsset must
    /// already be set by SearchFixedAsset.
    /// </summary>
    private FixedAssetTransaction CreateTransferTransaction(FixedAssetTransaction oldta)
    {
      int sign = -1; // just to make it more obvious
      FixedAssetTransaction transaction = null;
      transaction = new FixedAssetTransaction(oldta);
      transaction.TransactionType = TransactionEnum.Disposal;
      transaction.TransactionDate = TransactionDateField.GetDate();
      transaction.FixedAssetTransferFrom = mFromFixedAsset.FixedAssetShort;
      transaction.FixedAssetTransferTo = mToFixedAsset.FixedAssetShort;
      transaction.DocumentDate = DocumentDateField.GetDate();
      transaction.ProcessingDate = ProcessingDateField.GetDate();
      transaction.SummarizedPostingText = PostingtextEdit.Text;
      transaction.Amount = sign * oldta.Amount;

      transaction.IsBooked = false;
      transaction.ObjectID = null;
      transaction.CorrTransaction = oldta;
      return transaction;
    }


    #endregion

    #region Eventhandlers

    /// <summary>
    /// Leaving the target field searches only when its text changed; the button forces the search
    /// form to open.
    /// </summary>
    private void ToEditPanelExit(object Sender)
    {
      SearchFixedAsset(false);
    }

    private void ToEditPanelButtonClick(object Sender)
    {
      SearchFixedAsset(true);
    }

    private void TransactionDateFieldExit(object Sender, System.EventArgs e)
    {
      if (mTransactionDateChanged)
      {
        TransactionDateChanged();
      }
    }

    private void TransactionDateFieldChange(object Sender, System.EventArgs e)
    {
      mTransactionDateChanged = true;
    }

    private void DocumentDateFieldExit(object Sender, System.EventArgs e)
    {
      if (mDocumentDateChanged)
      {
        DocumentDateChanged();
      }
    }

    private void DocumentDateFieldChange(object Sender, System.EventArgs e)
    {
      mDocumentDateChanged = true;
    }

    private void ProcessingDateFieldExit(object Sender, System.EventArgs e)
    {
      if (mProcessingDateChanged)
      {
        ProcessingDateChanged();
      }
    }

    private void ProcessingDateFieldChange(object Sender, System.EventArgs e)
    {
      mProcessingDateChanged = true;
    }

    #endregion

    #region Search

    /// <summary>
    /// Skips the search when the lookup button is hidden, or when neither forced nor edited. The
    /// filter limits results to assets of this company whose code matches the trimmed input. On OK,
    /// code and name are filled and the full asset is loaded into mToFixedAsset. Otherwise the code
    /// is cleared and, with it, the name.
    /// </summary>
    private void SearchFixedAsset(bool mustShow)
    {
      // Set search criteria
      FixedAssetFilter filter = null;
      FixedAssetShort fixedAssetShort = null;

      // only search if required
      if (!ToEditPanel.ButtonControl.Visible || (!mustShow && !ToEditPanel.IsChanged()))
        return;

      filter = new FixedAssetFilter();

      fixedAssetShort = null;
      filter.Company = mCompany;
      filter.Type = FolderEnum.ASSET;
      filter.Code = ToEditPanel.Text.Trim();
      if (mTVFASelectFixedAssetForm.ShowFixedAssets(filter, mustShow, false) == DialogResult.OK)
      {
        fixedAssetShort = new FixedAssetShort(mTVFASelectFixedAssetForm.GetSelectedFixedAssetShort());
        ToEditPanel.Text = fixedAssetShort.Code;
        ToNameEdit.Text = fixedAssetShort.LocalizedShortName;
        mToFixedAsset = FixedAsset.GetFixedAsset(fixedAssetShort.ObjectID);
      }
      else
      {
        ToEditPanel.Text = "";
      }
      if (String.IsNullOrEmpty(ToEditPanel.Text))
      {
        ToNameEdit.Text = "";
      }
      CheckRequired();
    }

    #endregion

    #region AreaGrid Eventhandler

    /// <summary>
    /// The grid edits on enter, so the focus is moved to the first cell and any edit it opened is
    /// ended.
    /// </summary>
    private void DepreciationAreasGrid_Enter(object sender, System.EventArgs e)
    {
      DepreciationAreasGrid.SelectCellAt(0, 0);
      DepreciationAreasGrid.EndEdit();
    }

    /// <summary>
    /// Indices outside the data leave CanEdit unchanged. Only the Activate column is editable, and
    /// only for areas that have transactions to transfer, so an area without transactions can never
    /// be checked.
    /// </summary>
    private void DepreciationAreasGrid_OnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
    {
      int currentColumn = DepreciationAreasGrid.CellToDataColumnIndex(ACol);
      int currentRow = DepreciationAreasGrid.CellToDataRowIndex(ARow);

      if (!DepreciationAreasGrid.IsRowIndexValid(currentRow) || !DepreciationAreasGrid.IsColumnIndexValid(currentColumn))
        return;


      CanEdit = false;
      if (mMultiTransfers == null || mMultiTransfers.Count == 0) { return; }

      switch (currentColumn)
      {
        case 0:
        case 2:
        case 3:
          CanEdit = false; break;
        case 1:
          CanEdit = mMultiTransfers[currentRow].Transactions.Count > 0 ? true : false; break;
      }
    }

    /// <summary>
    /// Leaves Value and Valid exactly as passed in.
    /// </summary>
    private void DepreciationAreasGrid_OnCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
    {
    }

    /// <summary>
    /// Activate is shown as a checkbox and Amount as currency with two decimals. The other columns
    /// keep the format passed in.
    /// </summary>
    private void DepreciationAreasGrid_OnGetFormatType(int ACol, int ARow, ref VFormatType vFormat, ref int DecimalPlaces)
    {
      int dataColumn = DepreciationAreasGrid.CellToDataColumnIndex(ACol);
      switch (dataColumn)
      {
        case 1:
          vFormat = VFormatType.Checkbox; break;
        case 3:
          vFormat = VFormatType.Currency;
          DecimalPlaces = 2; break;
      }
    }

    private void DepreciationAreasGrid_OnGetEditorType(int ACol, int ARow, ref TEditorType editor)
    {
      editor = TEditorType.String;
    }

    /// <summary>
    /// Checking a box only repaints. Unchecking the balance-sheet row shows a warning but still
    /// goes ahead. If no row would remain checked, the click is reverted with a message. Otherwise
    /// the unchecked row's displayed amount is set to zero; re-checking it does not restore the
    /// amount.
    /// </summary>
    private void DepreciationAreasGrid_OnCheckBoxClick(object Sender, int ACol, int ARow, bool State)
    {
      int currentRow = DepreciationAreasGrid.CellToDataRowIndex(ARow);
      int currentColumn = DepreciationAreasGrid.CellToDataColumnIndex(ACol);

      if (DepreciationAreasGrid == null || currentColumn != 1) { return; }

      if(State)
      {
        DepreciationAreasGrid.Refresh();
        return;
      }
      if (currentRow == mRowBalanceSheet)
      {
        TVMessageDialog.ShowMessage(mMessages.Strings[1]);
      }

      bool anyActive = false;
      for (int i = 0; i < DepreciationAreasGrid.GetRowCount(); ++i)
      {
        if (DepreciationAreasGrid.GetCellValueAsBool(1, i))
        {
          anyActive = true;
          break;
        }
      }
      if (!anyActive)
      {
        TVMessageDialog.ShowMessage(mMessages.Strings[0]);
        DepreciationAreasGrid.SetCellValue(1, currentRow, true);
        DepreciationAreasGrid.Refresh();
        DepreciationAreasGrid.SelectCellAt(1, currentRow);
      }
      else
      {
        // Deactivated -> Set amount = 0
        DepreciationAreasGrid.SetCellValue(3, currentRow, (int)0);
        DepreciationAreasGrid.SelectCellAt(1, currentRow);
      }
    }

    /// <summary>
    /// Bound to TextChanged in InitializeComponent. It runs after PostingtextEdit_OnTextChanged
    /// sets the flag, so CheckRequired runs on every change.
    /// </summary>
    private void PostingtextEdit_OnLeave(object sender, System.EventArgs e)
    {
      if (mPostingtextChanged)
      {
        CheckRequired();
        mPostingtextChanged = false;
      }
    }

    /// <summary>
    /// Runs before the dialog closes with OK. Grid row i is read as mMultiTransfers[i], so the row
    /// order from InitDepreciationAreas must be kept. Every transaction of a checked area gets a
    /// counter-transaction built from its own amount, not from the grid's Amount column. Results
    /// are appended, not replaced.
    /// </summary>
    private void OKButton_OnClick(object sender, System.EventArgs e)
    {
      // create the transfer transactions of the checked areas
      for (int rowCount = 0; rowCount < mMultiTransfers.Count; ++rowCount)
      {
        if (!DepreciationAreasGrid.GetCellValueAsBool(1, rowCount))
        { // not checked
          continue;
        }

        List<FixedAssetTransaction> transactions = mMultiTransfers[rowCount].Transactions;

        for (int i = 0; i < transactions.Count; i++)
        {
          mTransferTransactions.Add(CreateTransferTransaction(transactions[i]));
        }
      }
    }

    private void PostingtextEdit_OnTextChanged(object sender, EventArgs e)
    {
      mPostingtextChanged = true;
    }

    /// <summary>
    /// The finalizer path only calls the base class. With disposing set, the search form, messages
    /// and designer components are released first, and the base dispose runs even if one of them
    /// throws.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( !disposing )
      {
        base.Dispose( false );
        return;
      }
      try {
      IDisposable disposableTransactions = mTransferTransactions as IDisposable;
      if (disposableTransactions != null) disposableTransactions.Dispose();
      if (mTVFASelectFixedAssetForm != null) mTVFASelectFixedAssetForm.Dispose();
      IDisposable disposableMessages = mMessages as IDisposable;
      if (disposableMessages != null) disposableMessages.Dispose();
      if (components != null)
      {
        IDisposable idisposable = components as IDisposable;
        if( idisposable != null ) idisposable.Dispose();
      }

      } finally {
      base.Dispose( true );
      }
    }


    #endregion
  }
}
