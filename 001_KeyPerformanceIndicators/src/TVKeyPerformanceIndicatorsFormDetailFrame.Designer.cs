using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseWrapper;
using ForwardSoftware.Windows.Forms;
using VarCom10;


namespace KeyPerformanceIndicators
{
    ///<summary>
    ///Summary description for KeyPerformanceIndicatorsFormDetailFrame.
    ///</summary>
	public class TVKeyPerformanceIndicatorsFormDetailFrame : ImageListUserControl
	{

        #region Local Fields

        private TVPanel tvPanel1;
		private TVPageControl tvPageControl1;
		private TabPage DetailTabSheet;
		private TabPage LanguageTabSheet;
		private TabPage NoteTabSheet;
		public TVComboBox UnitComboBox;
		public TVEdit CreatedByEdit;
		public TVEdit CodeEdit;
		public TVEdit DescriptionEdit;
		private TVLabel CreatedByLabel;
		private TVLabel UnitLabel;
		private TVLabel DescriptionLabel;
		private TVLabel CodeLabel;
		public TVMemo Result;
		public TVMemo Formula;
		private TVLabel VariablesLabel;
		private TVLabel ResultLabel;
		private TVLabel FormularLabel;
		public Button TntButton2;
		public Button TntButton3;
		public Button TntButton4;
		public Button TntButton5;
		public Button TntButton6;
		public Button TntButton7;
		public Button TntButton8;
		public Button VariableTntButton;
		public Button TntButton18;
		public TVLanguageStringGrid VLanguageStringGrid1;
		public TVMemo NoteMemo;
		private TVPanel tvPanel2;
		public TVKeyPerformanceIndicatorsVarShortListFrame tvKeyPerformanceIndicatorsVarShortListFrame1;
		private TabPage SignalLightTabSheet;
		public TVLabel SignalLightLabel;
		public TVLabel ValuesLabel;
		public PictureBox BlueImage;
		public PictureBox GreenImage;
		public PictureBox YellowImage;
		public PictureBox OrangeImage;
		public PictureBox RedImage;
		public TVNumberField ToValueNumberField1;
		public TVNumberField ToValueNumberField2;
		public TVNumberField ToValueNumberField3;
		public TVNumberField ToValueNumberField4;
		public TVNumberField ToValueNumberField5;

		private SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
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
        public TVNumberField ThresholdNumberField;
		private TVLabel ThresholdLabel;
		public TVTranslator DetailTranslator;
		protected KeyPerformanceIndicatorsFormDetailState mState;
        private IContainer components;


        #endregion Local Fields


        #region Construction and Destruction

        /// <summary>
        /// Creates a new instance of KeyPerformanceIndicatorsFormDetailFrame.
        /// </summary>
        public TVKeyPerformanceIndicatorsFormDetailFrame()
		{
            bool success = false;
			try 
			{
				InitializeComponent();
				success = true;
			}
			finally 
			{
				if (success == false)
				{
					base.Dispose(true);
				}
			}
		}

        #endregion Construction and Destruction


        #region Public Methods

		public void SetState(KeyPerformanceIndicatorsFormDetailState state)
		{
			mState = state;
		}

        #endregion Public Methods


        #region Event Handling

		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

        #region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support
		/// NOTE: Do NOT modify this code with the Code editor, Edit controls via the Windows Form designer.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVKeyPerformanceIndicatorsFormDetailFrame));
			this.DetailTranslator = new VarCom10.TVTranslator();
			this.tvPanel1 = new VarCom10.TVPanel();
			this.UnitComboBox = new VarCom10.TVComboBox();
			this.CreatedByEdit = new VarCom10.TVEdit();
			this.CodeEdit = new VarCom10.TVEdit();
			this.UnitLabel = new VarCom10.TVLabel();
			this.DescriptionEdit = new VarCom10.TVEdit();
			this.CreatedByLabel = new VarCom10.TVLabel();
			this.DescriptionLabel = new VarCom10.TVLabel();
			this.CodeLabel = new VarCom10.TVLabel();
			this.tvPageControl1 = new VarCom10.TVPageControl();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.ThresholdNumberField = new VarCom10.TVNumberField();
			this.ThresholdLabel = new VarCom10.TVLabel();
			this.tvPanel2 = new VarCom10.TVPanel();
			this.tvKeyPerformanceIndicatorsVarShortListFrame1 = new TVKeyPerformanceIndicatorsVarShortListFrame();
			this.TntButton2 = new System.Windows.Forms.Button();
			this.TntButton3 = new System.Windows.Forms.Button();
			this.TntButton4 = new System.Windows.Forms.Button();
			this.TntButton5 = new System.Windows.Forms.Button();
			this.TntButton6 = new System.Windows.Forms.Button();
			this.TntButton7 = new System.Windows.Forms.Button();
			this.TntButton8 = new System.Windows.Forms.Button();
			this.VariableTntButton = new System.Windows.Forms.Button();
			this.TntButton18 = new System.Windows.Forms.Button();
			this.Result = new VarCom10.TVMemo();
			this.Formula = new VarCom10.TVMemo();
			this.VariablesLabel = new VarCom10.TVLabel();
			this.ResultLabel = new VarCom10.TVLabel();
			this.FormularLabel = new VarCom10.TVLabel();
			this.LanguageTabSheet = new System.Windows.Forms.TabPage();
			this.VLanguageStringGrid1 = new VarCom10.TVLanguageStringGrid();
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
			this.NoteTabSheet = new System.Windows.Forms.TabPage();
			this.NoteMemo = new VarCom10.TVMemo();

			// Setup SharedImageLists
			SharedImageList1 BaseImageLists = new SharedImageList1(this.components);
			this.sharedImageList11 = BaseImageLists;
			this.BaseImageListSmall = BaseImageLists.NewImageList(this.components, BaseImageLists.GetSharedImageLists().BaseImageListSmall);
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
			this.tvPanel1.SuspendLayout();
			this.tvPageControl1.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.tvPanel2.SuspendLayout();
			this.LanguageTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VLanguageStringGrid1)).BeginInit();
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
			this.NoteTabSheet.SuspendLayout();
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
			this.tvPanel1.Controls.Add(this.UnitComboBox);
			this.tvPanel1.Controls.Add(this.CreatedByEdit);
			this.tvPanel1.Controls.Add(this.CodeEdit);
			this.tvPanel1.Controls.Add(this.UnitLabel);
			this.tvPanel1.Controls.Add(this.DescriptionEdit);
			this.tvPanel1.Controls.Add(this.CreatedByLabel);
			this.tvPanel1.Controls.Add(this.DescriptionLabel);
			this.tvPanel1.Controls.Add(this.CodeLabel);
			this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tvPanel1.Location = new System.Drawing.Point(0, 0);
			this.tvPanel1.Name = "tvPanel1";
			this.tvPanel1.ShouldTranslate = true;
			this.tvPanel1.Size = new System.Drawing.Size(834, 73);
			this.tvPanel1.TabIndex = 3;
			this.tvPanel1.Text = null;
			// 
			// UnitComboBox
			// 
			this.UnitComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.UnitComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.UnitComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.UnitComboBox.Delimiter = '\x0';
			this.UnitComboBox.DropDownColumns = 1;
			this.UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UnitComboBox.FormattingEnabled = true;
			this.UnitComboBox.ItemIndex = -1;
			this.UnitComboBox.LicenseCode = null;
			this.UnitComboBox.Location = new System.Drawing.Point(109, 38);
			this.UnitComboBox.Name = "UnitComboBox";
			this.UnitComboBox.Required = false;
			this.UnitComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.UnitComboBox.Size = new System.Drawing.Size(121, 21);
			this.UnitComboBox.TabIndex = 9;
			this.UnitComboBox.VItems = null;
			this.UnitComboBox.SelectionChangeCommitted += new System.EventHandler(this.UnitComboBox_SelectionChangeCommitted);
			// 
			// CreatedByEdit
			// 
			this.CreatedByEdit.Enabled = false;
			this.CreatedByEdit.Location = new System.Drawing.Point(351, 38);
			this.CreatedByEdit.Name = "CreatedByEdit";
			this.CreatedByEdit.Required = false;
			this.CreatedByEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CreatedByEdit.Size = new System.Drawing.Size(121, 21);
			this.CreatedByEdit.TabIndex = 8;
			// 
			// CodeEdit
			// 
			this.CodeEdit.Location = new System.Drawing.Point(109, 15);
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = true;
			this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeEdit.Size = new System.Drawing.Size(121, 21);
			this.CodeEdit.TabIndex = 6;
			this.CodeEdit.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// UnitLabel
			// 
			this.UnitLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.UnitLabel.AutoTruncate = false;
			this.UnitLabel.BackColor = System.Drawing.Color.Transparent;
			this.UnitLabel.CheckBox = null;
			this.UnitLabel.FocusControl = null;
			this.UnitLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UnitLabel.Location = new System.Drawing.Point(79, 42);
			this.UnitLabel.Margin = new System.Windows.Forms.Padding(0);
			this.UnitLabel.Name = "UnitLabel";
			this.UnitLabel.Size = new System.Drawing.Size(26, 13);
			this.UnitLabel.TabIndex = 3;
			this.UnitLabel.Text = "Unit";
			this.UnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DescriptionEdit
			// 
			this.DescriptionEdit.Location = new System.Drawing.Point(351, 15);
			this.DescriptionEdit.Name = "DescriptionEdit";
			this.DescriptionEdit.Required = true;
			this.DescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionEdit.Size = new System.Drawing.Size(217, 21);
			this.DescriptionEdit.TabIndex = 7;
			this.DescriptionEdit.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// CreatedByLabel
			// 
			this.CreatedByLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CreatedByLabel.AutoTruncate = false;
			this.CreatedByLabel.BackColor = System.Drawing.Color.Transparent;
			this.CreatedByLabel.CheckBox = null;
			this.CreatedByLabel.FocusControl = null;
			this.CreatedByLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CreatedByLabel.Location = new System.Drawing.Point(286, 42);
			this.CreatedByLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CreatedByLabel.Name = "CreatedByLabel";
			this.CreatedByLabel.Size = new System.Drawing.Size(61, 13);
			this.CreatedByLabel.TabIndex = 4;
			this.CreatedByLabel.Text = "Created by";
			this.CreatedByLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DescriptionLabel.AutoTruncate = false;
			this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DescriptionLabel.CheckBox = null;
			this.DescriptionLabel.FocusControl = null;
			this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DescriptionLabel.Location = new System.Drawing.Point(287, 18);
			this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DescriptionLabel.TabIndex = 2;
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
			this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CodeLabel.Location = new System.Drawing.Point(73, 19);
			this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(32, 13);
			this.CodeLabel.TabIndex = 1;
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tvPageControl1
			// 
			this.tvPageControl1.ActivePage = this.DetailTabSheet;
			this.tvPageControl1.ActivePageIndex = 0;
			this.tvPageControl1.Controls.Add(this.DetailTabSheet);
			this.tvPageControl1.Controls.Add(this.LanguageTabSheet);
			this.tvPageControl1.Controls.Add(this.SignalLightTabSheet);
			this.tvPageControl1.Controls.Add(this.NoteTabSheet);
			this.tvPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvPageControl1.Location = new System.Drawing.Point(0, 73);
			this.tvPageControl1.Name = "tvPageControl1";
			this.tvPageControl1.SelectedIndex = 0;
			this.tvPageControl1.Size = new System.Drawing.Size(834, 485);
			this.tvPageControl1.TabIndex = 4;
			// 
			// DetailTabSheet
			// 
			this.DetailTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.DetailTabSheet.Controls.Add(this.ThresholdNumberField);
			this.DetailTabSheet.Controls.Add(this.ThresholdLabel);
			this.DetailTabSheet.Controls.Add(this.tvPanel2);
			this.DetailTabSheet.Controls.Add(this.TntButton2);
			this.DetailTabSheet.Controls.Add(this.TntButton3);
			this.DetailTabSheet.Controls.Add(this.TntButton4);
			this.DetailTabSheet.Controls.Add(this.TntButton5);
			this.DetailTabSheet.Controls.Add(this.TntButton6);
			this.DetailTabSheet.Controls.Add(this.TntButton7);
			this.DetailTabSheet.Controls.Add(this.TntButton8);
			this.DetailTabSheet.Controls.Add(this.VariableTntButton);
			this.DetailTabSheet.Controls.Add(this.TntButton18);
			this.DetailTabSheet.Controls.Add(this.Result);
			this.DetailTabSheet.Controls.Add(this.Formula);
			this.DetailTabSheet.Controls.Add(this.VariablesLabel);
			this.DetailTabSheet.Controls.Add(this.ResultLabel);
			this.DetailTabSheet.Controls.Add(this.FormularLabel);
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.DetailTabSheet.Size = new System.Drawing.Size(826, 459);
			this.DetailTabSheet.TabIndex = 0;
			this.DetailTabSheet.Text = "Details";
			// 
			// ThresholdNumberField
			// 
			this.ThresholdNumberField.DecimalPlaces = 2;
			this.ThresholdNumberField.EmptyValueAllowed = false;
			this.ThresholdNumberField.IntegerOnly = false;
			this.ThresholdNumberField.Location = new System.Drawing.Point(103, 427);
			this.ThresholdNumberField.MinDigits = 0;
			this.ThresholdNumberField.Name = "ThresholdNumberField";
			this.ThresholdNumberField.Required = false;
			this.ThresholdNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ThresholdNumberField.ShowThousandSeparator = true;
			this.ThresholdNumberField.ShowZero = false;
			this.ThresholdNumberField.Size = new System.Drawing.Size(123, 21);
			this.ThresholdNumberField.TabIndex = 42;
			this.ThresholdNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ThresholdNumberField.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// ThresholdLabel
			// 
			this.ThresholdLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ThresholdLabel.AutoTruncate = false;
			this.ThresholdLabel.BackColor = System.Drawing.Color.Transparent;
			this.ThresholdLabel.CheckBox = null;
			this.ThresholdLabel.FocusControl = null;
			this.ThresholdLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ThresholdLabel.Location = new System.Drawing.Point(45, 430);
			this.ThresholdLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ThresholdLabel.Name = "ThresholdLabel";
			this.ThresholdLabel.Size = new System.Drawing.Size(54, 13);
			this.ThresholdLabel.TabIndex = 41;
			this.ThresholdLabel.Text = "Threshold";
			this.ThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tvPanel2
			// 
			this.tvPanel2.Controls.Add(this.tvKeyPerformanceIndicatorsVarShortListFrame1);
			this.tvPanel2.Location = new System.Drawing.Point(103, 271);
			this.tvPanel2.Name = "tvPanel2";
			this.tvPanel2.ShouldTranslate = true;
			this.tvPanel2.Size = new System.Drawing.Size(644, 146);
			this.tvPanel2.TabIndex = 40;
			this.tvPanel2.Text = null;
			// 
			// tvKeyPerformanceIndicatorsVarShortListFrame1
			// 
			this.tvKeyPerformanceIndicatorsVarShortListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvKeyPerformanceIndicatorsVarShortListFrame1.Location = new System.Drawing.Point(0, 0);
			this.tvKeyPerformanceIndicatorsVarShortListFrame1.Name = "tvKeyPerformanceIndicatorsVarShortListFrame1";
			this.tvKeyPerformanceIndicatorsVarShortListFrame1.Size = new System.Drawing.Size(644, 146);
			this.tvKeyPerformanceIndicatorsVarShortListFrame1.TabIndex = 1;
			// 
			// TntButton2
			// 
			this.TntButton2.Location = new System.Drawing.Point(577, 18);
			this.TntButton2.Name = "TntButton2";
			this.TntButton2.Size = new System.Drawing.Size(40, 25);
			this.TntButton2.TabIndex = 24;
			this.TntButton2.Text = "+";
			this.TntButton2.Click += new System.EventHandler(this.TntButton2_Click);
			// 
			// TntButton3
			// 
			this.TntButton3.Location = new System.Drawing.Point(621, 18);
			this.TntButton3.Name = "TntButton3";
			this.TntButton3.Size = new System.Drawing.Size(40, 25);
			this.TntButton3.TabIndex = 25;
			this.TntButton3.Text = "-";
			this.TntButton3.Click += new System.EventHandler(this.TntButton3_Click);
			// 
			// TntButton4
			// 
			this.TntButton4.Location = new System.Drawing.Point(664, 18);
			this.TntButton4.Name = "TntButton4";
			this.TntButton4.Size = new System.Drawing.Size(40, 25);
			this.TntButton4.TabIndex = 26;
			this.TntButton4.Text = "/";
			this.TntButton4.Click += new System.EventHandler(this.TntButton4_Click);
			// 
			// TntButton5
			// 
			this.TntButton5.Location = new System.Drawing.Point(707, 18);
			this.TntButton5.Name = "TntButton5";
			this.TntButton5.Size = new System.Drawing.Size(40, 25);
			this.TntButton5.TabIndex = 27;
			this.TntButton5.Text = "*";
			this.TntButton5.Click += new System.EventHandler(this.TntButton5_Click);
			// 
			// TntButton6
			// 
			this.TntButton6.Location = new System.Drawing.Point(577, 46);
			this.TntButton6.Name = "TntButton6";
			this.TntButton6.Size = new System.Drawing.Size(40, 25);
			this.TntButton6.TabIndex = 28;
			this.TntButton6.Text = "(";
			this.TntButton6.Click += new System.EventHandler(this.TntButton6_Click);
			// 
			// TntButton7
			// 
			this.TntButton7.Location = new System.Drawing.Point(621, 46);
			this.TntButton7.Name = "TntButton7";
			this.TntButton7.Size = new System.Drawing.Size(40, 25);
			this.TntButton7.TabIndex = 29;
			this.TntButton7.Text = ")";
			this.TntButton7.Click += new System.EventHandler(this.TntButton7_Click);
			// 
			// TntButton8
			// 
			this.TntButton8.Location = new System.Drawing.Point(664, 46);
			this.TntButton8.Name = "TntButton8";
			this.TntButton8.Size = new System.Drawing.Size(40, 25);
			this.TntButton8.TabIndex = 30;
			this.TntButton8.Text = "%";
			this.TntButton8.Click += new System.EventHandler(this.TntButton8_Click);
			// 
			// VariableTntButton
			// 
			this.VariableTntButton.Location = new System.Drawing.Point(577, 77);
			this.VariableTntButton.Name = "VariableTntButton";
			this.VariableTntButton.Size = new System.Drawing.Size(170, 25);
			this.VariableTntButton.TabIndex = 38;
			this.VariableTntButton.Text = "Variable";
			this.VariableTntButton.Click += new System.EventHandler(this.VariableTntButton_Click);
			// 
			// TntButton18
			// 
			this.TntButton18.Location = new System.Drawing.Point(707, 46);
			this.TntButton18.Name = "TntButton18";
			this.TntButton18.Size = new System.Drawing.Size(40, 25);
			this.TntButton18.TabIndex = 39;
			this.TntButton18.Text = "*-1";
			this.TntButton18.Click += new System.EventHandler(this.TntButton18_Click);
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
			this.Result.TabIndex = 4;
			// 
			// Formula
			// 
			this.Formula.Location = new System.Drawing.Point(103, 18);
			this.Formula.MaxLines = -1;
			this.Formula.Multiline = true;
			this.Formula.Name = "Formula";
			this.Formula.Required = false;
			this.Formula.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Formula.Size = new System.Drawing.Size(461, 115);
			this.Formula.TabIndex = 3;
			this.Formula.TextChanged += new System.EventHandler(this.FieldChange);
			this.Formula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Formula_KeyPress);
			// 
			// VariablesLabel
			// 
			this.VariablesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VariablesLabel.AutoTruncate = false;
			this.VariablesLabel.BackColor = System.Drawing.Color.Transparent;
			this.VariablesLabel.CheckBox = null;
			this.VariablesLabel.FocusControl = null;
			this.VariablesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VariablesLabel.Location = new System.Drawing.Point(49, 274);
			this.VariablesLabel.Margin = new System.Windows.Forms.Padding(0);
			this.VariablesLabel.Name = "VariablesLabel";
			this.VariablesLabel.Size = new System.Drawing.Size(50, 13);
			this.VariablesLabel.TabIndex = 2;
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
			this.ResultLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ResultLabel.Location = new System.Drawing.Point(62, 143);
			this.ResultLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size(37, 13);
			this.ResultLabel.TabIndex = 1;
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
			this.FormularLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormularLabel.Location = new System.Drawing.Point(54, 18);
			this.FormularLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FormularLabel.Name = "FormularLabel";
			this.FormularLabel.Size = new System.Drawing.Size(45, 13);
			this.FormularLabel.TabIndex = 0;
			this.FormularLabel.Text = "Formula";
			this.FormularLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LanguageTabSheet
			// 
			this.LanguageTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.LanguageTabSheet.Controls.Add(this.VLanguageStringGrid1);
			this.LanguageTabSheet.Location = new System.Drawing.Point(4, 22);
			this.LanguageTabSheet.Name = "LanguageTabSheet";
			this.LanguageTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.LanguageTabSheet.Size = new System.Drawing.Size(826, 459);
			this.LanguageTabSheet.TabIndex = 1;
			this.LanguageTabSheet.Text = "Languages";
			// 
			// VLanguageStringGrid1
			// 
			this.VLanguageStringGrid1.AdditionalExcelInfo = null;
			this.VLanguageStringGrid1.AdvanceOnEnter = false;
			this.VLanguageStringGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.VLanguageStringGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.VLanguageStringGrid1.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("VLanguageStringGrid1.ColumnHidden")));
			this.VLanguageStringGrid1.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("VLanguageStringGrid1.ColumnHide")));
			this.VLanguageStringGrid1.CurrentLanguageEdit = this.DescriptionEdit;
			this.VLanguageStringGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VLanguageStringGrid1.EditorMode = false;
			this.VLanguageStringGrid1.FixedCols = 0;
			this.VLanguageStringGrid1.GridImages = null;
			this.VLanguageStringGrid1.Location = new System.Drawing.Point(3, 3);
			this.VLanguageStringGrid1.Name = "VLanguageStringGrid1";
			this.VLanguageStringGrid1.RowsCount = 0;
			this.VLanguageStringGrid1.ShowMaxMinDate = false;
			this.VLanguageStringGrid1.ShowZero = false;
			this.VLanguageStringGrid1.Size = new System.Drawing.Size(820, 453);
			this.VLanguageStringGrid1.TabIndex = 0;
			this.VLanguageStringGrid1.VFixedColumns = 0;
			this.VLanguageStringGrid1.VRowSelection = false;
			this.VLanguageStringGrid1.OnLanguageStringChange += new OnLanguageStringChangeEvent(this.VLanguageStringGrid1_OnLanguageStringChange);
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
			this.SignalLightTabSheet.Size = new System.Drawing.Size(826, 459);
			this.SignalLightTabSheet.TabIndex = 3;
			this.SignalLightTabSheet.Text = "Signal Light";
			// 
			// SignalLightLabel
			// 
			this.SignalLightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SignalLightLabel.AutoTruncate = false;
			this.SignalLightLabel.BackColor = System.Drawing.Color.Transparent;
			this.SignalLightLabel.CheckBox = null;
			this.SignalLightLabel.FocusControl = null;
			this.SignalLightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.ValuesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.ToValueNumberField1.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// ToValueNumberField2
			// 
			this.ToValueNumberField2.DecimalPlaces = 0;
			this.ToValueNumberField2.EmptyValueAllowed = false;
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
			this.ToValueNumberField2.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// ToValueNumberField3
			// 
			this.ToValueNumberField3.DecimalPlaces = 0;
			this.ToValueNumberField3.EmptyValueAllowed = false;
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
			this.ToValueNumberField3.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// ToValueNumberField4
			// 
			this.ToValueNumberField4.DecimalPlaces = 0;
			this.ToValueNumberField4.EmptyValueAllowed = false;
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
			this.ToValueNumberField4.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// ToValueNumberField5
			// 
			this.ToValueNumberField5.DecimalPlaces = 0;
			this.ToValueNumberField5.EmptyValueAllowed = false;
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
			this.ToValueNumberField5.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// VPanel1
			// 
			this.VPanel1.Controls.Add(this.BlueRadioButton1);
			this.VPanel1.Controls.Add(this.GreenRadioButton1);
			this.VPanel1.Controls.Add(this.YellowRadioButton1);
			this.VPanel1.Controls.Add(this.OrangeRadioButton1);
			this.VPanel1.Controls.Add(this.RedRadioButton1);
			this.VPanel1.Location = new System.Drawing.Point(185, 72);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.Padding = new System.Windows.Forms.Padding(2);
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(153, 23);
			this.VPanel1.TabIndex = 14;
			this.VPanel1.Text = null;
			this.VPanel1.Enter += new System.EventHandler(this.VPanel1Enter);
			this.VPanel1.Leave += new System.EventHandler(this.VPanel1Exit);
			// 
			// BlueRadioButton1
			// 
			this.BlueRadioButton1.Location = new System.Drawing.Point(5, 3);
			this.BlueRadioButton1.Name = "BlueRadioButton1";
			this.BlueRadioButton1.Size = new System.Drawing.Size(17, 17);
			this.BlueRadioButton1.TabIndex = 0;
			this.BlueRadioButton1.VLabel = null;
			this.BlueRadioButton1.Click += new System.EventHandler(this.FieldChange);
			// 
			// GreenRadioButton1
			// 
			this.GreenRadioButton1.Location = new System.Drawing.Point(37, 3);
			this.GreenRadioButton1.Name = "GreenRadioButton1";
			this.GreenRadioButton1.Size = new System.Drawing.Size(17, 17);
			this.GreenRadioButton1.TabIndex = 1;
			this.GreenRadioButton1.VLabel = null;
			this.GreenRadioButton1.Click += new System.EventHandler(this.FieldChange);
			// 
			// YellowRadioButton1
			// 
			this.YellowRadioButton1.Location = new System.Drawing.Point(69, 3);
			this.YellowRadioButton1.Name = "YellowRadioButton1";
			this.YellowRadioButton1.Size = new System.Drawing.Size(17, 17);
			this.YellowRadioButton1.TabIndex = 2;
			this.YellowRadioButton1.VLabel = null;
			this.YellowRadioButton1.Click += new System.EventHandler(this.FieldChange);
			// 
			// OrangeRadioButton1
			// 
			this.OrangeRadioButton1.Location = new System.Drawing.Point(101, 3);
			this.OrangeRadioButton1.Name = "OrangeRadioButton1";
			this.OrangeRadioButton1.Size = new System.Drawing.Size(17, 17);
			this.OrangeRadioButton1.TabIndex = 3;
			this.OrangeRadioButton1.VLabel = null;
			this.OrangeRadioButton1.Click += new System.EventHandler(this.FieldChange);
			// 
			// RedRadioButton1
			// 
			this.RedRadioButton1.Location = new System.Drawing.Point(133, 3);
			this.RedRadioButton1.Name = "RedRadioButton1";
			this.RedRadioButton1.Size = new System.Drawing.Size(17, 17);
			this.RedRadioButton1.TabIndex = 4;
			this.RedRadioButton1.VLabel = null;
			this.RedRadioButton1.Click += new System.EventHandler(this.FieldChange);
			// 
			// VPanel2
			// 
			this.VPanel2.Controls.Add(this.BlueRadioButton2);
			this.VPanel2.Controls.Add(this.GreenRadioButton2);
			this.VPanel2.Controls.Add(this.YellowRadioButton2);
			this.VPanel2.Controls.Add(this.OrangeRadioButton2);
			this.VPanel2.Controls.Add(this.RedRadioButton2);
			this.VPanel2.Location = new System.Drawing.Point(185, 95);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.Padding = new System.Windows.Forms.Padding(2);
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(153, 23);
			this.VPanel2.TabIndex = 16;
			this.VPanel2.Text = null;
			this.VPanel2.Enter += new System.EventHandler(this.VPanel2Enter);
			this.VPanel2.Leave += new System.EventHandler(this.VPanel2Exit);
			// 
			// BlueRadioButton2
			// 
			this.BlueRadioButton2.Location = new System.Drawing.Point(5, 3);
			this.BlueRadioButton2.Name = "BlueRadioButton2";
			this.BlueRadioButton2.Size = new System.Drawing.Size(17, 17);
			this.BlueRadioButton2.TabIndex = 0;
			this.BlueRadioButton2.VLabel = null;
			this.BlueRadioButton2.Click += new System.EventHandler(this.FieldChange);
			// 
			// GreenRadioButton2
			// 
			this.GreenRadioButton2.Location = new System.Drawing.Point(37, 3);
			this.GreenRadioButton2.Name = "GreenRadioButton2";
			this.GreenRadioButton2.Size = new System.Drawing.Size(17, 17);
			this.GreenRadioButton2.TabIndex = 1;
			this.GreenRadioButton2.VLabel = null;
			this.GreenRadioButton2.Click += new System.EventHandler(this.FieldChange);
			// 
			// YellowRadioButton2
			// 
			this.YellowRadioButton2.Location = new System.Drawing.Point(69, 3);
			this.YellowRadioButton2.Name = "YellowRadioButton2";
			this.YellowRadioButton2.Size = new System.Drawing.Size(17, 17);
			this.YellowRadioButton2.TabIndex = 2;
			this.YellowRadioButton2.VLabel = null;
			this.YellowRadioButton2.Click += new System.EventHandler(this.FieldChange);
			// 
			// OrangeRadioButton2
			// 
			this.OrangeRadioButton2.Location = new System.Drawing.Point(101, 3);
			this.OrangeRadioButton2.Name = "OrangeRadioButton2";
			this.OrangeRadioButton2.Size = new System.Drawing.Size(17, 17);
			this.OrangeRadioButton2.TabIndex = 3;
			this.OrangeRadioButton2.VLabel = null;
			this.OrangeRadioButton2.Click += new System.EventHandler(this.FieldChange);
			// 
			// RedRadioButton2
			// 
			this.RedRadioButton2.Location = new System.Drawing.Point(133, 3);
			this.RedRadioButton2.Name = "RedRadioButton2";
			this.RedRadioButton2.Size = new System.Drawing.Size(17, 17);
			this.RedRadioButton2.TabIndex = 4;
			this.RedRadioButton2.VLabel = null;
			this.RedRadioButton2.Click += new System.EventHandler(this.FieldChange);
			// 
			// VPanel3
			// 
			this.VPanel3.Controls.Add(this.BlueRadioButton3);
			this.VPanel3.Controls.Add(this.GreenRadioButton3);
			this.VPanel3.Controls.Add(this.YellowRadioButton3);
			this.VPanel3.Controls.Add(this.OrangeRadioButton3);
			this.VPanel3.Controls.Add(this.RedRadioButton3);
			this.VPanel3.Location = new System.Drawing.Point(185, 118);
			this.VPanel3.Name = "VPanel3";
			this.VPanel3.Padding = new System.Windows.Forms.Padding(2);
			this.VPanel3.ShouldTranslate = true;
			this.VPanel3.Size = new System.Drawing.Size(153, 23);
			this.VPanel3.TabIndex = 19;
			this.VPanel3.Text = null;
			this.VPanel3.Enter += new System.EventHandler(this.VPanel3Enter);
			this.VPanel3.Leave += new System.EventHandler(this.VPanel3Exit);
			// 
			// BlueRadioButton3
			// 
			this.BlueRadioButton3.Location = new System.Drawing.Point(5, 3);
			this.BlueRadioButton3.Name = "BlueRadioButton3";
			this.BlueRadioButton3.Size = new System.Drawing.Size(17, 17);
			this.BlueRadioButton3.TabIndex = 0;
			this.BlueRadioButton3.VLabel = null;
			this.BlueRadioButton3.Click += new System.EventHandler(this.FieldChange);
			// 
			// GreenRadioButton3
			// 
			this.GreenRadioButton3.Location = new System.Drawing.Point(37, 3);
			this.GreenRadioButton3.Name = "GreenRadioButton3";
			this.GreenRadioButton3.Size = new System.Drawing.Size(17, 17);
			this.GreenRadioButton3.TabIndex = 1;
			this.GreenRadioButton3.VLabel = null;
			this.GreenRadioButton3.Click += new System.EventHandler(this.FieldChange);
			// 
			// YellowRadioButton3
			// 
			this.YellowRadioButton3.Location = new System.Drawing.Point(69, 3);
			this.YellowRadioButton3.Name = "YellowRadioButton3";
			this.YellowRadioButton3.Size = new System.Drawing.Size(17, 17);
			this.YellowRadioButton3.TabIndex = 2;
			this.YellowRadioButton3.VLabel = null;
			this.YellowRadioButton3.Click += new System.EventHandler(this.FieldChange);
			// 
			// OrangeRadioButton3
			// 
			this.OrangeRadioButton3.Location = new System.Drawing.Point(101, 3);
			this.OrangeRadioButton3.Name = "OrangeRadioButton3";
			this.OrangeRadioButton3.Size = new System.Drawing.Size(17, 17);
			this.OrangeRadioButton3.TabIndex = 3;
			this.OrangeRadioButton3.VLabel = null;
			this.OrangeRadioButton3.Click += new System.EventHandler(this.FieldChange);
			// 
			// RedRadioButton3
			// 
			this.RedRadioButton3.Location = new System.Drawing.Point(133, 3);
			this.RedRadioButton3.Name = "RedRadioButton3";
			this.RedRadioButton3.Size = new System.Drawing.Size(17, 17);
			this.RedRadioButton3.TabIndex = 4;
			this.RedRadioButton3.VLabel = null;
			this.RedRadioButton3.Click += new System.EventHandler(this.FieldChange);
			// 
			// VPanel4
			// 
			this.VPanel4.Controls.Add(this.BlueRadioButton4);
			this.VPanel4.Controls.Add(this.GreenRadioButton4);
			this.VPanel4.Controls.Add(this.YellowRadioButton4);
			this.VPanel4.Controls.Add(this.OrangeRadioButton4);
			this.VPanel4.Controls.Add(this.RedRadioButton4);
			this.VPanel4.Location = new System.Drawing.Point(185, 141);
			this.VPanel4.Name = "VPanel4";
			this.VPanel4.Padding = new System.Windows.Forms.Padding(2);
			this.VPanel4.ShouldTranslate = true;
			this.VPanel4.Size = new System.Drawing.Size(153, 23);
			this.VPanel4.TabIndex = 22;
			this.VPanel4.Text = null;
			this.VPanel4.Enter += new System.EventHandler(this.VPanel4Enter);
			this.VPanel4.Leave += new System.EventHandler(this.VPanel4Exit);
			// 
			// BlueRadioButton4
			// 
			this.BlueRadioButton4.Location = new System.Drawing.Point(5, 3);
			this.BlueRadioButton4.Name = "BlueRadioButton4";
			this.BlueRadioButton4.Size = new System.Drawing.Size(17, 17);
			this.BlueRadioButton4.TabIndex = 0;
			this.BlueRadioButton4.VLabel = null;
			this.BlueRadioButton4.Click += new System.EventHandler(this.FieldChange);
			// 
			// GreenRadioButton4
			// 
			this.GreenRadioButton4.Location = new System.Drawing.Point(37, 3);
			this.GreenRadioButton4.Name = "GreenRadioButton4";
			this.GreenRadioButton4.Size = new System.Drawing.Size(17, 17);
			this.GreenRadioButton4.TabIndex = 1;
			this.GreenRadioButton4.VLabel = null;
			this.GreenRadioButton4.Click += new System.EventHandler(this.FieldChange);
			// 
			// YellowRadioButton4
			// 
			this.YellowRadioButton4.Location = new System.Drawing.Point(69, 3);
			this.YellowRadioButton4.Name = "YellowRadioButton4";
			this.YellowRadioButton4.Size = new System.Drawing.Size(17, 17);
			this.YellowRadioButton4.TabIndex = 2;
			this.YellowRadioButton4.VLabel = null;
			this.YellowRadioButton4.Click += new System.EventHandler(this.FieldChange);
			// 
			// OrangeRadioButton4
			// 
			this.OrangeRadioButton4.Location = new System.Drawing.Point(101, 3);
			this.OrangeRadioButton4.Name = "OrangeRadioButton4";
			this.OrangeRadioButton4.Size = new System.Drawing.Size(17, 17);
			this.OrangeRadioButton4.TabIndex = 3;
			this.OrangeRadioButton4.VLabel = null;
			this.OrangeRadioButton4.Click += new System.EventHandler(this.FieldChange);
			// 
			// RedRadioButton4
			// 
			this.RedRadioButton4.Location = new System.Drawing.Point(133, 3);
			this.RedRadioButton4.Name = "RedRadioButton4";
			this.RedRadioButton4.Size = new System.Drawing.Size(17, 17);
			this.RedRadioButton4.TabIndex = 4;
			this.RedRadioButton4.VLabel = null;
			this.RedRadioButton4.Click += new System.EventHandler(this.FieldChange);
			// 
			// VPanel5
			// 
			this.VPanel5.Controls.Add(this.BlueRadioButton5);
			this.VPanel5.Controls.Add(this.GreenRadioButton5);
			this.VPanel5.Controls.Add(this.YellowRadioButton5);
			this.VPanel5.Controls.Add(this.OrangeRadioButton5);
			this.VPanel5.Controls.Add(this.RedRadioButton5);
			this.VPanel5.Location = new System.Drawing.Point(185, 164);
			this.VPanel5.Name = "VPanel5";
			this.VPanel5.Padding = new System.Windows.Forms.Padding(2);
			this.VPanel5.ShouldTranslate = true;
			this.VPanel5.Size = new System.Drawing.Size(153, 23);
			this.VPanel5.TabIndex = 27;
			this.VPanel5.Text = null;
			this.VPanel5.Enter += new System.EventHandler(this.VPanel5Enter);
			this.VPanel5.Leave += new System.EventHandler(this.VPanel5Exit);
			// 
			// BlueRadioButton5
			// 
			this.BlueRadioButton5.Location = new System.Drawing.Point(5, 3);
			this.BlueRadioButton5.Name = "BlueRadioButton5";
			this.BlueRadioButton5.Size = new System.Drawing.Size(17, 17);
			this.BlueRadioButton5.TabIndex = 0;
			this.BlueRadioButton5.VLabel = null;
			this.BlueRadioButton5.Click += new System.EventHandler(this.FieldChange);
			// 
			// GreenRadioButton5
			// 
			this.GreenRadioButton5.Location = new System.Drawing.Point(37, 3);
			this.GreenRadioButton5.Name = "GreenRadioButton5";
			this.GreenRadioButton5.Size = new System.Drawing.Size(17, 17);
			this.GreenRadioButton5.TabIndex = 1;
			this.GreenRadioButton5.VLabel = null;
			this.GreenRadioButton5.Click += new System.EventHandler(this.FieldChange);
			// 
			// YellowRadioButton5
			// 
			this.YellowRadioButton5.Location = new System.Drawing.Point(69, 3);
			this.YellowRadioButton5.Name = "YellowRadioButton5";
			this.YellowRadioButton5.Size = new System.Drawing.Size(17, 17);
			this.YellowRadioButton5.TabIndex = 2;
			this.YellowRadioButton5.VLabel = null;
			this.YellowRadioButton5.Click += new System.EventHandler(this.FieldChange);
			// 
			// OrangeRadioButton5
			// 
			this.OrangeRadioButton5.Location = new System.Drawing.Point(101, 3);
			this.OrangeRadioButton5.Name = "OrangeRadioButton5";
			this.OrangeRadioButton5.Size = new System.Drawing.Size(17, 17);
			this.OrangeRadioButton5.TabIndex = 3;
			this.OrangeRadioButton5.VLabel = null;
			this.OrangeRadioButton5.Click += new System.EventHandler(this.FieldChange);
			// 
			// RedRadioButton5
			// 
			this.RedRadioButton5.Location = new System.Drawing.Point(133, 3);
			this.RedRadioButton5.Name = "RedRadioButton5";
			this.RedRadioButton5.Size = new System.Drawing.Size(17, 17);
			this.RedRadioButton5.TabIndex = 4;
			this.RedRadioButton5.VLabel = null;
			this.RedRadioButton5.Click += new System.EventHandler(this.FieldChange);
			// 
			// NoteTabSheet
			// 
			this.NoteTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.NoteTabSheet.Controls.Add(this.NoteMemo);
			this.NoteTabSheet.Location = new System.Drawing.Point(4, 22);
			this.NoteTabSheet.Name = "NoteTabSheet";
			this.NoteTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.NoteTabSheet.Size = new System.Drawing.Size(826, 459);
			this.NoteTabSheet.TabIndex = 2;
			this.NoteTabSheet.Text = "Note";
			// 
			// NoteMemo
			// 
			this.NoteMemo.Dock = System.Windows.Forms.DockStyle.Top;
			this.NoteMemo.Location = new System.Drawing.Point(3, 3);
			this.NoteMemo.MaxLength = 254;
			this.NoteMemo.MaxLines = -1;
			this.NoteMemo.Multiline = true;
			this.NoteMemo.Name = "NoteMemo";
			this.NoteMemo.Required = false;
			this.NoteMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NoteMemo.Size = new System.Drawing.Size(820, 129);
			this.NoteMemo.TabIndex = 0;
			this.NoteMemo.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// TVKeyPerformanceIndicatorsFormDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tvPageControl1);
			this.Controls.Add(this.tvPanel1);
			this.Controls.Add(this.DetailTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "TVKeyPerformanceIndicatorsFormDetailFrame";
			this.Size = new System.Drawing.Size(834, 558);
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
			this.tvPanel1.ResumeLayout(false);
			this.tvPanel1.PerformLayout();
			this.tvPageControl1.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.DetailTabSheet.PerformLayout();
			this.tvPanel2.ResumeLayout(false);
			this.LanguageTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VLanguageStringGrid1)).EndInit();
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
			this.NoteTabSheet.ResumeLayout(false);
			this.NoteTabSheet.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion Windows Form Designer generated code

        private void Formula_KeyPress(object sender, KeyPressEventArgs e)
        {

            switch (e.KeyChar)
            {
                case '\b':
                case '\n':
                case ' ':
                case '%':
                case '(':
                case ')':
                case '*':
                case '+':
                case ',':
                case '-':
                case '.':
                case '/':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    break;
                default:
                    e.KeyChar = '\0';
                    break;
            }
        }

        private void TntButton2_Click(object sender, EventArgs e)
        {
            Formula.SelectedText = "";
            Formula.SelectedText = "+";
            Formula.Focus();
        }

        private void TntButton3_Click(object sender, EventArgs e)
        {
            Formula.SelectedText = "-";
            Formula.Focus();
        }

        private void TntButton4_Click(object sender, EventArgs e)
        {
            Formula.SelectedText = "/";
            Formula.Focus();
        }

        private void TntButton5_Click(object sender, EventArgs e)
        {
            Formula.SelectedText = "*";
            Formula.Focus();
        }

        private void TntButton6_Click(object sender, EventArgs e)
        {
            Formula.SelectedText = "(";
            Formula.Focus();
        }

        private void TntButton7_Click(object sender, EventArgs e)
        {
            Formula.SelectedText = ")";
            Formula.Focus();
        }

        private void TntButton8_Click(object sender, EventArgs e)
        {
            Formula.SelectedText = "%";
            Formula.Focus();
        }

        private void TntButton18_Click(object sender, EventArgs e)
        {
            Formula.SelectedText = "*-1";
            Formula.Focus();
        }
        
        private void VariableTntButton_Click(object sender, EventArgs e)
        {
            mState?.ShowFormulars();
        }

		private void FieldChange(System.Object sender, System.EventArgs e)
		{
			mState?.EnableSave();
		}

		private void VLanguageStringGrid1_OnLanguageStringChange(object sender, BaseWrapper.Language language, ref string text)
		{
			FieldChange(sender, new System.EventArgs());
		}

		private void VPanel5Exit(Object Sender, EventArgs e)
		{
			VPanel5.BorderStyle = BorderStyle.None;
		}

		private void VPanel5Enter(System.Object sender, System.EventArgs e)
		{
			VPanel5.BorderStyle = BorderStyle.Fixed3D;
		}

		private void VPanel4Exit(Object Sender, EventArgs e)
		{
			VPanel4.BorderStyle = BorderStyle.None;
		}

		private void VPanel4Enter(System.Object sender, System.EventArgs e)
		{
			VPanel4.BorderStyle = BorderStyle.Fixed3D;
		}

		private void VPanel3Exit(Object Sender, EventArgs e)
		{
			VPanel3.BorderStyle = BorderStyle.None;
		}

		private void VPanel3Enter(System.Object sender, System.EventArgs e)
		{
			VPanel3.BorderStyle = BorderStyle.Fixed3D;
		}

		private void VPanel2Exit(Object Sender, EventArgs e)
		{
			VPanel2.BorderStyle = BorderStyle.None;
		}

		private void VPanel2Enter(System.Object sender, System.EventArgs e)
		{
			VPanel2.BorderStyle = BorderStyle.Fixed3D;
		}

		private void VPanel1Exit(Object Sender, EventArgs e)
		{
			VPanel1.BorderStyle = BorderStyle.None;
		}

		private void VPanel1Enter(System.Object sender, System.EventArgs e)
		{
			VPanel1.BorderStyle = BorderStyle.Fixed3D;
		}

		private void UnitComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			mState?.EnableSave();
			mState?.UnitComboBoxSelectionChange();
        }
        #endregion Event Handling


        /// <summary>
        /// Overrides the default.
        /// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true );
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

    }
}
