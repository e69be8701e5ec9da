/*
 * A WinForms user control for editing a key performance indicator. A header panel shows code,
 * description, preset selection and the last calculation dates. Below it are three tabs: a values
 * tab with a period grid and chart, a master-data tab with formula, result, variables and
 * threshold, and a signal-light tab. The frame holds no logic of its own: the grid formatter and
 * the user events are forwarded to a KeyPerformanceIndicatorsDetailState given through SetState.
 * Until that call, or after passing null, events are ignored and the grid keeps its default
 * formatting.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

using VarCom10;


using VBusinessGraphics;
using System.Windows.Forms.DataVisualization.Charting;


namespace KeyPerformanceIndicators 
{
	/// <summary>
    /// Summary description for TVKeyPerformanceIndicatorsDetailFrame.<br/><br/>
    /// 
    /// This frame is used when editing a key performance indicator.
	/// 
    /// </summary>
	public class TVKeyPerformanceIndicatorsDetailFrame : ImageListUserControl
	{
        public TVKeyPerformanceIndicatorsDetailFrame()
        {
            try
            {
                // If building the controls throws part-way, base.Dispose(true) releases whatever
                // was already created. Then "throw;" rethrows the original exception with its
                // stack intact.
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Replaces the handler outright. Passing null detaches the frame, so later events are
        /// dropped instead of reaching the previous state.
        /// </summary>
        public void SetState(KeyPerformanceIndicatorsDetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// The grid reports display positions, so both are converted with CellToDataColumnIndex and
        /// CellToDataRowIndex before asking the state. The state therefore works in data
        /// coordinates. With no state, the formatter passed in is left unchanged.
        /// </summary>
        private void PeriodsGrid_VOnFormatCell(int ACol, int ARow, ref VarCom10.VCellFormatter formatter)
        {
            if (mState != null)
            {
                formatter = mState.PeriodsGridGetCellFormatter(PeriodsGrid.CellToDataColumnIndex(ACol), PeriodsGrid.CellToDataRowIndex(ARow));
            }
        }

        private void VarianceComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
			// The field is read once into a local, so the null check and the call act on the same
			// reference even if SetState replaces it in between.
			KeyPerformanceIndicatorsDetailState lState = mState;
            if (lState != null)
            {
                lState.VarianceComboBoxChange();
            }
        }

        /// <summary>
        /// Raised by the embedded preset panel when its budget choice changes; the state decides
        /// how to reload.
        /// </summary>
        private void tvEnterPresetPanel1_OnBudgetChange(object sender, EventArgs e)
        {
            KeyPerformanceIndicatorsDetailState lState = mState;
            if (lState != null)
            {
                lState.EnterPresetPanelBudgetChange();
            }
        }

        /// <summary>
        /// Uses Click rather than a checked-change event, so the designer's initial Checked = true
        /// does not reach the state.
        /// </summary>
        private void HideGraphicCheckBox_Click(object sender, EventArgs e)
        {
            KeyPerformanceIndicatorsDetailState lState = mState;
            if (lState != null)
            {
                lState.HideGraphicCheckBoxClick();
            }
        }

        /// <summary>
        /// The chart is docked to fill its panel, so it can be resized during InitializeComponent
        /// while mState is still null; the check covers that case.
        /// </summary>
        private void PeriodChart_Resize(object sender, EventArgs e)
        {
            KeyPerformanceIndicatorsDetailState lState = mState;
            if (lState != null)
            {
                lState.PeriodChartResize();
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // On explicit disposal the designer container is disposed first. The finally block
            // makes sure base disposal still runs if a component's Dispose throws. The finalizer
            // path (disposing false) touches no managed components.
            if (disposing)
            {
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
                base.Dispose(false);
            }
        }

	#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVKeyPerformanceIndicatorsDetailFrame));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.tvPanel1 = new VarCom10.TVPanel();
            this.HideGraphicCheckBox = new VarCom10.TVCheckBox();
            this.HideGraphicLabel = new VarCom10.TVLabel();
            this.tvEnterPresetPanel1 = new KeyPerformanceIndicators.TVEnterPresetPanel();
            this.DescriptionEdit = new VarCom10.TVEdit();
            this.CodeEdit = new VarCom10.TVEdit();
            this.DescriptionLabel = new VarCom10.TVLabel();
            this.CodeLabel = new VarCom10.TVLabel();
            this.tvPanel3 = new VarCom10.TVPanel();
            this.BudgetDateField = new VarCom10.TVDateField();
            this.ActualDateField = new VarCom10.TVDateField();
            this.BudgetDateLabel = new VarCom10.TVLabel();
            this.LastCalculationLabel = new VarCom10.TVLabel();
            this.ActualDateLabel = new VarCom10.TVLabel();
            this.tvPageControl1 = new VarCom10.TVPageControl();
            this.ValuesTabSheet = new System.Windows.Forms.TabPage();
            this.tvPanel5 = new VarCom10.TVPanel();
            this.PeriodsGrid = new VarCom10.VGrid();
            this.Column1 = new VarCom10.VDataGridEditColumn();
            this.Column2 = new VarCom10.VDataGridEditColumn();
            this.Column3 = new VarCom10.VDataGridEditColumn();
            this.Column4 = new VarCom10.VDataGridEditColumn();
            this.Column5 = new VarCom10.VDataGridEditColumn();
            this.Column6 = new VarCom10.VDataGridEditColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ChartPanel = new VarCom10.TVPanel();
            this.PeriodChart = new VBusinessGraphics.ChartControl();
            this.tvPanel4 = new VarCom10.TVPanel();
            this.VarianceComboBox = new VarCom10.TVComboBox();
            this.VarianceLabel = new VarCom10.TVLabel();
            this.MasterDataTabSheet = new System.Windows.Forms.TabPage();
            this.ThresholdNumberField = new VarCom10.TVNumberField();
            this.ThresholdLabel = new VarCom10.TVLabel();
            this.tvPanel2 = new VarCom10.TVPanel();
            this.tvKeyPerformanceIndicatorsVarShortListFrame1 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsVarShortListFrame();
            this.Result = new VarCom10.TVMemo();
            this.Formular = new VarCom10.TVMemo();
            this.VariablesLabel = new VarCom10.TVLabel();
            this.ResultLabel = new VarCom10.TVLabel();
            this.FormularLabel = new VarCom10.TVLabel();
            this.SignalLightTabSheet = new System.Windows.Forms.TabPage();
            this.SignalLightLabel = new VarCom10.TVLabel();
            this.ValuesLabel = new VarCom10.TVLabel();
            this.BlueImage = new System.Windows.Forms.PictureBox();
            this.GreenImage = new System.Windows.Forms.PictureBox();
            this.YellowImage = new System.Windows.Forms.PictureBox();
            this.OrangeImage = new System.Windows.Forms.PictureBox();
            this.RedImage = new System.Windows.Forms.PictureBox();
            this.ToValueNumberField1 = new VarCom10.TVNumberField();
            this.ToValueNumberField2 = new VarCom10.TVNumberField();
            this.ToValueNumberField3 = new VarCom10.TVNumberField();
            this.ToValueNumberField4 = new VarCom10.TVNumberField();
            this.ToValueNumberField5 = new VarCom10.TVNumberField();
            this.VPanel1 = new VarCom10.TVPanel();
            this.BlueRadioButton1 = new VarCom10.TVRadioButton();
            this.GreenRadioButton1 = new VarCom10.TVRadioButton();
            this.YellowRadioButton1 = new VarCom10.TVRadioButton();
            this.OrangeRadioButton1 = new VarCom10.TVRadioButton();
            this.RedRadioButton1 = new VarCom10.TVRadioButton();
            this.VPanel2 = new VarCom10.TVPanel();
            this.BlueRadioButton2 = new VarCom10.TVRadioButton();
            this.GreenRadioButton2 = new VarCom10.TVRadioButton();
            this.YellowRadioButton2 = new VarCom10.TVRadioButton();
            this.OrangeRadioButton2 = new VarCom10.TVRadioButton();
            this.RedRadioButton2 = new VarCom10.TVRadioButton();
            this.VPanel3 = new VarCom10.TVPanel();
            this.BlueRadioButton3 = new VarCom10.TVRadioButton();
            this.GreenRadioButton3 = new VarCom10.TVRadioButton();
            this.YellowRadioButton3 = new VarCom10.TVRadioButton();
            this.OrangeRadioButton3 = new VarCom10.TVRadioButton();
            this.RedRadioButton3 = new VarCom10.TVRadioButton();
            this.VPanel4 = new VarCom10.TVPanel();
            this.BlueRadioButton4 = new VarCom10.TVRadioButton();
            this.GreenRadioButton4 = new VarCom10.TVRadioButton();
            this.YellowRadioButton4 = new VarCom10.TVRadioButton();
            this.OrangeRadioButton4 = new VarCom10.TVRadioButton();
            this.RedRadioButton4 = new VarCom10.TVRadioButton();
            this.VPanel5 = new VarCom10.TVPanel();
            this.BlueRadioButton5 = new VarCom10.TVRadioButton();
            this.GreenRadioButton5 = new VarCom10.TVRadioButton();
            this.YellowRadioButton5 = new VarCom10.TVRadioButton();
            this.OrangeRadioButton5 = new VarCom10.TVRadioButton();
            this.RedRadioButton5 = new VarCom10.TVRadioButton();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = (ImageList)this.sharedImageList11.NewImageList(this.components, ((SharedImageList1)sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            this.tvPanel1.SuspendLayout();
            this.tvPanel3.SuspendLayout();
            this.tvPageControl1.SuspendLayout();
            this.ValuesTabSheet.SuspendLayout();
            this.tvPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsGrid)).BeginInit();
            this.ChartPanel.SuspendLayout();
            this.tvPanel4.SuspendLayout();
            this.MasterDataTabSheet.SuspendLayout();
            this.tvPanel2.SuspendLayout();
            this.SignalLightTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YellowImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrangeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedImage)).BeginInit();
            this.VPanel1.SuspendLayout();
            this.VPanel2.SuspendLayout();
            this.VPanel3.SuspendLayout();
            this.VPanel4.SuspendLayout();
            this.VPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailTranslator
            // 
            this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
            this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailTranslator.DifferentParent = null;
            this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
            this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.Module = "KeyPerformanceIndicators";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
            this.DetailTranslator.TabIndex = 2;
            // 
            // tvPanel1
            // 
            this.tvPanel1.Controls.Add(this.HideGraphicCheckBox);
            this.tvPanel1.Controls.Add(this.HideGraphicLabel);
            this.tvPanel1.Controls.Add(this.tvEnterPresetPanel1);
            this.tvPanel1.Controls.Add(this.DescriptionEdit);
            this.tvPanel1.Controls.Add(this.CodeEdit);
            this.tvPanel1.Controls.Add(this.DescriptionLabel);
            this.tvPanel1.Controls.Add(this.CodeLabel);
            this.tvPanel1.Controls.Add(this.tvPanel3);
            this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvPanel1.Location = new System.Drawing.Point(0, 0);
            this.tvPanel1.Name = "tvPanel1";
            this.tvPanel1.ShouldTranslate = true;
            this.tvPanel1.Size = new System.Drawing.Size(1024, 110);
            this.tvPanel1.TabIndex = 3;
            this.tvPanel1.Text = null;
            // 
            // HideGraphicCheckBox
            // 
            this.HideGraphicCheckBox.AutoSize = true;
            this.HideGraphicCheckBox.Checked = true;
            this.HideGraphicCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.HideGraphicCheckBox.Location = new System.Drawing.Point(351, 86);
            this.HideGraphicCheckBox.Name = "HideGraphicCheckBox";
            this.HideGraphicCheckBox.Size = new System.Drawing.Size(15, 14);
            this.HideGraphicCheckBox.TabIndex = 24;
            this.HideGraphicCheckBox.UseVisualStyleBackColor = true;
            this.HideGraphicCheckBox.VLabel = this.HideGraphicLabel;
            this.HideGraphicCheckBox.Click += new System.EventHandler(this.HideGraphicCheckBox_Click);
            // 
            // HideGraphicLabel
            // 
            this.HideGraphicLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HideGraphicLabel.AutoTruncate = false;
            this.HideGraphicLabel.BackColor = System.Drawing.Color.Transparent;
            this.HideGraphicLabel.CheckBox = this.HideGraphicCheckBox;
            this.HideGraphicLabel.FocusControl = null;
            this.HideGraphicLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HideGraphicLabel.Location = new System.Drawing.Point(281, 86);
            this.HideGraphicLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HideGraphicLabel.Name = "HideGraphicLabel";
            this.HideGraphicLabel.Size = new System.Drawing.Size(67, 13);
            this.HideGraphicLabel.TabIndex = 23;
            this.HideGraphicLabel.Text = "Hide Graphic";
            this.HideGraphicLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvEnterPresetPanel1
            // 
            this.tvEnterPresetPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvEnterPresetPanel1.Left0 = 109;
            this.tvEnterPresetPanel1.Left1 = 351;
            this.tvEnterPresetPanel1.Location = new System.Drawing.Point(0, 38);
            this.tvEnterPresetPanel1.Name = "tvEnterPresetPanel1";
            this.tvEnterPresetPanel1.ShowBudget = true;
            this.tvEnterPresetPanel1.ShowComparison = true;
            this.tvEnterPresetPanel1.Size = new System.Drawing.Size(477, 46);
            this.tvEnterPresetPanel1.TabIndex = 25;
            this.tvEnterPresetPanel1.Width0 = 121;
            this.tvEnterPresetPanel1.Width1 = 121;
            this.tvEnterPresetPanel1.OnBudgetChange += new System.EventHandler(this.tvEnterPresetPanel1_OnBudgetChange);
            // 
            // DescriptionEdit
            // 
            this.DescriptionEdit.Enabled = false;
            this.DescriptionEdit.Location = new System.Drawing.Point(351, 15);
            this.DescriptionEdit.Name = "DescriptionEdit";
            this.DescriptionEdit.Required = false;
            this.DescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DescriptionEdit.Size = new System.Drawing.Size(217, 21);
            this.DescriptionEdit.TabIndex = 22;
            // 
            // CodeEdit
            // 
            this.CodeEdit.Enabled = false;
            this.CodeEdit.Location = new System.Drawing.Point(109, 15);
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Required = false;
            this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeEdit.Size = new System.Drawing.Size(121, 21);
            this.CodeEdit.TabIndex = 21;
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DescriptionLabel.AutoTruncate = false;
            this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionLabel.CheckBox = null;
            this.DescriptionLabel.FocusControl = null;
            this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescriptionLabel.Location = new System.Drawing.Point(288, 19);
            this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DescriptionLabel.TabIndex = 20;
            this.DescriptionLabel.Text = "Description";
            this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = false;
            this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeLabel.Location = new System.Drawing.Point(74, 19);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(32, 13);
            this.CodeLabel.TabIndex = 19;
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvPanel3
            // 
            this.tvPanel3.Controls.Add(this.BudgetDateField);
            this.tvPanel3.Controls.Add(this.ActualDateField);
            this.tvPanel3.Controls.Add(this.BudgetDateLabel);
            this.tvPanel3.Controls.Add(this.LastCalculationLabel);
            this.tvPanel3.Controls.Add(this.ActualDateLabel);
            this.tvPanel3.Location = new System.Drawing.Point(595, 15);
            this.tvPanel3.Name = "tvPanel3";
            this.tvPanel3.Padding = new System.Windows.Forms.Padding(2);
            this.tvPanel3.ShouldTranslate = true;
            this.tvPanel3.ShowBorderFrame = true;
            this.tvPanel3.Size = new System.Drawing.Size(190, 78);
            this.tvPanel3.TabIndex = 18;
            this.tvPanel3.Text = null;
            // 
            // BudgetDateField
            // 
            this.BudgetDateField.Enabled = false;
            this.BudgetDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BudgetDateField.Location = new System.Drawing.Point(95, 46);
            this.BudgetDateField.Name = "BudgetDateField";
            this.BudgetDateField.Required = false;
            this.BudgetDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BudgetDateField.Size = new System.Drawing.Size(90, 21);
            this.BudgetDateField.TabIndex = 7;
            // 
            // ActualDateField
            // 
            this.ActualDateField.Enabled = false;
            this.ActualDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActualDateField.Location = new System.Drawing.Point(95, 23);
            this.ActualDateField.Name = "ActualDateField";
            this.ActualDateField.Required = false;
            this.ActualDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ActualDateField.Size = new System.Drawing.Size(90, 21);
            this.ActualDateField.TabIndex = 6;
            // 
            // BudgetDateLabel
            // 
            this.BudgetDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BudgetDateLabel.AutoTruncate = false;
            this.BudgetDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.BudgetDateLabel.CheckBox = null;
            this.BudgetDateLabel.FocusControl = null;
            this.BudgetDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BudgetDateLabel.Location = new System.Drawing.Point(17, 50);
            this.BudgetDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BudgetDateLabel.Name = "BudgetDateLabel";
            this.BudgetDateLabel.Size = new System.Drawing.Size(75, 13);
            this.BudgetDateLabel.TabIndex = 3;
            this.BudgetDateLabel.Text = "Budget Values";
            this.BudgetDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LastCalculationLabel
            // 
            this.LastCalculationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LastCalculationLabel.AutoTruncate = false;
            this.LastCalculationLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastCalculationLabel.CheckBox = null;
            this.LastCalculationLabel.FocusControl = null;
            this.LastCalculationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastCalculationLabel.Location = new System.Drawing.Point(8, 8);
            this.LastCalculationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LastCalculationLabel.Name = "LastCalculationLabel";
            this.LastCalculationLabel.Size = new System.Drawing.Size(95, 13);
            this.LastCalculationLabel.TabIndex = 1;
            this.LastCalculationLabel.Text = "Last calculation";
            // 
            // ActualDateLabel
            // 
            this.ActualDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ActualDateLabel.AutoTruncate = false;
            this.ActualDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActualDateLabel.CheckBox = null;
            this.ActualDateLabel.FocusControl = null;
            this.ActualDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActualDateLabel.Location = new System.Drawing.Point(21, 27);
            this.ActualDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ActualDateLabel.Name = "ActualDateLabel";
            this.ActualDateLabel.Size = new System.Drawing.Size(71, 13);
            this.ActualDateLabel.TabIndex = 2;
            this.ActualDateLabel.Text = "Actual Values";
            this.ActualDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvPageControl1
            // 
            this.tvPageControl1.ActivePage = this.ValuesTabSheet;
            this.tvPageControl1.ActivePageIndex = 0;
            this.tvPageControl1.Controls.Add(this.ValuesTabSheet);
            this.tvPageControl1.Controls.Add(this.MasterDataTabSheet);
            this.tvPageControl1.Controls.Add(this.SignalLightTabSheet);
            this.tvPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPageControl1.Location = new System.Drawing.Point(0, 110);
            this.tvPageControl1.Name = "tvPageControl1";
            this.tvPageControl1.SelectedIndex = 0;
            this.tvPageControl1.Size = new System.Drawing.Size(1024, 534);
            this.tvPageControl1.TabIndex = 4;
            // 
            // ValuesTabSheet
            // 
            this.ValuesTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.ValuesTabSheet.Controls.Add(this.tvPanel5);
            this.ValuesTabSheet.Controls.Add(this.tvPanel4);
            this.ValuesTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ValuesTabSheet.Name = "ValuesTabSheet";
            this.ValuesTabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.ValuesTabSheet.Size = new System.Drawing.Size(1016, 508);
            this.ValuesTabSheet.TabIndex = 0;
            this.ValuesTabSheet.Text = "Values";
            // 
            // tvPanel5
            // 
            this.tvPanel5.Controls.Add(this.PeriodsGrid);
            this.tvPanel5.Controls.Add(this.splitter1);
            this.tvPanel5.Controls.Add(this.ChartPanel);
            this.tvPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPanel5.Location = new System.Drawing.Point(3, 36);
            this.tvPanel5.Name = "tvPanel5";
            this.tvPanel5.ShouldTranslate = true;
            this.tvPanel5.Size = new System.Drawing.Size(1010, 469);
            this.tvPanel5.TabIndex = 1;
            this.tvPanel5.Text = null;
            // 
            // PeriodsGrid
            // 
            this.PeriodsGrid.AdditionalExcelInfo = null;
            this.PeriodsGrid.AdvanceOnEnter = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.PeriodsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.PeriodsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.PeriodsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PeriodsGrid.ColumnHidden = ((global::System.Collections.Specialized.StringCollection)(resources.GetObject("PeriodsGrid.ColumnHidden")));
            this.PeriodsGrid.ColumnHide = ((global::System.Collections.Specialized.StringCollection)(resources.GetObject("PeriodsGrid.ColumnHide")));
            this.PeriodsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.PeriodsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeriodsGrid.EditorMode = false;
            this.PeriodsGrid.FixedCols = 0;
            this.PeriodsGrid.GridImages = null;
            this.PeriodsGrid.Location = new System.Drawing.Point(0, 0);
            this.PeriodsGrid.Name = "PeriodsGrid";
            this.PeriodsGrid.ReadOnly = true;
            this.PeriodsGrid.RowsCount = 1;
            this.PeriodsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PeriodsGrid.ShowMaxMinDate = false;
            this.PeriodsGrid.ShowZero = true;
            this.PeriodsGrid.Size = new System.Drawing.Size(608, 469);
            this.PeriodsGrid.TabIndex = 3;
            this.PeriodsGrid.VFixedColumns = 0;
            this.PeriodsGrid.VRowSelection = false;
            this.PeriodsGrid.OnFormatCell += new OnFormatCellEvent(this.PeriodsGrid_VOnFormatCell);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Period";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Actual";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Budget";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Budget Variance";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.HeaderText = "Unit";
            this.Column6.MinimumWidth = 50;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(608, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 469);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // ChartPanel
            // 
            this.ChartPanel.Controls.Add(this.PeriodChart);
            this.ChartPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChartPanel.Location = new System.Drawing.Point(611, 0);
            this.ChartPanel.Name = "ChartPanel";
            this.ChartPanel.ShouldTranslate = true;
            this.ChartPanel.Size = new System.Drawing.Size(399, 469);
            this.ChartPanel.TabIndex = 1;
            this.ChartPanel.Text = null;
            // 
            // PeriodChart
            // 
            this.PeriodChart.ChartLegendColumns = 1;
            this.PeriodChart.ChartLegendDockingStyle = "NotSet";
            this.PeriodChart.ChartLegendDockingType = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            this.PeriodChart.ChartMaxVisibleSeriesValues = 6;
            this.PeriodChart.ChartTitleText = "Temp of sales";
            this.PeriodChart.ChartXLabel = "Period";
            this.PeriodChart.ChartYLabel = "Amount";
            this.PeriodChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeriodChart.Location = new System.Drawing.Point(0, 0);
            this.PeriodChart.Name = "PeriodChart";
            this.PeriodChart.Size = new System.Drawing.Size(399, 469);
            this.PeriodChart.TabIndex = 1;
            this.PeriodChart.Resize += new System.EventHandler(this.PeriodChart_Resize);
            // 
            // tvPanel4
            // 
            this.tvPanel4.Controls.Add(this.VarianceComboBox);
            this.tvPanel4.Controls.Add(this.VarianceLabel);
            this.tvPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvPanel4.Location = new System.Drawing.Point(3, 3);
            this.tvPanel4.Name = "tvPanel4";
            this.tvPanel4.ShouldTranslate = true;
            this.tvPanel4.Size = new System.Drawing.Size(1010, 33);
            this.tvPanel4.TabIndex = 0;
            this.tvPanel4.Text = null;
            // 
            // VarianceComboBox
            // 
            this.VarianceComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.VarianceComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.VarianceComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.VarianceComboBox.Delimiter = '\0';
            this.VarianceComboBox.DropDownColumns = 1;
            this.VarianceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VarianceComboBox.FormattingEnabled = true;
            this.VarianceComboBox.ItemIndex = -1;
            this.VarianceComboBox.LicenseCode = null;
            this.VarianceComboBox.Location = new System.Drawing.Point(101, 6);
            this.VarianceComboBox.Name = "VarianceComboBox";
            this.VarianceComboBox.Required = false;
            this.VarianceComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VarianceComboBox.Size = new System.Drawing.Size(121, 21);
            this.VarianceComboBox.TabIndex = 2;
            this.VarianceComboBox.VItems = null;
            this.VarianceComboBox.SelectionChangeCommitted += new System.EventHandler(this.VarianceComboBox_SelectionChangeCommitted);
            // 
            // VarianceLabel
            // 
            this.VarianceLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VarianceLabel.AutoTruncate = false;
            this.VarianceLabel.BackColor = System.Drawing.Color.Transparent;
            this.VarianceLabel.CheckBox = null;
            this.VarianceLabel.FocusControl = null;
            this.VarianceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VarianceLabel.Location = new System.Drawing.Point(50, 10);
            this.VarianceLabel.Margin = new System.Windows.Forms.Padding(0);
            this.VarianceLabel.Name = "VarianceLabel";
            this.VarianceLabel.Size = new System.Drawing.Size(48, 13);
            this.VarianceLabel.TabIndex = 1;
            this.VarianceLabel.Text = "Variance";
            this.VarianceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MasterDataTabSheet
            // 
            this.MasterDataTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.MasterDataTabSheet.Controls.Add(this.ThresholdNumberField);
            this.MasterDataTabSheet.Controls.Add(this.ThresholdLabel);
            this.MasterDataTabSheet.Controls.Add(this.tvPanel2);
            this.MasterDataTabSheet.Controls.Add(this.Result);
            this.MasterDataTabSheet.Controls.Add(this.Formular);
            this.MasterDataTabSheet.Controls.Add(this.VariablesLabel);
            this.MasterDataTabSheet.Controls.Add(this.ResultLabel);
            this.MasterDataTabSheet.Controls.Add(this.FormularLabel);
            this.MasterDataTabSheet.Location = new System.Drawing.Point(4, 22);
            this.MasterDataTabSheet.Name = "MasterDataTabSheet";
            this.MasterDataTabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.MasterDataTabSheet.Size = new System.Drawing.Size(1016, 508);
            this.MasterDataTabSheet.TabIndex = 1;
            this.MasterDataTabSheet.Text = "Master Data";
            // 
            // ThresholdNumberField
            // 
            this.ThresholdNumberField.DecimalPlaces = 2;
            this.ThresholdNumberField.EmptyValueAllowed = false;
            this.ThresholdNumberField.Enabled = false;
            this.ThresholdNumberField.IntegerOnly = false;
            this.ThresholdNumberField.Location = new System.Drawing.Point(102, 428);
            this.ThresholdNumberField.MinDigits = 0;
            this.ThresholdNumberField.Name = "ThresholdNumberField";
            this.ThresholdNumberField.Required = false;
            this.ThresholdNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ThresholdNumberField.ShowThousandSeparator = true;
            this.ThresholdNumberField.ShowZero = false;
            this.ThresholdNumberField.Size = new System.Drawing.Size(123, 21);
            this.ThresholdNumberField.TabIndex = 48;
            this.ThresholdNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ThresholdLabel
            // 
            this.ThresholdLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ThresholdLabel.AutoTruncate = false;
            this.ThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdLabel.CheckBox = null;
            this.ThresholdLabel.FocusControl = null;
            this.ThresholdLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdLabel.Location = new System.Drawing.Point(45, 431);
            this.ThresholdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ThresholdLabel.Name = "ThresholdLabel";
            this.ThresholdLabel.Size = new System.Drawing.Size(54, 13);
            this.ThresholdLabel.TabIndex = 47;
            this.ThresholdLabel.Text = "Threshold";
            this.ThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvPanel2
            // 
            this.tvPanel2.Controls.Add(this.tvKeyPerformanceIndicatorsVarShortListFrame1);
            this.tvPanel2.Location = new System.Drawing.Point(103, 271);
            this.tvPanel2.Name = "tvPanel2";
            this.tvPanel2.ShouldTranslate = true;
            this.tvPanel2.Size = new System.Drawing.Size(678, 146);
            this.tvPanel2.TabIndex = 46;
            this.tvPanel2.Text = null;
            // 
            // tvKeyPerformanceIndicatorsVarShortListFrame1
            // 
            this.tvKeyPerformanceIndicatorsVarShortListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvKeyPerformanceIndicatorsVarShortListFrame1.Location = new System.Drawing.Point(0, 0);
            this.tvKeyPerformanceIndicatorsVarShortListFrame1.Name = "tvKeyPerformanceIndicatorsVarShortListFrame1";
            this.tvKeyPerformanceIndicatorsVarShortListFrame1.Size = new System.Drawing.Size(678, 146);
            this.tvKeyPerformanceIndicatorsVarShortListFrame1.TabIndex = 1;
            // 
            // Result
            // 
            this.Result.Location = new System.Drawing.Point(103, 143);
            this.Result.MaxLines = -1;
            this.Result.Multiline = true;
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Required = false;
            this.Result.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Result.Size = new System.Drawing.Size(461, 115);
            this.Result.TabIndex = 45;
            // 
            // Formular
            // 
            this.Formular.Location = new System.Drawing.Point(102, 15);
            this.Formular.MaxLines = -1;
            this.Formular.Multiline = true;
            this.Formular.Name = "Formular";
            this.Formular.ReadOnly = true;
            this.Formular.Required = false;
            this.Formular.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Formular.Size = new System.Drawing.Size(461, 115);
            this.Formular.TabIndex = 44;
            // 
            // VariablesLabel
            // 
            this.VariablesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VariablesLabel.AutoTruncate = false;
            this.VariablesLabel.BackColor = System.Drawing.Color.Transparent;
            this.VariablesLabel.CheckBox = null;
            this.VariablesLabel.FocusControl = null;
            this.VariablesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VariablesLabel.Location = new System.Drawing.Point(50, 273);
            this.VariablesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.VariablesLabel.Name = "VariablesLabel";
            this.VariablesLabel.Size = new System.Drawing.Size(50, 13);
            this.VariablesLabel.TabIndex = 43;
            this.VariablesLabel.Text = "Variables";
            this.VariablesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ResultLabel.AutoTruncate = false;
            this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultLabel.CheckBox = null;
            this.ResultLabel.FocusControl = null;
            this.ResultLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel.Location = new System.Drawing.Point(64, 146);
            this.ResultLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(37, 13);
            this.ResultLabel.TabIndex = 42;
            this.ResultLabel.Text = "Result";
            this.ResultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormularLabel
            // 
            this.FormularLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FormularLabel.AutoTruncate = false;
            this.FormularLabel.BackColor = System.Drawing.Color.Transparent;
            this.FormularLabel.CheckBox = null;
            this.FormularLabel.FocusControl = null;
            this.FormularLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormularLabel.Location = new System.Drawing.Point(55, 18);
            this.FormularLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FormularLabel.Name = "FormularLabel";
            this.FormularLabel.Size = new System.Drawing.Size(45, 13);
            this.FormularLabel.TabIndex = 41;
            this.FormularLabel.Text = "Formula";
            this.FormularLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SignalLightTabSheet
            // 
            this.SignalLightTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.SignalLightTabSheet.Controls.Add(this.SignalLightLabel);
            this.SignalLightTabSheet.Controls.Add(this.ValuesLabel);
            this.SignalLightTabSheet.Controls.Add(this.BlueImage);
            this.SignalLightTabSheet.Controls.Add(this.GreenImage);
            this.SignalLightTabSheet.Controls.Add(this.YellowImage);
            this.SignalLightTabSheet.Controls.Add(this.OrangeImage);
            this.SignalLightTabSheet.Controls.Add(this.RedImage);
            this.SignalLightTabSheet.Controls.Add(this.ToValueNumberField1);
            this.SignalLightTabSheet.Controls.Add(this.ToValueNumberField2);
            this.SignalLightTabSheet.Controls.Add(this.ToValueNumberField3);
            this.SignalLightTabSheet.Controls.Add(this.ToValueNumberField4);
            this.SignalLightTabSheet.Controls.Add(this.ToValueNumberField5);
            this.SignalLightTabSheet.Controls.Add(this.VPanel1);
            this.SignalLightTabSheet.Controls.Add(this.VPanel2);
            this.SignalLightTabSheet.Controls.Add(this.VPanel3);
            this.SignalLightTabSheet.Controls.Add(this.VPanel4);
            this.SignalLightTabSheet.Controls.Add(this.VPanel5);
            this.SignalLightTabSheet.Location = new System.Drawing.Point(4, 22);
            this.SignalLightTabSheet.Name = "SignalLightTabSheet";
            this.SignalLightTabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.SignalLightTabSheet.Size = new System.Drawing.Size(1016, 508);
            this.SignalLightTabSheet.TabIndex = 4;
            this.SignalLightTabSheet.Text = "Signal Light";
            // 
            // SignalLightLabel
            // 
            this.SignalLightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SignalLightLabel.AutoTruncate = false;
            this.SignalLightLabel.BackColor = System.Drawing.Color.Transparent;
            this.SignalLightLabel.CheckBox = null;
            this.SignalLightLabel.FocusControl = null;
            this.SignalLightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SignalLightLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SignalLightLabel.Location = new System.Drawing.Point(69, 26);
            this.SignalLightLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SignalLightLabel.Name = "SignalLightLabel";
            this.SignalLightLabel.Size = new System.Drawing.Size(112, 13);
            this.SignalLightLabel.TabIndex = 11;
            this.SignalLightLabel.Text = "Signal Light Values";
            // 
            // ValuesLabel
            // 
            this.ValuesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValuesLabel.AutoTruncate = false;
            this.ValuesLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValuesLabel.CheckBox = null;
            this.ValuesLabel.FocusControl = null;
            this.ValuesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValuesLabel.Location = new System.Drawing.Point(102, 51);
            this.ValuesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValuesLabel.Name = "ValuesLabel";
            this.ValuesLabel.Size = new System.Drawing.Size(53, 13);
            this.ValuesLabel.TabIndex = 12;
            this.ValuesLabel.Text = "To Values";
            this.ValuesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BlueImage
            // 
            this.BlueImage.Location = new System.Drawing.Point(185, 46);
            this.BlueImage.Name = "BlueImage";
            this.BlueImage.Size = new System.Drawing.Size(23, 22);
            this.BlueImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BlueImage.TabIndex = 18;
            this.BlueImage.TabStop = false;
            // 
            // GreenImage
            // 
            this.GreenImage.Location = new System.Drawing.Point(217, 46);
            this.GreenImage.Name = "GreenImage";
            this.GreenImage.Size = new System.Drawing.Size(23, 22);
            this.GreenImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.GreenImage.TabIndex = 20;
            this.GreenImage.TabStop = false;
            // 
            // YellowImage
            // 
            this.YellowImage.Location = new System.Drawing.Point(249, 46);
            this.YellowImage.Name = "YellowImage";
            this.YellowImage.Size = new System.Drawing.Size(23, 22);
            this.YellowImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.YellowImage.TabIndex = 23;
            this.YellowImage.TabStop = false;
            // 
            // OrangeImage
            // 
            this.OrangeImage.Location = new System.Drawing.Point(281, 46);
            this.OrangeImage.Name = "OrangeImage";
            this.OrangeImage.Size = new System.Drawing.Size(23, 22);
            this.OrangeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.OrangeImage.TabIndex = 24;
            this.OrangeImage.TabStop = false;
            // 
            // RedImage
            // 
            this.RedImage.Location = new System.Drawing.Point(313, 46);
            this.RedImage.Name = "RedImage";
            this.RedImage.Size = new System.Drawing.Size(23, 22);
            this.RedImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.RedImage.TabIndex = 26;
            this.RedImage.TabStop = false;
            // 
            // ToValueNumberField1
            // 
            this.ToValueNumberField1.DecimalPlaces = 0;
            this.ToValueNumberField1.EmptyValueAllowed = false;
            this.ToValueNumberField1.Enabled = false;
            this.ToValueNumberField1.IntegerOnly = false;
            this.ToValueNumberField1.Location = new System.Drawing.Point(103, 72);
            this.ToValueNumberField1.MinDigits = 0;
            this.ToValueNumberField1.Name = "ToValueNumberField1";
            this.ToValueNumberField1.Required = false;
            this.ToValueNumberField1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToValueNumberField1.ShowThousandSeparator = true;
            this.ToValueNumberField1.ShowZero = true;
            this.ToValueNumberField1.Size = new System.Drawing.Size(60, 21);
            this.ToValueNumberField1.TabIndex = 13;
            this.ToValueNumberField1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ToValueNumberField2
            // 
            this.ToValueNumberField2.DecimalPlaces = 0;
            this.ToValueNumberField2.EmptyValueAllowed = false;
            this.ToValueNumberField2.Enabled = false;
            this.ToValueNumberField2.IntegerOnly = false;
            this.ToValueNumberField2.Location = new System.Drawing.Point(103, 95);
            this.ToValueNumberField2.MinDigits = 0;
            this.ToValueNumberField2.Name = "ToValueNumberField2";
            this.ToValueNumberField2.Required = false;
            this.ToValueNumberField2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToValueNumberField2.ShowThousandSeparator = true;
            this.ToValueNumberField2.ShowZero = true;
            this.ToValueNumberField2.Size = new System.Drawing.Size(60, 21);
            this.ToValueNumberField2.TabIndex = 15;
            this.ToValueNumberField2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ToValueNumberField3
            // 
            this.ToValueNumberField3.DecimalPlaces = 0;
            this.ToValueNumberField3.EmptyValueAllowed = false;
            this.ToValueNumberField3.Enabled = false;
            this.ToValueNumberField3.IntegerOnly = false;
            this.ToValueNumberField3.Location = new System.Drawing.Point(103, 118);
            this.ToValueNumberField3.MinDigits = 0;
            this.ToValueNumberField3.Name = "ToValueNumberField3";
            this.ToValueNumberField3.Required = false;
            this.ToValueNumberField3.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToValueNumberField3.ShowThousandSeparator = true;
            this.ToValueNumberField3.ShowZero = true;
            this.ToValueNumberField3.Size = new System.Drawing.Size(60, 21);
            this.ToValueNumberField3.TabIndex = 17;
            this.ToValueNumberField3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ToValueNumberField4
            // 
            this.ToValueNumberField4.DecimalPlaces = 0;
            this.ToValueNumberField4.EmptyValueAllowed = false;
            this.ToValueNumberField4.Enabled = false;
            this.ToValueNumberField4.IntegerOnly = false;
            this.ToValueNumberField4.Location = new System.Drawing.Point(103, 141);
            this.ToValueNumberField4.MinDigits = 0;
            this.ToValueNumberField4.Name = "ToValueNumberField4";
            this.ToValueNumberField4.Required = false;
            this.ToValueNumberField4.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToValueNumberField4.ShowThousandSeparator = true;
            this.ToValueNumberField4.ShowZero = true;
            this.ToValueNumberField4.Size = new System.Drawing.Size(60, 21);
            this.ToValueNumberField4.TabIndex = 21;
            this.ToValueNumberField4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ToValueNumberField5
            // 
            this.ToValueNumberField5.DecimalPlaces = 0;
            this.ToValueNumberField5.EmptyValueAllowed = false;
            this.ToValueNumberField5.Enabled = false;
            this.ToValueNumberField5.IntegerOnly = false;
            this.ToValueNumberField5.Location = new System.Drawing.Point(103, 164);
            this.ToValueNumberField5.MinDigits = 0;
            this.ToValueNumberField5.Name = "ToValueNumberField5";
            this.ToValueNumberField5.Required = false;
            this.ToValueNumberField5.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToValueNumberField5.ShowThousandSeparator = true;
            this.ToValueNumberField5.ShowZero = true;
            this.ToValueNumberField5.Size = new System.Drawing.Size(60, 21);
            this.ToValueNumberField5.TabIndex = 25;
            this.ToValueNumberField5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VPanel1
            // 
            this.VPanel1.Controls.Add(this.BlueRadioButton1);
            this.VPanel1.Controls.Add(this.GreenRadioButton1);
            this.VPanel1.Controls.Add(this.YellowRadioButton1);
            this.VPanel1.Controls.Add(this.OrangeRadioButton1);
            this.VPanel1.Controls.Add(this.RedRadioButton1);
            this.VPanel1.Enabled = false;
            this.VPanel1.Location = new System.Drawing.Point(185, 72);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(153, 23);
            this.VPanel1.TabIndex = 14;
            this.VPanel1.Text = null;
            // 
            // BlueRadioButton1
            // 
            this.BlueRadioButton1.Location = new System.Drawing.Point(5, 3);
            this.BlueRadioButton1.Name = "BlueRadioButton1";
            this.BlueRadioButton1.Size = new System.Drawing.Size(17, 17);
            this.BlueRadioButton1.TabIndex = 0;
            this.BlueRadioButton1.VLabel = null;
            // 
            // GreenRadioButton1
            // 
            this.GreenRadioButton1.Location = new System.Drawing.Point(37, 3);
            this.GreenRadioButton1.Name = "GreenRadioButton1";
            this.GreenRadioButton1.Size = new System.Drawing.Size(17, 17);
            this.GreenRadioButton1.TabIndex = 1;
            this.GreenRadioButton1.VLabel = null;
            // 
            // YellowRadioButton1
            // 
            this.YellowRadioButton1.Location = new System.Drawing.Point(69, 3);
            this.YellowRadioButton1.Name = "YellowRadioButton1";
            this.YellowRadioButton1.Size = new System.Drawing.Size(17, 17);
            this.YellowRadioButton1.TabIndex = 2;
            this.YellowRadioButton1.VLabel = null;
            // 
            // OrangeRadioButton1
            // 
            this.OrangeRadioButton1.Location = new System.Drawing.Point(101, 3);
            this.OrangeRadioButton1.Name = "OrangeRadioButton1";
            this.OrangeRadioButton1.Size = new System.Drawing.Size(17, 17);
            this.OrangeRadioButton1.TabIndex = 3;
            this.OrangeRadioButton1.VLabel = null;
            // 
            // RedRadioButton1
            // 
            this.RedRadioButton1.Location = new System.Drawing.Point(133, 3);
            this.RedRadioButton1.Name = "RedRadioButton1";
            this.RedRadioButton1.Size = new System.Drawing.Size(17, 17);
            this.RedRadioButton1.TabIndex = 4;
            this.RedRadioButton1.VLabel = null;
            // 
            // VPanel2
            // 
            this.VPanel2.Controls.Add(this.BlueRadioButton2);
            this.VPanel2.Controls.Add(this.GreenRadioButton2);
            this.VPanel2.Controls.Add(this.YellowRadioButton2);
            this.VPanel2.Controls.Add(this.OrangeRadioButton2);
            this.VPanel2.Controls.Add(this.RedRadioButton2);
            this.VPanel2.Enabled = false;
            this.VPanel2.Location = new System.Drawing.Point(185, 95);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(153, 23);
            this.VPanel2.TabIndex = 16;
            this.VPanel2.Text = null;
            // 
            // BlueRadioButton2
            // 
            this.BlueRadioButton2.Location = new System.Drawing.Point(5, 3);
            this.BlueRadioButton2.Name = "BlueRadioButton2";
            this.BlueRadioButton2.Size = new System.Drawing.Size(17, 17);
            this.BlueRadioButton2.TabIndex = 0;
            this.BlueRadioButton2.VLabel = null;
            // 
            // GreenRadioButton2
            // 
            this.GreenRadioButton2.Location = new System.Drawing.Point(37, 3);
            this.GreenRadioButton2.Name = "GreenRadioButton2";
            this.GreenRadioButton2.Size = new System.Drawing.Size(17, 17);
            this.GreenRadioButton2.TabIndex = 1;
            this.GreenRadioButton2.VLabel = null;
            // 
            // YellowRadioButton2
            // 
            this.YellowRadioButton2.Location = new System.Drawing.Point(69, 3);
            this.YellowRadioButton2.Name = "YellowRadioButton2";
            this.YellowRadioButton2.Size = new System.Drawing.Size(17, 17);
            this.YellowRadioButton2.TabIndex = 2;
            this.YellowRadioButton2.VLabel = null;
            // 
            // OrangeRadioButton2
            // 
            this.OrangeRadioButton2.Location = new System.Drawing.Point(101, 3);
            this.OrangeRadioButton2.Name = "OrangeRadioButton2";
            this.OrangeRadioButton2.Size = new System.Drawing.Size(17, 17);
            this.OrangeRadioButton2.TabIndex = 3;
            this.OrangeRadioButton2.VLabel = null;
            // 
            // RedRadioButton2
            // 
            this.RedRadioButton2.Location = new System.Drawing.Point(133, 3);
            this.RedRadioButton2.Name = "RedRadioButton2";
            this.RedRadioButton2.Size = new System.Drawing.Size(17, 17);
            this.RedRadioButton2.TabIndex = 4;
            this.RedRadioButton2.VLabel = null;
            // 
            // VPanel3
            // 
            this.VPanel3.Controls.Add(this.BlueRadioButton3);
            this.VPanel3.Controls.Add(this.GreenRadioButton3);
            this.VPanel3.Controls.Add(this.YellowRadioButton3);
            this.VPanel3.Controls.Add(this.OrangeRadioButton3);
            this.VPanel3.Controls.Add(this.RedRadioButton3);
            this.VPanel3.Enabled = false;
            this.VPanel3.Location = new System.Drawing.Point(185, 118);
            this.VPanel3.Name = "VPanel3";
            this.VPanel3.Padding = new System.Windows.Forms.Padding(2);
            this.VPanel3.ShouldTranslate = true;
            this.VPanel3.Size = new System.Drawing.Size(153, 23);
            this.VPanel3.TabIndex = 19;
            this.VPanel3.Text = null;
            // 
            // BlueRadioButton3
            // 
            this.BlueRadioButton3.Location = new System.Drawing.Point(5, 3);
            this.BlueRadioButton3.Name = "BlueRadioButton3";
            this.BlueRadioButton3.Size = new System.Drawing.Size(17, 17);
            this.BlueRadioButton3.TabIndex = 0;
            this.BlueRadioButton3.VLabel = null;
            // 
            // GreenRadioButton3
            // 
            this.GreenRadioButton3.Location = new System.Drawing.Point(37, 3);
            this.GreenRadioButton3.Name = "GreenRadioButton3";
            this.GreenRadioButton3.Size = new System.Drawing.Size(17, 17);
            this.GreenRadioButton3.TabIndex = 1;
            this.GreenRadioButton3.VLabel = null;
            // 
            // YellowRadioButton3
            // 
            this.YellowRadioButton3.Location = new System.Drawing.Point(69, 3);
            this.YellowRadioButton3.Name = "YellowRadioButton3";
            this.YellowRadioButton3.Size = new System.Drawing.Size(17, 17);
            this.YellowRadioButton3.TabIndex = 2;
            this.YellowRadioButton3.VLabel = null;
            // 
            // OrangeRadioButton3
            // 
            this.OrangeRadioButton3.Location = new System.Drawing.Point(101, 3);
            this.OrangeRadioButton3.Name = "OrangeRadioButton3";
            this.OrangeRadioButton3.Size = new System.Drawing.Size(17, 17);
            this.OrangeRadioButton3.TabIndex = 3;
            this.OrangeRadioButton3.VLabel = null;
            // 
            // RedRadioButton3
            // 
            this.RedRadioButton3.Location = new System.Drawing.Point(133, 3);
            this.RedRadioButton3.Name = "RedRadioButton3";
            this.RedRadioButton3.Size = new System.Drawing.Size(17, 17);
            this.RedRadioButton3.TabIndex = 4;
            this.RedRadioButton3.VLabel = null;
            // 
            // VPanel4
            // 
            this.VPanel4.Controls.Add(this.BlueRadioButton4);
            this.VPanel4.Controls.Add(this.GreenRadioButton4);
            this.VPanel4.Controls.Add(this.YellowRadioButton4);
            this.VPanel4.Controls.Add(this.OrangeRadioButton4);
            this.VPanel4.Controls.Add(this.RedRadioButton4);
            this.VPanel4.Enabled = false;
            this.VPanel4.Location = new System.Drawing.Point(185, 141);
            this.VPanel4.Name = "VPanel4";
            this.VPanel4.Padding = new System.Windows.Forms.Padding(2);
            this.VPanel4.ShouldTranslate = true;
            this.VPanel4.Size = new System.Drawing.Size(153, 23);
            this.VPanel4.TabIndex = 22;
            this.VPanel4.Text = null;
            // 
            // BlueRadioButton4
            // 
            this.BlueRadioButton4.Location = new System.Drawing.Point(5, 3);
            this.BlueRadioButton4.Name = "BlueRadioButton4";
            this.BlueRadioButton4.Size = new System.Drawing.Size(17, 17);
            this.BlueRadioButton4.TabIndex = 0;
            this.BlueRadioButton4.VLabel = null;
            // 
            // GreenRadioButton4
            // 
            this.GreenRadioButton4.Location = new System.Drawing.Point(37, 3);
            this.GreenRadioButton4.Name = "GreenRadioButton4";
            this.GreenRadioButton4.Size = new System.Drawing.Size(17, 17);
            this.GreenRadioButton4.TabIndex = 1;
            this.GreenRadioButton4.VLabel = null;
            // 
            // YellowRadioButton4
            // 
            this.YellowRadioButton4.Location = new System.Drawing.Point(69, 3);
            this.YellowRadioButton4.Name = "YellowRadioButton4";
            this.YellowRadioButton4.Size = new System.Drawing.Size(17, 17);
            this.YellowRadioButton4.TabIndex = 2;
            this.YellowRadioButton4.VLabel = null;
            // 
            // OrangeRadioButton4
            // 
            this.OrangeRadioButton4.Location = new System.Drawing.Point(101, 3);
            this.OrangeRadioButton4.Name = "OrangeRadioButton4";
            this.OrangeRadioButton4.Size = new System.Drawing.Size(17, 17);
            this.OrangeRadioButton4.TabIndex = 3;
            this.OrangeRadioButton4.VLabel = null;
            // 
            // RedRadioButton4
            // 
            this.RedRadioButton4.Location = new System.Drawing.Point(133, 3);
            this.RedRadioButton4.Name = "RedRadioButton4";
            this.RedRadioButton4.Size = new System.Drawing.Size(17, 17);
            this.RedRadioButton4.TabIndex = 4;
            this.RedRadioButton4.VLabel = null;
            // 
            // VPanel5
            // 
            this.VPanel5.Controls.Add(this.BlueRadioButton5);
            this.VPanel5.Controls.Add(this.GreenRadioButton5);
            this.VPanel5.Controls.Add(this.YellowRadioButton5);
            this.VPanel5.Controls.Add(this.OrangeRadioButton5);
            this.VPanel5.Controls.Add(this.RedRadioButton5);
            this.VPanel5.Enabled = false;
            this.VPanel5.Location = new System.Drawing.Point(185, 164);
            this.VPanel5.Name = "VPanel5";
            this.VPanel5.Padding = new System.Windows.Forms.Padding(2);
            this.VPanel5.ShouldTranslate = true;
            this.VPanel5.Size = new System.Drawing.Size(153, 23);
            this.VPanel5.TabIndex = 27;
            this.VPanel5.Text = null;
            // 
            // BlueRadioButton5
            // 
            this.BlueRadioButton5.Location = new System.Drawing.Point(5, 3);
            this.BlueRadioButton5.Name = "BlueRadioButton5";
            this.BlueRadioButton5.Size = new System.Drawing.Size(17, 17);
            this.BlueRadioButton5.TabIndex = 0;
            this.BlueRadioButton5.VLabel = null;
            // 
            // GreenRadioButton5
            // 
            this.GreenRadioButton5.Location = new System.Drawing.Point(37, 3);
            this.GreenRadioButton5.Name = "GreenRadioButton5";
            this.GreenRadioButton5.Size = new System.Drawing.Size(17, 17);
            this.GreenRadioButton5.TabIndex = 1;
            this.GreenRadioButton5.VLabel = null;
            // 
            // YellowRadioButton5
            // 
            this.YellowRadioButton5.Location = new System.Drawing.Point(69, 3);
            this.YellowRadioButton5.Name = "YellowRadioButton5";
            this.YellowRadioButton5.Size = new System.Drawing.Size(17, 17);
            this.YellowRadioButton5.TabIndex = 2;
            this.YellowRadioButton5.VLabel = null;
            // 
            // OrangeRadioButton5
            // 
            this.OrangeRadioButton5.Location = new System.Drawing.Point(101, 3);
            this.OrangeRadioButton5.Name = "OrangeRadioButton5";
            this.OrangeRadioButton5.Size = new System.Drawing.Size(17, 17);
            this.OrangeRadioButton5.TabIndex = 3;
            this.OrangeRadioButton5.VLabel = null;
            // 
            // RedRadioButton5
            // 
            this.RedRadioButton5.Location = new System.Drawing.Point(133, 3);
            this.RedRadioButton5.Name = "RedRadioButton5";
            this.RedRadioButton5.Size = new System.Drawing.Size(17, 17);
            this.RedRadioButton5.TabIndex = 4;
            this.RedRadioButton5.VLabel = null;
            // 
            // TVKeyPerformanceIndicatorsDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvPageControl1);
            this.Controls.Add(this.tvPanel1);
            this.Controls.Add(this.DetailTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVKeyPerformanceIndicatorsDetailFrame";
            this.Size = new System.Drawing.Size(1024, 644);
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            this.tvPanel3.ResumeLayout(false);
            this.tvPanel3.PerformLayout();
            this.tvPageControl1.ResumeLayout(false);
            this.ValuesTabSheet.ResumeLayout(false);
            this.tvPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsGrid)).EndInit();
            this.ChartPanel.ResumeLayout(false);
            this.tvPanel4.ResumeLayout(false);
            this.tvPanel4.PerformLayout();
            this.MasterDataTabSheet.ResumeLayout(false);
            this.MasterDataTabSheet.PerformLayout();
            this.tvPanel2.ResumeLayout(false);
            this.SignalLightTabSheet.ResumeLayout(false);
            this.SignalLightTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YellowImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrangeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedImage)).EndInit();
            this.VPanel1.ResumeLayout(false);
            this.VPanel2.ResumeLayout(false);
            this.VPanel3.ResumeLayout(false);
            this.VPanel4.ResumeLayout(false);
            this.VPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private TVPageControl tvPageControl1;
        private TabPage MasterDataTabSheet;
        private TVPanel tvPanel2;
        public TVMemo Result;
        public TVMemo Formular;
        private TVLabel VariablesLabel;
        private TVLabel ResultLabel;
        private TVLabel FormularLabel;
        public TabPage ValuesTabSheet;
        private TVPanel tvPanel1;
        private TVPanel tvPanel3;
        private TVLabel BudgetDateLabel;
        private TVLabel LastCalculationLabel;
        private TVLabel ActualDateLabel;
        private TVLabel DescriptionLabel;
        private TVLabel CodeLabel;
        public TVEdit CodeEdit;
        public TVEdit DescriptionEdit;
        private TVPanel tvPanel4;
        public TVComboBox VarianceComboBox;
        private TVLabel VarianceLabel;
        private TVLabel HideGraphicLabel;
        public TVCheckBox HideGraphicCheckBox;
        public TVEnterPresetPanel tvEnterPresetPanel1;
        public TVKeyPerformanceIndicatorsVarShortListFrame tvKeyPerformanceIndicatorsVarShortListFrame1;
        public TVDateField BudgetDateField;
        public TVDateField ActualDateField;
        private TVPanel tvPanel5;
        /// <summary>
        /// Read-only with full-row selection. Its six columns are Code, Period, Actual, Budget,
        /// Budget Variance and Unit, and cell appearance comes from the state through OnFormatCell.
        /// </summary>
        public VGrid PeriodsGrid;
        private SharedImageList1 sharedImageList11;

        /// <summary>
        /// Built in InitializeComponent from the shared list's BaseImageListSmall, with
        /// this.components passed in.
        /// </summary>
        protected internal ImageList BaseImageListSmall;
        public Splitter splitter1;
        public TVPanel ChartPanel;
        public ChartControl PeriodChart;
        private VDataGridEditColumn Column1;
        private VDataGridEditColumn Column2;
        private VDataGridEditColumn Column3;
        private VDataGridEditColumn Column4;
        private VDataGridEditColumn Column5;
        private VDataGridEditColumn Column6;
        public TVNumberField ThresholdNumberField;
        private TVLabel ThresholdLabel;
        private TabPage SignalLightTabSheet;
        public TVLabel SignalLightLabel;
        public TVLabel ValuesLabel;
        public PictureBox BlueImage;
        public PictureBox GreenImage;
        public PictureBox YellowImage;
        public PictureBox OrangeImage;
        public PictureBox RedImage;
        /// <summary>
        /// The five to-value fields line up row by row with VPanel1 to VPanel5. Each panel holds
        /// one blue, green, yellow, orange and red radio button, and the designer disables every
        /// field and panel.
        /// </summary>
        public TVNumberField ToValueNumberField1;
        public TVNumberField ToValueNumberField2;
        public TVNumberField ToValueNumberField3;
        public TVNumberField ToValueNumberField4;
        public TVNumberField ToValueNumberField5;
        public TVPanel VPanel1;
        public TVRadioButton BlueRadioButton1;
        public TVRadioButton GreenRadioButton1;
        public TVRadioButton YellowRadioButton1;
        public TVRadioButton OrangeRadioButton1;
        public TVRadioButton RedRadioButton1;
        public TVPanel VPanel2;
        public TVRadioButton BlueRadioButton2;
        public TVRadioButton GreenRadioButton2;
        public TVRadioButton YellowRadioButton2;
        public TVRadioButton OrangeRadioButton2;
        public TVRadioButton RedRadioButton2;
        public TVPanel VPanel3;
        public TVRadioButton BlueRadioButton3;
        public TVRadioButton GreenRadioButton3;
        public TVRadioButton YellowRadioButton3;
        public TVRadioButton OrangeRadioButton3;
        public TVRadioButton RedRadioButton3;
        public TVPanel VPanel4;
        public TVRadioButton BlueRadioButton4;
        public TVRadioButton GreenRadioButton4;
        public TVRadioButton YellowRadioButton4;
        public TVRadioButton OrangeRadioButton4;
        public TVRadioButton RedRadioButton4;
        public TVPanel VPanel5;
        public TVRadioButton BlueRadioButton5;
        public TVRadioButton GreenRadioButton5;
        public TVRadioButton YellowRadioButton5;
        public TVRadioButton OrangeRadioButton5;
        public TVRadioButton RedRadioButton5;
        public TVTranslator DetailTranslator;




      /// <summary>
      /// The state handler that receives the events of this frame.
      /// </summary>
      protected KeyPerformanceIndicatorsDetailState mState;

        /// <summary>
        /// Created as the first step of InitializeComponent and disposed in the disposing branch of
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
	}
}
