/*
 * Shows a modal dialog listing KPI variables, filtered by the text in CodeEdit, from which the
 * user picks one or several. ShowVariables puts the search text into CodeEdit, then LoadAndFill
 * reloads every variable, drops the ones that do not match or are on the ignore list, and fills
 * the grid. Each later text change runs the same reload. Grid row i shows mVariables[i], so the
 * grid and that list must be rebuilt together. SetVariablesToIgnore must run before ShowVariables
 * for its filter to apply, and the caller reads the choice afterwards with GetSelectedVariable or
 * GetSelectedVariables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BaseWrapper;
using VarCom10;
using InformationWrapper;
using VarCom10;
using ForwardSoftware.Windows.Forms;

#pragma warning disable 0108

namespace KeyPerformanceIndicators
{
	public class TVSelectVariableForm : TVForm
	{

        public TVPanel Panel1;
        public VGrid VariableGrid;
        public TVPanel Panel2;
        public TVPanel Panel3;
        public Button OkButton;
        public Button Cancel_Button;
        public TVPanel Panel4;
        public TVLabel CodeLabel;
        public TVEdit CodeEdit;
        public TVTranslator Translator;
        public TVTranslator ButtonTranslator;
        public VDataGridEditColumn VariableGrid_column_0;
        public VDataGridEditColumn VariableGrid_column_1;
        private SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;

        private System.ComponentModel.IContainer components;
        private List<KPIVariable> mVariables;
        private List<KPIVariable> mVariablesToIgnore;

		
        /// <summary>
        /// If InitializeComponent or either translator throws, success stays false and the finally
        /// block disposes the half-built form before the exception propagates.
        /// </summary>
        public TVSelectVariableForm()
		{
            mVariables = null;
            mVariablesToIgnore = null;
            bool success = false;
            try {
                InitializeComponent();
                Translator.Execute();
                ButtonTranslator.Execute();
                success = true;
            }
            finally {
                if (! success) base.Dispose(true);
            }
		}



        /// <summary>
        /// Passing false for multiselect does not turn MultiSelect off if an earlier call turned it
        /// on. Setting CodeEdit.Text may already trigger a load through CodeEditChange, and
        /// LoadAndShowVariables loads again either way.
        /// </summary>
        public DialogResult ShowVariables(string code, [MarshalAs(UnmanagedType.U1)] bool mustShow, [MarshalAs(UnmanagedType.U1)] bool multiselect)
        {
            if (multiselect)
            {
                VariableGrid.MultiSelect = true;
            }
            Init(code);
            return LoadAndShowVariables(mustShow);
        }


        /// <summary>
        /// The selected grid row is used directly as the list index. When nothing is selected the
        /// index is negative, and the method returns null.
        /// </summary>
        public KPIVariable GetSelectedVariable()
        {
            int Row = VariableGrid.GetSelectedRowIndex();
            if (Row < 0 || Row >= mVariables.Count) return null;
            return mVariables[Row];
        }
        /// <summary>
        /// Tests column 0 of every grid row and maps each selected one back to its data index. Each
        /// result is a new KPIVariable built from the listed entry rather than the list's own
        /// object. With no selection the list comes back empty, never null.
        /// </summary>
        public List<KPIVariable> GetSelectedVariables()
        {
            int Row;
            int count = VariableGrid.GetRowCount();
            List<KPIVariable> V; 
              V =new List<KPIVariable>();
              if (VariableGrid.SelectedRows.Count > 0)
                {
                    for (Row = 0; Row < count; Row++)
                    {
                        if (VariableGrid.IsSelected(0,Row))
                        {
                            int ix = VariableGrid.CellToDataRowIndex(Row);
                            KPIVariable var = new KPIVariable(mVariables[ix]);
                            V.Add(var);
                        }
                    }
                }
                
            return V;
        }
        /// <summary>
        /// Releases the previous ignore list through delVec and stores new objects built from each
        /// entry. Passing null clears the filter, and the next reload then keeps every matching
        /// variable.
        /// </summary>
        public void SetVariablesToIgnore(List<KPIVariable> V)
        {
            NetHelpers.delVec<KPIVariable>(ref mVariablesToIgnore);
            if (V != null)
            {
                mVariablesToIgnore = new List<KPIVariable>();
                for (int i = 0; i < V.Count; i++)
                {
                    mVariablesToIgnore.Add(new KPIVariable(V[i]));
                }
            }
            else
            {
                mVariablesToIgnore = null;
            }
        }


        /// <summary>
        /// Cleanup for Dispose(true): releases both variable lists and the designer's component
        /// container.
        /// </summary>
        private void ex()
		{
            NetHelpers.delVec<KPIVariable>(ref mVariables);
            NetHelpers.delVec<KPIVariable>(ref mVariablesToIgnore);
            if (components != null) {components.Dispose();}
        }



        private void LoadAndFill()
        {
            int i;
            String s;
            String code;
            using (VWaitCursor Cr = new VWaitCursor())
            {
                NetHelpers.delVec<KPIVariable>(ref mVariables);
                VariableGrid.BeginUpdate();
                VariableGrid.Empty();
                try
                {
                    // If loading fails, the exception is shown and an empty list replaces the
                    // result, so the grid is cleared and OK is disabled instead of the form
                    // failing.
                    mVariables = KPIVariable.GetKPIVariables();
                }
                catch (VException exc)
                {
                    TVMessageForm.ShowException(exc);
                    mVariables = new List<KPIVariable>();
                }
                s = CodeEdit.Text;
                // The loop walks backwards so that RemoveAt(i) only shifts entries that have
                // already been checked. Removing index 3 of 5 moves old index 4 to 3, and that
                // entry was visited first.
                for (i = mVariables.Count - 1; i >= 0; i--)
                {
                    // A variable is kept only if its trimmed code, cut to the length
                    // GuiHelper.GetSearchCodeLength returns, equals the search text exactly.
                    code = mVariables[i].GetShort().GetCode().ToString().Trim();
                    code = code.Substring(0, GuiHelper.GetSearchCodeLength(code, s));
                    if (code != s)
                    {
                        mVariables[i]?.Dispose();
                        mVariables.RemoveAt(i);
                        continue;
                    }
                    List<KPIVariable> itx = mVariablesToIgnore;
                    if (itx != null)
                    {
                        // After a removal the loop must break, because mVariables[i] no longer
                        // refers to the entry being compared.
                        for (int ii = 0; ii < mVariablesToIgnore.Count; ii++)
                        {
                            if (mVariablesToIgnore[ii].IsEqual(mVariables[i]))
                            {
                                mVariables[i]?.Dispose();
                                mVariables.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }
                // Row 0 is written without appending and later rows are appended; only the last
                // append passes true. For 3 variables: AppendRow(false) at i=1, then
                // AppendRow(true) at i=2.
                for (i = 0; i < mVariables.Count; i++)
                {
                    if (i > 0)
                    {
                        VariableGrid.AppendRow(i == mVariables.Count - 1);
                    }
                    VariableGrid.SetCellValue(0, i, (string)mVariables[i].GetShort().GetCode());
                    VariableGrid.SetCellValue(1, i, (string)mVariables[i].GetShort().GetDescription());
                }
                // OK is enabled only when at least one row is listed, and the first row is
                // preselected so OK has a target.
                if (mVariables.Count > 0)
                {
                    VariableGrid.SelectCellAt(0, 0);
                    OkButton.Enabled = true;
                }
                else
                {
                    OkButton.Enabled = false;
                }
                VariableGrid.EndUpdate();
            }
        }



        /// <summary>
        /// With mustShow false and exactly one match, selects that row and returns OK without ever
        /// showing the form.
        /// </summary>
        private DialogResult LoadAndShowVariables([MarshalAs(UnmanagedType.U1)] bool mustShow)
        {
            LoadAndFill();
            if (!mustShow && mVariables.Count == 1)
            {
                VariableGrid.SelectCellAt(0, 0);
                return DialogResult.OK;
            }
            return ShowDialog();
        }


        private void Init(String code)
        {
            CodeEdit.Text = code;
        }



        private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSelectVariableForm));
            Panel1 = new TVPanel();
            VariableGrid = new VGrid();
            VariableGrid_column_0 = new VDataGridEditColumn();
            VariableGrid_column_1 = new VDataGridEditColumn();
            Panel2 = new TVPanel();
            ButtonTranslator = new TVTranslator();
            Panel3 = new TVPanel();
            OkButton = new Button();
            Cancel_Button = new Button();
            Panel4 = new TVPanel();
            CodeLabel = new TVLabel();
            CodeEdit = new TVEdit();
            Translator = new TVTranslator();
            sharedImageList11 = new SharedImageList1(components);
            this.BaseImageListSmall = sharedImageList11.NewImageList(components, ((VarCom10.SharedImageList1)(sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(VariableGrid)).BeginInit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ButtonTranslator)).BeginInit();
            this.Panel3.SuspendLayout();
            this.Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Translator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.VariableGrid);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 31);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(380, 221);
            this.Panel1.TabIndex = 0;
            // 
            // VariableGrid
            // 
            this.VariableGrid.AdditionalExcelInfo = null;
            this.VariableGrid.AdvancedInsert = true;
            this.VariableGrid.AdvanceOnEnter = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.VariableGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.VariableGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.VariableGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("VariableGrid.ColumnHidden")));
            this.VariableGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("VariableGrid.ColumnHide")));
            this.VariableGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VariableGrid_column_0,
            this.VariableGrid_column_1});
            this.VariableGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VariableGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.VariableGrid.EditorMode = false;
            this.VariableGrid.FixedCols = 0;
            this.VariableGrid.GridImages = null;
            this.VariableGrid.Location = new System.Drawing.Point(0, 0);
            this.VariableGrid.Name = "VariableGrid";
            this.VariableGrid.ReadOnly = true;
            this.VariableGrid.RowsCount = 1;
            this.VariableGrid.RowTemplate.Height = 21;
            this.VariableGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VariableGrid.ShowMaxMinDate = false;
            this.VariableGrid.ShowZero = false;
            this.VariableGrid.Size = new System.Drawing.Size(380, 221);
            this.VariableGrid.TabIndex = 0;
            this.VariableGrid.Tag = "4152";
            this.VariableGrid.VFixedColumns = 0;
            this.VariableGrid.VRowSelection = true;
            this.VariableGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.VariableGridVOnCanEditCell);
            this.VariableGrid.DoubleClick += new System.EventHandler(this.VariableGridDblClick);
            this.VariableGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VariableGridKeyPress);
            // 
            // VariableGrid_column_0
            // 
            this.VariableGrid_column_0.HeaderText = "Code";
            this.VariableGrid_column_0.Name = "VariableGrid_column_0";
            this.VariableGrid_column_0.ReadOnly = true;
            this.VariableGrid_column_0.Width = 133;
            // 
            // VariableGrid_column_1
            // 
            this.VariableGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VariableGrid_column_1.HeaderText = "Name";
            this.VariableGrid_column_1.MinimumWidth = 50;
            this.VariableGrid_column_1.Name = "VariableGrid_column_1";
            this.VariableGrid_column_1.ReadOnly = true;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.ButtonTranslator);
            this.Panel2.Controls.Add(this.Panel3);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 252);
            this.Panel2.Name = "Panel2";
            this.Panel2.ShouldTranslate = true;
            this.Panel2.Size = new System.Drawing.Size(380, 40);
            this.Panel2.TabIndex = 1;
            // 
            // ButtonTranslator
            // 
            this.ButtonTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTranslator.BackgroundImage")));
            this.ButtonTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonTranslator.DifferentParent = "button";
            this.ButtonTranslator.Location = new System.Drawing.Point(0, 0);
            this.ButtonTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.Module = "base";
            this.ButtonTranslator.Name = "ButtonTranslator";
            this.ButtonTranslator.ParentControl = this.Panel3;
            this.ButtonTranslator.Size = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.TabIndex = 4;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.OkButton);
            this.Panel3.Controls.Add(this.Cancel_Button);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel3.Location = new System.Drawing.Point(215, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.ShouldTranslate = true;
            this.Panel3.Size = new System.Drawing.Size(165, 40);
            this.Panel3.TabIndex = 0;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(0, 5);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Tag = "4160";
            this.OkButton.Text = "OK";
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(85, 5);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Tag = "4162";
            this.Cancel_Button.Text = "Cancel";
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.CodeLabel);
            this.Panel4.Controls.Add(this.CodeEdit);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel4.Location = new System.Drawing.Point(0, 0);
            this.Panel4.Name = "Panel4";
            this.Panel4.ShouldTranslate = true;
            this.Panel4.Size = new System.Drawing.Size(380, 31);
            this.Panel4.TabIndex = 2;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = false;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeLabel.Location = new System.Drawing.Point(62, 8);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(35, 13);
            this.CodeLabel.TabIndex = 1;
            this.CodeLabel.Tag = "4151";
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodeEdit
            // 
            this.CodeEdit.Location = new System.Drawing.Point(102, 5);
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Required = false;
            this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeEdit.Size = new System.Drawing.Size(121, 21);
            this.CodeEdit.TabIndex = 0;
            this.CodeEdit.TextChanged += new System.EventHandler(this.CodeEditChange);
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(16, 221);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "KPIVariable";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 3;
            // 
            // TVSelectVariableForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(380, 292);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Translator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VSelectVariableForm";
            this.Location = new System.Drawing.Point(195, 122);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TVSelectVariableForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Variable";
            this.Shown += new System.EventHandler(this.FormShow);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(VariableGrid)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ButtonTranslator)).EndInit();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Translator)).EndInit();
            this.ResumeLayout(false);

		}
        private void FormShow(object Sender, EventArgs e)                               
        {
            VariableGrid.Focus();
        }

        private void CodeEditChange(object Sender, EventArgs e)                         
        {
            LoadAndFill();
        }

        private void VariableGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            // Every cell is refused for editing, so the grid acts as a pure picker.
            CanEdit = false;
        }
        private void VariableGridKeyPress(object Sender, KeyPressEventArgs e)           
        {
          // Enter (character 13) closes the dialog with OK only when the list has entries. Setting
          // Handled stops the grid's own Enter handling.
          if ((e.KeyChar == (char)(13)) && (mVariables.Count > 0))
         {
        e.Handled = true;
        DialogResult = DialogResult.OK;
      }
        }

        private void VariableGridDblClick(object Sender, EventArgs e)                   
        {
            // A double-click closes with OK only when rows exist, matching the Enter key.
            if (mVariables.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Managed cleanup runs only when disposing. The finally block makes base.Dispose run even
        /// if releasing the lists throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ex();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else base.Dispose(false);
        }
	}
}
