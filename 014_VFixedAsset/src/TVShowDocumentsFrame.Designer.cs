using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using Burkovsky.Controls;
using VarCom10;

namespace VFixedAsset
{
	public class TVShowDocumentsFrame : ImageListUserControl
	{
		public TVPanel VPanel5;
		public TVLabel CodeLabel;
		public TVLabel ShortNameLabel;
		public TVLabel WhatLabel;
		public TVEdit CodeEdit;
		public TVEdit ShortNameEdit;
		public TVPanel VPanel3;
		public VGrid DocumentGrid;
		private VDataGridEditColumn DocumentGrid_column_0;
		private VDataGridEditColumn DocumentGrid_column_1;
		public TVPanel VPanel2;
		public TVPanel VPanel1;
		public TVPanel VPanel4;
		public TVTranslator DetailTranslator;
		public OpenFileDialog OpenDocumentDialog;
		public SaveFileDialog SaveDocumentDialog;
		public TTntActionList DocumentActionList;
		public TTntAction OpenDocumentAction;
		public TTntAction LoadDocumentAction;
		public TTntAction DeleteDocumentAction;
		public TTntAction SaveDocumentAction;
		public ContextMenuStrip DocumentPopupMenu;
		public ToolStripMenuItem OpenDocumentAction1;
		public ToolStripMenuItem LoadDocumentAction1;
		public ToolStripMenuItem Delete1;
		public ToolStripMenuItem SaveAs1;
		protected ShowDocumentsState mState;
		private SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		private IContainer components;
		public TVShowDocumentsFrame()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public VState GetState()
		{
			if (mState != null)
			{
				return mState;
			}
			else
			{
				throw new InternalException("ShowDocumentsFrame::GetState()");
			}
		}

		public void SetState(ShowDocumentsState state)
		{
			mState = state;
		}



		private void InitializeComponent()
		{
			ToolStripItem[] toolStripItems = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			DataGridViewColumn[] dataGridViewColumns = null;
			var dataGridViewCellStyle4 = new DataGridViewCellStyle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVShowDocumentsFrame));
			components = new Container();
			VPanel5 = new TVPanel();
			DocumentPopupMenu = new ContextMenuStrip(components);
			OpenDocumentAction1 = new ToolStripMenuItem();
			LoadDocumentAction1 = new ToolStripMenuItem();
			Delete1 = new ToolStripMenuItem();
			SaveAs1 = new ToolStripMenuItem();
			CodeLabel = new TVLabel();
			ShortNameLabel = new TVLabel();
			WhatLabel = new TVLabel();
			CodeEdit = new TVEdit();
			ShortNameEdit = new TVEdit();
			VPanel3 = new TVPanel();
			DocumentGrid = new VGrid();
			DocumentGrid_column_0 = new VDataGridEditColumn();
			DocumentGrid_column_1 = new VDataGridEditColumn();
			VPanel2 = new TVPanel();
			VPanel1 = new TVPanel();
			VPanel4 = new TVPanel();
			DetailTranslator = new TVTranslator();
			OpenDocumentDialog = new OpenFileDialog();
			SaveDocumentDialog = new SaveFileDialog();
			DocumentActionList = new TTntActionList(components);
			OpenDocumentAction = new TTntAction();
			LoadDocumentAction = new TTntAction();
			DeleteDocumentAction = new TTntAction();
			SaveDocumentAction = new TTntAction();
			sharedImageList11 = new SharedImageList1(components);
			BaseImageListSmall = sharedImageList11.NewImageList(components, ((SharedImageList1)sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			VPanel5.SuspendLayout();
			DocumentPopupMenu.SuspendLayout();
			VPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(DocumentGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DetailTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DocumentActionList)).BeginInit();
			this.SuspendLayout();
			//
			// VPanel5
			//
			DocumentActionList.SetAction(VPanel5, null);
			VPanel5.ContextMenuStrip = DocumentPopupMenu;
			VPanel5.Controls.Add(CodeLabel);
			VPanel5.Controls.Add(ShortNameLabel);
			VPanel5.Controls.Add(WhatLabel);
			VPanel5.Controls.Add(CodeEdit);
			VPanel5.Controls.Add(ShortNameEdit);
			VPanel5.Dock = DockStyle.Top;
			VPanel5.Location = new System.Drawing.Point(0, 0);
			VPanel5.Name = "VPanel5";
			VPanel5.ShouldTranslate = true;
			VPanel5.Size = new System.Drawing.Size(767, 75);
			VPanel5.TabIndex = 0;
			VPanel5.Text = null;
			//
			// DocumentPopupMenu
			//
			toolStripItems = new ToolStripItem[4];
			toolStripItems[0] = OpenDocumentAction1;
			toolStripItems[1] = LoadDocumentAction1;
			toolStripItems[2] = Delete1;
			toolStripItems[3] = SaveAs1;
			DocumentPopupMenu.Items.AddRange(toolStripItems);
			DocumentPopupMenu.Name = "DocumentPopupMenu";
			DocumentPopupMenu.Size = new System.Drawing.Size(127, 92);
			//
			// OpenDocumentAction1
			//
			DocumentActionList.SetAction(OpenDocumentAction1, OpenDocumentAction);
			OpenDocumentAction1.Font = new System.Drawing.Font("Segoe UI", 9.0F, System.Drawing.FontStyle.Bold);
			OpenDocumentAction1.ImageTransparentColor = System.Drawing.Color.White;
			OpenDocumentAction1.Name = "OpenDocumentAction1";
			OpenDocumentAction1.Size = new System.Drawing.Size(126, 22);
			OpenDocumentAction1.Text = "Open";
			//
			// LoadDocumentAction1
			//
			DocumentActionList.SetAction(LoadDocumentAction1, LoadDocumentAction);
			LoadDocumentAction1.ImageTransparentColor = System.Drawing.Color.White;
			LoadDocumentAction1.Name = "LoadDocumentAction1";
			LoadDocumentAction1.Size = new System.Drawing.Size(126, 22);
			LoadDocumentAction1.Text = "Load ...";
			//
			// Delete1
			//
			DocumentActionList.SetAction(Delete1, DeleteDocumentAction);
			Delete1.ImageTransparentColor = System.Drawing.Color.White;
			Delete1.Name = "Delete1";
			Delete1.Size = new System.Drawing.Size(126, 22);
			Delete1.Text = "Delete";
			//
			// SaveAs1
			//
			DocumentActionList.SetAction(SaveAs1, SaveDocumentAction);
			SaveAs1.ImageTransparentColor = System.Drawing.Color.White;
			SaveAs1.Name = "SaveAs1";
			SaveAs1.Size = new System.Drawing.Size(126, 22);
			SaveAs1.Text = "Save As ...";
			//
			// CodeLabel
			//
			CodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			CodeLabel.AutoTruncate = false;
			CodeLabel.CheckBox = null;
			CodeLabel.FocusControl = null;
			CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CodeLabel.Location = new System.Drawing.Point(116, 20);
			CodeLabel.Margin = new Padding(0);
			CodeLabel.Name = "CodeLabel";
			CodeLabel.Size = new System.Drawing.Size(35, 13);
			CodeLabel.TabIndex = 1;
			CodeLabel.Text = "Code";
			CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ShortNameLabel
			//
			ShortNameLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ShortNameLabel.AutoTruncate = false;
			ShortNameLabel.CheckBox = null;
			ShortNameLabel.FocusControl = null;
			ShortNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ShortNameLabel.Location = new System.Drawing.Point(385, 20);
			ShortNameLabel.Margin = new Padding(0);
			ShortNameLabel.Name = "ShortNameLabel";
			ShortNameLabel.Size = new System.Drawing.Size(62, 13);
			ShortNameLabel.TabIndex = 2;
			ShortNameLabel.Text = "Shortname";
			ShortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// WhatLabel
			//
			WhatLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			WhatLabel.AutoTruncate = false;
			WhatLabel.CheckBox = null;
			WhatLabel.FocusControl = null;
			WhatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			WhatLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			WhatLabel.Location = new System.Drawing.Point(69, 48);
			WhatLabel.Margin = new Padding(0);
			WhatLabel.Name = "WhatLabel";
			WhatLabel.Size = new System.Drawing.Size(74, 13);
			WhatLabel.TabIndex = 3;
			WhatLabel.Text = "Documents";
			WhatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// CodeEdit
			//
			CodeEdit.Enabled = false;
			CodeEdit.Location = new System.Drawing.Point(152, 16);
			CodeEdit.MaxLength = 20;
			CodeEdit.Name = "CodeEdit";
			CodeEdit.Required = false;
			CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			CodeEdit.Size = new System.Drawing.Size(145, 21);
			CodeEdit.TabIndex = 0;
			//
			// ShortNameEdit
			//
			ShortNameEdit.Enabled = false;
			ShortNameEdit.Location = new System.Drawing.Point(448, 16);
			ShortNameEdit.MaxLength = 100;
			ShortNameEdit.Name = "ShortNameEdit";
			ShortNameEdit.Required = false;
			ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			ShortNameEdit.Size = new System.Drawing.Size(273, 21);
			ShortNameEdit.TabIndex = 1;
			//
			// VPanel3
			//
			DocumentActionList.SetAction(VPanel3, null);
			VPanel3.Controls.Add(DocumentGrid);
			VPanel3.Dock = DockStyle.Fill;
			VPanel3.Location = new System.Drawing.Point(151, 75);
			VPanel3.Name = "VPanel3";
			VPanel3.ShouldTranslate = true;
			VPanel3.Size = new System.Drawing.Size(465, 439);
			VPanel3.TabIndex = 1;
			VPanel3.Text = null;
			//
			// DocumentGrid
			//
			DocumentGrid.AdditionalExcelInfo = null;
			DocumentGrid.AdvanceOnEnter = true;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
			DocumentGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			DocumentGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			DocumentGrid.ColumnHidden = (StringCollection) resources.GetObject("DocumentGrid.ColumnHidden");
			DocumentGrid.ColumnHide = (StringCollection) resources.GetObject("DocumentGrid.ColumnHide");
			dataGridViewColumns = new DataGridViewColumn[2];
			dataGridViewColumns[0] = DocumentGrid_column_0;
			dataGridViewColumns[1] = DocumentGrid_column_1;
			DocumentGrid.Columns.AddRange(dataGridViewColumns);
			DocumentGrid.ContextMenuStrip = DocumentPopupMenu;
			DocumentGrid.Dock = DockStyle.Fill;
			DocumentGrid.EditMode = DataGridViewEditMode.EditOnEnter;
			DocumentGrid.EditorMode = false;
			DocumentGrid.FixedCols = 0;
			DocumentGrid.GridImages = BaseImageListSmall;
			DocumentGrid.Location = new System.Drawing.Point(0, 0);
			DocumentGrid.Name = "DocumentGrid";
			DocumentGrid.ReadOnly = true;
			DocumentGrid.RowsCount = 1;
			DocumentGrid.RowTemplate.Height = 21;
			DocumentGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DocumentGrid.ShowMaxMinDate = false;
			DocumentGrid.ShowZero = false;
			DocumentGrid.Size = new System.Drawing.Size(465, 439);
			DocumentGrid.TabIndex = 0;
			DocumentGrid.VFixedColumns = 0;
			DocumentGrid.VRowSelection = true;
			DocumentGrid.OnCanEditCell += new OnCanEditCellEvent(DocumentGridVOnCanEditCell);
			DocumentGrid.DoubleClick += new EventHandler(DocumentGridDblClick);
			DocumentGrid.KeyPress += new KeyPressEventHandler(DocumentGridKeyPress);
			//
			// DocumentGrid_column_0
			//
			DocumentGrid_column_0.HeaderText = "Documentname";
			DocumentGrid_column_0.Name = "DocumentGrid_column_0";
			DocumentGrid_column_0.ReadOnly = true;
			DocumentGrid_column_0.Width = 350;
			//
			// DocumentGrid_column_1
			//
			DocumentGrid_column_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DocumentGrid_column_1.HeaderText = "Size (in KB)";
			DocumentGrid_column_1.MinimumWidth = 50;
			DocumentGrid_column_1.Name = "DocumentGrid_column_1";
			DocumentGrid_column_1.ReadOnly = true;
			//
			// VPanel2
			//
			DocumentActionList.SetAction(VPanel2, null);
			VPanel2.ContextMenuStrip = DocumentPopupMenu;
			VPanel2.Dock = DockStyle.Right;
			VPanel2.Location = new System.Drawing.Point(616, 75);
			VPanel2.Name = "VPanel2";
			VPanel2.ShouldTranslate = true;
			VPanel2.Size = new System.Drawing.Size(151, 439);
			VPanel2.TabIndex = 2;
			VPanel2.Text = null;
			//
			// VPanel1
			//
			DocumentActionList.SetAction(VPanel1, null);
			VPanel1.ContextMenuStrip = DocumentPopupMenu;
			VPanel1.Dock = DockStyle.Left;
			VPanel1.Location = new System.Drawing.Point(0, 75);
			VPanel1.Name = "VPanel1";
			VPanel1.ShouldTranslate = true;
			VPanel1.Size = new System.Drawing.Size(151, 439);
			VPanel1.TabIndex = 3;
			VPanel1.Text = null;
			//
			// VPanel4
			//
			DocumentActionList.SetAction(VPanel4, null);
			VPanel4.Dock = DockStyle.Bottom;
			VPanel4.Location = new System.Drawing.Point(0, 514);
			VPanel4.Name = "VPanel4";
			VPanel4.ShouldTranslate = true;
			VPanel4.Size = new System.Drawing.Size(767, 15);
			VPanel4.TabIndex = 4;
			VPanel4.Text = null;
			//
			// DetailTranslator
			//
			DetailTranslator.BackgroundImage = ((Image) resources.GetObject("DetailTranslator.BackgroundImage"));
			DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
			DetailTranslator.BorderStyle = BorderStyle.FixedSingle;
			DetailTranslator.DifferentParent = null;
			DetailTranslator.Location = new System.Drawing.Point(8, 8);
			DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			DetailTranslator.Module = "FixedAsset";
			DetailTranslator.Name = "DetailTranslator";
			DetailTranslator.ParentControl = this;
			DetailTranslator.Size = new System.Drawing.Size(26, 26);
			DetailTranslator.TabIndex = 5;
			//
			// DocumentActionList
			//
			DocumentActionList.ActionImages = null;
			DocumentActionList.Actions.Add(SaveDocumentAction);
			DocumentActionList.Actions.Add(DeleteDocumentAction);
			DocumentActionList.Actions.Add(LoadDocumentAction);
			DocumentActionList.Actions.Add(OpenDocumentAction);
			DocumentActionList.BackgroundImage = ((Image) resources.GetObject("DocumentActionList.BackgroundImage"));
			DocumentActionList.BackgroundImageLayout = ImageLayout.Center;
			DocumentActionList.Location = new System.Drawing.Point(16, 148);
			DocumentActionList.MaximumSize = new System.Drawing.Size(26, 26);
			DocumentActionList.MinimumSize = new System.Drawing.Size(26, 26);
			DocumentActionList.Name = "DocumentActionList";
			DocumentActionList.Size = new System.Drawing.Size(26, 26);
			DocumentActionList.TabIndex = 6;
			DocumentActionList.Visible = false;
			//
			// OpenDocumentAction
			//
			OpenDocumentAction.Category = "";
			OpenDocumentAction.Checked = false;
			OpenDocumentAction.ID = "OpenDocumentAction";
			OpenDocumentAction.ShortcutKeys = Keys.None;
			OpenDocumentAction.Text = "Open";
			OpenDocumentAction.ToolTipText = "";
			OpenDocumentAction.Execute += new EventHandler(OpenDocumentActionExecute);
			//
			// LoadDocumentAction
			//
			LoadDocumentAction.Category = "";
			LoadDocumentAction.Checked = false;
			LoadDocumentAction.ID = "LoadDocumentAction";
			LoadDocumentAction.ShortcutKeys = Keys.None;
			LoadDocumentAction.Text = "Load ...";
			LoadDocumentAction.ToolTipText = "";
			LoadDocumentAction.Execute += new EventHandler(LoadDocumentActionExecute);
			//
			// DeleteDocumentAction
			//
			DeleteDocumentAction.Category = "";
			DeleteDocumentAction.Checked = false;
			DeleteDocumentAction.ID = "DeleteDocumentAction";
			DeleteDocumentAction.ShortcutKeys = Keys.None;
			DeleteDocumentAction.Text = "Delete";
			DeleteDocumentAction.ToolTipText = "";
			DeleteDocumentAction.Execute += new EventHandler(DeleteDocumentActionExecute);
			//
			// SaveDocumentAction
			//
			SaveDocumentAction.Category = "";
			SaveDocumentAction.Checked = false;
			SaveDocumentAction.ID = "SaveDocumentAction";
			SaveDocumentAction.ShortcutKeys = Keys.None;
			SaveDocumentAction.Text = "Save As ...";
			SaveDocumentAction.ToolTipText = "";
			SaveDocumentAction.Execute += new EventHandler(SaveDocumentActionExecute);
			//
			// TVShowDocumentsFrame
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(VPanel3);
			Controls.Add(VPanel2);
			Controls.Add(VPanel1);
			Controls.Add(VPanel5);
			Controls.Add(VPanel4);
			Controls.Add(DetailTranslator);
			Controls.Add(DocumentActionList);
			Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Name = "TVShowDocumentsFrame";
			Size = new System.Drawing.Size(767, 529);
			VPanel5.ResumeLayout(false);
			VPanel5.PerformLayout();
			DocumentPopupMenu.ResumeLayout(false);
			VPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(DocumentGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DetailTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DocumentActionList)).EndInit();
			this.ResumeLayout(false);
		}

		private void SaveDocumentActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.SaveDocumentActionExecute();
			}
		}

		private void DeleteDocumentActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.DeleteDocumentActionExecute();
			}
		}

		private void LoadDocumentActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.LoadDocumentActionExecute();
			}
		}

		private void OpenDocumentActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.OpenDocumentAction();
			}
		}

		private void DocumentGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null)
			{
				mState.DocumentGridVOnCanEditCell(DocumentGrid.CellToDataRowIndex(ARow), DocumentGrid.CellToDataColumnIndex(ACol), ref CanEdit);
			}
		}

		private void DocumentGridKeyPress(object Sender, KeyPressEventArgs e)
		{
			if (mState != null)
			{
				sbyte Key = (sbyte) e.KeyChar;
				mState.DocumentGridKeyPress(ref Key);
			}
		}

		private void DocumentGridDblClick(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.OpenDocumentAction();
			}
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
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
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
	}
}
