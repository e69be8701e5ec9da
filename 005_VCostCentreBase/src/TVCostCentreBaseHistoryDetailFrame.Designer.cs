using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using BaseWrapper;
using VarCom10;
namespace VCostCentreBase
{
	public class TVCostCentreBaseHistoryDetailFrame : ImageListUserControl
	{
		public VarCom10.TVLabel AddressHistoryShortnameLabel;
		public VarCom10.TVLabel HistoryCodeLabel;
		public VarCom10.TVLabel AddressHistoryValidLabel;
		public VarCom10.TVLabel Label1;
		public VarCom10.TVLabel VLabel1;
		public VarCom10.TVEdit AddressHistoryShortnameEdit;
		public VarCom10.TVEdit HistoryCodeEdit;
		public VarCom10.TVDateField HistoryValidEdit;
		public VarCom10.TVPanel Panel1;
		public VarCom10.TVLabel HistoryListLabel;
		public VarCom10.TVLanguageStringGrid HistoryLanguageGrid;
		public VarCom10.TVCheckBox VCheckBoxCompletelyFix;
		public VarCom10.TVTranslator Translator;
		
        protected CostCentreBaseHistoryDetailState mState;
        private System.ComponentModel.IContainer components;
		public TVCostCentreBaseHistoryDetailFrame() 
		{
            mState = null;

            bool OK = false;
            try
            {
                InitializeComponent();
                OK = true;
            }
            finally
            {
                if (!OK)
                {
                    base.Dispose(true);
                }
            }
		}

        public void SetState(CostCentreBaseHistoryDetailState state)
        {
            mState = state;
        }

        public VState GetState()
        {
            if (mState != null)
                return mState;
            else
                throw new InternalException("CostCentreBaseHistoryDetailFrame::GetState()");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostCentreBaseHistoryDetailFrame));
            this.AddressHistoryShortnameLabel = new VarCom10.TVLabel();
            this.HistoryCodeLabel = new VarCom10.TVLabel();
            this.AddressHistoryValidLabel = new VarCom10.TVLabel();
            this.Label1 = new VarCom10.TVLabel();
            this.VLabel1 = new VarCom10.TVLabel();
            this.VCheckBoxCompletelyFix = new VarCom10.TVCheckBox();
            this.AddressHistoryShortnameEdit = new VarCom10.TVEdit();
            this.HistoryCodeEdit = new VarCom10.TVEdit();
            this.HistoryValidEdit = new VarCom10.TVDateField();
            this.Panel1 = new VarCom10.TVPanel();
            this.HistoryListLabel = new VarCom10.TVLabel();
            this.HistoryLanguageGrid = new VarCom10.TVLanguageStringGrid();
            this.Translator = new VarCom10.TVTranslator();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryLanguageGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
            this.SuspendLayout();
            // 
            // AddressHistoryShortnameLabel
            // 
            this.AddressHistoryShortnameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddressHistoryShortnameLabel.AutoTruncate = true;
            this.AddressHistoryShortnameLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddressHistoryShortnameLabel.CheckBox = null;
            this.AddressHistoryShortnameLabel.FocusControl = null;
            this.AddressHistoryShortnameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddressHistoryShortnameLabel.Location = new System.Drawing.Point(65, 51);
            this.AddressHistoryShortnameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AddressHistoryShortnameLabel.Name = "AddressHistoryShortnameLabel";
            this.AddressHistoryShortnameLabel.Size = new System.Drawing.Size(63, 13);
            this.AddressHistoryShortnameLabel.TabIndex = 0;
            this.AddressHistoryShortnameLabel.Tag = "2086";
            this.AddressHistoryShortnameLabel.Text = "Short Name";
            this.AddressHistoryShortnameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HistoryCodeLabel
            // 
            this.HistoryCodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HistoryCodeLabel.AutoTruncate = true;
            this.HistoryCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.HistoryCodeLabel.CheckBox = null;
            this.HistoryCodeLabel.FocusControl = null;
            this.HistoryCodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryCodeLabel.Location = new System.Drawing.Point(96, 28);
            this.HistoryCodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HistoryCodeLabel.Name = "HistoryCodeLabel";
            this.HistoryCodeLabel.Size = new System.Drawing.Size(32, 13);
            this.HistoryCodeLabel.TabIndex = 1;
            this.HistoryCodeLabel.Tag = "2089";
            this.HistoryCodeLabel.Text = "Code";
            this.HistoryCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AddressHistoryValidLabel
            // 
            this.AddressHistoryValidLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddressHistoryValidLabel.AutoTruncate = true;
            this.AddressHistoryValidLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddressHistoryValidLabel.CheckBox = null;
            this.AddressHistoryValidLabel.FocusControl = null;
            this.AddressHistoryValidLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddressHistoryValidLabel.Location = new System.Drawing.Point(370, 28);
            this.AddressHistoryValidLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AddressHistoryValidLabel.Name = "AddressHistoryValidLabel";
            this.AddressHistoryValidLabel.Size = new System.Drawing.Size(54, 13);
            this.AddressHistoryValidLabel.TabIndex = 2;
            this.AddressHistoryValidLabel.Tag = "2093";
            this.AddressHistoryValidLabel.Text = "Valid from";
            this.AddressHistoryValidLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label1.AutoTruncate = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.CheckBox = null;
            this.Label1.FocusControl = null;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(68, 78);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(60, 13);
            this.Label1.TabIndex = 3;
            this.Label1.Tag = "2093";
            this.Label1.Text = "Description";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = true;
            this.VLabel1.BackColor = System.Drawing.Color.Transparent;
            this.VLabel1.CheckBox = this.VCheckBoxCompletelyFix;
            this.VLabel1.FocusControl = this.VCheckBoxCompletelyFix;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.Location = new System.Drawing.Point(360, 54);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(64, 13);
            this.VLabel1.TabIndex = 4;
            this.VLabel1.Text = "Komplett fix";
            this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VCheckBoxCompletelyFix
            // 
            this.VCheckBoxCompletelyFix.Location = new System.Drawing.Point(432, 54);
            this.VCheckBoxCompletelyFix.Name = "VCheckBoxCompletelyFix";
            this.VCheckBoxCompletelyFix.Size = new System.Drawing.Size(17, 17);
            this.VCheckBoxCompletelyFix.TabIndex = 4;
            this.VCheckBoxCompletelyFix.VLabel = this.VLabel1;
            this.VCheckBoxCompletelyFix.Click += new System.EventHandler(this.DataChanged);
            // 
            // AddressHistoryShortnameEdit
            // 
            this.AddressHistoryShortnameEdit.Location = new System.Drawing.Point(136, 48);
            this.AddressHistoryShortnameEdit.Name = "AddressHistoryShortnameEdit";
            this.AddressHistoryShortnameEdit.Required = false;
            this.AddressHistoryShortnameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AddressHistoryShortnameEdit.Size = new System.Drawing.Size(121, 21);
            this.AddressHistoryShortnameEdit.TabIndex = 2;
            this.AddressHistoryShortnameEdit.Tag = "2086";
            this.AddressHistoryShortnameEdit.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // HistoryCodeEdit
            // 
            this.HistoryCodeEdit.Location = new System.Drawing.Point(136, 25);
            this.HistoryCodeEdit.Name = "HistoryCodeEdit";
            this.HistoryCodeEdit.ReadOnly = true;
            this.HistoryCodeEdit.Required = false;
            this.HistoryCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.HistoryCodeEdit.Size = new System.Drawing.Size(121, 21);
            this.HistoryCodeEdit.TabIndex = 1;
            this.HistoryCodeEdit.Tag = "2089";
            this.HistoryCodeEdit.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // HistoryValidEdit
            // 
            this.HistoryValidEdit.Location = new System.Drawing.Point(432, 25);
            this.HistoryValidEdit.Name = "HistoryValidEdit";
            this.HistoryValidEdit.Required = false;
            this.HistoryValidEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.HistoryValidEdit.Size = new System.Drawing.Size(121, 21);
            this.HistoryValidEdit.TabIndex = 3;
            this.HistoryValidEdit.VShowMinMaxDate = false;
            this.HistoryValidEdit.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // Panel1
            // 
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.HistoryListLabel);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(1058, 24);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;
            // 
            // HistoryListLabel
            // 
            this.HistoryListLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HistoryListLabel.AutoTruncate = true;
            this.HistoryListLabel.BackColor = System.Drawing.Color.Transparent;
            this.HistoryListLabel.CheckBox = null;
            this.HistoryListLabel.FocusControl = null;
            this.HistoryListLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryListLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HistoryListLabel.Location = new System.Drawing.Point(10, 6);
            this.HistoryListLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HistoryListLabel.Name = "HistoryListLabel";
            this.HistoryListLabel.Size = new System.Drawing.Size(97, 13);
            this.HistoryListLabel.TabIndex = 1;
            this.HistoryListLabel.Tag = "2121";
            this.HistoryListLabel.Text = "Costcentre History";
            // 
            // HistoryLanguageGrid
            // 
            this.HistoryLanguageGrid.AdditionalExcelInfo = null;
            this.HistoryLanguageGrid.AdvanceOnEnter = true;
            this.HistoryLanguageGrid.AllowUserToOrderColumns = false;
            this.HistoryLanguageGrid.AllowUserToResizeColumns = false;
            this.HistoryLanguageGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.HistoryLanguageGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("HistoryLanguageGrid.ColumnHidden")));
            this.HistoryLanguageGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("HistoryLanguageGrid.ColumnHide")));
            this.HistoryLanguageGrid.CurrentLanguageEdit = null;
            this.HistoryLanguageGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.HistoryLanguageGrid.EditorMode = false;
            this.HistoryLanguageGrid.FixedCols = 0;
            this.HistoryLanguageGrid.GridImages = null;
            this.HistoryLanguageGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.HistoryLanguageGrid.Location = new System.Drawing.Point(136, 78);
            this.HistoryLanguageGrid.Name = "HistoryLanguageGrid";
            this.HistoryLanguageGrid.RowsCount = 0;
            this.HistoryLanguageGrid.RowTemplate.Height = 21;
            this.HistoryLanguageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.HistoryLanguageGrid.ShowMaxMinDate = false;
            this.HistoryLanguageGrid.ShowZero = false;
            this.HistoryLanguageGrid.Size = new System.Drawing.Size(402, 143);
            this.HistoryLanguageGrid.Sortable = false;
            this.HistoryLanguageGrid.TabIndex = 5;
            this.HistoryLanguageGrid.VFixedColumns = 0;
            this.HistoryLanguageGrid.VRowSelection = false;
            this.HistoryLanguageGrid.OnLanguageStringChange += new VarCom10.OnLanguageStringChangeEvent(this.HistoryLanguageGridLanguageStringChange);
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(712, 40);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "costcentrebase";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 6;
            // 
            // TVCostCentreBaseHistoryDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HistoryLanguageGrid);
            this.Controls.Add(this.AddressHistoryShortnameLabel);
            this.Controls.Add(this.HistoryCodeLabel);
            this.Controls.Add(this.AddressHistoryValidLabel);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.VLabel1);
            this.Controls.Add(this.AddressHistoryShortnameEdit);
            this.Controls.Add(this.HistoryCodeEdit);
            this.Controls.Add(this.HistoryValidEdit);
            this.Controls.Add(this.VCheckBoxCompletelyFix);
            this.Controls.Add(this.Translator);
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVCostCentreBaseHistoryDetailFrame";
            this.Size = new System.Drawing.Size(1058, 496);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryLanguageGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #region Event handler for Controls

        private void HistoryLanguageGridLanguageStringChange(object sender, BaseWrapper.Language language, ref string text)
        {
            mState.EnableSave();
        }

        private void DataChanged(object sender, System.EventArgs e)
        {
            mState.EnableSave();
        }
        #endregion
	}
}
