/*
 * A WinForms user control that puts a filter tab (personnel number, name, status list, withdrawal
 * cutoff date and a clear button) above a nine-column grid with a New/Detail/Delete context menu.
 * It passes the clear-button click, grid cell painting and the Execute events of its four actions
 * on to a state object or that object's controller. SetState must be called first, because every
 * handler does nothing while no state is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using PComponents;
using Burkovsky.Controls;

namespace VReEntry
{
	public class TVReEntryCBListFrame : UserControl
	{
        public PersonnelBosEEWrapper.EEEmployment mEEEmployment;
        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.TVPanel Panel1;
        public VarCom10.VStateGrid Grid;
        public PComponents.TPTopPanel PTopPanel1;
        public VarCom10.TVPageControl PageControl1;
        public TabPage TabSheet1;
        public VarCom10.TVLabel PersNumberVLabel;
        public VarCom10.TVLabel SurnameVLabel;
        public VarCom10.TVLabel ListDisplayForFilterVLabel;
        public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;
        public VarCom10.TVNumberField PersNumberVNumberField;
        public VarCom10.TVEdit SurnameVEdit;
        public Button ClearFilterFieldsButton;
        public VarCom10.TVComboBox ListDisplayForFilterVComboBox;
        public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;
        public VarCom10.TVTranslator VTranslator1;
        public ContextMenuStrip TablePopupMenu;
        public ToolStripMenuItem New1;
        public ToolStripMenuItem Detail1;
        public ToolStripMenuItem Delete1;
        public VarCom10.TTntActionList ActionList1;
        public TTntAction ReEntryAction;
        public TTntAction DeleteAction;
        public TTntAction DetailAction;
        public TTntAction NewAction;
        protected internal ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;
        private VarCom10.VDataGridEditColumn Grid_column_0;
        private VarCom10.VDataGridEditColumn Grid_column_1;
        private VarCom10.VDataGridEditColumn Grid_column_2;
        private VarCom10.VDataGridEditColumn Grid_column_3;
        private VarCom10.VDataGridEditColumn Grid_column_4;
        private VarCom10.VDataGridEditColumn Grid_column_5;
        private VarCom10.VDataGridEditColumn Grid_column_6;
        private VarCom10.VDataGridEditColumn Grid_column_7;
        private VarCom10.VDataGridEditColumn Grid_column_8;

        private IContainer components;

        /// <summary>
        /// Set only through SetState. Each handler reads it when its event fires, so a later
        /// SetState call sends all further events to the new state.
        /// </summary>
        private ReEntryCBListState mState;

        public TVReEntryCBListFrame()
        {
            // If InitializeComponent throws, the finally block disposes the partly built control,
            // and the exception still reaches the caller.
            bool completeConstructor = false;
            try
            {
                InitializeComponent();
                completeConstructor = true;
            }
            finally
            {
                if (!completeConstructor)
                    base.Dispose(true);
            }
        }
        public void SetState(ReEntryCBListState state)
        {
            mState = state;
        }

        /// <summary>
        /// Layout is suspended and the ISupportInitialize components are put into BeginInit before
        /// any property is set. All are resumed or ended at the close, so docking runs once, after
        /// every child has been added.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewColumn[] columns = null;
            System.Windows.Forms.ToolStripItem[] menuItems = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = null;
            this.components = new System.ComponentModel.Container();
            alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVReEntryCBListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Panel1 = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.PersNumberVLabel = new VarCom10.TVLabel();
            this.SurnameVLabel = new VarCom10.TVLabel();
            this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
            this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
            this.PersNumberVNumberField = new VarCom10.TVNumberField();
            this.SurnameVEdit = new VarCom10.TVEdit();
            this.ClearFilterFieldsButton = new System.Windows.Forms.Button();
            this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
            this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.PTopPanel1 = new PComponents.TPTopPanel();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.ReEntryAction = new Burkovsky.Controls.TTntAction();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(763, 508);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Panel1
            // 
            this.ActionList1.SetAction(this.Panel1, null);
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.Grid);
            this.Panel1.Controls.Add(this.PageControl1);
            this.Panel1.Controls.Add(this.PTopPanel1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(763, 508);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            alternatingCellStyle.BackColor = System.Drawing.SystemColors.Info;
            alternatingCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            columns = new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8};
            this.Grid.Columns.AddRange(columns);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 186);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(763, 322);
            this.Grid.TabIndex = 1;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Pers.-Nr.";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 61;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Name, Vorname";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 181;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "wirksam ab";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 66;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "wirksam bis";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 67;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "gültig ab";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 65;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "gültig bis";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 65;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Eintritt";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 65;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Austritt";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 65;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Betriebsstätte";
            this.Grid_column_8.MinimumWidth = 50;
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 88;
            // 
            // TablePopupMenu
            // 
            menuItems = new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1};
            this.TablePopupMenu.Items.AddRange(menuItems);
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
            this.Delete1.ToolTipText = "Widerruf";
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.TabSheet1;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.TabSheet1);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 65);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(763, 121);
            this.PageControl1.TabIndex = 0;
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.PersNumberVLabel);
            this.TabSheet1.Controls.Add(this.SurnameVLabel);
            this.TabSheet1.Controls.Add(this.ListDisplayForFilterVLabel);
            this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVLabel);
            this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
            this.TabSheet1.Controls.Add(this.SurnameVEdit);
            this.TabSheet1.Controls.Add(this.ClearFilterFieldsButton);
            this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
            this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVDateField);
            this.TabSheet1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.TabSheet1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(755, 94);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Allgemeines";
            // 
            // PersNumberVLabel
            // 
            this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersNumberVLabel.AutoTruncate = false;
            this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersNumberVLabel.CheckBox = null;
            this.PersNumberVLabel.FocusControl = null;
            this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.PersNumberVLabel.Location = new System.Drawing.Point(48, 14);
            this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersNumberVLabel.Name = "PersNumberVLabel";
            this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
            this.PersNumberVLabel.TabIndex = 0;
            this.PersNumberVLabel.Text = "Pers.-Nr.";
            this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SurnameVLabel
            // 
            this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SurnameVLabel.AutoTruncate = false;
            this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurnameVLabel.CheckBox = null;
            this.SurnameVLabel.FocusControl = null;
            this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.SurnameVLabel.Location = new System.Drawing.Point(231, 14);
            this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SurnameVLabel.Name = "SurnameVLabel";
            this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
            this.SurnameVLabel.TabIndex = 1;
            this.SurnameVLabel.Text = "Name";
            // 
            // ListDisplayForFilterVLabel
            // 
            this.ListDisplayForFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ListDisplayForFilterVLabel.AutoTruncate = false;
            this.ListDisplayForFilterVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ListDisplayForFilterVLabel.CheckBox = null;
            this.ListDisplayForFilterVLabel.FocusControl = null;
            this.ListDisplayForFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(227, 37);
            this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
            this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(38, 13);
            this.ListDisplayForFilterVLabel.TabIndex = 2;
            this.ListDisplayForFilterVLabel.Text = "Status";
            // 
            // FixedDateOfWithDrawalVLabel
            // 
            this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
            this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
            this.FixedDateOfWithDrawalVLabel.CheckBox = null;
            this.FixedDateOfWithDrawalVLabel.FocusControl = null;
            this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(14, 37);
            this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
            this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
            this.FixedDateOfWithDrawalVLabel.TabIndex = 3;
            this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
            // 
            // PersNumberVNumberField
            // 
            this.PersNumberVNumberField.DecimalPlaces = ((byte)(0));
            this.PersNumberVNumberField.EmptyValueAllowed = false;
            this.PersNumberVNumberField.IntegerOnly = true;
            this.PersNumberVNumberField.Location = new System.Drawing.Point(103, 10);
            this.PersNumberVNumberField.MinDigits = 0;
            this.PersNumberVNumberField.Name = "PersNumberVNumberField";
            this.PersNumberVNumberField.PositiveValuesOnly = true;
            this.PersNumberVNumberField.Required = false;
            this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersNumberVNumberField.ShowThousandSeparator = false;
            this.PersNumberVNumberField.ShowZero = false;
            this.PersNumberVNumberField.Size = new System.Drawing.Size(75, 21);
            this.PersNumberVNumberField.TabIndex = 0;
            this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SurnameVEdit
            // 
            this.SurnameVEdit.Location = new System.Drawing.Point(269, 10);
            this.SurnameVEdit.Name = "SurnameVEdit";
            this.SurnameVEdit.Required = false;
            this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SurnameVEdit.Size = new System.Drawing.Size(210, 21);
            this.SurnameVEdit.TabIndex = 1;
            // 
            // ClearFilterFieldsButton
            // 
            this.ActionList1.SetAction(this.ClearFilterFieldsButton, null);
            this.ClearFilterFieldsButton.Location = new System.Drawing.Point(10, 60);
            this.ClearFilterFieldsButton.Name = "ClearFilterFieldsButton";
            this.ClearFilterFieldsButton.Size = new System.Drawing.Size(80, 25);
            this.ClearFilterFieldsButton.TabIndex = 4;
            this.ClearFilterFieldsButton.Text = "Felder leeren";
            this.ClearFilterFieldsButton.Click += new System.EventHandler(this.ClearFilterFieldsButtonClick);
            // 
            // ListDisplayForFilterVComboBox
            // 
            this.ListDisplayForFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ListDisplayForFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ListDisplayForFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ListDisplayForFilterVComboBox.Delimiter = '|';
            this.ListDisplayForFilterVComboBox.DropDownColumns = 1;
            this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ListDisplayForFilterVComboBox.ItemHeight = 13;
            this.ListDisplayForFilterVComboBox.ItemIndex = -1;
            this.ListDisplayForFilterVComboBox.LicenseCode = null;
            this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(269, 33);
            this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
            this.ListDisplayForFilterVComboBox.OldIndex = 0;
            this.ListDisplayForFilterVComboBox.Required = false;
            this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
            this.ListDisplayForFilterVComboBox.TabIndex = 3;
            this.ListDisplayForFilterVComboBox.VItems = null;
            // 
            // FixedDateOfWithDrawalVDateField
            // 
            this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(103, 33);
            this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
            this.FixedDateOfWithDrawalVDateField.Required = false;
            this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
            this.FixedDateOfWithDrawalVDateField.TabIndex = 2;
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.Left0 = 80;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(763, 65);
            this.PTopPanel1.TabIndex = 2;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = PComponents.TopPanelValues.NONE;
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.Visible = false;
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
            this.VTranslator1.Module = "PYReEntry";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.ReEntryAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(30, 30);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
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
            this.DeleteAction.ToolTipText = "Widerruf";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // ReEntryAction
            // 
            this.ReEntryAction.Category = "";
            this.ReEntryAction.Checked = false;
            this.ReEntryAction.ID = "";
            this.ReEntryAction.ImageIndex = 9;
            this.ReEntryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ReEntryAction.Text = "Wiedereintritt";
            this.ReEntryAction.ToolTipText = "Wiedereintritt";
            this.ReEntryAction.Execute += new System.EventHandler(this.ReEntryActionExecute);
            // 
            // TVReEntryCBListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.VTranslator1);
            this.Controls.Add(this.ActionList1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Name = "TVReEntryCBListFrame";
            this.Size = new System.Drawing.Size(763, 508);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This handler gets the controller through GetController(), while the other action
        /// handlers read the mController field directly.
        /// </summary>
        private void ReEntryActionExecute(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.GetController().Save();
            }
        }
        private void NewActionExecute(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.mController.Create();
            }
        }

        private void DetailActionExecute(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                // The Detail action moves the controller to its next page and does not open a
                // separate dialog.
                mState.mController.NextPage();
            }
        }

        private void DeleteActionExecute(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.mController.Delete();
            }
        }

        private void ClearFilterFieldsButtonClick(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.ClearFilterFields();
            }
        }
        /// <summary>
        /// Runs for each cell paint. The state object receives the event args and can draw the cell
        /// itself; with no state set, the grid paints normally.
        /// </summary>
        private void GridDrawCell(object sender,
            DataGridViewCellPaintingEventArgs e)
        {
            if (mState != null)
            {
                mState.GridDrawCell(e);
            }
        }


        override protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure base.Dispose(true) runs even if disposing the
                // container throws. The container holds the context menu, the shared image list
                // and the action list that were created with it.
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path only the base class is disposed, because the managed
                // components are not touched.
                base.Dispose(false);
            }
        }
    }
}
