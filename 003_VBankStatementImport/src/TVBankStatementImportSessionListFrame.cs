/*
 * Lists bank statement import sessions in a grid under a tab page of filter fields (from date, to
 * date, code, and a hidden show-all check box). Menu items are bound through ActionList1 to
 * actions, and each action's Execute handler forwards to mState. Most handlers call the state's
 * controller to create, duplicate or delete, one moves to the next state, and the rest change row
 * selection. SetState must run before the actions have any effect.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows.Forms;
using VarCom10;
using CashbookWrapper;


#endregion Imports

namespace VBankStatementImport
{
  #region View of BankStatementImportSession

  /// <summary>
  /// Panel of data for BankStatementImportSession.
  /// </summary>
  ///
  public
  class 
    TVBankStatementImportSessionListFrame
    :
    ImageListUserControl
  {
    #region Declarations

    // Controls
    public TVPanel
      Panel_Aligner;
    /// <summary>
    /// The grid gets a check box Select column followed by five read-only columns (Code, Creator,
    /// Date, Imported, Note). The Note column fills whatever width is left, down to 50 pixels.
    /// </summary>
    public VStateGrid
      Grid;
    public VarCom10.TVPageControl
      PageControl1;
    public TabPage
      GeneralTabSheet;
    public VarCom10.TVLabel
      SessionListLabel;
    public VarCom10.TVLabel
      FromDateLabel;
    public VarCom10.TVLabel
      Label1;
    public VarCom10.TVLabel
      CodeLabel;
    public VarCom10.TVLabel
      ShowAllSessionsLabel;
    /// <summary>
    /// Neither date field is marked Required, so either bound of the range may be left empty.
    /// </summary>
    public VarCom10.TVDateField
      FromDateEdit;
    public VarCom10.TVDateField
      ToDateEdit;
    public VarCom10.TVEdit
      CodeEdit;
    /// <summary>
    /// Both this check box and its label start with Visible set to false, so the user does not see
    /// them unless other code shows them.
    /// </summary>
    public VarCom10.TVCheckBox
      ShowAllSessionsCheckBox;
    /// <summary>
    /// Kept invisible at a fixed 26x26 size. SetAction links each menu item to its action; a null
    /// argument links a control to no action.
    /// </summary>
    public VarCom10.TTntActionList 
      ActionList1;
    public Burkovsky.Controls.TTntAction NewAction;
    public Burkovsky.Controls.TTntAction DeleteAction;
    public Burkovsky.Controls.TTntAction DetailAction;
    public Burkovsky.Controls.TTntAction NewUsingPresetAction;
    public Burkovsky.Controls.TTntAction SelectAllAction;
    public Burkovsky.Controls.TTntAction DeSelectAllAction;
    public Burkovsky.Controls.TTntAction RevertSelectionAction;
    public ContextMenuStrip TablePopupMenu;
    public ToolStripMenuItem New1;
    public ToolStripMenuItem NewUsingPreset1;
    public ToolStripMenuItem Detail1;
    public ToolStripMenuItem Delete1;
    public ToolStripSeparator N1;
    public ToolStripMenuItem SelectAllMenuItem;
    public ToolStripMenuItem DeselectAllMenuItem;
    public ToolStripMenuItem RevertSelectionMenuItem;
    /// <summary>
    /// Uses Module "BankStatementPosting" with this frame as ParentControl. Labels and fields carry
    /// numeric Tag values such as "6025", and the same tag is shared by controls for the same
    /// field.
    /// </summary>
    public VarCom10.TVTranslator 
      Translator;


	/// <summary>
	/// Built from sharedImageList11's shared small images and assigned to PageControl1.
	/// GeneralTabSheet then takes image index 13 from this list.
	/// </summary>
	protected internal System.Windows.Forms.ImageList BaseImageListSmall;

    /// <summary>
    /// Stays null until SetState is called, and the handlers below check it before use.
    /// </summary>
    protected BankStatementImportSessionListState
      mState;
		private DataGridViewCheckBoxColumn Grid_colSelect;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private SharedImageList1 sharedImageList11;

	#endregion Declarations

	#region Construction, Destruction and Finalization Code

	/// <summary>
	/// Constructor for the panel.
	/// </summary>
	public TVBankStatementImportSessionListFrame()
    {
			// If InitializeComponent throws, initialized stays false and the finally block
			// disposes the base control before the exception propagates.
			bool initialized = false;
			try 
			{
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
    }

    public void SetState( BankStatementImportSessionListState
      state
      )
    {
      // Replaces the reference with no check, so passing null makes the guarded handlers do
      // nothing.
      mState = state;
    }

    #endregion Construction, Destruction and Finalization Code

    #region Component Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override  void Dispose( bool disposing )
    { try
      { if( disposing )
        { if (components != null)
          {
            // The context menu, action list and shared image list were all created with this
            // container, so they are released here.
            components.Dispose();
          }
        }
      }
      finally
      { base.Dispose( disposing );
      }
    }


    /// <summary>
    /// Initialize the controls.
    /// </summary>
    private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVBankStatementImportSessionListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.NewUsingPreset1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.N1 = new System.Windows.Forms.ToolStripSeparator();
			this.SelectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeselectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RevertSelectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.GeneralTabSheet = new System.Windows.Forms.TabPage();
			this.SessionListLabel = new VarCom10.TVLabel();
			this.FromDateLabel = new VarCom10.TVLabel();
			this.Label1 = new VarCom10.TVLabel();
			this.CodeLabel = new VarCom10.TVLabel();
			this.ShowAllSessionsLabel = new VarCom10.TVLabel();
			this.ShowAllSessionsCheckBox = new VarCom10.TVCheckBox();
			this.FromDateEdit = new VarCom10.TVDateField();
			this.ToDateEdit = new VarCom10.TVDateField();
			this.CodeEdit = new VarCom10.TVEdit();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)((object)this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.NewUsingPresetAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.SelectAllAction = new Burkovsky.Controls.TTntAction();
			this.DeSelectAllAction = new Burkovsky.Controls.TTntAction();
			this.RevertSelectionAction = new Burkovsky.Controls.TTntAction();
			this.Translator = new VarCom10.TVTranslator();
			this.Grid_colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.GeneralTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.PageControl1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(801, 489);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_colSelect,
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 130);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(801, 359);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.NewUsingPreset1,
            this.Detail1,
            this.Delete1,
            this.N1,
            this.SelectAllMenuItem,
            this.DeselectAllMenuItem,
            this.RevertSelectionMenuItem});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(167, 92);
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(166, 22);
			this.New1.Text = "New";
			// 
			// NewUsingPreset1
			// 
			this.ActionList1.SetAction(this.NewUsingPreset1, this.NewUsingPresetAction);
			this.NewUsingPreset1.ImageTransparentColor = System.Drawing.Color.White;
			this.NewUsingPreset1.Name = "NewUsingPreset1";
			this.NewUsingPreset1.Size = new System.Drawing.Size(166, 22);
			this.NewUsingPreset1.Text = "New Using Preset";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(166, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(166, 22);
			this.Delete1.Text = "Delete";
			// 
			// N1
			// 
			this.ActionList1.SetAction(this.N1, null);
			this.N1.Name = "N1";
			this.N1.Size = new System.Drawing.Size(241, 6);
			// 
			// SelectAllMenuItem
			// 
			this.ActionList1.SetAction(this.SelectAllMenuItem, this.SelectAllAction);
			this.SelectAllMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.SelectAllMenuItem.Name = "SelectAllMenuItem";
			this.SelectAllMenuItem.Size = new System.Drawing.Size(244, 22);
			this.SelectAllMenuItem.Text = "Select All";
			// 
			// DeselectAllMenuItem
			// 
			this.ActionList1.SetAction(this.DeselectAllMenuItem, this.DeSelectAllAction);
			this.DeselectAllMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.DeselectAllMenuItem.Name = "DeselectAllMenuItem";
			this.DeselectAllMenuItem.Size = new System.Drawing.Size(244, 22);
			this.DeselectAllMenuItem.Text = "DeSelectAll";
			// 
			// RevertSelectionMenuItem
			// 
			this.ActionList1.SetAction(this.RevertSelectionMenuItem, this.RevertSelectionAction);
			this.RevertSelectionMenuItem.ImageTransparentColor = System.Drawing.Color.White;
			this.RevertSelectionMenuItem.Name = "RevertSelectionMenuItem";
			this.RevertSelectionMenuItem.Size = new System.Drawing.Size(244, 22);
			this.RevertSelectionMenuItem.Text = "Revert Selection";
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.GeneralTabSheet;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.GeneralTabSheet);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(801, 130);
			this.PageControl1.TabIndex = 1;
			// 
			// GeneralTabSheet
			// 
			this.ActionList1.SetAction(this.GeneralTabSheet, null);
			this.GeneralTabSheet.Controls.Add(this.SessionListLabel);
			this.GeneralTabSheet.Controls.Add(this.FromDateLabel);
			this.GeneralTabSheet.Controls.Add(this.Label1);
			this.GeneralTabSheet.Controls.Add(this.CodeLabel);
			this.GeneralTabSheet.Controls.Add(this.ShowAllSessionsLabel);
			this.GeneralTabSheet.Controls.Add(this.FromDateEdit);
			this.GeneralTabSheet.Controls.Add(this.ToDateEdit);
			this.GeneralTabSheet.Controls.Add(this.CodeEdit);
			this.GeneralTabSheet.Controls.Add(this.ShowAllSessionsCheckBox);
			this.GeneralTabSheet.ImageIndex = 13;
			this.GeneralTabSheet.Location = new System.Drawing.Point(4, 23);
			this.GeneralTabSheet.Name = "GeneralTabSheet";
			this.GeneralTabSheet.Size = new System.Drawing.Size(793, 103);
			this.GeneralTabSheet.TabIndex = 0;
			// 
			// SessionListLabel
			// 
			this.SessionListLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SessionListLabel.AutoTruncate = true;
			this.SessionListLabel.BackColor = System.Drawing.Color.Transparent;
			this.SessionListLabel.CheckBox = null;
			this.SessionListLabel.FocusControl = null;
			this.SessionListLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SessionListLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SessionListLabel.Location = new System.Drawing.Point(8, 85);
			this.SessionListLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SessionListLabel.Name = "SessionListLabel";
			this.SessionListLabel.Size = new System.Drawing.Size(93, 13);
			this.SessionListLabel.TabIndex = 0;
			this.SessionListLabel.Tag = "6145";
			this.SessionListLabel.Text = "List of Sessions";
			// 
			// FromDateLabel
			// 
			this.FromDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromDateLabel.AutoTruncate = true;
			this.FromDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.FromDateLabel.CheckBox = null;
			this.FromDateLabel.FocusControl = null;
			this.FromDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FromDateLabel.Location = new System.Drawing.Point(61, 21);
			this.FromDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FromDateLabel.Name = "FromDateLabel";
			this.FromDateLabel.Size = new System.Drawing.Size(57, 13);
			this.FromDateLabel.TabIndex = 1;
			this.FromDateLabel.Tag = "6025";
			this.FromDateLabel.Text = "From Date";
			this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label1
			// 
			this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label1.AutoTruncate = true;
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.CheckBox = null;
			this.Label1.FocusControl = null;
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(443, 22);
			this.Label1.Margin = new System.Windows.Forms.Padding(0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(45, 13);
			this.Label1.TabIndex = 2;
			this.Label1.Tag = "6025";
			this.Label1.Text = "To Date";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = true;
			this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CodeLabel.Location = new System.Drawing.Point(86, 44);
			this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(32, 13);
			this.CodeLabel.TabIndex = 3;
			this.CodeLabel.Tag = "6026";
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShowAllSessionsLabel
			// 
			this.ShowAllSessionsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ShowAllSessionsLabel.AutoTruncate = true;
			this.ShowAllSessionsLabel.BackColor = System.Drawing.Color.Transparent;
			this.ShowAllSessionsLabel.CheckBox = this.ShowAllSessionsCheckBox;
			this.ShowAllSessionsLabel.FocusControl = this.ShowAllSessionsCheckBox;
			this.ShowAllSessionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShowAllSessionsLabel.Location = new System.Drawing.Point(397, 44);
			this.ShowAllSessionsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ShowAllSessionsLabel.Name = "ShowAllSessionsLabel";
			this.ShowAllSessionsLabel.Size = new System.Drawing.Size(91, 13);
			this.ShowAllSessionsLabel.TabIndex = 4;
			this.ShowAllSessionsLabel.Tag = "7046";
			this.ShowAllSessionsLabel.Text = "Show All Sessions";
			this.ShowAllSessionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ShowAllSessionsLabel.Visible = false;
			// 
			// ShowAllSessionsCheckBox
			// 
			this.ActionList1.SetAction(this.ShowAllSessionsCheckBox, null);
			this.ShowAllSessionsCheckBox.Location = new System.Drawing.Point(491, 42);
			this.ShowAllSessionsCheckBox.Name = "ShowAllSessionsCheckBox";
			this.ShowAllSessionsCheckBox.Size = new System.Drawing.Size(27, 17);
			this.ShowAllSessionsCheckBox.TabIndex = 4;
			this.ShowAllSessionsCheckBox.Tag = "7046";
			this.ShowAllSessionsCheckBox.VLabel = this.ShowAllSessionsLabel;
			this.ShowAllSessionsCheckBox.Visible = false;
			// 
			// FromDateEdit
			// 
			this.FromDateEdit.Location = new System.Drawing.Point(121, 18);
			this.FromDateEdit.Name = "FromDateEdit";
			this.FromDateEdit.Required = false;
			this.FromDateEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromDateEdit.Size = new System.Drawing.Size(121, 21);
			this.FromDateEdit.TabIndex = 1;
			this.FromDateEdit.Tag = "6025";
			// 
			// ToDateEdit
			// 
			this.ToDateEdit.Location = new System.Drawing.Point(491, 18);
			this.ToDateEdit.Name = "ToDateEdit";
			this.ToDateEdit.Required = false;
			this.ToDateEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToDateEdit.Size = new System.Drawing.Size(121, 21);
			this.ToDateEdit.TabIndex = 2;
			this.ToDateEdit.Tag = "6025";
			// 
			// CodeEdit
			// 
			this.CodeEdit.Location = new System.Drawing.Point(121, 41);
			this.CodeEdit.MaxLength = 40;
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeEdit.Size = new System.Drawing.Size(121, 21);
			this.CodeEdit.TabIndex = 3;
			this.CodeEdit.Tag = "6026";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewUsingPresetAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.RevertSelectionAction);
			this.ActionList1.Actions.Add(this.DeSelectAllAction);
			this.ActionList1.Actions.Add(this.SelectAllAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(336, 112);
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
			this.NewAction.Text = "New";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
			// 
			// NewUsingPresetAction
			// 
			this.NewUsingPresetAction.Category = "";
			this.NewUsingPresetAction.Checked = false;
			this.NewUsingPresetAction.ID = "NewUsingPresetAction";
			this.NewUsingPresetAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewUsingPresetAction.Text = "New Using Preset";
			this.NewUsingPresetAction.ToolTipText = "";
			this.NewUsingPresetAction.Execute += new System.EventHandler(this.NewUsingPresetActionExecute);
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
			this.DeleteAction.Text = "Delete";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// SelectAllAction
			// 
			this.SelectAllAction.Category = "";
			this.SelectAllAction.Checked = false;
			this.SelectAllAction.ID = "SelectAllAction";
			this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SelectAllAction.Text = "Select All";
			this.SelectAllAction.ToolTipText = "";
			this.SelectAllAction.Execute += new System.EventHandler(this.SelectAllActionExecute);
			// 
			// DeSelectAllAction
			// 
			this.DeSelectAllAction.Category = "";
			this.DeSelectAllAction.Checked = false;
			this.DeSelectAllAction.ID = "DeSelectAllAction";
			this.DeSelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeSelectAllAction.Text = "DeSelectAll";
			this.DeSelectAllAction.ToolTipText = "";
			this.DeSelectAllAction.Execute += new System.EventHandler(this.DeSelectAllActionExecute);
			// 
			// RevertSelectionAction
			// 
			this.RevertSelectionAction.Category = "";
			this.RevertSelectionAction.Checked = false;
			this.RevertSelectionAction.ID = "RevertSelectionAction";
			this.RevertSelectionAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.RevertSelectionAction.Text = "Revert Selection";
			this.RevertSelectionAction.ToolTipText = "";
			this.RevertSelectionAction.Execute += new System.EventHandler(this.RevertSelectionActionExecute);
			// 
			// Translator
			// 
			this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new System.Drawing.Point(152, 168);
			this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
			this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
			this.Translator.Module = "BankStatementPosting";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new System.Drawing.Size(26, 26);
			this.Translator.TabIndex = 2;
			// 
			// Grid_colSelect
			// 
			this.Grid_colSelect.HeaderText = "Select";
			this.Grid_colSelect.Name = "Grid_colSelect";
			this.Grid_colSelect.Width = 60;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Code";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.ReadOnly = true;
			this.Grid_column_0.Width = 120;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Creator";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.ReadOnly = true;
			this.Grid_column_1.Width = 120;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Date";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.ReadOnly = true;
			this.Grid_column_2.Width = 65;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Imported";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.ReadOnly = true;
			this.Grid_column_3.Width = 60;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_4.HeaderText = "Note";
			this.Grid_column_4.MinimumWidth = 50;
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.ReadOnly = true;
			// 
			// TVBankStatementImportSessionListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.Translator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVBankStatementImportSessionListFrame";
			this.Size = new System.Drawing.Size(801, 489);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.GeneralTabSheet.ResumeLayout(false);
			this.GeneralTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
			this.ResumeLayout(false);

		}


    private void NewUsingPresetActionExecute( object Sender, EventArgs e )
    {
      // Confirm that we have an object to perform the action on.
      // It may not be set and the action would be disabled
      if( mState != null ) 
      {     
        // New Using Preset duplicates through the controller rather than creating a blank session.
        mState.GetController().Duplicate();
      }
    }
    
    
    private void DetailActionExecute( object Sender, EventArgs e )
    {
			// This handler dereferences mState with no null check, so it relies on SetState having
			// run first.
			mState.NextState( StateNavigation.NEXT_STATE );
    }
    private void DeleteActionExecute( object Sender, EventArgs e )
    {
      // Confirm that we have an object to perform the action on.
      // It may not be set and the action would be disabled
      if( mState != null ) 
      {     
        mState.GetController().Delete();
      }
    }
    
    
    private void NewActionExecute( object Sender, EventArgs e )
    {
      // Confirm that we have an object to perform the action on.
      // It may not be set and the action would be disabled
      if( mState != null ) 
      {     
        mState.GetController().Create();
      }
    }
    
    private void RevertSelectionActionExecute( object Sender, EventArgs e )
    {
      // Confirm that we have an object to perform the action on.
      // It may not be set and the action would be disabled
      if( mState != null ) 
      {     
        // Inverts each row's selection through the state.
        mState.ReverseSelectionActionExecute();
      }
    }
    
    
    private void DeSelectAllActionExecute( object Sender, EventArgs e )
    {
      // Confirm that we have an object to perform the action on.
      // It may not be set and the action would be disabled
      if( mState != null ) 
      {     
        // false clears every selection; the Select All handler passes true to the same method.
        mState.SelectAllActionExecute(false);
      }
    }
    
    private void SelectAllActionExecute( object Sender, EventArgs e )
    {
      // Confirm that we have an object to perform the action on.
      // It may not be set and the action would be disabled
      if( mState != null ) 
      {     
        mState.SelectAllActionExecute(true);
      }
    }

    #endregion
  }
  #endregion View of BankStatementImportSession
}
