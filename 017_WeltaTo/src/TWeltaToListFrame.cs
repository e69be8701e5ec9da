/*
 * A WinForms user control lists representatives in a read-only, full-row-select grid with a
 * context menu offering New, Detail, Delete and Anonymize. Each menu item is bound through
 * ActionList1 to an action whose Execute handler forwards to a RepresentativeListState given by
 * SetState. Detail moves the state's controller to the next page, while New and Delete call its
 * Create and Delete.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Burkovsky.Controls;
using VarCom10;

namespace WeltaTo {
	public class TWeltaToListFrame : ImageListUserControl {
		#region Component Designer

		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction AnonymizeAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		public ToolStripMenuItem anonymizeToolStripMenuItem;
		public ToolStripSeparator toolStripSeparator;
		public VarCom10.TVTranslator ListTranslator;
		public VarCom10.VDataGridEditColumn Grid_column_0;
		public VarCom10.VDataGridEditColumn Grid_column_1;
		public VarCom10.VDataGridEditColumn Grid_column_2;
		public VarCom10.VDataGridEditColumn Grid_column_3;
		public VarCom10.VDataGridEditColumn Grid_column_4;
		public VarCom10.VDataGridEditColumn Grid_column_5;
		public VarCom10.VDataGridEditColumn Grid_column_Stop;

		#endregion

		public TWeltaToListFrame() {
			InitializeComponent();
		}

		/// <summary>
		/// Null until SetState is called; every handler checks it, so menu events before then do
		/// nothing.
		/// </summary>
		protected RepresentativeListState mState;
		
		public void SetState(RepresentativeListState state) {
			mState = state;
		}

		/// <summary>
		/// The finally block ensures the base dispose still runs if releasing the component
		/// container throws.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				try {
					closeResources();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private void closeResources() {
			if (components != null)
			{
				System.ComponentModel.IContainer tmpVar = components;
				if (tmpVar != null)
				{
                    tmpVar.Dispose();
				}
			}
		}
		/// <summary>
		/// Columns are added with Stop third, so the visible order is Code, Representative Number,
		/// Stop, Name, Phone, Fax, Email, and Email fills the remaining width.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewColumn[] vColumns1;
			System.Windows.Forms.ToolStripItem[] stripItems = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewCellStyle Grid_columnStyle = new System.Windows.Forms.DataGridViewCellStyle();
			resources = null;
			vColumns1 = null;
			stripItems = null;
			components = new System.ComponentModel.Container();
			Grid_columnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources1 = new System.ComponentModel.ComponentResourceManager(typeof(TWeltaToListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_Stop = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.anonymizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AnonymizeAction = new Burkovsky.Controls.TTntAction();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(Panel_Aligner, null);
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(759, 396);
			this.Panel_Aligner.TabIndex = 0;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			Grid_columnStyle.BackColor = System.Drawing.SystemColors.Info;
            System.Drawing.Font Grid_columnStyle_Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Grid_columnStyle.Font = Grid_columnStyle_Font;
			this.Grid.AlternatingRowsDefaultCellStyle = Grid_columnStyle;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection) (resources1.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection) (resources1.GetObject("Grid.ColumnHide")));
			vColumns1 = new System.Windows.Forms.DataGridViewColumn[] {this.Grid_column_0, this.Grid_column_1, this.Grid_column_Stop, this.Grid_column_2, this.Grid_column_3, this.Grid_column_4, this.Grid_column_5};
			this.Grid.Columns.AddRange(vColumns1);
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Grid.RowsCount = 1;
            System.Drawing.Font dataGridViewCellStyle3_Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.DefaultCellStyle.Font = dataGridViewCellStyle3_Font;
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(759, 396);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = true;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Code";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.ReadOnly = true;
			this.Grid_column_0.Width = 90;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Representative Number";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.ReadOnly = true;
			this.Grid_column_1.Width = 90;
			// 
			// Grid_column_Stop
			// 
			this.Grid_column_Stop.HeaderText = "Stop";
			this.Grid_column_Stop.Name = "Grid_column_Stop";
			this.Grid_column_Stop.ReadOnly = true;
			this.Grid_column_Stop.Width = 60;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Name";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.ReadOnly = true;
			this.Grid_column_2.Width = 145;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Phone";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.ReadOnly = true;
			this.Grid_column_3.Width = 90;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "Fax";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.ReadOnly = true;
			this.Grid_column_4.Width = 90;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_5.HeaderText = "Email";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.ReadOnly = true;
            stripItems = new System.Windows.Forms.ToolStripItem[] {this.New1, this.Detail1, this.Delete1, this.toolStripSeparator, this.anonymizeToolStripMenuItem};
            this.TablePopupMenu.Items.AddRange(stripItems);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(146, 70);
			this.TablePopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TablePopupMenuPopup);
			// 
			// New1
			// 
			this.ActionList1.SetAction(New1, this.NewAction);
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(145, 22);
            this.New1.Text = "New";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(Detail1, this.DetailAction);
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(145, 22);
            this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(Delete1, this.DeleteAction);
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(145, 22);
            this.Delete1.Text = "Delete";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.AnonymizeAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image) (resources1.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(248, 48);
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
			// ListTranslator
			// 
			this.ListTranslator.BackgroundImage = ((System.Drawing.Image) (resources1.GetObject("ListTranslator.BackgroundImage")));
			this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.Location = new System.Drawing.Point(144, 56);
			this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.Module = "Representative";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size(26, 26);
			this.ListTranslator.TabIndex = 2;
			// 
			// toolStripSeparator
			// 
			this.ActionList1.SetAction(toolStripSeparator, null);
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(131, 6);
			// 
			// anonymizeToolStripMenuItem
			// 
			this.ActionList1.SetAction(anonymizeToolStripMenuItem, this.AnonymizeAction);
			this.anonymizeToolStripMenuItem.Name = "anonymizeToolStripMenuItem";
			this.anonymizeToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.anonymizeToolStripMenuItem.Text = "Anonymize";
			// 
			// AnonymizeAction
			// 
			this.AnonymizeAction.Category = "";
			this.AnonymizeAction.Checked = false;
			this.AnonymizeAction.ID = "AnonymizeAction";
			this.AnonymizeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AnonymizeAction.Text = "Anonymize";
			this.AnonymizeAction.ToolTipText = "";
			this.AnonymizeAction.Execute += new System.EventHandler(this.AnonymizeAction_Execute);
			// 
			// TWeltaToListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TWeltaToListFrame";
			this.Size = new System.Drawing.Size(759, 396);
            this.Panel_Aligner.ResumeLayout(false);
            this.Panel_Aligner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// The Opening event is never cancelled here; the state is only notified before the menu
		/// appears.
		/// </summary>
		private void TablePopupMenuPopup(Object Sender, System.ComponentModel.CancelEventArgs e) {
			if (mState != null) {
				mState.TablePopupMenuPopup();
			}
		}
		private void AnonymizeAction_Execute(object sender, EventArgs e)
		{
			if (mState != null) {
				mState.AnonymizeCurrentClerk();
			}
		}
		private void DetailActionExecute(Object Sender, System.EventArgs e) {
			if (mState != null) {
				mState.GetController().NextPage();
			}
		}
		
		private void DeleteActionExecute(Object Sender, System.EventArgs e) {
			if (mState != null) {
				mState.GetController().Delete();
			}
		}
		
		private void NewActionExecute(Object Sender, System.EventArgs e) {
			if (mState != null) {
				mState.GetController().Create();
			}
		}
	}
}
