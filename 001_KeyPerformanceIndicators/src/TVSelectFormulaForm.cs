/*
 * A modal dialog that lists KPI formulas whose code matches the text in the code box, drops any
 * formula on an ignore list, and lets the user pick one or several. Callers set the ignore list
 * with SetFormulasToIgnore, open the dialog with ShowFormulas, and read the choice with
 * GetSelectedFormula or GetSelectedFormulas after OK. Each change to the code box reloads and
 * refilters the list through LoadAndFill. mFormulas is kept in grid row order, so grid row indexes
 * map straight to formulas. The form owns both lists and disposes their items when it reloads and
 * when it is disposed.
 */
namespace KeyPerformanceIndicators
{
	using BaseWrapper;
	using ForwardSoftware.Windows.Forms;
	using FrameworkWrapper;
	using InformationWrapper;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	using System.Windows.Forms;
	using VarCom10;
	public class TVSelectFormulaForm : TVForm
	{
		public TVPanel Panel1;

		public VGrid FormulaGrid;

		public TVPanel Panel2;

		public TVPanel Panel3;

		public Button OkButton;

		public Button Cancel_Button;

		public TVPanel Panel4;

		public TVLabel CodeLabel;

		public TVEdit CodeEdit;

		public TVTranslator Translator;

		public TVTranslator ButtonTranslator;

		public VDataGridEditColumn FormulaGrid_column_0;

		public VDataGridEditColumn FormulaGrid_column_1;

		private SharedImageList1 sharedImageList11;

		protected internal ImageList BaseImageListSmall;

		private IContainer components;
		private List<KPIFormula> mFormulas;
		private List<KPIFormula> mFormulasToIgnore;
		/// <summary>
		/// If building the controls or running the translators throws, the half-built form is
		/// disposed before the exception leaves the constructor.
		/// </summary>
		public TVSelectFormulaForm()
		{
			this.mFormulas = null;
			this.mFormulasToIgnore = null;
			Boolean initialized = false;
			try
			{
				this.InitializeComponent();
				this.Translator.Execute();
				this.ButtonTranslator.Execute();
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

		/// <summary>
		/// Multiselect can only switch MultiSelect on. Passing false never turns it off, so it
		/// stays on for later calls on the same instance.
		/// </summary>
		public DialogResult ShowFormulas(String code, [MarshalAs(UnmanagedType.U1)] Boolean mustShow, [MarshalAs(UnmanagedType.U1)] Boolean multiselect)
		{
			if (multiselect)
			{
				this.FormulaGrid.MultiSelect = true;
			}
			this.Init(code);
			return this.LoadAndShowFormulas(mustShow);
		}

		public KPIFormula GetSelectedFormula()
		{
			Int32 selectedRowIndex = this.FormulaGrid.GetSelectedRowIndex();
			// A negative index means no row is selected, and the method then returns null.
			if (selectedRowIndex >= 0 && selectedRowIndex < this.mFormulas.Count)
			{
				return this.mFormulas[selectedRowIndex];
			}
			return null;
		}

		/// <summary>
		/// Returns new copies that the caller owns, and an empty list when nothing is selected.
		/// Each selected grid row is mapped through CellToDataRowIndex before indexing mFormulas.
		/// </summary>
		public List<KPIFormula> GetSelectedFormulas()
		{
			Int32 i;
			Int32 num = this.FormulaGrid.GetRowCount();
			List<KPIFormula> list = new List<KPIFormula>();
			if (this.FormulaGrid.SelectedRows.Count > 0)
			{
				for (i = 0; i < num; i++)
				{
					if (this.FormulaGrid.IsSelected(0, i))
					{
						Int32 num2 = this.FormulaGrid.CellToDataRowIndex(i);
						list.Add(new KPIFormula(this.mFormulas[num2]));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Disposes the previous ignore list and stores copies of the given formulas. Null leaves
		/// no list, so nothing is filtered out.
		/// </summary>
		public void SetFormulasToIgnore(List<KPIFormula> formulas)
		{
			NetHelpers.delVec<KPIFormula>(ref this.mFormulasToIgnore);
			if (formulas != null)
			{
				this.mFormulasToIgnore = new List<KPIFormula>();
				for (Int32 i = 0; i < formulas.Count; i++)
				{
					this.mFormulasToIgnore.Add(new KPIFormula(formulas[i]));
				}
			}
			else
			{
				this.mFormulasToIgnore = null;
			}
		}

		private void ReleaseResources()
		{
			NetHelpers.delVec<KPIFormula>(ref this.mFormulas);
			NetHelpers.delVec<KPIFormula>(ref this.mFormulasToIgnore);
			IContainer container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		private void LoadAndFill()
		{
			Int32 i;
			String value;
			KPIFormula formula;
			VWaitCursor waitCursor = null;
			VWaitCursor newWaitCursor = new VWaitCursor();
			Boolean completed = false;
			try
			{
				waitCursor = newWaitCursor;
				NetHelpers.delVec<KPIFormula>(ref this.mFormulas);
				this.FormulaGrid.BeginUpdate();
				this.FormulaGrid.Empty();
				try
				{
					this.mFormulas = KPIFormula.GetKPIFormulas();
				}
				catch (VException vExc)
				{
					TVMessageForm.ShowException(vExc);
					this.mFormulas = new List<KPIFormula>();
				}
				String text = this.CodeEdit.Text;
				// Walks backwards so that RemoveAt does not shift entries that have not been
				// visited yet.
				for (Int32 i2 = this.mFormulas.Count - 1; i2 >= 0; i2--)
				{
					value = this.mFormulas[i2].GetCode().ToString().Trim();
					// A formula is kept only when its code, cut to the length GetSearchCodeLength
					// returns, equals the typed text exactly. If that length is 2 for "AB", the
					// code "ABC" becomes "AB" and is kept, while "AXC" is dropped.
					value = value.Substring(0, GuiHelper.GetSearchCodeLength(value, text));
					if (value != text)
					{
						formula = this.mFormulas[i2];
						if (formula != null)
						{
							formula.Dispose();
						}
						this.mFormulas.RemoveAt(i2);
					}
					else
					{
						// Formulas are matched against the ignore list with IsEqual. The first
						// match disposes the formula, removes it, and stops the search.
						List<KPIFormula> list = this.mFormulasToIgnore;
						if (list != null)
						{
							for (i = 0; i < list.Count; i++)
							{
								if (this.mFormulasToIgnore[i].IsEqual(this.mFormulas[i2]))
								{
									KPIFormula ignoredFormula = this.mFormulas[i2];
									if (ignoredFormula != null)
									{
										ignoredFormula.Dispose();
									}
									this.mFormulas.RemoveAt(i2);
									break;
								}
							}
						}
					}
				}
				// The grid starts with one row, so row 0 is reused and a row is appended for each
				// further formula. The flag is true only on the last append.
				for (i = 0; i < this.mFormulas.Count; i++)
				{
					if (i > 0)
					{
						this.FormulaGrid.AppendRow(i == this.mFormulas.Count - 1);
					}
					this.FormulaGrid.SetCellValue(0, i, this.mFormulas[i].GetCode().op_Implicit());
					this.FormulaGrid.SetCellValue(1, i, this.mFormulas[i].GetDescription().op_Implicit());
				}
				if (this.mFormulas.Count > 0)
				{
					this.FormulaGrid.SelectCellAt(0, 0);
					this.OkButton.Enabled = true;
				}
				else
				{
					this.OkButton.Enabled = false;
				}
				this.FormulaGrid.EndUpdate();
				completed = true;
			}
			finally
			{
				// Disposes the cursor only on failure, because the normal path disposes it after
				// the try. Either way it is disposed once.
				if (!completed)
				{
					waitCursor.Dispose();
				}
			}
			waitCursor.Dispose();
		}

		private DialogResult LoadAndShowFormulas([MarshalAs(UnmanagedType.U1)] Boolean mustShow)
		{
			this.LoadAndFill();
			// With mustShow false and exactly one match, OK is returned and the dialog is never
			// shown.
			if (!mustShow && this.mFormulas.Count == 1)
			{
				this.FormulaGrid.SelectCellAt(0, 0);
				return DialogResult.OK;
			}
			return base.ShowDialog();
		}

		private void Init(String code)
		{
			this.CodeEdit.Text = code;
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewColumn[] columns;
			SharedImageList1 sharedImageList = new SharedImageList1(this.components);
			this.sharedImageList11 = sharedImageList;
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((SharedImageList1)sharedImageList.GetSharedImageLists()).BaseImageListSmall);
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVSelectFormulaForm));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.Panel1 = new TVPanel();
			this.FormulaGrid = new VGrid();
			this.FormulaGrid_column_0 = new VDataGridEditColumn();
			this.FormulaGrid_column_1 = new VDataGridEditColumn();
			this.Panel2 = new TVPanel();
			this.ButtonTranslator = new TVTranslator();
			this.Panel3 = new TVPanel();
			this.OkButton = new Button();
			this.Cancel_Button = new Button();
			this.Panel4 = new TVPanel();
			this.CodeLabel = new TVLabel();
			this.CodeEdit = new TVEdit();
			this.Translator = new TVTranslator();
			this.Panel1.SuspendLayout();
			this.FormulaGrid.BeginInit();
			this.Panel2.SuspendLayout();
			this.ButtonTranslator.BeginInit();
			this.Panel3.SuspendLayout();
			this.Panel4.SuspendLayout();
			this.Translator.BeginInit();
			base.SuspendLayout();
			this.Panel1.Controls.Add(this.FormulaGrid);
			this.Panel1.Dock = DockStyle.Fill;
			this.Panel1.Location = new Point(0, 31);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new Size(380, 221);
			this.Panel1.TabIndex = 0;
			this.FormulaGrid.AdditionalExcelInfo = null;
			this.FormulaGrid.AdvancedInsert = true;
			this.FormulaGrid.AdvanceOnEnter = true;
			dataGridViewCellStyle.BackColor = SystemColors.Info;
			this.FormulaGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.FormulaGrid.BackgroundColor = SystemColors.Control;
			this.FormulaGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("FormulaGrid.ColumnHidden");
			this.FormulaGrid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("FormulaGrid.ColumnHide");
			columns = new DataGridViewColumn[2];
			columns[0] = this.FormulaGrid_column_0;
			columns[1] = this.FormulaGrid_column_1;
			this.FormulaGrid.Columns.AddRange(columns);
			this.FormulaGrid.Dock = DockStyle.Fill;
			this.FormulaGrid.EditMode = DataGridViewEditMode.EditOnEnter;
			this.FormulaGrid.EditorMode = false;
			this.FormulaGrid.FixedCols = 0;
			this.FormulaGrid.GridImages = null;
			this.FormulaGrid.Location = new Point(0, 0);
			this.FormulaGrid.Name = "FormulaGrid";
			this.FormulaGrid.ReadOnly = true;
			this.FormulaGrid.RowsCount = 1;
			this.FormulaGrid.RowTemplate.Height = 21;
			this.FormulaGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.FormulaGrid.ShowMaxMinDate = false;
			this.FormulaGrid.ShowZero = false;
			this.FormulaGrid.Size = new Size(380, 221);
			this.FormulaGrid.TabIndex = 0;
			this.FormulaGrid.Tag = "4152";
			this.FormulaGrid.VFixedColumns = 0;
			this.FormulaGrid.VRowSelection = true;
			this.FormulaGrid.OnCanEditCell += new OnCanEditCellEvent(this.FormulaGridVOnCanEditCell);
			this.FormulaGrid.DoubleClick += new EventHandler(this.FormulaGridDblClick);
			this.FormulaGrid.KeyPress += new KeyPressEventHandler(this.FormulaGridKeyPress);
			this.FormulaGrid_column_0.HeaderText = "Code";
			this.FormulaGrid_column_0.Name = "FormulaGrid_column_0";
			this.FormulaGrid_column_0.ReadOnly = true;
			this.FormulaGrid_column_0.Width = 133;
			this.FormulaGrid_column_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.FormulaGrid_column_1.HeaderText = "Name";
			this.FormulaGrid_column_1.MinimumWidth = 50;
			this.FormulaGrid_column_1.Name = "FormulaGrid_column_1";
			this.FormulaGrid_column_1.ReadOnly = true;
			this.Panel2.Controls.Add(this.ButtonTranslator);
			this.Panel2.Controls.Add(this.Panel3);
			this.Panel2.Dock = DockStyle.Bottom;
			this.Panel2.Location = new Point(0, 252);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new Size(380, 40);
			this.Panel2.TabIndex = 1;
			this.ButtonTranslator.BackgroundImageLayout = ImageLayout.Center;
			this.ButtonTranslator.BorderStyle = BorderStyle.FixedSingle;
			this.ButtonTranslator.DifferentParent = "button";
			this.ButtonTranslator.Location = new Point(0, 0);
			this.ButtonTranslator.MaximumSize = new Size(26, 26);
			this.ButtonTranslator.MinimumSize = new Size(26, 26);
			this.ButtonTranslator.Module = "base";
			this.ButtonTranslator.Name = "ButtonTranslator";
			this.ButtonTranslator.ParentControl = this.Panel3;
			this.ButtonTranslator.Size = new Size(26, 26);
			this.ButtonTranslator.TabIndex = 4;
			this.Panel3.Controls.Add(this.OkButton);
			this.Panel3.Controls.Add(this.Cancel_Button);
			this.Panel3.Dock = DockStyle.Right;
			this.Panel3.Location = new Point(215, 0);
			this.Panel3.Name = "Panel3";
			this.Panel3.ShouldTranslate = true;
			this.Panel3.Size = new Size(165, 40);
			this.Panel3.TabIndex = 0;
			this.OkButton.DialogResult = DialogResult.OK;
			this.OkButton.Location = new Point(0, 5);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new Size(75, 25);
			this.OkButton.TabIndex = 0;
			this.OkButton.Tag = "4160";
			this.OkButton.Text = "OK";
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Location = new Point(85, 5);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(75, 25);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Tag = "4162";
			this.Cancel_Button.Text = "Cancel";
			this.Panel4.Controls.Add(this.CodeLabel);
			this.Panel4.Controls.Add(this.CodeEdit);
			this.Panel4.Dock = DockStyle.Top;
			this.Panel4.Location = new Point(0, 0);
			this.Panel4.Name = "Panel4";
			this.Panel4.ShouldTranslate = true;
			this.Panel4.Size = new Size(380, 31);
			this.Panel4.TabIndex = 2;
			this.CodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = false;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CodeLabel.Location = new Point(62, 8);
			this.CodeLabel.Margin = new Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new Size(35, 13);
			this.CodeLabel.TabIndex = 1;
			this.CodeLabel.Tag = "4151";
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = ContentAlignment.MiddleRight;
			this.CodeEdit.Location = new Point(102, 5);
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = SystemColors.ActiveCaption;
			this.CodeEdit.Size = new Size(121, 21);
			this.CodeEdit.TabIndex = 0;
			this.CodeEdit.TextChanged += new EventHandler(this.CodeEditChange);
			this.Translator.BackgroundImageLayout = ImageLayout.Center;
			this.Translator.BorderStyle = BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new Point(16, 221);
			this.Translator.MaximumSize = new Size(26, 26);
			this.Translator.MinimumSize = new Size(26, 26);
			this.Translator.Module = "KPIFormula";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new Size(26, 26);
			this.Translator.TabIndex = 3;
			base.AcceptButton = this.OkButton;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			base.CancelButton = this.Cancel_Button;
			base.ClientSize = new Size(380, 292);
			base.Controls.Add(this.Panel1);
			base.Controls.Add(this.Panel2);
			base.Controls.Add(this.Panel4);
			base.Controls.Add(this.Translator);
			this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ForeColor = SystemColors.ControlText;
			base.ID = "VSelectFormulaForm";
			base.Location = new Point(195, 122);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "TVSelectFormulaForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Select Formula";
			base.Shown += new EventHandler(this.FormShow);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.FormulaGrid.EndInit();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.ButtonTranslator.EndInit();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.Panel4.ResumeLayout(false);
			this.Panel4.PerformLayout();
			this.Translator.EndInit();
			base.ResumeLayout(false);
		}

		private void FormShow(Object Sender, EventArgs e)
		{
			this.FormulaGrid.Focus();
		}

		private void CodeEditChange(Object Sender, EventArgs e)
		{
			this.LoadAndFill();
		}

		/// <summary>
		/// Refuses every edit, so the grid stays a pick list.
		/// </summary>
		private void FormulaGridVOnCanEditCell(Object Sender, Int32 ACol, Int32 ARow, ref Boolean CanEdit)
		{
			CanEdit = false;
		}

		private void FormulaGridKeyPress(Object Sender, KeyPressEventArgs e)
		{
			// Enter confirms the dialog only when the list has at least one formula.
			if (e.KeyChar == '\r' && this.mFormulas.Count > 0)
			{
				e.Handled = true;
				base.DialogResult = DialogResult.OK;
			}
		}

		private void FormulaGridDblClick(Object Sender, EventArgs e)
		{
			if (this.mFormulas.Count > 0)
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// When disposing, the formula lists and components are released first. The base Dispose
		/// runs even if that release throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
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
