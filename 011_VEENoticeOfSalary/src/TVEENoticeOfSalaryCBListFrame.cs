/*
 * A Windows Forms list control for salary notices: a filter tab (personnel number, name, notice,
 * withdrawal date and a journalization flag with a from/until range) sits above a ten-column grid.
 * Its context menu and actions pass user requests to an EENoticeOfSalaryCBListState that the host
 * supplies through SetState. The state owns the list logic and its controller. Until SetState is
 * called, every handler that reads the state does nothing. Disposal first unhooks the
 * VObjectDetails1 message handler and disposes the component container, then runs the base
 * disposal.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using Burkovsky.Controls;
using VarCom10;
using ForwardSoftware.Windows.Forms;
using System.ComponentModel;
using PersonnelGui;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;
using PersonnelBosEEWrapper;

namespace VEENoticeOfSalary
{
public class TVEENoticeOfSalaryCBListFrame : ImageListUserControl
	{
public VarCom10.TVPanel Panel_Aligner;
public VarCom10.TVPanel Panel1;
public VarCom10.VStateGrid Grid;
public VarCom10.TVPageControl PageControl1;
public System.Windows.Forms.TabPage TabSheet1;
public VarCom10.TVLabel PersNumberVLabel;
public VarCom10.TVLabel SurnameVLabel;
public VarCom10.TVLabel NoticeOfSalaryVLabel;
public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;
public VarCom10.TVLabel AfterJournalizedVLabel;
public VarCom10.TVLabel ValidFromVLabel;
public VarCom10.TVLabel ValidUntilVLabel;
public VarCom10.TVNumberField PersNumberVNumberField;
public VarCom10.TVEdit SurnameVEdit;
public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;
public VarCom10.TVEditPanel NoticeOfSalaryVEditPanel;
public VarCom10.TVCheckBox AfterJournalizedVCheckBox;
public VarCom10.TVDateField FromVDateField;
public VarCom10.TVDateField UntilVDateField;
public VarCom10.TVTranslator VTranslator1;
public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
public System.Windows.Forms.ToolStripMenuItem History1;
public System.Windows.Forms.ToolStripMenuItem Effective1;
public System.Windows.Forms.ToolStripMenuItem New1;
public System.Windows.Forms.ToolStripMenuItem Detail1;
public System.Windows.Forms.ToolStripMenuItem Delete1;
public VarCom10.TTntActionList ActionList1;
public Burkovsky.Controls.TTntAction HistoryAction;
public Burkovsky.Controls.TTntAction EffectiveAction;
public Burkovsky.Controls.TTntAction DeleteAction;
public Burkovsky.Controls.TTntAction DetailAction;
public Burkovsky.Controls.TTntAction NewAction;
public VarCom10.TVObjectDetails VObjectDetails1;
// variables explicit added for compatibility
protected internal System.Windows.Forms.ImageList BaseImageListSmall;
private VarCom10.SharedImageList1 sharedImageList11;
private VDataGridEditColumn Grid_column_0;
private VDataGridEditColumn Grid_column_1;
private VDataGridEditColumn Grid_column_2;
private VDataGridEditColumn Grid_column_3;
private VDataGridEditColumn Grid_column_4;
private VDataGridEditColumn Grid_column_5;
private VDataGridEditColumn Grid_column_6;
private VDataGridEditColumn Grid_column_7;
private VDataGridEditColumn Grid_column_8;
public VarCom10.TVObjectDetails VObjectDetails2;
private VDataGridEditColumn Grid_column_9;
private System.ComponentModel.IContainer components;

/// <summary>
/// Null until SetState; each handler that uses it checks for null first.
/// </summary>
EENoticeOfSalaryCBListState mState;

/// <summary>
/// If InitializeComponent throws, success stays false and base.Dispose(true) frees whatever
/// controls were already created before the exception leaves the constructor.
/// </summary>
public TVEENoticeOfSalaryCBListFrame() : base()
		{
			bool success = false;
			try
			{
				//
				// Required for Windows Form Designer support
				//
				this.InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
}

public void SetState(EENoticeOfSalaryCBListState state)
		{
			mState = state;
		}

/// <summary>
/// Removes the VObjectDetails1 message handler, then disposes the container that owns the context
/// menu, shared image list and action list created with this.components.
/// </summary>
private void ex()

{
	this.VObjectDetails1.OnReceiveMessage -= new VarCom10.MasterMessageEvent(VObjectDetails1ReceiveMessage);
if (components != null ) 
						{
							components.Dispose();
							}
} // ex

#region Windows Form Designer support


/// <summary>
/// Panel1 fills the control: PageControl1 is docked top at 113 pixels and the grid fills the rest.
/// Column 9 takes the remaining grid width but never narrows below 50 pixels.
/// </summary>
private void InitializeComponent()
		{
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = null;
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = null;
System.Windows.Forms.DataGridViewColumn[] Grid_Columns = null;
System.Windows.Forms.ToolStripItem[] TablePopupMenu_MenuItems = null;
this.components = new System.ComponentModel.Container();
dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEENoticeOfSalaryCBListFrame));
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
this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
this.History1 = new System.Windows.Forms.ToolStripMenuItem();
this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
this.New1 = new System.Windows.Forms.ToolStripMenuItem();
this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
this.PageControl1 = new VarCom10.TVPageControl();
this.TabSheet1 = new System.Windows.Forms.TabPage();
this.PersNumberVLabel = new VarCom10.TVLabel();
this.SurnameVLabel = new VarCom10.TVLabel();
this.NoticeOfSalaryVLabel = new VarCom10.TVLabel();
this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
this.AfterJournalizedVLabel = new VarCom10.TVLabel();
this.ValidFromVLabel = new VarCom10.TVLabel();
this.ValidUntilVLabel = new VarCom10.TVLabel();
this.PersNumberVNumberField = new VarCom10.TVNumberField();
this.SurnameVEdit = new VarCom10.TVEdit();
this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
this.NoticeOfSalaryVEditPanel = new VarCom10.TVEditPanel();
this.AfterJournalizedVCheckBox = new VarCom10.TVCheckBox();
this.FromVDateField = new VarCom10.TVDateField();
this.UntilVDateField = new VarCom10.TVDateField();
this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
this.VTranslator1 = new VarCom10.TVTranslator();
this.ActionList1 = new VarCom10.TTntActionList(this.components);
this.HistoryAction = new Burkovsky.Controls.TTntAction();
this.EffectiveAction = new Burkovsky.Controls.TTntAction();
this.NewAction = new Burkovsky.Controls.TTntAction();
this.DetailAction = new Burkovsky.Controls.TTntAction();
this.DeleteAction = new Burkovsky.Controls.TTntAction();
this.VObjectDetails1 = new VarCom10.TVObjectDetails();
this.VObjectDetails2 = new VarCom10.TVObjectDetails();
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
this.Panel_Aligner.Size = new System.Drawing.Size(702, 476);
this.Panel_Aligner.TabIndex = 0;
this.Panel_Aligner.Text = null;
// 
// Panel1
// 
this.ActionList1.SetAction(this.Panel1, null);
this.Panel1.Caption = null;
this.Panel1.Controls.Add(this.Grid);
this.Panel1.Controls.Add(this.PageControl1);
this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
this.Panel1.Location = new System.Drawing.Point(0, 0);
this.Panel1.Name = "Panel1";
this.Panel1.ShouldTranslate = true;
this.Panel1.Size = new System.Drawing.Size(702, 476);
this.Panel1.TabIndex = 1;
this.Panel1.Text = null;
// 
// Grid
// 
this.Grid.AdditionalExcelInfo = null;
this.Grid.AdvanceOnEnter = true;
dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
Grid_Columns = new System.Windows.Forms.DataGridViewColumn[] {
this.Grid_column_0,
this.Grid_column_1,
this.Grid_column_2,
this.Grid_column_3,
this.Grid_column_4,
this.Grid_column_5,
this.Grid_column_6,
this.Grid_column_7,
this.Grid_column_8,
this.Grid_column_9}; this.Grid.Columns.AddRange(Grid_Columns);

this.Grid.ContextMenuStrip = this.TablePopupMenu;
this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
this.Grid.EditorMode = false;
this.Grid.FixedCols = 0;
this.Grid.GridImages = null;
this.Grid.Location = new System.Drawing.Point(0, 113);
this.Grid.Name = "Grid";
this.Grid.RowsCount = 1;
this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.Grid.RowTemplate.Height = 21;
this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
this.Grid.ShowMaxMinDate = false;
this.Grid.ShowZero = false;
this.Grid.Size = new System.Drawing.Size(702, 363);
this.Grid.TabIndex = 0;
this.Grid.VFixedColumns = 0;
this.Grid.VRowSelection = false;
// 
// Grid_column_0
// 
this.Grid_column_0.HeaderText = "Pers.-Nr.";
this.Grid_column_0.Name = "Grid_column_0";
this.Grid_column_0.Width = 60;
// 
// Grid_column_1
// 
this.Grid_column_1.HeaderText = "Name, Vorname";
this.Grid_column_1.Name = "Grid_column_1";
this.Grid_column_1.Width = 130;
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
this.Grid_column_6.HeaderText = "Mitteilung";
this.Grid_column_6.Name = "Grid_column_6";
this.Grid_column_6.Width = 146;
// 
// Grid_column_7
// 
this.Grid_column_7.HeaderText = "individuelle Mitteilung";
this.Grid_column_7.Name = "Grid_column_7";
this.Grid_column_7.Width = 226;
// 
// Grid_column_8
// 
this.Grid_column_8.HeaderText = "Eintritt";
this.Grid_column_8.Name = "Grid_column_8";
this.Grid_column_8.Width = 65;
// 
// Grid_column_9
// 
this.Grid_column_9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
this.Grid_column_9.HeaderText = "Austritt";
this.Grid_column_9.MinimumWidth = 50;
this.Grid_column_9.Name = "Grid_column_9";
// 
// TablePopupMenu
// 
TablePopupMenu_MenuItems = new System.Windows.Forms.ToolStripItem[] {
this.History1,
this.Effective1,
this.New1,
this.Detail1,
this.Delete1};
this.TablePopupMenu.Items.AddRange(TablePopupMenu_MenuItems);
this.TablePopupMenu.Name = "TablePopupMenu";
this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
// 
// History1
// 
this.ActionList1.SetAction(this.History1, this.HistoryAction);
this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
this.History1.ImageTransparentColor = System.Drawing.Color.White;
this.History1.Name = "History1";
this.History1.Size = new System.Drawing.Size(198, 22);
this.History1.Text = "Aktuell wirksame Werte";
this.History1.ToolTipText = "Aktuell wirksame Werte";
// 
// Effective1
// 
this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject("Effective1.Image")));
this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
this.Effective1.Name = "Effective1";
this.Effective1.Size = new System.Drawing.Size(198, 22);
this.Effective1.Text = "Komplette Historie";
this.Effective1.ToolTipText = "Komplette Historie";
// 
// New1
// 
this.ActionList1.SetAction(this.New1, this.NewAction);
this.New1.ImageTransparentColor = System.Drawing.Color.White;
this.New1.Name = "New1";
this.New1.Size = new System.Drawing.Size(198, 22);
this.New1.Text = "Neu";
// 
// Detail1
// 
this.ActionList1.SetAction(this.Detail1, this.DetailAction);
this.Detail1.Enabled = false;
this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
this.Detail1.Name = "Detail1";
this.Detail1.Size = new System.Drawing.Size(198, 22);
this.Detail1.Text = "Detail";
// 
// Delete1
// 
this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
this.Delete1.Name = "Delete1";
this.Delete1.Size = new System.Drawing.Size(198, 22);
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
this.PageControl1.Size = new System.Drawing.Size(702, 113);
this.PageControl1.TabIndex = 2;
// 
// TabSheet1
// 
this.ActionList1.SetAction(this.TabSheet1, null);
this.TabSheet1.Controls.Add(this.PersNumberVLabel);
this.TabSheet1.Controls.Add(this.SurnameVLabel);
this.TabSheet1.Controls.Add(this.NoticeOfSalaryVLabel);
this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVLabel);
this.TabSheet1.Controls.Add(this.AfterJournalizedVLabel);
this.TabSheet1.Controls.Add(this.ValidFromVLabel);
this.TabSheet1.Controls.Add(this.ValidUntilVLabel);
this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
this.TabSheet1.Controls.Add(this.SurnameVEdit);
this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVDateField);
this.TabSheet1.Controls.Add(this.NoticeOfSalaryVEditPanel);
this.TabSheet1.Controls.Add(this.AfterJournalizedVCheckBox);
this.TabSheet1.Controls.Add(this.FromVDateField);
this.TabSheet1.Controls.Add(this.UntilVDateField);
this.TabSheet1.ImageIndex = 13;
this.TabSheet1.Location = new System.Drawing.Point(4, 23);
this.TabSheet1.Name = "TabSheet1";
this.TabSheet1.Size = new System.Drawing.Size(694, 86);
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
this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.PersNumberVLabel.Location = new System.Drawing.Point(43, 14);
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
this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.SurnameVLabel.Location = new System.Drawing.Point(280, 14);
this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
this.SurnameVLabel.Name = "SurnameVLabel";
this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
this.SurnameVLabel.TabIndex = 1;
this.SurnameVLabel.Text = "Name";
// 
// NoticeOfSalaryVLabel
// 
this.NoticeOfSalaryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.NoticeOfSalaryVLabel.AutoTruncate = false;
this.NoticeOfSalaryVLabel.BackColor = System.Drawing.Color.Transparent;
this.NoticeOfSalaryVLabel.CheckBox = null;
this.NoticeOfSalaryVLabel.FocusControl = null;
this.NoticeOfSalaryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.NoticeOfSalaryVLabel.Location = new System.Drawing.Point(261, 37);
this.NoticeOfSalaryVLabel.Margin = new System.Windows.Forms.Padding(0);
this.NoticeOfSalaryVLabel.Name = "NoticeOfSalaryVLabel";
this.NoticeOfSalaryVLabel.Size = new System.Drawing.Size(53, 13);
this.NoticeOfSalaryVLabel.TabIndex = 2;
this.NoticeOfSalaryVLabel.Text = "Mitteilung";
this.NoticeOfSalaryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// FixedDateOfWithDrawalVLabel
// 
this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
this.FixedDateOfWithDrawalVLabel.CheckBox = null;
this.FixedDateOfWithDrawalVLabel.FocusControl = null;
this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(9, 37);
this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
this.FixedDateOfWithDrawalVLabel.TabIndex = 3;
this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
// 
// AfterJournalizedVLabel
// 
this.AfterJournalizedVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.AfterJournalizedVLabel.AutoTruncate = false;
this.AfterJournalizedVLabel.BackColor = System.Drawing.Color.Transparent;
this.AfterJournalizedVLabel.CheckBox = this.AfterJournalizedVCheckBox;
this.AfterJournalizedVLabel.FocusControl = null;
this.AfterJournalizedVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.AfterJournalizedVLabel.Location = new System.Drawing.Point(551, 13);
this.AfterJournalizedVLabel.Margin = new System.Windows.Forms.Padding(0);
this.AfterJournalizedVLabel.Name = "AfterJournalizedVLabel";
this.AfterJournalizedVLabel.Size = new System.Drawing.Size(105, 13);
this.AfterJournalizedVLabel.TabIndex = 4;
this.AfterJournalizedVLabel.Text = "nach Journalisierung";
// 
// ValidFromVLabel
// 
this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.ValidFromVLabel.AutoTruncate = false;
this.ValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
this.ValidFromVLabel.CheckBox = null;
this.ValidFromVLabel.FocusControl = null;
this.ValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ValidFromVLabel.Location = new System.Drawing.Point(557, 34);
this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
this.ValidFromVLabel.Name = "ValidFromVLabel";
this.ValidFromVLabel.Size = new System.Drawing.Size(48, 13);
this.ValidFromVLabel.TabIndex = 5;
this.ValidFromVLabel.Text = "gültig ab";
// 
// ValidUntilVLabel
// 
this.ValidUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
this.ValidUntilVLabel.AutoTruncate = false;
this.ValidUntilVLabel.BackColor = System.Drawing.Color.Transparent;
this.ValidUntilVLabel.CheckBox = null;
this.ValidUntilVLabel.FocusControl = null;
this.ValidUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ValidUntilVLabel.Location = new System.Drawing.Point(556, 57);
this.ValidUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
this.ValidUntilVLabel.Name = "ValidUntilVLabel";
this.ValidUntilVLabel.Size = new System.Drawing.Size(49, 13);
this.ValidUntilVLabel.TabIndex = 6;
this.ValidUntilVLabel.Text = "gültig bis";
// 
// PersNumberVNumberField
// 
this.PersNumberVNumberField.DecimalPlaces = 0;
this.PersNumberVNumberField.EmptyValueAllowed = false;
this.PersNumberVNumberField.IntegerOnly = true;
this.PersNumberVNumberField.Location = new System.Drawing.Point(98, 10);
this.PersNumberVNumberField.MinDigits = 0;
this.PersNumberVNumberField.Name = "PersNumberVNumberField";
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
// FixedDateOfWithDrawalVDateField
// 
this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(98, 33);
this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
this.FixedDateOfWithDrawalVDateField.Required = false;
this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
this.FixedDateOfWithDrawalVDateField.TabIndex = 2;
// 
// NoticeOfSalaryVEditPanel
// 
this.NoticeOfSalaryVEditPanel.Bitmap = null;
this.NoticeOfSalaryVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.NoticeOfSalaryVEditPanel.Location = new System.Drawing.Point(318, 33);
this.NoticeOfSalaryVEditPanel.MaxLength = 32767;
this.NoticeOfSalaryVEditPanel.Name = "NoticeOfSalaryVEditPanel";
this.NoticeOfSalaryVEditPanel.Required = false;
this.NoticeOfSalaryVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
this.NoticeOfSalaryVEditPanel.Size = new System.Drawing.Size(194, 21);
this.NoticeOfSalaryVEditPanel.TabIndex = 3;
this.NoticeOfSalaryVEditPanel.OnPanelExit += new PanelExitEventHandler(this.NoticeOfSalaryVEditPanelPanelExit);
this.NoticeOfSalaryVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.NoticeOfSalaryVEditPanelButtonClick);
// 
// AfterJournalizedVCheckBox
// 
this.ActionList1.SetAction(this.AfterJournalizedVCheckBox, null);
this.AfterJournalizedVCheckBox.Checked = true;
this.AfterJournalizedVCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
this.AfterJournalizedVCheckBox.Location = new System.Drawing.Point(660, 11);
this.AfterJournalizedVCheckBox.Name = "AfterJournalizedVCheckBox";
this.AfterJournalizedVCheckBox.Size = new System.Drawing.Size(17, 17);
this.AfterJournalizedVCheckBox.TabIndex = 4;
this.AfterJournalizedVCheckBox.VLabel = this.AfterJournalizedVLabel; this.AfterJournalizedVCheckBox.Click += new System.EventHandler(this.AfterJournalizedVCheckBoxClick);
// 
// FromVDateField
// 
this.FromVDateField.Enabled = false;
this.FromVDateField.Location = new System.Drawing.Point(609, 30);
this.FromVDateField.Name = "FromVDateField";
this.FromVDateField.Required = false;
this.FromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
this.FromVDateField.Size = new System.Drawing.Size(65, 21);
this.FromVDateField.TabIndex = 5;
// 
// UntilVDateField
// 
this.UntilVDateField.Enabled = false;
this.UntilVDateField.Location = new System.Drawing.Point(609, 53);
this.UntilVDateField.Name = "UntilVDateField";
this.UntilVDateField.Required = false;
this.UntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
this.UntilVDateField.Size = new System.Drawing.Size(65, 21);
this.UntilVDateField.TabIndex = 6;
// 
// VTranslator1
// 
this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.VTranslator1.DifferentParent = null;
this.VTranslator1.Location = new System.Drawing.Point(288, 32721);
this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
this.VTranslator1.Module = "PYEENoticeOfSalary";
this.VTranslator1.Name = "VTranslator1";
this.VTranslator1.ParentControl = this;
this.VTranslator1.Size = new System.Drawing.Size(26, 26);
this.VTranslator1.TabIndex = 2;
// 
// ActionList1
// 
this.ActionList1.ActionImages = this.BaseImageListSmall;
this.ActionList1.Actions.Add(this.HistoryAction);
this.ActionList1.Actions.Add(this.EffectiveAction);
this.ActionList1.Actions.Add(this.NewAction);
this.ActionList1.Actions.Add(this.DetailAction);
this.ActionList1.Actions.Add(this.DeleteAction);
this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
this.ActionList1.Location = new System.Drawing.Point(10, 10);
this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
this.ActionList1.Name = "ActionList1";
this.ActionList1.Size = new System.Drawing.Size(26, 26);
this.ActionList1.TabIndex = 3;
this.ActionList1.Visible = false;
// 
// HistoryAction
// 
this.HistoryAction.Category = "";
this.HistoryAction.Checked = false;
this.HistoryAction.ID = "HistoryAction";
this.HistoryAction.ImageIndex = 33;
this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
this.HistoryAction.Text = "Aktuell wirksame Werte";
this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
// 
// EffectiveAction
// 
this.EffectiveAction.Category = "";
this.EffectiveAction.Checked = false;
this.EffectiveAction.ID = "EffectiveAction";
this.EffectiveAction.ImageIndex = 48;
this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
this.EffectiveAction.Text = "Komplette Historie";
this.EffectiveAction.ToolTipText = "Komplette Historie";
this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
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
this.DetailAction.Enabled = false;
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
// VObjectDetails1
// 
this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.VObjectDetails1.FormClassName = null;
this.VObjectDetails1.ListStateGridName = null;
this.VObjectDetails1.Location = new System.Drawing.Point(368, 32721);
this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.Bos;
this.VObjectDetails1.Name = "VObjectDetails1";
this.VObjectDetails1.ObjectID = null;
this.VObjectDetails1.OIDCompany = null;
this.VObjectDetails1.PackageName = null;
this.VObjectDetails1.Parameter = null;
this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
this.VObjectDetails1.SlaveComponentName = null;
this.VObjectDetails1.SwitchToDetail = false;
this.VObjectDetails1.TabIndex = 4;
this.VObjectDetails1.UseExisting = false;
this.VObjectDetails1.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
// 
// VObjectDetails2
// 
this.VObjectDetails2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails2.BackgroundImage")));
this.VObjectDetails2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.VObjectDetails2.FormClassName = null;
this.VObjectDetails2.ListStateGridName = null;
this.VObjectDetails2.Location = new System.Drawing.Point(339, 226);
this.VObjectDetails2.MaximumSize = new System.Drawing.Size(24, 24);
this.VObjectDetails2.MinimumSize = new System.Drawing.Size(24, 24);
this.VObjectDetails2.ModuleType = VarCom10.EnumModuleType.Bos;
this.VObjectDetails2.Name = "VObjectDetails2";
this.VObjectDetails2.ObjectID = null;
this.VObjectDetails2.OIDCompany = null;
this.VObjectDetails2.PackageName = null;
this.VObjectDetails2.Parameter = null;
this.VObjectDetails2.Size = new System.Drawing.Size(24, 24);
this.VObjectDetails2.SlaveComponentName = null;
this.VObjectDetails2.SwitchToDetail = false;
this.VObjectDetails2.TabIndex = 36;
this.VObjectDetails2.UseExisting = false;
this.VObjectDetails2.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.VObjectDetails2ReceiveMessage);
// 
// TVEENoticeOfSalaryCBListFrame
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.Panel1);
this.Controls.Add(this.Panel_Aligner);
this.Controls.Add(this.VTranslator1);
this.Controls.Add(this.ActionList1);
this.Controls.Add(this.VObjectDetails1);
this.Controls.Add(this.VObjectDetails2);
this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.Name = "TVEENoticeOfSalaryCBListFrame";
this.Size = new System.Drawing.Size(702, 476);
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
		
#endregion

#region Vcl conversion EventHandlers (from .dfm file)


/// <summary>
/// param1 must be a PWorkflow; any other non-null type makes the cast throw InvalidCastException.
/// </summary>
private void VObjectDetails1ReceiveMessage(int param0, Object param1) {
					if (mState != null){
																																	mState.SetFromEntry((PersonnelBosEEWrapper.PWorkflow) param1);}}

/// <summary>
/// Runs only while mState is set; Create is delegated to the state's controller.
/// </summary>
private void NewActionExecute(Object Sender,EventArgs e) {
					if (mState != null)
					mState.mController.Create();}

/// <summary>
/// DetailAction starts disabled, so this runs only after other code enables it.
/// </summary>
private void DetailActionExecute(Object Sender,EventArgs e) {
					if (mState != null)
					mState.mController.NextPage();}

private void DeleteActionExecute(Object Sender,EventArgs e) {
					if (mState != null)
					mState.mController.Delete();}

private void EffectiveActionExecute(Object Sender,EventArgs e) {
					if (mState != null)
					mState.EffectiveList();}

private void HistoryActionExecute(Object Sender,EventArgs e) {
					if (mState != null)
					mState.HistoryList();}

/// <summary>
/// When checked, the from/until range is disabled and cleared. When unchecked, the fields are
/// enabled but keep any text they held.
/// </summary>
private void AfterJournalizedVCheckBoxClick(Object Sender,EventArgs e) {
					if (AfterJournalizedVCheckBox.Checked)
					{
					  FromVDateField.Enabled = false;
					  UntilVDateField.Enabled = false;
					  FromVDateField.Text = "";
					  UntilVDateField.Text = "";}

					else
					{
					  FromVDateField.Enabled = true;
					  UntilVDateField.Enabled = true;}
					  }

/// <summary>
/// Leaving the panel starts a search only when text is present, with the first argument false. A
/// button click searches even with empty text and passes true.
/// </summary>
private void NoticeOfSalaryVEditPanelPanelExit(Object Sender) {
					if (mState != null && NoticeOfSalaryVEditPanel.Text.Length > 0){
					mState.SearchNoticeOfSalaryForFilter(false,NoticeOfSalaryVEditPanel.Text);} }

private void NoticeOfSalaryVEditPanelButtonClick(Object Sender) {
					if (mState != null)
					mState.SearchNoticeOfSalaryForFilter(true,NoticeOfSalaryVEditPanel.Text);
					}

/// <summary>
/// parameter must hold a boxed int; a null or another type makes the unboxing cast throw.
/// </summary>
private void VObjectDetails2ReceiveMessage(int message, object parameter) {
					if (mState != null)
					             {
							    mState.LoadPnr((int) parameter);}
					             }
#endregion
	
/// <summary>
/// ex runs inside try so that base.Dispose(true) still runs if it throws. A finalizer-driven call
/// (disposing false) skips managed cleanup.
/// </summary>
protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
				{
				    if (disposing)
				    {
				        try
				        {
				            this.ex();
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
