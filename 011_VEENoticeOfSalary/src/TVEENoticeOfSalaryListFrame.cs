/*
 * Builds a user control that shows a ten-column grid under a top panel, with a context menu whose
 * items are bound to actions. Each action handler forwards to the state object passed in through
 * SetState. The create, next-page and delete handlers call that state's controller, and the two
 * list handlers call the state's own methods. Until SetState has been called, every handler
 * returns without doing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Forms = System.Windows.Forms;
using VarCom10;
using Burkovsky.Controls;
using System.Xml.Serialization;
using ForwardSoftware.Windows.Forms;
using PersonnelStringLists;
using Object = System.Object;
using Component = System.ComponentModel.Component;
using DataGridViewTextBoxCell = System.Windows.Forms.DataGridViewTextBoxCell;

namespace VEENoticeOfSalary
{
	public class TVEENoticeOfSalaryListFrame : ImageListUserControl
	{
		public TVPanel Panel_Aligner;
		public TVPanel Panel1;
		public VStateGrid Grid;
		public PComponents.TPTopPanel PTopPanel1;
		public TVTranslator VTranslator1;
		public Forms.ContextMenuStrip TablePopupMenu;
		public Forms.ToolStripMenuItem History1;
		public Forms.ToolStripMenuItem Effective1;
		public Forms.ToolStripMenuItem New1;
		public Forms.ToolStripMenuItem Detail1;
		public Forms.ToolStripMenuItem Delete1;
		public TTntActionList ActionList1;
		public TTntAction HistoryAction;
		public TTntAction EffectiveAction;
		public TTntAction DeleteAction;
		public TTntAction DetailAction;
		public TTntAction NewAction;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Grid_column_2;
		private VDataGridEditColumn Grid_column_3;
		private VDataGridEditColumn Grid_column_4;
		private VDataGridEditColumn Grid_column_5;
		private VDataGridEditColumn Grid_column_6;
		private VDataGridEditColumn Grid_column_7;
		private VDataGridEditColumn Grid_column_8;
		private VDataGridEditColumn Grid_column_9;
		public TVObjectDetails VObjectDetails1;
		
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set only through SetState and null until then, so every action handler checks it before
		/// use.
		/// </summary>
		private EENoticeOfSalaryListState mState;
		
		public TVEENoticeOfSalaryListFrame() : base()
		{
			
			// Stays false if InitializeComponent throws, so the finally block disposes the partly
			// built control; the exception still reaches the caller.
			bool InitializingSuccessful = false;
			try
			{
				InitializeComponent();
				InitializingSuccessful = true;
			}
			finally
			{
				if (!InitializingSuccessful)
				{
					Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Must be called before the menu actions do anything; passing null makes them inert again.
		/// </summary>
		public void SetState(EENoticeOfSalaryListState state)
		{
			mState = state;
		}
		
		#region Dispose
		/// <summary>
		/// Frees the container that owns the popup menu and action list created in
		/// InitializeComponent.
		/// </summary>
		private void _Dispose()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		#endregion
		#region Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEENoticeOfSalaryListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Panel1 = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			Grid_column_0 = new VarCom10.VDataGridEditColumn();
			Grid_column_1 = new VarCom10.VDataGridEditColumn();
			Grid_column_2 = new VarCom10.VDataGridEditColumn();
			Grid_column_3 = new VarCom10.VDataGridEditColumn();
			Grid_column_4 = new VarCom10.VDataGridEditColumn();
			Grid_column_5 = new VarCom10.VDataGridEditColumn();
			Grid_column_6 = new VarCom10.VDataGridEditColumn();
			Grid_column_7 = new VarCom10.VDataGridEditColumn();
			Grid_column_8 = new VarCom10.VDataGridEditColumn();
			Grid_column_9 = new VarCom10.VDataGridEditColumn();
			TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			History1 = new System.Windows.Forms.ToolStripMenuItem();
			Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			New1 = new System.Windows.Forms.ToolStripMenuItem();
			Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.PTopPanel1 = new PComponents.TPTopPanel();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.VObjectDetails1 = new VarCom10.TVObjectDetails();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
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
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.PTopPanel1);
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
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden"));
			this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide"));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			Grid_column_0,
			Grid_column_1,
			Grid_column_2,
			Grid_column_3,
			Grid_column_4,
			Grid_column_5,
			Grid_column_6,
			Grid_column_7,
			Grid_column_8,
			Grid_column_9});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 65);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(702, 411);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Pers.-Nr.";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 65;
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
			this.Grid_column_6.Width = 104;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "individuelle Mitteilung";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 157;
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
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {History1,
		        Effective1,
		        New1,
		        Detail1,
		        Delete1});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
			// 
			// History1
			// 
			this.ActionList1.SetAction(History1, this.HistoryAction);
			History1.ImageTransparentColor = System.Drawing.Color.White;
			History1.Name = "History1";
			History1.Size = new System.Drawing.Size(198, 22);
			History1.Text = "Aktuell wirksame Werte";
			History1.ToolTipText = "Aktuell wirksame Werte";
			// 
			// Effective1
			// 
			this.ActionList1.SetAction(Effective1, this.EffectiveAction);
			Effective1.ImageTransparentColor = System.Drawing.Color.White;
			Effective1.Name = "Effective1";
			Effective1.Size = new System.Drawing.Size(198, 22);
			Effective1.Text = "Komplette Historie";
			Effective1.ToolTipText = "Komplette Historie";
			// 
			// New1
			// 
			this.ActionList1.SetAction(New1, this.NewAction);
			New1.ImageTransparentColor = System.Drawing.Color.White;
			New1.Name = "New1";
			New1.Size = new System.Drawing.Size(198, 22);
			New1.Text = "Neu";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(Detail1, null);
			Detail1.Enabled = false;
			Detail1.Name = "Detail1";
			Detail1.Size = new System.Drawing.Size(198, 22);
			Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(Delete1, this.DeleteAction);
			Delete1.ImageTransparentColor = System.Drawing.Color.White;
			Delete1.Name = "Delete1";
			Delete1.Size = new System.Drawing.Size(198, 22);
			Delete1.Text = "Löschen";
			// 
			// PTopPanel1
			// 
			this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PTopPanel1.KeyLabel = null;
			this.PTopPanel1.Left0 = 100;
			this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
			this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
			this.PTopPanel1.Name = "PTopPanel1";
			this.PTopPanel1.Size = new System.Drawing.Size(702, 65);
			this.PTopPanel1.TabIndex = 1;
			this.PTopPanel1.TopLabel = null;
			this.PTopPanel1.TopLabelVisible = false;
			this.PTopPanel1.Type = ((PComponents.TopPanelValues )(0));
			this.PTopPanel1.VDateLabel = null;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = (System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage"));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(48, 16);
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
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.BackgroundImage = (System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage"));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(40, 10);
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
			this.HistoryAction.ImageIndex = 51;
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
			this.EffectiveAction.ImageIndex = 50;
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
			// DetailAction
			// 
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.Enabled = false;
			this.DetailAction.ID = "";
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			// 
			// VObjectDetails1
			// 
			this.VObjectDetails1.BackgroundImage = (System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage"));
			this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails1.FormClassName = "TVEEFixedPaymentForm";
			this.VObjectDetails1.ListStateGridName = null;
			this.VObjectDetails1.Location = new System.Drawing.Point(10, 10);
			this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.ModuleType = ((VarCom10.EnumModuleType )(0));
			this.VObjectDetails1.Name = "VObjectDetails1";
			this.VObjectDetails1.ObjectID = null;
			this.VObjectDetails1.OIDCompany = null;
			this.VObjectDetails1.PackageName = "VEEFixedPayment.bpl";
			this.VObjectDetails1.Parameter = null;
			this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.SlaveComponentName = null;
			this.VObjectDetails1.SwitchToDetail = false;
			this.VObjectDetails1.TabIndex = 4;
			this.VObjectDetails1.UseExisting = false;
			// 
			// TVEENoticeOfSalaryListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VObjectDetails1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "TVEENoticeOfSalaryListFrame";
			this.Size = new System.Drawing.Size(702, 476);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
		#region Action Event Handlers
		private void NewActionExecute(Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Create();
			}
		}

		private void DetailActionExecute(Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.NextPage();
			}
		}

		private void DeleteActionExecute(Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Delete();
			}
		}

		/// <summary>
		/// Unlike the create, detail and delete handlers, the two list handlers call methods on the
		/// state itself rather than on its controller.
		/// </summary>
		private void EffectiveActionExecute(Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.EffectiveList();
			}
		}

		private void HistoryActionExecute(Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.HistoryList();
			}
		}

		#endregion
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally makes sure the base control is disposed even if disposing the
				// container throws.
				try
				{
					_Dispose();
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
