/*
 * Shows a modal dialog for KPI print options: a budget variance choice and three print flags. The
 * constructor builds the controls and registers the variance string list with the translator. It
 * runs the translator before copying the list's strings into the combo box, so the items shown are
 * the translated ones. Callers preset values with the Set methods, show the dialog, and read the
 * choices back with the Get methods. OK and Cancel close the dialog with the matching
 * DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ForwardSoftware.Windows.Forms;
using InformationWrapper;
using VarCom10;
using VInformationStringLists;

namespace KeyPerformanceIndicators
{
	public class TVKeyPerformanceIndicatorsPrintOptionsDlg : TVForm
	{
		public TVKeyPerformanceIndicatorsPrintOptionsDlg()
		{
			// flag becomes true only when construction completes; otherwise the finally block
			// disposes the half-built form and the exception still propagates.
			bool flag = false;
			try
			{
				this.InitializeComponent();
				this.mKPIBudgetVarianceIdlEnumStringList = new KPIBudgetVarianceIdlEnumStringList();
				this.VTranslator1.Register(this.mKPIBudgetVarianceIdlEnumStringList, "KPIBudgetVarianceIdlEnumStringList");
				// Execute must follow Register so the list strings are translated before AddRange
				// copies them.
				this.VTranslator1.Execute();
				this.VarianceComboBox.Items.AddRange(this.mKPIBudgetVarianceIdlEnumStringList.Strings.ToArray());
				// Selecting index 0 gives a defined default, which requires the list to hold at
				// least one entry.
				this.VarianceComboBox.SelectedIndex = 0;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public KPIBudgetVarianceIdlEnum GetBudgetVariance()
		{
			// Maps the combo position back to an enum through the same list that filled the combo
			// box, so item order and list order must stay aligned.
			return this.mKPIBudgetVarianceIdlEnumStringList.GetEnum(this.VarianceComboBox.SelectedIndex);
		}

		public void SetBudgetVariance(KPIBudgetVarianceIdlEnum budgetVariance)
		{
			// Converts the enum to its list position, the reverse of GetBudgetVariance.
			this.VarianceComboBox.SelectedIndex = this.mKPIBudgetVarianceIdlEnumStringList.GetIndex(budgetVariance);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetPrintZeroPositions()
		{
			return this.ZeroPositionsCheckBox.Checked;
		}

		public void SetPrintZeroPositions([MarshalAs(UnmanagedType.U1)] bool printZeroPositions)
		{
			this.ZeroPositionsCheckBox.Checked = printZeroPositions;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetPrintVariables()
		{
			return this.VariablesCheckBox.Checked;
		}

		public void SetPrintVariables([MarshalAs(UnmanagedType.U1)] bool printVariables)
		{
			this.VariablesCheckBox.Checked = printVariables;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetPrintValues()
		{
			return this.ValuesCheckBox.Checked;
		}

		public void SetPrintValues([MarshalAs(UnmanagedType.U1)] bool printValues)
		{
			this.ValuesCheckBox.Checked = printValues;
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block ensures base disposal runs even if disposing the designer
				// components throws.
				try
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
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

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TVKeyPerformanceIndicatorsPrintOptionsDlg));
			this.Panel2 = new TVPanel();
			this.VTranslator2 = new TVTranslator();
			this.CancelButton = new Button();
			this.OkButton = new Button();
			this.VPanel1 = new TVPanel();
			this.VarianceComboBox = new TVComboBox();
			this.PrintOptionVLabel = new TVLabel();
			this.ZeroPositionsLabel = new TVLabel();
			this.VariablesCheckBox = new TVCheckBox();
			this.VariablesLabel = new TVLabel();
			this.VarianceLabel = new TVLabel();
			this.ValuesCheckBox = new TVCheckBox();
			this.ValuesLabel = new TVLabel();
			this.ZeroPositionsCheckBox = new TVCheckBox();
			this.VTranslator1 = new TVTranslator();
			this.sharedImageList11 = new SharedImageList1(this.components);
			this.BaseImageListSmall = ((SharedImageLists)this.sharedImageList11).NewImageList(this.components, ((SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.Panel2.SuspendLayout();
			this.VTranslator2.BeginInit();
			this.VPanel1.SuspendLayout();
			this.VTranslator1.BeginInit();
			base.SuspendLayout();
			this.Panel2.Controls.Add(this.VTranslator2);
			this.Panel2.Controls.Add(this.CancelButton);
			this.Panel2.Controls.Add(this.OkButton);
			this.Panel2.Dock = DockStyle.Bottom;
			this.Panel2.Location = new Point(0, 156);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new Size(272, 45);
			this.Panel2.TabIndex = 2;
			this.VTranslator2.BackgroundImage = (Image)componentResourceManager.GetObject("VTranslator2.BackgroundImage");
			this.VTranslator2.BackgroundImageLayout = ImageLayout.Center;
			this.VTranslator2.BorderStyle = BorderStyle.FixedSingle;
			this.VTranslator2.DifferentParent = "button";
			this.VTranslator2.Location = new Point(0, 0);
			this.VTranslator2.MaximumSize = new Size(26, 26);
			this.VTranslator2.MinimumSize = new Size(26, 26);
			this.VTranslator2.Module = "base";
			this.VTranslator2.Name = "VTranslator2";
			this.VTranslator2.ParentControl = this.Panel2;
			this.VTranslator2.Size = new Size(26, 26);
			this.VTranslator2.TabIndex = 0;
			this.CancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.CancelButton.DialogResult = DialogResult.Cancel;
			this.CancelButton.Location = new Point(188, 10);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new Size(75, 25);
			this.CancelButton.TabIndex = 1;
			this.CancelButton.Text = "Cancel";
			this.OkButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.OkButton.DialogResult = DialogResult.OK;
			this.OkButton.Location = new Point(103, 10);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new Size(75, 25);
			this.OkButton.TabIndex = 0;
			this.OkButton.Text = "OK";
			this.VPanel1.Controls.Add(this.VarianceComboBox);
			this.VPanel1.Controls.Add(this.PrintOptionVLabel);
			this.VPanel1.Controls.Add(this.ZeroPositionsLabel);
			this.VPanel1.Controls.Add(this.VariablesCheckBox);
			this.VPanel1.Controls.Add(this.VarianceLabel);
			this.VPanel1.Controls.Add(this.ValuesCheckBox);
			this.VPanel1.Controls.Add(this.VariablesLabel);
			this.VPanel1.Controls.Add(this.ValuesLabel);
			this.VPanel1.Controls.Add(this.ZeroPositionsCheckBox);
			this.VPanel1.Dock = DockStyle.Fill;
			this.VPanel1.Location = new Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new Size(272, 201);
			this.VPanel1.TabIndex = 1;
			this.VarianceComboBox.AdditionalColor = SystemColors.Info;
			this.VarianceComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.VarianceComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.VarianceComboBox.Delimiter = '\0';
			this.VarianceComboBox.DropDownColumns = 1;
			this.VarianceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.VarianceComboBox.FormattingEnabled = true;
			this.VarianceComboBox.ItemIndex = -1;
			this.VarianceComboBox.LicenseCode = null;
			this.VarianceComboBox.Location = new Point(140, 18);
			this.VarianceComboBox.Name = "VarianceComboBox";
			this.VarianceComboBox.Required = false;
			this.VarianceComboBox.RequiredColor = SystemColors.ActiveCaption;
			this.VarianceComboBox.Size = new Size(121, 21);
			this.VarianceComboBox.TabIndex = 0;
			this.VarianceComboBox.VItems = null;
			this.PrintOptionVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.PrintOptionVLabel.AutoTruncate = true;
			this.PrintOptionVLabel.CheckBox = null;
			this.PrintOptionVLabel.FocusControl = null;
			this.PrintOptionVLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.PrintOptionVLabel.ForeColor = SystemColors.ControlText;
			this.PrintOptionVLabel.Location = new Point(-103, 14);
			this.PrintOptionVLabel.Margin = new Padding(0);
			this.PrintOptionVLabel.Name = "PrintOptionVLabel";
			this.PrintOptionVLabel.Size = new Size(37, 13);
			this.PrintOptionVLabel.TabIndex = 1;
			this.PrintOptionVLabel.Text = "Print";
			this.PrintOptionVLabel.TextAlign = ContentAlignment.TopLeft;
			this.ZeroPositionsLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ZeroPositionsLabel.AutoTruncate = true;
			this.ZeroPositionsLabel.CheckBox = null;
			this.ZeroPositionsLabel.FocusControl = null;
			this.ZeroPositionsLabel.Font = new Font("Tahoma", 8.25f);
			this.ZeroPositionsLabel.Location = new Point(16, 45);
			this.ZeroPositionsLabel.Margin = new Padding(0);
			this.ZeroPositionsLabel.Name = "ZeroPositionsLabel";
			this.ZeroPositionsLabel.Size = new Size(123, 13);
			this.ZeroPositionsLabel.TabIndex = 3;
			this.ZeroPositionsLabel.Text = "Zero balanced Positions";
			this.ZeroPositionsLabel.TextAlign = ContentAlignment.MiddleRight;
			this.VariablesCheckBox.Location = new Point(140, 66);
			this.VariablesCheckBox.Name = "VariablesCheckBox";
			this.VariablesCheckBox.Size = new Size(27, 16);
			this.VariablesCheckBox.TabIndex = 2;
			this.VariablesCheckBox.VLabel = this.VariablesLabel;
			this.VariablesLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.VariablesLabel.AutoTruncate = true;
			this.VariablesLabel.CheckBox = null;
			this.VariablesLabel.FocusControl = null;
			this.VariablesLabel.Font = new Font("Tahoma", 8.25f);
			this.VariablesLabel.Location = new Point(57, 68);
			this.VariablesLabel.Margin = new Padding(0);
			this.VariablesLabel.Name = "VariablesLabel";
			this.VariablesLabel.Size = new Size(82, 13);
			this.VariablesLabel.TabIndex = 4;
			this.VariablesLabel.Text = "Variable Values";
			this.VariablesLabel.TextAlign = ContentAlignment.MiddleRight;
			this.VarianceLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.VarianceLabel.AutoTruncate = true;
			this.VarianceLabel.CheckBox = null;
			this.VarianceLabel.FocusControl = null;
			this.VarianceLabel.Font = new Font("Tahoma", 8.25f);
			this.VarianceLabel.Location = new Point(51, 22);
			this.VarianceLabel.Margin = new Padding(0);
			this.VarianceLabel.Name = "VarianceLabel";
			this.VarianceLabel.Size = new Size(88, 13);
			this.VarianceLabel.TabIndex = 2;
			this.VarianceLabel.Text = "Budget Variance";
			this.VarianceLabel.TextAlign = ContentAlignment.MiddleRight;
			this.ValuesCheckBox.Location = new Point(140, 89);
			this.ValuesCheckBox.Name = "ValuesCheckBox";
			this.ValuesCheckBox.Size = new Size(27, 16);
			this.ValuesCheckBox.TabIndex = 3;
			this.ValuesCheckBox.VLabel = this.ValuesLabel;
			this.ValuesLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ValuesLabel.AutoTruncate = true;
			this.ValuesLabel.CheckBox = null;
			this.ValuesLabel.FocusControl = null;
			this.ValuesLabel.Font = new Font("Tahoma", 8.25f);
			this.ValuesLabel.Location = new Point(65, 90);
			this.ValuesLabel.Margin = new Padding(0);
			this.ValuesLabel.Name = "ValuesLabel";
			this.ValuesLabel.Size = new Size(74, 13);
			this.ValuesLabel.TabIndex = 5;
			this.ValuesLabel.Text = "Period Values";
			this.ValuesLabel.TextAlign = ContentAlignment.MiddleRight;
			this.ZeroPositionsCheckBox.Location = new Point(140, 43);
			this.ZeroPositionsCheckBox.Name = "ZeroPositionsCheckBox";
			this.ZeroPositionsCheckBox.Size = new Size(27, 16);
			this.ZeroPositionsCheckBox.TabIndex = 1;
			this.ZeroPositionsCheckBox.VLabel = this.ZeroPositionsLabel;
			this.VTranslator1.BackgroundImage = (Image)componentResourceManager.GetObject("VTranslator1.BackgroundImage");
			this.VTranslator1.BackgroundImageLayout = ImageLayout.Center;
			this.VTranslator1.BorderStyle = BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new Point(96, 4);
			this.VTranslator1.MaximumSize = new Size(26, 26);
			this.VTranslator1.MinimumSize = new Size(26, 26);
			this.VTranslator1.Module = "DunningProposalPrint";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			base.AcceptButton = this.OkButton;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			base.ClientSize = new Size(272, 201);
			base.Controls.Add(this.Panel2);
			base.Controls.Add(this.VPanel1);
			base.Controls.Add(this.VTranslator1);
			this.Font = new Font("Tahoma", 8.25f);
			this.ForeColor = SystemColors.ControlText;
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.ID = "VDunningProposalPrintOptionsDlg";
			base.Location = new Point(352, 340);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "TVKeyPerformanceIndicatorsPrintOptionsDlg";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "List Print Options";
			base.Load += this.TVKeyPerformanceIndicatorsPrintOptionsDlg_Load;
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.VTranslator2.EndInit();
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.VTranslator1.EndInit();
			base.ResumeLayout(false);
		}

		private void TVKeyPerformanceIndicatorsPrintOptionsDlg_Load(object sender, EventArgs e)
		{
			// Uses the first open form's icon, so at least one form must already be open when this
			// dialog loads.
			base.Icon = Application.OpenForms[0].Icon;
		}

		public TVPanel Panel2;

		public Button CancelButton;

		public Button OkButton;

		public TVPanel VPanel1;

		public TVLabel PrintOptionVLabel;

		public TVLabel VarianceLabel;

		public TVLabel ZeroPositionsLabel;

		public TVLabel VariablesLabel;

		public TVLabel ValuesLabel;

		public TVCheckBox ZeroPositionsCheckBox;

		public TVCheckBox VariablesCheckBox;

		public TVCheckBox ValuesCheckBox;

		public TVTranslator VTranslator1;

		private TVComboBox VarianceComboBox;

		public TVTranslator VTranslator2;

		private SharedImageList1 sharedImageList11;

		private KPIBudgetVarianceIdlEnumStringList mKPIBudgetVarianceIdlEnumStringList;

		protected internal ImageList BaseImageListSmall;

		private IContainer components;
	}
}
