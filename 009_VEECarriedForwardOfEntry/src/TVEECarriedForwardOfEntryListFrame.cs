/*
 * Builds a Windows Forms list frame: a grid with eight columns fills the frame, and above it sits
 * a tab with fields for personnel number, name, certificate year and a withdrawal date. The New,
 * Detail and Delete actions, reachable from the grid's context menu, forward to the controller of
 * the state object given through SetState. A message from the object-details component hands a
 * workflow to that controller, closes the previous controller's document and re-creates the state.
 * Disposal detaches that message handler and disposes the component container.
 */
using System;
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using VarCom10;
using Burkovsky.Controls;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using System.Reflection;


namespace VEECarriedForwardOfEntry
{
  public class TVEECarriedForwardOfEntryListFrame: VarCom10.ImageListUserControl
  {
    /// <summary>
    /// Created from the shared image list and used both for the tab images (TabSheet1 uses index
    /// 13) and as the action list's images.
    /// </summary>
    protected internal System.Windows.Forms.ImageList BaseImageListSmall;
    private VarCom10.SharedImageList1 sharedImageList11;
    public VarCom10.TVPanel Panel_Aligner;
    public VarCom10.VStateGrid Grid;
    public VarCom10.TVPageControl PageControl1;
    public System.Windows.Forms.TabPage TabSheet1;
    public VarCom10.TVLabel PersNumberVLabel;
    public VarCom10.TVLabel SurnameVLabel;
    public VarCom10.TVLabel YearOfCertificateOfWageTaxDeducationVLabel;
    public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;
    public VarCom10.TVNumberField PersNumberVNumberField;
    public VarCom10.TVEdit SurnameVEdit;
    public VarCom10.TVNumberField YearOfCertificateOfWageTaxDeducationVNumberField;
    public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;
    public VarCom10.TTntActionList ActionList1;
    public Burkovsky.Controls.TTntAction DeleteAction;
    public Burkovsky.Controls.TTntAction DetailAction;
    public Burkovsky.Controls.TTntAction NewAction;
    public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
    public System.Windows.Forms.ToolStripMenuItem New1;
    public System.Windows.Forms.ToolStripMenuItem Detail1;
    public System.Windows.Forms.ToolStripMenuItem Delete1;
    public VarCom10.TVTranslator VTranslator1;
    public VarCom10.TVObjectDetails VObjectDetails1;
    public VarCom10.VDataGridEditColumn Grid_column_0;
    public VarCom10.VDataGridEditColumn Grid_column_1;
    public VarCom10.VDataGridEditColumn Grid_column_2;
    public VarCom10.VDataGridEditColumn Grid_column_3;
    public VarCom10.VDataGridEditColumn Grid_column_4;
    public VarCom10.VDataGridEditColumn Grid_column_5;
    public VarCom10.VDataGridEditColumn Grid_column_6;
    public VarCom10.VDataGridEditColumn Grid_column_7;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Stays null until SetState is called; the three action handlers use it without a check, so
    /// SetState must come first.
    /// </summary>
    private EECarriedForwardOfEntryListState mState;
    
    public TVEECarriedForwardOfEntryListFrame() : 
        base()
    {
      // Becomes true only once InitializeComponent returns; if it throws, the finally disposes the
      // partly built control before the exception propagates.
      bool initializing = false;
      try
      {
        this.InitializeComponent();
        initializing = true;
      }
      finally
      {
        if (! initializing)
        {
          base.Dispose(true);
        }
      }
    }
    
    public void SetState(EECarriedForwardOfEntryListState state)
    {
      mState = state;
    }
    
    private void dy()
    {
      // Removes the handler added in InitializeComponent.
      this.VObjectDetails1.OnReceiveMessage -= new VarCom10.MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
      if (this.components != null)
      {
        // The container owns the context menu, shared image list and action list, so disposing it
        // releases them too.
        System.IDisposable TemporaryDisposable = this.components;
        {
          TemporaryDisposable.Dispose();
        }
      }
    }
    
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle TemporaryAlternatingRowsDefaultCellStyle = null;
      System.Windows.Forms.DataGridViewColumn[] TemporaryArray1 = null;
      System.ComponentModel.ComponentResourceManager resources = null;
      System.Windows.Forms.ToolStripItem[] TemporaryArray2 = null;
      this.components = new System.ComponentModel.Container();
      TemporaryAlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEECarriedForwardOfEntryListFrame));
      this.Panel_Aligner = new VarCom10.TVPanel();
      this.Grid = new VarCom10.VStateGrid();
      this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
      this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.New1 = new System.Windows.Forms.ToolStripMenuItem();
      this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
      this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
      this.PageControl1 = new VarCom10.TVPageControl();
      this.TabSheet1 = new System.Windows.Forms.TabPage();
      this.PersNumberVLabel = new VarCom10.TVLabel();
      this.SurnameVLabel = new VarCom10.TVLabel();
      this.YearOfCertificateOfWageTaxDeducationVLabel = new VarCom10.TVLabel();
      this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
      this.PersNumberVNumberField = new VarCom10.TVNumberField();
      this.SurnameVEdit = new VarCom10.TVEdit();
      this.YearOfCertificateOfWageTaxDeducationVNumberField = new VarCom10.TVNumberField();
      this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
      this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
      this.BaseImageListSmall = (this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall));
      this.ActionList1 = new VarCom10.TTntActionList(this.components);
      this.NewAction = new Burkovsky.Controls.TTntAction();
      this.DetailAction = new Burkovsky.Controls.TTntAction();
      this.DeleteAction = new Burkovsky.Controls.TTntAction();
      this.VTranslator1 = new VarCom10.TVTranslator();
      this.VObjectDetails1 = new VarCom10.TVObjectDetails();
      this.Panel_Aligner.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
      this.TablePopupMenu.SuspendLayout();
      this.PageControl1.SuspendLayout();
      this.TabSheet1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
      this.SuspendLayout();
      // 
      // Panel_Aligner
      // 
      this.ActionList1.SetAction(this.Panel_Aligner, null);
      this.Panel_Aligner.Controls.Add(this.Grid);
      this.Panel_Aligner.Controls.Add(this.PageControl1);
      this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
      this.Panel_Aligner.Name = "Panel_Aligner";
      this.Panel_Aligner.ShouldTranslate = true;
      this.Panel_Aligner.Size = new System.Drawing.Size(796, 392);
      this.Panel_Aligner.TabIndex = 0;
      this.Panel_Aligner.Text = null;
      // 
      // Grid
      // 
      this.Grid.AdditionalExcelInfo = null;
      this.Grid.AdvanceOnEnter = true;
      TemporaryAlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
      TemporaryAlternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grid.AlternatingRowsDefaultCellStyle = TemporaryAlternatingRowsDefaultCellStyle;
      this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden"));
      this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide"));
      TemporaryArray1 = new System.Windows.Forms.DataGridViewColumn[] {this.Grid_column_0, this.Grid_column_1, this.Grid_column_2, this.Grid_column_3, this.Grid_column_4, this.Grid_column_5, this.Grid_column_6, this.Grid_column_7};
      this.Grid.Columns.AddRange(TemporaryArray1);
      this.Grid.ContextMenuStrip = this.TablePopupMenu;
      this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid.EditMode = ((System.Windows.Forms.DataGridViewEditMode)(System.Windows.Forms.DataGridViewEditMode.EditOnEnter));
      this.Grid.EditorMode = false;
      this.Grid.FixedCols = 0;
      this.Grid.GridImages = null;
      this.Grid.Location = new System.Drawing.Point(0, 92);
      this.Grid.Name = "Grid";
      this.Grid.RowsCount = 1;
      this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grid.RowTemplate.Height = 21;
      this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.Grid.ShowMaxMinDate = false;
      this.Grid.ShowZero = false;
      this.Grid.Size = new System.Drawing.Size(796, 300);
      this.Grid.TabIndex = 1;
      this.Grid.VFixedColumns = 0;
      this.Grid.VRowSelection = false;
      this.Grid_column_0.HeaderText = "Pers.-Nr.";
      this.Grid_column_0.Name = "Grid_column_0";
      this.Grid_column_0.Width = 78;
      this.Grid_column_1.HeaderText = "Name, Vorname";
      this.Grid_column_1.Name = "Grid_column_1";
      this.Grid_column_1.Width = 250;
      this.Grid_column_2.HeaderText = "Jahr LStB";
      this.Grid_column_2.Name = "Grid_column_2";
      this.Grid_column_2.Width = 59;
      this.Grid_column_3.HeaderText = "lfd.-Nr.";
      this.Grid_column_3.Name = "Grid_column_3";
      this.Grid_column_3.Width = 51;
      this.Grid_column_4.HeaderText = "Dienstverhältnis von";
      this.Grid_column_4.Name = "Grid_column_4";
      this.Grid_column_4.Width = 108;
      this.Grid_column_5.HeaderText = "Dienstverhältnis bis";
      this.Grid_column_5.Name = "Grid_column_5";
      this.Grid_column_5.Width = 106;
      this.Grid_column_6.HeaderText = "Eintritt";
      this.Grid_column_6.Name = "Grid_column_6";
      this.Grid_column_6.Width = 65;
      this.Grid_column_7.HeaderText = "Austritt";
      this.Grid_column_7.Name = "Grid_column_7";
      this.Grid_column_7.Width = 65;
      // 
      // TablePopupMenu
      // 
      TemporaryArray2 = new System.Windows.Forms.ToolStripItem[] {this.New1, this.Detail1, this.Delete1};
      this.TablePopupMenu.Items.AddRange(TemporaryArray2);
      this.TablePopupMenu.Name = "TablePopupMenu";
      this.TablePopupMenu.Size = new System.Drawing.Size(119, 70);
      // 
      // New1
      // 
      this.ActionList1.SetAction(this.New1, this.NewAction);
      this.New1.ImageTransparentColor = System.Drawing.Color.White;
      this.New1.Name = "New1";
      this.New1.Size = new System.Drawing.Size(118, 22);
      this.New1.Text = "Neu";
      // 
      // Detail1
      // 
      this.ActionList1.SetAction(this.Detail1, this.DetailAction);
      this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
      this.Detail1.Name = "Detail1";
      this.Detail1.Size = new System.Drawing.Size(118, 22);
      this.Detail1.Text = "Detail";
      // 
      // Delete1
      // 
      this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
      this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
      this.Delete1.Name = "Delete1";
      this.Delete1.Size = new System.Drawing.Size(118, 22);
      this.Delete1.Text = "Löschen";
      // 
      // PageControl1
      // 
      this.PageControl1.ActivePage = this.TabSheet1;
      this.PageControl1.ActivePageIndex = 0;
      this.PageControl1.Controls.Add(this.TabSheet1);
      this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.PageControl1.ImageList = this.BaseImageListSmall;
      this.PageControl1.Location = new System.Drawing.Point(0, 0);
      this.PageControl1.Name = "PageControl1";
      this.PageControl1.SelectedIndex = 0;
      this.PageControl1.Size = new System.Drawing.Size(796, 92);
      this.PageControl1.TabIndex = 0;
      // 
      // TabSheet1
      // 
      this.ActionList1.SetAction(this.TabSheet1, null);
      this.TabSheet1.Controls.Add(this.PersNumberVLabel);
      this.TabSheet1.Controls.Add(this.SurnameVLabel);
      this.TabSheet1.Controls.Add(this.YearOfCertificateOfWageTaxDeducationVLabel);
      this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVLabel);
      this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
      this.TabSheet1.Controls.Add(this.SurnameVEdit);
      this.TabSheet1.Controls.Add(this.YearOfCertificateOfWageTaxDeducationVNumberField);
      this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVDateField);
      this.TabSheet1.ImageIndex = 13;
      this.TabSheet1.Location = new System.Drawing.Point(4, 23);
      this.TabSheet1.Name = "TabSheet1";
      this.TabSheet1.Size = new System.Drawing.Size(788, 65);
      this.TabSheet1.TabIndex = 0;
      this.TabSheet1.Text = "Allgemeines";
      // 
      // PersNumberVLabel
      // 
      this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PersNumberVLabel.AutoTruncate = false;
      this.PersNumberVLabel.CheckBox = null;
      this.PersNumberVLabel.FocusControl = null;
      this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PersNumberVLabel.Location = new System.Drawing.Point(44, 15);
      this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PersNumberVLabel.Name = "PersNumberVLabel";
      this.PersNumberVLabel.Size = new System.Drawing.Size(54, 13);
      this.PersNumberVLabel.TabIndex = 0;
      this.PersNumberVLabel.Text = "Pers.-Nr.";
      this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // SurnameVLabel
      // 
      this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SurnameVLabel.AutoTruncate = false;
      this.SurnameVLabel.CheckBox = null;
      this.SurnameVLabel.FocusControl = null;
      this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SurnameVLabel.Location = new System.Drawing.Point(280, 14);
      this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.SurnameVLabel.Name = "SurnameVLabel";
      this.SurnameVLabel.Size = new System.Drawing.Size(37, 13);
      this.SurnameVLabel.TabIndex = 1;
      this.SurnameVLabel.Text = "Name";
      this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // YearOfCertificateOfWageTaxDeducationVLabel
      // 
      this.YearOfCertificateOfWageTaxDeducationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.YearOfCertificateOfWageTaxDeducationVLabel.AutoTruncate = false;
      this.YearOfCertificateOfWageTaxDeducationVLabel.CheckBox = null;
      this.YearOfCertificateOfWageTaxDeducationVLabel.FocusControl = null;
      this.YearOfCertificateOfWageTaxDeducationVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.YearOfCertificateOfWageTaxDeducationVLabel.Location = new System.Drawing.Point(262, 37);
      this.YearOfCertificateOfWageTaxDeducationVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.YearOfCertificateOfWageTaxDeducationVLabel.Name = "YearOfCertificateOfWageTaxDeducationVLabel";
      this.YearOfCertificateOfWageTaxDeducationVLabel.Size = new System.Drawing.Size(55, 13);
      this.YearOfCertificateOfWageTaxDeducationVLabel.TabIndex = 2;
      this.YearOfCertificateOfWageTaxDeducationVLabel.Text = "Jahr LStB";
      this.YearOfCertificateOfWageTaxDeducationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FixedDateOfWithDrawalVLabel
      // 
      this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
      this.FixedDateOfWithDrawalVLabel.CheckBox = null;
      this.FixedDateOfWithDrawalVLabel.FocusControl = null;
      this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(10, 37);
      this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
      this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(88, 13);
      this.FixedDateOfWithDrawalVLabel.TabIndex = 3;
      this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
      this.FixedDateOfWithDrawalVLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // PersNumberVNumberField
      // 
      this.PersNumberVNumberField.DecimalPlaces = 0;
      this.PersNumberVNumberField.EmptyValueAllowed = false;
      this.PersNumberVNumberField.IntegerOnly = true;
      this.PersNumberVNumberField.Location = new System.Drawing.Point(99, 10);
      this.PersNumberVNumberField.MinDigits = 0;
      this.PersNumberVNumberField.Name = "PersNumberVNumberField";
      this.PersNumberVNumberField.PositiveValuesOnly = true;
      this.PersNumberVNumberField.Required = false;
      this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.PersNumberVNumberField.ShowThousandSeparator = false;
      this.PersNumberVNumberField.ShowZero = false;
      this.PersNumberVNumberField.Size = new System.Drawing.Size(81, 21);
      this.PersNumberVNumberField.TabIndex = 0;
      this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // SurnameVEdit
      // 
      this.SurnameVEdit.Location = new System.Drawing.Point(318, 10);
      this.SurnameVEdit.Name = "SurnameVEdit";
      this.SurnameVEdit.Required = false;
      this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.SurnameVEdit.Size = new System.Drawing.Size(194, 21);
      this.SurnameVEdit.TabIndex = 1;
      // 
      // YearOfCertificateOfWageTaxDeducationVNumberField
      // 
      this.YearOfCertificateOfWageTaxDeducationVNumberField.DecimalPlaces = 0;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.EmptyValueAllowed = false;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.IntegerOnly = true;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.Location = new System.Drawing.Point(318, 33);
      this.YearOfCertificateOfWageTaxDeducationVNumberField.MaxLength = 4;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.MinDigits = 0;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.Name = "YearOfCertificateOfWageTaxDeducationVNumberField";
      this.YearOfCertificateOfWageTaxDeducationVNumberField.PositiveValuesOnly = true;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.Required = false;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.ShowThousandSeparator = false;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.ShowZero = false;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.Size = new System.Drawing.Size(49, 21);
      this.YearOfCertificateOfWageTaxDeducationVNumberField.TabIndex = 2;
      this.YearOfCertificateOfWageTaxDeducationVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // FixedDateOfWithDrawalVDateField
      // 
      this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(99, 33);
      this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
      this.FixedDateOfWithDrawalVDateField.Required = false;
      this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
      this.FixedDateOfWithDrawalVDateField.TabIndex = 3;
      // 
      // ActionList1
      // 
      this.ActionList1.ActionImages = this.BaseImageListSmall;
      this.ActionList1.Actions.Add(this.DeleteAction);
      this.ActionList1.Actions.Add(this.DetailAction);
      this.ActionList1.Actions.Add(this.NewAction);
      this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
      this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList1.Location = new System.Drawing.Point(40, 10);
      this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
      this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
      this.ActionList1.Name = "ActionList1";
      this.ActionList1.Size = new System.Drawing.Size(26, 26);
      this.ActionList1.TabIndex = 1;
      this.ActionList1.Visible = false;
      // 
      // NewAction
      // 
      this.NewAction.Category = "";
      this.NewAction.Checked = false;
      this.NewAction.ID = "NewAction";
      this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.NewAction.Text = "Neu";
      this.NewAction.ToolTipText = "";
      this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
      // 
      // DetailAction
      // 
      this.DetailAction.Category = "";
      this.DetailAction.Checked = false;
      this.DetailAction.ID = "DetailAction";
      this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DetailAction.Text = "Detail";
      this.DetailAction.ToolTipText = "";
      this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
      // 
      // DeleteAction
      // 
      this.DeleteAction.Category = "";
      this.DeleteAction.Checked = false;
      this.DeleteAction.ID = "DeleteAction";
      this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DeleteAction.Text = "Löschen";
      this.DeleteAction.ToolTipText = "";
      this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
      // 
      // VTranslator1
      // 
      this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
      this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.VTranslator1.DifferentParent = null;
      this.VTranslator1.Location = new System.Drawing.Point(10, 10);
      this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
      this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
      this.VTranslator1.Module = "PYEECarriedForwardOfEntry";
      this.VTranslator1.Name = "VTranslator1";
      this.VTranslator1.ParentControl = this;
      this.VTranslator1.Size = new System.Drawing.Size(26, 26);
      this.VTranslator1.TabIndex = 2;
      // 
      // VObjectDetails1
      // 
      this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
      this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.VObjectDetails1.FormClassName = null;
      this.VObjectDetails1.ListStateGridName = null;
      this.VObjectDetails1.Location = new System.Drawing.Point(584, 8);
      this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
      this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
      this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.EXTERN;
      this.VObjectDetails1.Name = "VObjectDetails1";
      this.VObjectDetails1.ObjectID = null;
      this.VObjectDetails1.OIDCompany = null;
      this.VObjectDetails1.PackageName = null;
      this.VObjectDetails1.Parameter = null;
      this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
      this.VObjectDetails1.SlaveComponentName = null;
      this.VObjectDetails1.SwitchToDetail = false;
      this.VObjectDetails1.TabIndex = 3;
      this.VObjectDetails1.UseExisting = false;
      this.VObjectDetails1.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
      // 
      // TVEECarriedForwardOfEntryListFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Panel_Aligner);
      this.Controls.Add(this.ActionList1);
      this.Controls.Add(this.VTranslator1);
      this.Controls.Add(this.VObjectDetails1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVEECarriedForwardOfEntryListFrame";
      this.Size = new System.Drawing.Size(796, 392);
      this.Panel_Aligner.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
      this.TablePopupMenu.ResumeLayout(false);
      this.PageControl1.ResumeLayout(false);
      this.TabSheet1.ResumeLayout(false);
      this.TabSheet1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
      this.ResumeLayout(false);
      
    }
    
    private void VObjectDetails1ReceiveMessage(int param0, object param1)
    {
      // Ignored until SetState has supplied a state.
      if (mState != null)
      {
        mState.mController.IsFromEntry = true;
        // The cast throws InvalidCastException if the message carries any other object type.
        mState.mController.Workflow = (PersonnelBosEEWrapper.PWorkflow)param1;
        if (mState.mController.Workflow.PreviousController != null)
        {
          // The previous document is closed before Create so that it is gone before the state is
          // rebuilt.
          mState.mController.Workflow.PreviousController.GetVDocument().Close();
        }
        mState.Create();
      }
    }
    
    private void NewActionExecute(object Sender, System.EventArgs e)
    {
      mState.mController.Create();
    }
    
    private void DetailActionExecute(object Sender, System.EventArgs e)
    {
      // Detail moves the controller to its next page rather than opening a dialog here.
      mState.mController.NextPage();
    }
    
    private void DeleteActionExecute(object Sender, System.EventArgs e)
    {
      mState.mController.Delete();
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // On the disposing path base.Dispose(true) still runs if dy throws; the finalizer path skips
      // dy.
      if (disposing)
      {
        try
        {
          this.dy();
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
