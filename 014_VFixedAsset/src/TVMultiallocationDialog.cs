/*
 * A dialog that splits accounting transactions into fixed asset transactions across depreciation
 * areas. The constructor stores the inputs and fills one grid row per entry of mAccAmounts, so
 * grid row i always stands for mAccAmounts[i]. Leaving or clicking the code panel runs
 * SearchFixedAsset, which loads mFixedAsset. CheckRequired enables OK once code and posting text
 * are filled. On OK, every transaction in mFATransactions becomes one MultiSelection with one
 * FixedAssetTransaction per active row, and these are appended to the caller's list, read back
 * through GetMultiSelections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using AssetAccountingWrapper;
using Burkovsky.Controls;
using VarCom10;
using VAssetAccountingDialogs;
using VAssetAccountingStringLists;

namespace VFixedAsset
{
  /// <summary>
  /// Dialog window to creating multi allocation of an open transaction.
  /// </summary>
  public class TVMultiallocationDialog : TVForm
  {
    /// <summary>
    /// Keys under which the two translatable string lists are registered with VTranslator.
    /// </summary>
    private const string DIFF_PARENT_MESSAGES = "Messages";
    private const string DIFF_PARENT_PROCESSING_TIME_STRINGS = "ProcessingTimeStrings";

    /// <summary>
    /// Indexes into mMessages; they must match the order of the Add calls in both constructors.
    /// </summary>
    private const int MSG_TRANSACTION_MUST_BE_ONE_ACTIVE = 0;
    private const int MSG_TRANSACTION_NOT_RELEVANT_TO_BALANCE = 1;
    private const int MSG_DATE_NOT_IN_FINANCIAL_YEAR = 2;

    /// <summary>
    /// Data column indexes of DepreciationAreasGrid; they must match the order of the five designer
    /// columns (Code, Activate, Currency, Amount, Start processing at).
    /// </summary>
    private const int COL_AREA_CODE = 0;
    private const int COL_AREA_ACTIVE = 1;
    private const int COL_AREA_CURRENCY = 2;
    private const int COL_AREA_AMOUNT = 3;
    private const int COL_AREA_PROCESSING_TIME = 4;

    private TTntStringList mMessages;
    private CompanyShort mCompany;
    /// <summary>
    /// One entry per depreciation area; index i here is row i of the grid in every handler.
    /// </summary>
    private List<FATransactionAccumAmount> mAccAmounts;
    /// <summary>
    /// Accounting transactions to allocate; each yields one MultiSelection on OK.
    /// </summary>
    private List<FATransactionFromAccounting> mFATransactions;
    /// <summary>
    /// The list passed in by the caller; OKButton_OnClick appends to this same list object.
    /// </summary>
    private List<MultiSelection> mMultiSelections;
    private TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
    private CreditNoteProcessingTimeEnumStringList mProcessingTimeEnumStringList;
    /// <summary>
    /// Set by SearchFixedAsset once the user picks an asset; CreatePartialTransactions reads its
    /// quantity unit and asset account.
    /// </summary>
    private FixedAsset mFixedAsset;
    /// <summary>
    /// Row of the area that belongs to the balance sheet, or -1 if none; when several areas
    /// qualify, the last one found by FillDepreciationAreas wins.
    /// </summary>
    private int mRowBalanceSheet;

    public TTntActionList ActionList;
    public TVPanel VFAPanel;
    public TVLabel CodeLabel;
    public TVLabel PostingtextLabel;
    public TVLabel QuantityLabel;
    public TVEdit ShortNameEdit;
    public TVEdit PostingtextEdit;
    public TVCheckBox QuantityCheckBox;
    public TVEditPanel CodeEditPanel;
    public TVPanel DepreciationAreasPanel;
    public TVLabel DepreciationAreasLabel;
    public VGrid DepreciationAreasGrid;
    private VDataGridEditColumn DepreciationAreasGrid_column_0;
    private VDataGridEditColumn DepreciationAreasGrid_column_1;
    private VDataGridEditColumn DepreciationAreasGrid_column_2;
    private VDataGridEditColumn DepreciationAreasGrid_column_3;
    private VDataGridEditColumn DepreciationAreasGrid_column_4;
    public ContextMenuStrip AreasPopupMenu;
    public ToolStripMenuItem SelectallAreas1;
    public TTntAction SelectAllAction;
    public TVPanel ConfirmPanel;
    public Button Cancel_Button;
    public Button OkButton;
    public TVTranslator VTranslator;
    private IContainer components;

    /// <summary>
    /// Constructor of dialog
    /// </summary>
    public TVMultiallocationDialog()
    {
      InitializeComponent();

      // At design time the constructor stops before creating and registering string lists.
      if (DesignMode)
      {
        return;
      }

      if (NetHelpers.Designing())
      {
        return;
      }

      // The order of these Add calls defines the MSG_ indexes.
      mMessages = new TTntStringList();
      mMessages.Add("There must be at least one row active");
      mMessages.Add("The transaction will not be relevant to balance sheet");
      mMessages.Add("The date is not in financial year");
      VTranslator.Register(mMessages, DIFF_PARENT_MESSAGES);

      mProcessingTimeEnumStringList = new CreditNoteProcessingTimeEnumStringList();
      VTranslator.Register(mProcessingTimeEnumStringList, DIFF_PARENT_PROCESSING_TIME_STRINGS);

      GuiHelper.TranslateComponent(this);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="Company"></param>
    /// <param name="accAmounts"></param>
    /// <param name="fatransactions"></param>
    /// <param name="multiselections"></param>
    public TVMultiallocationDialog(CompanyShort Company, List<FATransactionAccumAmount> accAmounts, List<FATransactionFromAccounting> fatransactions, List<MultiSelection> multiselections)
    {
      InitializeComponent();

      mCompany = Company;
      mAccAmounts = accAmounts;
      mFATransactions = fatransactions;
      mMultiSelections = multiselections;
      mProcessingTimeEnumStringList = null;
      mFixedAsset = null;
      // -1 marks "no balance sheet row" until FillDepreciationAreas finds one.
      mRowBalanceSheet = -1;

      // Translations are only registered at run time, so design-time loads skip this block.
      if (!DesignMode && !NetHelpers.Designing())
      {
        mMessages = new TTntStringList();
        mMessages.Add("There must be at least one row active");
        mMessages.Add("The transaction will not be relevant to balance sheet");
        mMessages.Add("The date is not in financial year");
        VTranslator.Register(mMessages, DIFF_PARENT_MESSAGES);

        mProcessingTimeEnumStringList = new CreditNoteProcessingTimeEnumStringList();
        VTranslator.Register(mProcessingTimeEnumStringList, DIFF_PARENT_PROCESSING_TIME_STRINGS);
        
        GuiHelper.TranslateComponent(this);
      }

      // One selection form is created here and reused by every search.
      mTVFASelectFixedAssetForm = new TVFASelectFixedAssetForm();
      // Must run after mProcessingTimeEnumStringList is created, because every row's processing
      // time text comes from it.
      FillDepreciationAreas();
    }

    /// <summary>
    /// Retrieve the fixed asset.
    /// </summary>
    /// <returns></returns>
    public FixedAsset GetFixedAsset()
    {
      return mFixedAsset;
    }

    /// <summary>
    /// Retrieve a list with the selection summaries.
    /// </summary>
    /// <returns></returns>
    public List<MultiSelection> GetMultiSelections()
    {
      return mMultiSelections;
    }

    /// <summary>
    /// Rebuilds the grid from mAccAmounts. The first entry empties the grid and later entries
    /// append rows, with AppendRow getting true only for the last one; for 3 areas that is Empty,
    /// AppendRow(false), AppendRow(true). Every row starts active, with Document_date as processing
    /// time and the area's code, currency and amount. An empty list leaves the grid as it is.
    /// </summary>
    private void FillDepreciationAreas()
    {
      DepreciationAreaShort deprareashort = null;

      for (int counter = 0; counter < mAccAmounts.Count; counter++)
      {
        if (counter == 0)
        {
          DepreciationAreasGrid.Empty();
        }
        else
        {
          DepreciationAreasGrid.AppendRow(counter == (mAccAmounts.Count - 1));
        }

        DepreciationAreasGrid.SetCellValue(COL_AREA_AMOUNT, counter, 0);
        deprareashort = mAccAmounts[counter].DeprAreaShort;

        if (deprareashort.BelongsToBalanceSheet)
        {
          mRowBalanceSheet = counter;
        }

        DepreciationAreasGrid.SetCellValue(COL_AREA_ACTIVE, counter, true);
        DepreciationAreasGrid.SetCellValue(COL_AREA_PROCESSING_TIME, counter, mProcessingTimeEnumStringList.GetString(CreditNoteProcessingTimeEnum.Document_date));
        DepreciationAreasGrid.SetCellValue(COL_AREA_CODE, counter, deprareashort.Code);
        DepreciationAreasGrid.SetCellValue(COL_AREA_CURRENCY, counter, deprareashort.Currency.Code);
        Decimal amount = mAccAmounts[counter].Amount;
        DepreciationAreasGrid.SetCellValue(COL_AREA_AMOUNT, counter, amount);
      }
    }

    /// <summary>
    /// OK is enabled only when both the code text and the posting text are non-empty.
    /// </summary>
    private void CheckRequired()
    {
      OkButton.Enabled = !String.IsNullOrEmpty(CodeEditPanel.Text) && !String.IsNullOrEmpty(PostingtextEdit.Text);
    }

    /// <summary>
    /// Builds one FixedAssetTransaction per active grid row, filled from completeTransaction and
    /// mFixedAsset. If no row is active, the list is empty. If the financial year lookup fails, the
    /// result is null and the transactions built so far are dropped.
    /// </summary>
    private List<FixedAssetTransaction> CreatePartialTransactions(FATransactionFromAccounting completeTransaction)
    {
      FixedAssetTransaction fixedassettransaction = null;
      List<FixedAssetTransaction> allFixedassettransactions = new List<FixedAssetTransaction>();

      for (int counter = 0; counter < mAccAmounts.Count; counter++)
      {

        // counter indexes both the grid row and mAccAmounts.
        if (!DepreciationAreasGrid.GetCellValueAsBool(COL_AREA_ACTIVE, counter))
        {
          continue;
        }

        fixedassettransaction = new FixedAssetTransaction();
        fixedassettransaction.TransactionDate = completeTransaction.TransactionDate;

        // A date outside every financial year shows a message and no transactions are returned.
        try
        {
          DateTime transactiondate = completeTransaction.TransactionDate;
          fixedassettransaction.FinancialYear = FAFinancialYearShort.GetFAFinancialYearShortForDate(mCompany, transactiondate);
        } catch (VException)
        {
          TVMessageDialog.ShowMessage(mMessages.Strings[MSG_DATE_NOT_IN_FINANCIAL_YEAR]);
          return null;
        }
    
        DateTime documentdate = completeTransaction.DocumentDate;
        fixedassettransaction.DocumentDate = documentdate;
        fixedassettransaction.DepreciationAreaShort = mAccAmounts[counter].DeprAreaShort;
        // The processing time is read back as its displayed text and mapped to the enum through
        // the same string list.
        fixedassettransaction.ProcessingTime = mProcessingTimeEnumStringList.GetEnum(DepreciationAreasGrid.GetCellValueAsString(COL_AREA_PROCESSING_TIME, counter));

        Decimal zero = new Decimal(0);
        // A positive amount gives NonScheduledAddition; zero or negative gives Disposal. For
        // example, 500 is an addition and -500 or 0 is a disposal.
        fixedassettransaction.TransactionType = completeTransaction.Amount > zero ? TransactionEnum.NonScheduledAddition : TransactionEnum.Disposal;
        fixedassettransaction.NLTransactionType = completeTransaction.NLTransactionType;

        if ((completeTransaction != null) && (completeTransaction.HasPersAccount))
        {
          // The supplier account is copied when the source transaction carries a personal account
          // and is cleared otherwise.
          fixedassettransaction.SupplierAccount = completeTransaction.PersAccount;
        }
        else
        {
          fixedassettransaction.ClearSupplierAccount();
        }

        if (mFixedAsset.FixedAssetData.FixedAssetCommona.HasQuantityUnit)
        {
          fixedassettransaction.QuantityUnit = mFixedAsset.FixedAssetData.FixedAssetCommona.QuantityUnit;
        }
        else
        {
          fixedassettransaction.ClearQuantityUnit();
        }

        // Quantity is 1 when the checkbox is checked, else 0. The checkbox can only be checked
        // when the asset has a quantity unit.
        Decimal quantity = new Decimal(QuantityCheckBox.Checked ? 1 : 0);
        fixedassettransaction.Quantity = quantity;

        if (mFixedAsset.FixedAssetShort.HasAssetAccount)
        {
          fixedassettransaction.AssetAccount = mFixedAsset.FixedAssetShort.AssetAccount;
        }
        else
        {
          fixedassettransaction.ClearAssetAccount();
        }

        fixedassettransaction.SummarizedPostingText = PostingtextEdit.Text;
        fixedassettransaction.CalculateDisposalDepr = true;
        // The full source amount goes to every active area; the grid's Amount column is not read.
        // For example, 1000 with two active rows gives two transactions of 1000 each.
        Decimal amount = completeTransaction.Amount;
        fixedassettransaction.Amount = amount;
        DateTime processingdate = completeTransaction.DocumentDate;
        // The processing date is taken from the document date, not the transaction date.
        fixedassettransaction.ProcessingDate = processingdate;
        fixedassettransaction.IsCancellation = false;
        fixedassettransaction.Note = completeTransaction.Note;

        // When the source posting text is empty, the reference number is used instead.
        string val = String.IsNullOrEmpty(completeTransaction.PostingText) ? completeTransaction.ReferenceNumber : completeTransaction.PostingText;
        fixedassettransaction.PostingText = val;
        fixedassettransaction.ReferenceNumber = completeTransaction.ReferenceNumber;
        fixedassettransaction.SequenceNumber = completeTransaction.SequenceNumber;
        allFixedassettransactions.Add(fixedassettransaction);
      }

      return allFixedassettransactions;
    }
    
    /// <summary>
    /// Standard Dispose.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // Releases the owned string lists, the selection form and the designer components.
      // base.Dispose sits in finally so it runs even if one of these throws.
      if (disposing)
      {
        try
        {
          if (mProcessingTimeEnumStringList != null)
          {
            mProcessingTimeEnumStringList.Dispose();
          }

          if (mTVFASelectFixedAssetForm != null)
          {
            mTVFASelectFixedAssetForm.Dispose();
          }

          if (mMessages is IDisposable)
          {
            (mMessages as IDisposable).Dispose();
          }

          if (components != null)
          {
            (components as System.IDisposable).Dispose();
          }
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

    #region Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVMultiallocationDialog));
      this.VTranslator = new VarCom10.TVTranslator();
      this.VFAPanel = new VarCom10.TVPanel();
      this.CodeLabel = new VarCom10.TVLabel();
      this.PostingtextLabel = new VarCom10.TVLabel();
      this.QuantityLabel = new VarCom10.TVLabel();
      this.QuantityCheckBox = new VarCom10.TVCheckBox();
      this.ShortNameEdit = new VarCom10.TVEdit();
      this.PostingtextEdit = new VarCom10.TVEdit();
      this.CodeEditPanel = new VarCom10.TVEditPanel();
      this.DepreciationAreasPanel = new VarCom10.TVPanel();
      this.DepreciationAreasLabel = new VarCom10.TVLabel();
      this.DepreciationAreasGrid = new VarCom10.VGrid();
      this.DepreciationAreasGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.DepreciationAreasGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.DepreciationAreasGrid_column_2 = new VarCom10.VDataGridEditColumn();
      this.DepreciationAreasGrid_column_3 = new VarCom10.VDataGridEditColumn();
      this.DepreciationAreasGrid_column_4 = new VarCom10.VDataGridEditColumn();
      this.AreasPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.SelectallAreas1 = new System.Windows.Forms.ToolStripMenuItem();
      this.ActionList = new VarCom10.TTntActionList(this.components);
      this.SelectAllAction = new Burkovsky.Controls.TTntAction();
      this.ConfirmPanel = new VarCom10.TVPanel();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.OkButton = new System.Windows.Forms.Button();
      this.VTranslator.BeginInit();
      this.VFAPanel.SuspendLayout();
      this.DepreciationAreasPanel.SuspendLayout();
      this.DepreciationAreasGrid.BeginInit();
      this.AreasPopupMenu.SuspendLayout();
      this.ActionList.BeginInit();
      this.ConfirmPanel.SuspendLayout();
      this.SuspendLayout();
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
      this.VTranslator.TabIndex = 2;
      this.ActionList.SetAction(this.VFAPanel, null);
      this.VFAPanel.Caption = null;
      this.VFAPanel.Controls.Add(this.CodeLabel);
      this.VFAPanel.Controls.Add(this.PostingtextLabel);
      this.VFAPanel.Controls.Add(this.QuantityLabel);
      this.VFAPanel.Controls.Add(this.ShortNameEdit);
      this.VFAPanel.Controls.Add(this.PostingtextEdit);
      this.VFAPanel.Controls.Add(this.QuantityCheckBox);
      this.VFAPanel.Controls.Add(this.CodeEditPanel);
      this.VFAPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.VFAPanel.Location = new System.Drawing.Point(0, 0);
      this.VFAPanel.Name = "VFAPanel";
      this.VFAPanel.ShouldTranslate = true;
      this.VFAPanel.Size = new System.Drawing.Size(782, 86);
      this.VFAPanel.TabIndex = 0;
      this.VFAPanel.Text = null;
      this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CodeLabel.AutoTruncate = false;
      this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
      this.CodeLabel.CheckBox = null;
      this.CodeLabel.FocusControl = null;
      this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CodeLabel.Location = new System.Drawing.Point(168, 12);
      this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CodeLabel.Name = "CodeLabel";
      this.CodeLabel.Size = new System.Drawing.Size(32, 13);
      this.CodeLabel.TabIndex = 0;
      this.CodeLabel.Text = "Code";
      this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.PostingtextLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PostingtextLabel.AutoTruncate = false;
      this.PostingtextLabel.BackColor = System.Drawing.Color.Transparent;
      this.PostingtextLabel.CheckBox = null;
      this.PostingtextLabel.FocusControl = null;
      this.PostingtextLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PostingtextLabel.Location = new System.Drawing.Point(78, 37);
      this.PostingtextLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PostingtextLabel.Name = "PostingtextLabel";
      this.PostingtextLabel.Size = new System.Drawing.Size(122, 13);
      this.PostingtextLabel.TabIndex = 0;
      this.PostingtextLabel.Text = "Summarized Postingtext";
      this.PostingtextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.QuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.QuantityLabel.AutoTruncate = false;
      this.QuantityLabel.BackColor = System.Drawing.Color.Transparent;
      this.QuantityLabel.CheckBox = this.QuantityCheckBox;
      this.QuantityLabel.FocusControl = null;
      this.QuantityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.QuantityLabel.Location = new System.Drawing.Point(96, 62);
      this.QuantityLabel.Margin = new System.Windows.Forms.Padding(0);
      this.QuantityLabel.Name = "QuantityLabel";
      this.QuantityLabel.Size = new System.Drawing.Size(104, 13);
      this.QuantityLabel.TabIndex = 0;
      this.QuantityLabel.Text = "Set Quantity to One";
      this.QuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList.SetAction(this.QuantityCheckBox, null);
      this.QuantityCheckBox.Enabled = false;
      this.QuantityCheckBox.Location = new System.Drawing.Point(203, 61);
      this.QuantityCheckBox.Name = "QuantityCheckBox";
      this.QuantityCheckBox.Size = new System.Drawing.Size(17, 18);
      this.QuantityCheckBox.TabIndex = 3;
      this.QuantityCheckBox.VLabel = this.QuantityLabel;
      this.QuantityCheckBox.EnabledChanged += new System.EventHandler(this.QuantityCheckBox_OnEnabledChanged);
      this.ShortNameEdit.Enabled = false;
      this.ShortNameEdit.Location = new System.Drawing.Point(353, 9);
      this.ShortNameEdit.MaxLength = 100;
      this.ShortNameEdit.Name = "ShortNameEdit";
      this.ShortNameEdit.Required = false;
      this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ShortNameEdit.Size = new System.Drawing.Size(217, 21);
      this.ShortNameEdit.TabIndex = 1;
      this.PostingtextEdit.Location = new System.Drawing.Point(203, 34);
      this.PostingtextEdit.Name = "PostingtextEdit";
      this.PostingtextEdit.Required = true;
      this.PostingtextEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.PostingtextEdit.Size = new System.Drawing.Size(367, 21);
      this.PostingtextEdit.TabIndex = 2;
      this.PostingtextEdit.TextChanged += new System.EventHandler(this.PostingtextEdit_OnLeave);
      this.CodeEditPanel.Bitmap = null;
      this.CodeEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CodeEditPanel.Location = new System.Drawing.Point(203, 9);
      this.CodeEditPanel.MaxLength = 32767;
      this.CodeEditPanel.Name = "CodeEditPanel";
      this.CodeEditPanel.Required = true;
      this.CodeEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CodeEditPanel.Size = new System.Drawing.Size(145, 21);
      this.CodeEditPanel.TabIndex = 0;
      this.CodeEditPanel.OnPanelExit += new PanelExitEventHandler(this.CodeEditPanelPanelExit);
      this.CodeEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CodeEditPanelButtonClick);
      this.ActionList.SetAction(this.DepreciationAreasPanel, null);
      this.DepreciationAreasPanel.Caption = null;
      this.DepreciationAreasPanel.Controls.Add(this.DepreciationAreasLabel);
      this.DepreciationAreasPanel.Controls.Add(this.DepreciationAreasGrid);
      this.DepreciationAreasPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.DepreciationAreasPanel.Location = new System.Drawing.Point(0, 86);
      this.DepreciationAreasPanel.Name = "DepreciationAreasPanel";
      this.DepreciationAreasPanel.ShouldTranslate = true;
      this.DepreciationAreasPanel.Size = new System.Drawing.Size(782, 162);
      this.DepreciationAreasPanel.TabIndex = 7;
      this.DepreciationAreasPanel.Text = null;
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
      this.DepreciationAreasGrid.AdditionalExcelInfo = null;
      this.DepreciationAreasGrid.AdvanceOnEnter = true;
      this.DepreciationAreasGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.DepreciationAreasGrid.ColumnHeadersHeight = 35;
      this.DepreciationAreasGrid.ColumnHidden = (global::System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid.ColumnHidden"));
      this.DepreciationAreasGrid.ColumnHide = (global::System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid.ColumnHide"));
      this.DepreciationAreasGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DepreciationAreasGrid_column_0,
            this.DepreciationAreasGrid_column_1,
            this.DepreciationAreasGrid_column_2,
            this.DepreciationAreasGrid_column_3,
            this.DepreciationAreasGrid_column_4});
      this.DepreciationAreasGrid.ContextMenuStrip = this.AreasPopupMenu;
      this.DepreciationAreasGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.DepreciationAreasGrid.EditorMode = false;
      this.DepreciationAreasGrid.FixedCols = 0;
      this.DepreciationAreasGrid.GridImages = null;
      this.DepreciationAreasGrid.Location = new System.Drawing.Point(203, 10);
      this.DepreciationAreasGrid.Name = "DepreciationAreasGrid";
      this.DepreciationAreasGrid.RowsCount = 1;
      this.DepreciationAreasGrid.RowTemplate.Height = 21;
      this.DepreciationAreasGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.DepreciationAreasGrid.ShowMaxMinDate = false;
      this.DepreciationAreasGrid.ShowZero = true;
      this.DepreciationAreasGrid.Size = new System.Drawing.Size(565, 135);
      this.DepreciationAreasGrid.TabIndex = 0;
      this.DepreciationAreasGrid.VFixedColumns = 0;
      this.DepreciationAreasGrid.VRowSelection = false;
      this.DepreciationAreasGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGrid_OnCheckBoxClick);
      this.DepreciationAreasGrid.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGrid_OnCellValidate);
      this.DepreciationAreasGrid.OnDetailInvoked += new OnDetailInvokedEvent(this.DepreciationAreasGrid_VOnDetailInvoked);
      this.DepreciationAreasGrid.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGrid_OnCanEditCell);
      this.DepreciationAreasGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGrid_OnGetFormatType);
      this.DepreciationAreasGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.DepreciationAreasGrid_OnGetEditorType);
      this.DepreciationAreasGrid.Enter += new System.EventHandler(this.DepreciationAreasGrid_Enter);
      this.DepreciationAreasGrid_column_0.HeaderText = "Code";
      this.DepreciationAreasGrid_column_0.Name = "DepreciationAreasGrid_column_0";
      this.DepreciationAreasGrid_column_0.Width = 80;
      this.DepreciationAreasGrid_column_1.HeaderText = "Activate";
      this.DepreciationAreasGrid_column_1.Name = "DepreciationAreasGrid_column_1";
      this.DepreciationAreasGrid_column_1.Width = 50;
      this.DepreciationAreasGrid_column_2.HeaderText = "Currency";
      this.DepreciationAreasGrid_column_2.Name = "DepreciationAreasGrid_column_2";
      this.DepreciationAreasGrid_column_2.Width = 60;
      this.DepreciationAreasGrid_column_3.HeaderText = "Amount";
      this.DepreciationAreasGrid_column_3.Name = "DepreciationAreasGrid_column_3";
      this.DepreciationAreasGrid_column_3.Width = 110;
      this.DepreciationAreasGrid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.DepreciationAreasGrid_column_4.HeaderText = "Start processing at";
      this.DepreciationAreasGrid_column_4.MinimumWidth = 100;
      this.DepreciationAreasGrid_column_4.Name = "DepreciationAreasGrid_column_4";
      this.AreasPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectallAreas1});
      this.AreasPopupMenu.Name = "AreasPopupMenu";
      this.AreasPopupMenu.Size = new System.Drawing.Size(153, 26);
      this.ActionList.SetAction(this.SelectallAreas1, this.SelectAllAction);
      this.SelectallAreas1.ImageTransparentColor = System.Drawing.Color.White;
      this.SelectallAreas1.Name = "SelectallAreas1";
      this.SelectallAreas1.Size = new System.Drawing.Size(152, 22);
      this.SelectallAreas1.Text = "Select all Areas";
      this.ActionList.ActionImages = null;
      this.ActionList.Actions.Add(this.SelectAllAction);
      this.ActionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList.BackgroundImage")));
      this.ActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList.Location = new System.Drawing.Point(98, 34);
      this.ActionList.MaximumSize = new System.Drawing.Size(26, 26);
      this.ActionList.MinimumSize = new System.Drawing.Size(26, 26);
      this.ActionList.Name = "ActionList";
      this.ActionList.Size = new System.Drawing.Size(26, 26);
      this.ActionList.TabIndex = 3;
      this.ActionList.Visible = false;
      this.SelectAllAction.Category = null;
      this.SelectAllAction.Checked = false;
      this.SelectAllAction.ID = "SelectAllAction";
      this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.SelectAllAction.Text = "Select all Areas";
      this.SelectAllAction.ToolTipText = null;
      this.ActionList.SetAction(this.ConfirmPanel, null);
      this.ConfirmPanel.Caption = null;
      this.ConfirmPanel.Controls.Add(this.Cancel_Button);
      this.ConfirmPanel.Controls.Add(this.OkButton);
      this.ConfirmPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ConfirmPanel.Location = new System.Drawing.Point(0, 252);
      this.ConfirmPanel.Name = "ConfirmPanel";
      this.ConfirmPanel.ShouldTranslate = true;
      this.ConfirmPanel.Size = new System.Drawing.Size(782, 41);
      this.ConfirmPanel.TabIndex = 1;
      this.ConfirmPanel.Text = null;
      this.ActionList.SetAction(this.Cancel_Button, null);
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Location = new System.Drawing.Point(693, 7);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
      this.Cancel_Button.TabIndex = 1;
      this.Cancel_Button.Text = "Cancel";
      this.ActionList.SetAction(this.OkButton, null);
      this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OkButton.Enabled = false;
      this.OkButton.Location = new System.Drawing.Point(608, 7);
      this.OkButton.Name = "OkButton";
      this.OkButton.Size = new System.Drawing.Size(75, 25);
      this.OkButton.TabIndex = 0;
      this.OkButton.Text = "OK";
      this.OkButton.Click += new System.EventHandler(this.OKButton_OnClick);
      this.AcceptButton = this.OkButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.Cancel_Button;
      this.ClientSize = new System.Drawing.Size(782, 293);
      this.Controls.Add(this.DepreciationAreasPanel);
      this.Controls.Add(this.VFAPanel);
      this.Controls.Add(this.ConfirmPanel);
      this.Controls.Add(this.VTranslator);
      this.Controls.Add(this.ActionList);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.ID = "VMultiallocationDialog";
      this.Location = new System.Drawing.Point(294, 212);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TVMultiallocationDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Multiallocation Open Transactions";
      this.VTranslator.EndInit();
      this.VFAPanel.ResumeLayout(false);
      this.VFAPanel.PerformLayout();
      this.DepreciationAreasPanel.ResumeLayout(false);
      this.DepreciationAreasPanel.PerformLayout();
      this.DepreciationAreasGrid.EndInit();
      this.AreasPopupMenu.ResumeLayout(false);
      this.ActionList.EndInit();
      this.ConfirmPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
    /// <summary>
    /// On leaving the code panel, the search runs only if the text changed and shows the list only
    /// when needed.
    /// </summary>
    private void CodeEditPanelPanelExit(object Sender)
    {
      SearchFixedAsset(false);
    }

    /// <summary>
    /// The panel button forces the selection form to be shown.
    /// </summary>
    private void CodeEditPanelButtonClick(object Sender)
    {
      SearchFixedAsset(true);
    }

    /// <summary>
    /// Returns early if the panel's button is hidden, or on a plain exit with unchanged text.
    /// Otherwise it searches assets of this company by the trimmed code. Picking an asset loads the
    /// full FixedAsset by object id and enables the quantity checkbox only if the asset has a
    /// quantity unit. Cancelling clears the code, which then clears the short name and disables
    /// quantity. CheckRequired runs last either way.
    /// </summary>
    private void SearchFixedAsset(bool mustShow)
    {
      if (!CodeEditPanel.ButtonControl.Visible || (!mustShow && !CodeEditPanel.IsChanged()))
      {
        return;
      }

      FixedAssetShort fixedassetshort = null;
      FixedAssetFilter fixedassetfilter = new FixedAssetFilter();
      fixedassetfilter.Company = mCompany;
      fixedassetfilter.Type = FolderEnum.ASSET;
      fixedassetfilter.Code = CodeEditPanel.Text.Trim();

      if (mTVFASelectFixedAssetForm.ShowFixedAssets(fixedassetfilter, mustShow, false) == DialogResult.OK)
      {
        fixedassetshort = new FixedAssetShort(mTVFASelectFixedAssetForm.GetSelectedFixedAssetShort());
        CodeEditPanel.Text = fixedassetshort.Code;
        ShortNameEdit.Text = fixedassetshort.LocalizedShortName;
        mFixedAsset = FixedAsset.GetFixedAsset(fixedassetshort.ObjectID);
        QuantityCheckBox.Enabled = mFixedAsset.FixedAssetData.FixedAssetCommona.HasQuantityUnit;
      }
      else
      {
        CodeEditPanel.Text = "";
      }

      if (String.IsNullOrEmpty(CodeEditPanel.Text))
      {
        ShortNameEdit.Text = "";
        QuantityCheckBox.Enabled = false;
      }

      CheckRequired();
    }

    /// <summary>
    /// Entering the grid selects the first cell and ends editing at once, so the EditOnEnter mode
    /// does not open an editor on entry.
    /// </summary>
    private void DepreciationAreasGrid_Enter(object sender, EventArgs e)
    {
      DepreciationAreasGrid.SelectCellAt(0, 0);
      DepreciationAreasGrid.EndEdit();
    }

    /// <summary>
    /// Out-of-range cells keep the CanEdit passed in. Otherwise editing is off by default. Active
    /// can be toggled on every row except mRowBalanceSheet, and with -1 all rows qualify.
    /// Processing time is editable only on active rows. Code, currency and amount are never
    /// editable.
    /// </summary>
    private void DepreciationAreasGrid_OnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
    {
      int row = DepreciationAreasGrid.CellToDataRowIndex(ARow);
      int col = DepreciationAreasGrid.CellToDataColumnIndex(ACol);

      if (!DepreciationAreasGrid.IsRowIndexValid(row) || !DepreciationAreasGrid.IsColumnIndexValid(col))
      {
        return;
      }

      CanEdit = false;

      if (mAccAmounts == null || mAccAmounts.Count == 0)
      {
        return;
      }

      switch (col)
      {
        case COL_AREA_CODE:
        case COL_AREA_CURRENCY:
        case COL_AREA_AMOUNT:
          CanEdit = false;
          break;
        case COL_AREA_ACTIVE:
          CanEdit = (row != mRowBalanceSheet) ? true : false;
          break;
        case COL_AREA_PROCESSING_TIME:
          CanEdit = DepreciationAreasGrid.GetCellValueAsBool(COL_AREA_ACTIVE, row);
          break;
      }
    }

    private void DepreciationAreasGrid_OnCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
    {
      // NOT USED
    }

    /// <summary>
    /// Active shows as a checkbox and Amount as a number with two decimals; other columns keep the
    /// grid's default format.
    /// </summary>
    private void DepreciationAreasGrid_OnGetFormatType(int ACol, int ARow, ref VFormatType vFormat, ref int DecimalPlaces)
    {
      int col = DepreciationAreasGrid.CellToDataColumnIndex(ACol);

      switch (col)
      {
        case COL_AREA_ACTIVE:
          vFormat = VFormatType.Checkbox;
          break;
        case COL_AREA_AMOUNT:
          vFormat = VFormatType.Numeric;
          DecimalPlaces = 2;
          break;
      }
    }

    private void DepreciationAreasGrid_VOnDetailInvoked(object Sender, VCell Cell, bool mustShow)
    {
      // NOT USED
    }

    /// <summary>
    /// The processing time column uses a prefixed combo filled from the processing time strings;
    /// every other column uses a string editor.
    /// </summary>
    private void DepreciationAreasGrid_OnGetEditorType(int ACol, int ARow, ref TEditorType editor)
    {
      int col = DepreciationAreasGrid.CellToDataColumnIndex(ACol);

      if (col == COL_AREA_PROCESSING_TIME)
      {
        DepreciationAreasGrid.AssignComboItems(mProcessingTimeEnumStringList);
        editor = TEditorType.Prefixed;
      }
      else
      {
        editor = TEditorType.String;
      }
    }

    /// <summary>
    /// Checking a row restores its Document_date processing time and its area amount. Unchecking
    /// warns if it is the balance sheet row, then scans the grid's Active values. If no row reads
    /// as active, a message is shown and this row is set back to true. Otherwise the row's amount
    /// becomes 0 and its processing time is cleared. CreatePartialTransactions skips inactive rows,
    /// so the cleared text is never mapped to an enum.
    /// </summary>
    private void DepreciationAreasGrid_OnCheckBoxClick(object Sender, int ACol, int ARow, bool State)
    {
      int counter = DepreciationAreasGrid.CellToDataRowIndex(ARow);
      int col = DepreciationAreasGrid.CellToDataColumnIndex(ACol);

      if ((DepreciationAreasGrid == null) || (col != COL_AREA_ACTIVE))
      {
        return;
      }

      if (State == true)
      {
        DepreciationAreasGrid.SetCellValue(COL_AREA_PROCESSING_TIME, counter, mProcessingTimeEnumStringList.GetString(CreditNoteProcessingTimeEnum.Document_date));
        Decimal amount = mAccAmounts[counter].Amount;
        DepreciationAreasGrid.SetCellValue(COL_AREA_AMOUNT, counter, amount);
        DepreciationAreasGrid.Refresh();
      }
      else
      {
        if (counter == mRowBalanceSheet)
        {
          TVMessageDialog.ShowMessage(mMessages.Strings[MSG_TRANSACTION_NOT_RELEVANT_TO_BALANCE]);
        }

        bool atleastoneactive = false;

        for (int counter2 = 0; counter2 < DepreciationAreasGrid.GetRowCount(); counter2++)
        {
          if (DepreciationAreasGrid.GetCellValueAsBool(COL_AREA_ACTIVE, counter2))
          {
            atleastoneactive = true;
            break;
          }
        }

        // Ensure that atleast one Depr Area is checked.
        if (!atleastoneactive)
        {
          TVMessageDialog.ShowMessage(mMessages.Strings[MSG_TRANSACTION_MUST_BE_ONE_ACTIVE]);
          DepreciationAreasGrid.SetCellValue(COL_AREA_ACTIVE, counter, true);
          DepreciationAreasGrid.Refresh();
        }
        else
        {
          DepreciationAreasGrid.SetCellValue(COL_AREA_AMOUNT, counter, 0);
          DepreciationAreasGrid.SetCellValue(COL_AREA_PROCESSING_TIME, counter, "");
        }

        // The Active cell of the clicked row is selected again after either branch.
        DepreciationAreasGrid.SelectCellAt(COL_AREA_ACTIVE, counter);
      }
    }

    /// <summary>
    /// Any change of the enabled state unchecks the box, so each new asset selection starts with
    /// quantity 0.
    /// </summary>
    private void QuantityCheckBox_OnEnabledChanged(object sender, EventArgs e)
    {
      QuantityCheckBox.Checked = false;
    }

    /// <summary>
    /// Wired to TextChanged in the designer, so OK is re-evaluated on every keystroke in the
    /// posting text.
    /// </summary>
    private void PostingtextEdit_OnLeave(object sender, EventArgs e)
    {
      CheckRequired();
    }

    /// <summary>
    /// Builds one MultiSelection per accounting transaction. If any transaction fails, nothing is
    /// appended and the dialog stays open. For example, with 3 transactions where the second fails,
    /// the caller's list is unchanged. Only after all succeed is the whole batch appended.
    /// </summary>
    private void OKButton_OnClick(object sender, EventArgs e)
    {
      List<MultiSelection> selections = new List<MultiSelection>();

      for (int counter = 0; counter < mFATransactions.Count; counter++)
      {
        MultiSelection multiselection = new MultiSelection();
        multiselection.AccTransaction = mFATransactions[counter];
        multiselection.Transactions = CreatePartialTransactions(mFATransactions[counter]);

        if (multiselection.Transactions == null)
        {
          // Setting DialogResult to None inside the Click handler overrides the button's OK
          // result, so the form does not close.
          DialogResult = DialogResult.None;
          return;
        }

        selections.Add(multiselection);
      }

      mMultiSelections.AddRange(selections);
    }
  }
}
