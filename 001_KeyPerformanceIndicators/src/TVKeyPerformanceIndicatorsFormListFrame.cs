/*
 * A Windows Forms user control that shows indicator records in a read-only, full-row-select grid
 * with four columns (code, description, note, creator) below a bold header. A popup menu strip's
 * New, Detail and Delete items are bound through an action list to three actions. Each action
 * handler forwards to the controller of the state passed to SetState, and does nothing until a
 * state is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Burkovsky.Controls;
using VarCom10;
using VBusinessGraphics;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
#pragma warning disable 108, 114

namespace KeyPerformanceIndicators {
	public class TVKeyPerformanceIndicatorsFormListFrame : ImageListUserControl {
		public TVKeyPerformanceIndicatorsFormListFrame() {
			InitializeComponent();
		}

		/// <summary>
		/// Stores the state whose controller the handlers call; passing null turns the three
		/// handlers into no-ops.
		/// </summary>
		public void SetState( KeyPerformanceIndicatorsFormListState state ) {
			mState = state;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Designer components are released only on explicit disposal, and the finally still
			// runs base disposal if that throws.
			if (disposing) 
				try {
					#region Designer resources

					if (components != null) 
						components.Dispose();
 
					#endregion

				} finally { 
					base.Dispose( disposing );
				}
			else
				base.Dispose( disposing );
		}


		/// <summary>
		/// The Detail action asks the controller for its next page.
		/// </summary>
		private void DetailActionExecute(object Sender, EventArgs e) {
			if (mState != null)
				mState.GetController().NextPage();
		}

		private void DeleteActionExecute(object Sender, EventArgs e) {
			if (mState != null)
				mState.GetController().Delete();
		}

		private void NewActionExecute(object Sender, EventArgs e) {
			if (mState != null)
				mState.GetController().Create();
		}

		#region Designer sections

		// Required designer variable.
		private System.ComponentModel.IContainer components;
		private void InitializeComponent() { 
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TVKeyPerformanceIndicatorsFormListFrame ) );
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip( components );
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ActionList1 = new VarCom10.TTntActionList( components );
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.ListTranslator = new VarCom10.TVTranslator();
			this.tvpanel1 = new VarCom10.TVPanel();
			this.HeaderLabel = new VarCom10.TVLabel();
			this.Panel_Aligner.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.Grid ) ).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.ActionList1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.ListTranslator ) ).BeginInit();
			this.tvpanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction( this.Panel_Aligner, null );
			this.Panel_Aligner.Controls.Add( this.Grid );
			this.Panel_Aligner.Controls.Add( this.tvpanel1 );
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point( 0, 0 );
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size( 792, 464 );
			this.Panel_Aligner.TabIndex = 1;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.Grid.ColumnHidden = ( (System.Collections.Specialized.StringCollection)( resources.GetObject( "Grid.ColumnHidden" ) ) );
			this.Grid.ColumnHide = ( (System.Collections.Specialized.StringCollection)( resources.GetObject( "Grid.ColumnHide" ) ) );
			this.Grid.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3} );
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid.DefaultCellStyle = dataGridViewCellStyle3;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point( 0, 30 );
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size( 792, 434 );
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = true;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Code";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.ReadOnly = true;
			this.Grid_column_0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Description";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.ReadOnly = true;
			this.Grid_column_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Grid_column_1.Width = 150;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Note";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.ReadOnly = true;
			this.Grid_column_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Grid_column_2.Width = 150;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_3.HeaderText = "Created by";
			this.Grid_column_3.MinimumWidth = 50;
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.ReadOnly = true;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1} );
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size( 118, 70 );
			// 
			// New1
			// 
			this.ActionList1.SetAction( this.New1, this.NewAction );
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size( 117, 22 );
			this.New1.Text = "New";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction( this.Detail1, this.DetailAction );
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size( 117, 22 );
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction( this.Delete1, this.DeleteAction );
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size( 117, 22 );
			this.Delete1.Text = "Delete";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add( this.DeleteAction );
			this.ActionList1.Actions.Add( this.DetailAction );
			this.ActionList1.Actions.Add( this.NewAction );
			this.ActionList1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "ActionList1.BackgroundImage" ) ) );
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point( 248 , 48 );
			this.ActionList1.MaximumSize = new System.Drawing.Size( 26 , 26 );
			this.ActionList1.MinimumSize = new System.Drawing.Size( 26 , 26 );
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size( 26 , 26 );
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
			this.NewAction.Execute += new EventHandler (this.NewActionExecute);
			// 
			// DetailAction
			// 
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new EventHandler (this.DetailActionExecute);
			// 
			// DeleteAction
			// 
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "Delete";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new EventHandler (this.DeleteActionExecute);
			// 
			// ListTranslator
			// 
			this.ListTranslator.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "ListTranslator.BackgroundImage" ) ) );
			this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.Location = new System.Drawing.Point( 136 , 16 );
			this.ListTranslator.MaximumSize = new System.Drawing.Size( 26 , 26 );
			this.ListTranslator.MinimumSize = new System.Drawing.Size( 26 , 26 );
			this.ListTranslator.Module = "BalanceReport";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size( 26 , 26 );
			this.ListTranslator.TabIndex = 2;
			// 
			// tvpanel1
			// 
			this.ActionList1.SetAction( this.tvpanel1, null );
			this.tvpanel1.Controls.Add( this.HeaderLabel );
			this.tvpanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tvpanel1.Location = new System.Drawing.Point( 0, 0 );
			this.tvpanel1.Name = "tvpanel1";
			this.tvpanel1.ShouldTranslate = true;
			this.tvpanel1.Size = new System.Drawing.Size( 792, 30 );
			this.tvpanel1.TabIndex = 1;
			// 
			// HeaderLabel
			// 
			this.HeaderLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HeaderLabel.AutoTruncate = false;
			this.HeaderLabel.CheckBox = null;
			this.HeaderLabel.FocusControl = null;
			this.HeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			this.HeaderLabel.Location = new System.Drawing.Point( 12 , 9 );
			this.HeaderLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.HeaderLabel.Name = "HeaderLabel";
			this.HeaderLabel.Size = new System.Drawing.Size( 68 , 13 );
			this.HeaderLabel.TabIndex = 1;
			this.HeaderLabel.Text = "Indicators";
			this.HeaderLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// TVKeyPerformanceIndicatorsFormListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.Panel_Aligner );
			this.Controls.Add( this.ActionList1 );
			this.Controls.Add( this.ListTranslator );
			this.Name = "TVKeyPerformanceIndicatorsFormListFrame";
			this.Size = new System.Drawing.Size( 792, 464 );
			this.Panel_Aligner.ResumeLayout( false );
			this.Panel_Aligner.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.Grid ) ).EndInit();
			this.TablePopupMenu.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.ActionList1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.ListTranslator ) ).EndInit();
			this.tvpanel1.ResumeLayout( false );
			this.tvpanel1.PerformLayout();
			this.ResumeLayout( false );

		}

		#endregion

		#region Designer variables

		public TTntActionList ActionList1;
		public TTntAction NewAction;
		public TTntAction DeleteAction;
		public TTntAction DetailAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Grid_column_2;
		private VDataGridEditColumn Grid_column_3;
		private TVLabel HeaderLabel;
		private TVPanel tvpanel1;
		public TVTranslator ListTranslator;
		protected KeyPerformanceIndicatorsFormListState mState;
		public TVPanel Panel_Aligner;
		public VStateGrid Grid;

		#endregion
	}
}
