/*
 * A Windows Forms user control for finding cost centres. It places a two-tab filter area (code,
 * shortname, type, manager, advisor, valid-from date, plus an analysis filter panel) above a
 * virtual-mode grid. It has no list logic of its own: the grid events and the New, Delete, Detail
 * and show-analysis actions are passed to a CostCentreBaseListState given through SetState. Until
 * a state is set, every one of these handlers does nothing, and GetState throws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VCostCentreBase
{
	public class TVCostCentreBaseListFrame : VarCom10.ImageListUserControl
	{
		public VarCom10.TVPanel Panel_Aligner;
			public VWE.Framework.Base.Controls.DBGrid Grid;
			private System.Windows.Forms.DataGridViewTextBoxColumn COLUMN_CODE;
			private System.Windows.Forms.DataGridViewTextBoxColumn COLUMN_SHORTNAME;
			private System.Windows.Forms.DataGridViewTextBoxColumn COLUMN_DESCRIPTION;
			private System.Windows.Forms.DataGridViewComboBoxColumn COLUMN_TYPE;
			private System.Windows.Forms.DataGridViewTextBoxColumn COLUMN_HEAD_CODE;
			private System.Windows.Forms.DataGridViewTextBoxColumn COLUMN_HEAD;
			private System.Windows.Forms.DataGridViewTextBoxColumn EMAIL;
			private System.Windows.Forms.DataGridViewTextBoxColumn COLUMN_VALID_FROM;
			private System.Windows.Forms.DataGridViewTextBoxColumn COLUMN_VALID_UNTIL;
		public VarCom10.TVPanel Panel1;
		public VarCom10.TVLabel FinancialYearLabel;
		public VarCom10.TVLabel ReferenceNumberLabel;
		public VarCom10.TVLabel SequenceNumberLabel;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
			public VarCom10.TVLabel tvLabel1;
			public VarCom10.TVLabel tvLabel2;
			public VarCom10.TVEdit DescriptionEdit;
			public VarCom10.TVEdit ManagerEdit;
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVLabel ShortnameLabel;
		public VarCom10.TVLabel TypeLabel;
		public VarCom10.TVEdit CodeEdit;
		public VarCom10.TVEdit ShortnameEdit;
		public VarCom10.TVComboBox SearchTypeComboBox;
		public System.Windows.Forms.TabPage AnalysisCodesTntTabSheet;
			public VFrameworkComponents.TAnalysisFilterPanel AnalysisFilterPanel1;
		public VarCom10.TTntActionList ActionList1;
			public Burkovsky.Controls.TTntAction NewAction;
			public Burkovsky.Controls.TTntAction DeleteAction;
			public Burkovsky.Controls.TTntAction DetailAction;
		public VWE.Framework.Base.Controls.DBGridDefaultMenuStrip contextMenuStrip1;
			public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
			public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
			public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TVTranslator ListTranslator;
		public VarCom10.TVObjectDetails VObjectDetails1;
		public Burkovsky.Controls.TTntAction ActionShowAnalysis;
		public VarCom10.TVLabel tvLabel3;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		public VarCom10.TVLabel ValidFromVLabel;
		public VarCom10.TVDateField ValidFromVDateField;
		public VarCom10.TVComboBox AdvisorComboBox;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall1;
		private VarCom10.SharedImageList1 sharedImageList12;
		private IContainer components;
		/// <summary>
		/// Stays null until SetState is called. Each handler reads it into a local and checks for
		/// null, so grid events or actions that fire before a state is attached are ignored instead
		/// of throwing.
		/// </summary>
		protected CostCentreBaseListState mState;

		public TVCostCentreBaseListFrame()
		{
			mState = null;
			try
			{
				InitializeComponent();
			}
			catch 
			{
				// If designer setup fails partway, the control disposes the components created so
				// far and rethrows, so the caller still sees the original exception.
				base.Dispose(true);
				throw;
			}
		}
		
		public void SetState(CostCentreBaseListState state)
		{
			mState = state;
		}

		/// <summary>
		/// Returns the stored state typed as VarCom10.VState. It throws InternalException when
		/// SetState was never called or was given null, so callers needing the state fail loudly
		/// here rather than with a null reference later.
		/// </summary>
		public VarCom10.VState GetState()
		{
			CostCentreBaseListState state = mState;

			if (state != null)
				return state;
			else
				throw new BaseWrapper.InternalException("CostCentreBaseListFrame::GetState()");
		}

		/// <summary>
		/// Sets the valid-from date field to the current local date and time when the control
		/// loads, overriding any value from designer setup.
		/// </summary>
		private void TVCostCentreBaseListFrame_Load(object sender, EventArgs e)
		{
			DateTime vNow = DateTime.Now;
			ValidFromVDateField.SetDate(vNow);
		}

		/// <summary>
		/// When disposing, the finally block makes sure base disposal runs even if disposing the
		/// designer container throws. On the finalizer path only the base class is disposed.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing)
		{
			if(disposing)
			{
				try
				{
				    if(components != null)
				        components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		/// <summary>
		/// The grid runs in VirtualMode, so it stores no cell data; each displayed value is
		/// requested through CellValueNeeded and supplied by the attached state. The context menu
		/// items and the New1, Detail1 and Delete1 items are linked to the shared actions through
		/// ActionList1.SetAction, so they share one handler per action.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostCentreBaseListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VWE.Framework.Base.Controls.DBGrid();
			this.COLUMN_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COLUMN_SHORTNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COLUMN_DESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COLUMN_TYPE = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.COLUMN_HEAD_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COLUMN_HEAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COLUMN_VALID_FROM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COLUMN_VALID_UNTIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMenuStrip1 = new VWE.Framework.Base.Controls.DBGridDefaultMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.Panel1 = new VarCom10.TVPanel();
			this.FinancialYearLabel = new VarCom10.TVLabel();
			this.ReferenceNumberLabel = new VarCom10.TVLabel();
			this.SequenceNumberLabel = new VarCom10.TVLabel();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.ValidFromVLabel = new VarCom10.TVLabel();
			this.ValidFromVDateField = new VarCom10.TVDateField();
			this.tvLabel3 = new VarCom10.TVLabel();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.AnalysisCodesTntTabSheet = new System.Windows.Forms.TabPage();
			this.AnalysisFilterPanel1 = new VFrameworkComponents.TAnalysisFilterPanel();
			this.AdvisorComboBox = new VarCom10.TVComboBox();
			this.tvLabel1 = new VarCom10.TVLabel();
			this.VObjectDetails1 = new VarCom10.TVObjectDetails();
			this.tvLabel2 = new VarCom10.TVLabel();
			this.DescriptionEdit = new VarCom10.TVEdit();
			this.ManagerEdit = new VarCom10.TVEdit();
			this.CodeLabel = new VarCom10.TVLabel();
			this.ShortnameLabel = new VarCom10.TVLabel();
			this.TypeLabel = new VarCom10.TVLabel();
			this.CodeEdit = new VarCom10.TVEdit();
			this.ShortnameEdit = new VarCom10.TVEdit();
			this.SearchTypeComboBox = new VarCom10.TVComboBox();
			this.sharedImageList12 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList12.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList12.GetSharedImageLists()).BaseImageListSmall);
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.ListTranslator = new VarCom10.TVTranslator();
			this.ActionShowAnalysis = new Burkovsky.Controls.TTntAction();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.AnalysisCodesTntTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.Panel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(1014, 588);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AllowUserToAddRows = false;
			this.Grid.AllowUserToDeleteRows = false;
			this.Grid.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COLUMN_CODE,
            this.COLUMN_SHORTNAME,
            this.COLUMN_DESCRIPTION,
            this.COLUMN_TYPE,
            this.COLUMN_HEAD_CODE,
            this.COLUMN_HEAD,
            this.EMAIL,
            this.COLUMN_VALID_FROM,
            this.COLUMN_VALID_UNTIL});
			this.Grid.ContextMenuStrip = this.contextMenuStrip1;
			this.Grid.DetailHandled = false;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EnterPressed = false;
			this.Grid.IsUsedByMA = false;
			this.Grid.Location = new System.Drawing.Point(0, 123);
			this.Grid.Name = "Grid";
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.Size = new System.Drawing.Size(1014, 465);
			this.Grid.TabIndex = 1;
			this.Grid.VirtualMode = true;
			this.Grid.CellIsEditable += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Grid_CellIsEditable);
			this.Grid.NeedSettingsInfo += new VWE.Framework.Base.Controls.DBGridSaveSettingsHandler(this.Grid_NeedSettingsInfo);
			this.Grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
			this.Grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.Grid_CellValidating);
			this.Grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Grid_CellValueNeeded);
			this.Grid.CurrentCellDirtyStateChanged += new System.EventHandler(this.GridChange);
			this.Grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_DataError);
			this.Grid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDoubleClick);
			// 
			// COLUMN_CODE
			// 
			this.COLUMN_CODE.HeaderText = "Code";
			this.COLUMN_CODE.Name = "COLUMN_CODE";
			this.COLUMN_CODE.Width = 75;
			// 
			// COLUMN_SHORTNAME
			// 
			this.COLUMN_SHORTNAME.HeaderText = "Shortname";
			this.COLUMN_SHORTNAME.Name = "COLUMN_SHORTNAME";
			this.COLUMN_SHORTNAME.Width = 105;
			// 
			// COLUMN_DESCRIPTION
			// 
			this.COLUMN_DESCRIPTION.HeaderText = "Description";
			this.COLUMN_DESCRIPTION.Name = "COLUMN_DESCRIPTION";
			this.COLUMN_DESCRIPTION.Width = 164;
			// 
			// COLUMN_TYPE
			// 
			this.COLUMN_TYPE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.COLUMN_TYPE.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.COLUMN_TYPE.HeaderText = "Type";
			this.COLUMN_TYPE.Name = "COLUMN_TYPE";
			// 
			// COLUMN_HEAD_CODE
			// 
			this.COLUMN_HEAD_CODE.HeaderText = "HeadCode";
			this.COLUMN_HEAD_CODE.Name = "COLUMN_HEAD_CODE";
			// 
			// COLUMN_HEAD
			// 
			this.COLUMN_HEAD.HeaderText = "Head";
			this.COLUMN_HEAD.Name = "COLUMN_HEAD";
			// 
			// EMAIL
			// 
			this.EMAIL.HeaderText = "eMail";
			this.EMAIL.Name = "EMAIL";
			// 
			// COLUMN_VALID_FROM
			// 
			this.COLUMN_VALID_FROM.HeaderText = "ValidFrom";
			this.COLUMN_VALID_FROM.Name = "COLUMN_VALID_FROM";
			this.COLUMN_VALID_FROM.Width = 80;
			// 
			// COLUMN_VALID_UNTIL
			// 
			this.COLUMN_VALID_UNTIL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.COLUMN_VALID_UNTIL.HeaderText = "ValidUntil";
			this.COLUMN_VALID_UNTIL.MinimumWidth = 100;
			this.COLUMN_VALID_UNTIL.Name = "COLUMN_VALID_UNTIL";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(245, 208);
			// 
			// toolStripMenuItem1
			// 
			this.ActionList1.SetAction(this.toolStripMenuItem1, this.DetailAction);
			this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(244, 22);
			this.toolStripMenuItem1.Text = "Detail";
			// 
			// toolStripMenuItem2
			// 
			this.ActionList1.SetAction(this.toolStripMenuItem2, this.NewAction);
			this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(244, 22);
			this.toolStripMenuItem2.Text = "New";
			// 
			// toolStripMenuItem3
			// 
			this.ActionList1.SetAction(this.toolStripMenuItem3, this.DeleteAction);
			this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(244, 22);
			this.toolStripMenuItem3.Text = "Delete";
			// 
			// Panel1
			// 
			this.ActionList1.SetAction(this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.FinancialYearLabel);
			this.Panel1.Controls.Add(this.ReferenceNumberLabel);
			this.Panel1.Controls.Add(this.SequenceNumberLabel);
			this.Panel1.Controls.Add(this.PageControl1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(1014, 123);
			this.Panel1.TabIndex = 0;
			this.Panel1.Text = null;
			// 
			// FinancialYearLabel
			// 
			this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FinancialYearLabel.AutoTruncate = true;
			this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
			this.FinancialYearLabel.CheckBox = null;
			this.FinancialYearLabel.Enabled = false;
			this.FinancialYearLabel.FocusControl = null;
			this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FinancialYearLabel.Location = new System.Drawing.Point(55, 125);
			this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FinancialYearLabel.Name = "FinancialYearLabel";
			this.FinancialYearLabel.Size = new System.Drawing.Size(32, 13);
			this.FinancialYearLabel.TabIndex = 1;
			this.FinancialYearLabel.Tag = "6204";
			this.FinancialYearLabel.Text = "Label";
			// 
			// ReferenceNumberLabel
			// 
			this.ReferenceNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferenceNumberLabel.AutoTruncate = true;
			this.ReferenceNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferenceNumberLabel.CheckBox = null;
			this.ReferenceNumberLabel.Enabled = false;
			this.ReferenceNumberLabel.FocusControl = null;
			this.ReferenceNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReferenceNumberLabel.Location = new System.Drawing.Point(40, 147);
			this.ReferenceNumberLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReferenceNumberLabel.Name = "ReferenceNumberLabel";
			this.ReferenceNumberLabel.Size = new System.Drawing.Size(32, 13);
			this.ReferenceNumberLabel.TabIndex = 2;
			this.ReferenceNumberLabel.Tag = "6205";
			this.ReferenceNumberLabel.Text = "Label";
			// 
			// SequenceNumberLabel
			// 
			this.SequenceNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SequenceNumberLabel.AutoTruncate = true;
			this.SequenceNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.SequenceNumberLabel.CheckBox = null;
			this.SequenceNumberLabel.Enabled = false;
			this.SequenceNumberLabel.FocusControl = null;
			this.SequenceNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SequenceNumberLabel.Location = new System.Drawing.Point(283, 147);
			this.SequenceNumberLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SequenceNumberLabel.Name = "SequenceNumberLabel";
			this.SequenceNumberLabel.Size = new System.Drawing.Size(32, 13);
			this.SequenceNumberLabel.TabIndex = 3;
			this.SequenceNumberLabel.Tag = "6210";
			this.SequenceNumberLabel.Text = "Label";
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Controls.Add(this.AnalysisCodesTntTabSheet);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(1014, 123);
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.ValidFromVLabel);
			this.TabSheet1.Controls.Add(this.ValidFromVDateField);
			this.TabSheet1.Controls.Add(this.tvLabel3);
			this.TabSheet1.Controls.Add(this.ActionList1);
			this.TabSheet1.Controls.Add(this.AdvisorComboBox);
			this.TabSheet1.Controls.Add(this.tvLabel1);
			this.TabSheet1.Controls.Add(this.VObjectDetails1);
			this.TabSheet1.Controls.Add(this.tvLabel2);
			this.TabSheet1.Controls.Add(this.DescriptionEdit);
			this.TabSheet1.Controls.Add(this.ManagerEdit);
			this.TabSheet1.Controls.Add(this.CodeLabel);
			this.TabSheet1.Controls.Add(this.ShortnameLabel);
			this.TabSheet1.Controls.Add(this.TypeLabel);
			this.TabSheet1.Controls.Add(this.CodeEdit);
			this.TabSheet1.Controls.Add(this.ShortnameEdit);
			this.TabSheet1.Controls.Add(this.SearchTypeComboBox);
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new System.Drawing.Point(4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(1006, 96);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "General";
			// 
			// ValidFromVLabel
			// 
			this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValidFromVLabel.AutoTruncate = true;
			this.ValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValidFromVLabel.CheckBox = null;
			this.ValidFromVLabel.FocusControl = null;
			this.ValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ValidFromVLabel.Location = new System.Drawing.Point(341, 22);
			this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ValidFromVLabel.Name = "ValidFromVLabel";
			this.ValidFromVLabel.Size = new System.Drawing.Size(51, 13);
			this.ValidFromVLabel.TabIndex = 9;
			this.ValidFromVLabel.Text = "Gültig am";
			this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ValidFromVDateField
			// 
			this.ValidFromVDateField.Location = new System.Drawing.Point(405, 18);
			this.ValidFromVDateField.Name = "ValidFromVDateField";
			this.ValidFromVDateField.Required = false;
			this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValidFromVDateField.Size = new System.Drawing.Size(148, 21);
			this.ValidFromVDateField.TabIndex = 10;
			// 
			// tvLabel3
			// 
			this.tvLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tvLabel3.AutoTruncate = true;
			this.tvLabel3.BackColor = System.Drawing.Color.Transparent;
			this.tvLabel3.CheckBox = null;
			this.tvLabel3.FocusControl = null;
			this.tvLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvLabel3.Location = new System.Drawing.Point(313, 64);
			this.tvLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.tvLabel3.Name = "tvLabel3";
			this.tvLabel3.Size = new System.Drawing.Size(76, 13);
			this.tvLabel3.TabIndex = 7;
			this.tvLabel3.Tag = "6201";
			this.tvLabel3.Text = "AdvisorLeader";
			this.tvLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(6, 56);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 1;
			this.ActionList1.Visible = false;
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
			// New1
			// 
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(82, 22);
			this.New1.Text = "New";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(82, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(82, 22);
			this.Delete1.Text = "Delete";
			// 
			// AnalysisCodesTntTabSheet
			// 
			this.ActionList1.SetAction(this.AnalysisCodesTntTabSheet, null);
			this.AnalysisCodesTntTabSheet.Controls.Add(this.AnalysisFilterPanel1);
			this.AnalysisCodesTntTabSheet.ImageIndex = 13;
			this.AnalysisCodesTntTabSheet.Location = new System.Drawing.Point(4, 23);
			this.AnalysisCodesTntTabSheet.Name = "AnalysisCodesTntTabSheet";
			this.AnalysisCodesTntTabSheet.Size = new System.Drawing.Size(1006, 96);
			this.AnalysisCodesTntTabSheet.TabIndex = 1;
			this.AnalysisCodesTntTabSheet.Text = "Analysis Codes";
			// 
			// AnalysisFilterPanel1
			// 
			this.AnalysisFilterPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.AnalysisFilterPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnalysisFilterPanel1.Location = new System.Drawing.Point(0, 0);
			this.AnalysisFilterPanel1.Name = "AnalysisFilterPanel1";
			this.AnalysisFilterPanel1.Size = new System.Drawing.Size(354, 96);
			this.AnalysisFilterPanel1.TabIndex = 0;
			// 
			// AdvisorComboBox
			// 
			this.AdvisorComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AdvisorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AdvisorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AdvisorComboBox.Delimiter = '|';
			this.AdvisorComboBox.DropDownColumns = 1;
			this.AdvisorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AdvisorComboBox.ItemHeight = 13;
			this.AdvisorComboBox.ItemIndex = -1;
			this.AdvisorComboBox.LicenseCode = null;
			this.AdvisorComboBox.Location = new System.Drawing.Point(405, 64);
			this.AdvisorComboBox.Name = "AdvisorComboBox";
			this.AdvisorComboBox.Required = false;
			this.AdvisorComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AdvisorComboBox.Size = new System.Drawing.Size(148, 21);
			this.AdvisorComboBox.TabIndex = 8;
			this.AdvisorComboBox.Tag = "6202";
			this.AdvisorComboBox.VItems = null;
			// 
			// tvLabel1
			// 
			this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tvLabel1.AutoTruncate = true;
			this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
			this.tvLabel1.CheckBox = null;
			this.tvLabel1.FocusControl = null;
			this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvLabel1.Location = new System.Drawing.Point(578, 67);
			this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.tvLabel1.Name = "tvLabel1";
			this.tvLabel1.Size = new System.Drawing.Size(60, 13);
			this.tvLabel1.TabIndex = 4;
			this.tvLabel1.Tag = "6202";
			this.tvLabel1.Text = "Description";
			this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tvLabel1.Visible = false;
			// 
			// VObjectDetails1
			// 
			this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
			this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails1.FormClassName = "TVCostingAnalysisCostcenterInformationForm";
			this.VObjectDetails1.ListStateGridName = null;
			this.VObjectDetails1.Location = new System.Drawing.Point(6, 12);
			this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.NA;
			this.VObjectDetails1.Name = "VObjectDetails1";
			this.VObjectDetails1.ObjectID = null;
			this.VObjectDetails1.OIDCompany = null;
			this.VObjectDetails1.PackageName = "VCostingAnalysisInformation.bpl";
			this.VObjectDetails1.Parameter = null;
			this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.SlaveComponentName = null;
			this.VObjectDetails1.SwitchToDetail = false;
			this.VObjectDetails1.TabIndex = 3;
			this.VObjectDetails1.UseExisting = false;
			// 
			// tvLabel2
			// 
			this.tvLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tvLabel2.AutoTruncate = true;
			this.tvLabel2.BackColor = System.Drawing.Color.Transparent;
			this.tvLabel2.CheckBox = null;
			this.tvLabel2.FocusControl = null;
			this.tvLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvLabel2.Location = new System.Drawing.Point(340, 44);
			this.tvLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.tvLabel2.Name = "tvLabel2";
			this.tvLabel2.Size = new System.Drawing.Size(49, 13);
			this.tvLabel2.TabIndex = 6;
			this.tvLabel2.Tag = "6208";
			this.tvLabel2.Text = "Manager";
			this.tvLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DescriptionEdit
			// 
			this.DescriptionEdit.Location = new System.Drawing.Point(654, 64);
			this.DescriptionEdit.Name = "DescriptionEdit";
			this.DescriptionEdit.Required = false;
			this.DescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionEdit.Size = new System.Drawing.Size(38, 21);
			this.DescriptionEdit.TabIndex = 3;
			this.DescriptionEdit.Visible = false;
			// 
			// ManagerEdit
			// 
			this.ManagerEdit.Location = new System.Drawing.Point(405, 41);
			this.ManagerEdit.Name = "ManagerEdit";
			this.ManagerEdit.Required = false;
			this.ManagerEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ManagerEdit.Size = new System.Drawing.Size(148, 21);
			this.ManagerEdit.TabIndex = 5;
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = true;
			this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CodeLabel.Location = new System.Drawing.Point(66, 18);
			this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(32, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Tag = "6202";
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShortnameLabel
			// 
			this.ShortnameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ShortnameLabel.AutoTruncate = true;
			this.ShortnameLabel.BackColor = System.Drawing.Color.Transparent;
			this.ShortnameLabel.CheckBox = null;
			this.ShortnameLabel.FocusControl = null;
			this.ShortnameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShortnameLabel.Location = new System.Drawing.Point(39, 41);
			this.ShortnameLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ShortnameLabel.Name = "ShortnameLabel";
			this.ShortnameLabel.Size = new System.Drawing.Size(59, 13);
			this.ShortnameLabel.TabIndex = 1;
			this.ShortnameLabel.Tag = "6208";
			this.ShortnameLabel.Text = "Shortname";
			this.ShortnameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TypeLabel
			// 
			this.TypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TypeLabel.AutoTruncate = true;
			this.TypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.TypeLabel.CheckBox = null;
			this.TypeLabel.FocusControl = null;
			this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TypeLabel.Location = new System.Drawing.Point(67, 64);
			this.TypeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(31, 13);
			this.TypeLabel.TabIndex = 2;
			this.TypeLabel.Tag = "6201";
			this.TypeLabel.Text = "Type";
			this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CodeEdit
			// 
			this.CodeEdit.Location = new System.Drawing.Point(114, 15);
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeEdit.Size = new System.Drawing.Size(148, 21);
			this.CodeEdit.TabIndex = 0;
			// 
			// ShortnameEdit
			// 
			this.ShortnameEdit.Location = new System.Drawing.Point(114, 38);
			this.ShortnameEdit.Name = "ShortnameEdit";
			this.ShortnameEdit.Required = false;
			this.ShortnameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ShortnameEdit.Size = new System.Drawing.Size(148, 21);
			this.ShortnameEdit.TabIndex = 1;
			// 
			// SearchTypeComboBox
			// 
			this.SearchTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.SearchTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SearchTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SearchTypeComboBox.Delimiter = '|';
			this.SearchTypeComboBox.DropDownColumns = 1;
			this.SearchTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SearchTypeComboBox.ItemHeight = 13;
			this.SearchTypeComboBox.ItemIndex = -1;
			this.SearchTypeComboBox.LicenseCode = null;
			this.SearchTypeComboBox.Location = new System.Drawing.Point(114, 61);
			this.SearchTypeComboBox.Name = "SearchTypeComboBox";
			this.SearchTypeComboBox.Required = false;
			this.SearchTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SearchTypeComboBox.Size = new System.Drawing.Size(148, 21);
			this.SearchTypeComboBox.TabIndex = 2;
			this.SearchTypeComboBox.Tag = "6202";
			this.SearchTypeComboBox.VItems = null;
			// 
			// ListTranslator
			// 
			this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
			this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.Location = new System.Drawing.Point(40, 8);
			this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.Module = "costcentrebase";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size(26, 26);
			this.ListTranslator.TabIndex = 2;
			// 
			// ActionShowAnalysis
			// 
			this.ActionShowAnalysis.Category = "";
			this.ActionShowAnalysis.Checked = false;
			this.ActionShowAnalysis.ID = "";
			this.ActionShowAnalysis.ImageIndex = 74;
			this.ActionShowAnalysis.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ActionShowAnalysis.Text = "ActionShowAnalysis";
			this.ActionShowAnalysis.ToolTipText = "Show Analysis";
			this.ActionShowAnalysis.Execute += new System.EventHandler(this.ActionShowAnalysisExecute);
			// 
			// TVCostCentreBaseListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ListTranslator);
			this.Controls.Add(this.Panel_Aligner);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVCostCentreBaseListFrame";
			this.Size = new System.Drawing.Size(1014, 588);
			this.Load += new System.EventHandler(this.TVCostCentreBaseListFrame_Load);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.AnalysisCodesTntTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// The Detail action moves the state's controller to its next page, while Delete and New
		/// below call Delete and Create on the same controller.
		/// </summary>
		private void DetailActionExecute(object sender, EventArgs e)
		{
			CostCentreBaseListState state = mState;

			if (state != null)
				state.mController.NextPage();
		}
		
		private void DeleteActionExecute(object sender, EventArgs e)
		{
			CostCentreBaseListState state = mState;

			if (state != null)
				state.mController.Delete();
		}
		
		private void NewActionExecute(object sender, EventArgs e)
		{
			CostCentreBaseListState state = mState;

			if (state != null)
				state.mController.Create();
		}
		
		private void GridChange(object sender, EventArgs e)
		{
		}
		
		private void GridVOnCanEditCell(object sender, int ACol, int ARow, ref bool CanEdit)
		{
		}
		
		/// <summary>
		/// Unlike the other actions, this one calls the state itself rather than its controller.
		/// </summary>
		private void ActionShowAnalysisExecute(object sender, EventArgs e)
		{
			CostCentreBaseListState state = mState;

			if (state != null)
				state.ShowAnalysis();
		}
		
		/// <summary>
		/// This handler and the grid handlers after it pass the sender and event arguments
		/// unchanged, so cancel flags and formatted values are set by the state.
		/// </summary>
		private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			CostCentreBaseListState state = mState;
			
			if (state != null)
				state.Grid_CellFormatting(sender, e);
		}
		
		private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			CostCentreBaseListState state = mState;

			if (state != null)
				state.DataError(sender, e);
		}
		
		private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			CostCentreBaseListState state = mState;
			
			if (state != null)
				state.Grid_CellValidating(sender,e);
		}
		
		private void Grid_CellIsEditable(object sender, DataGridViewCellCancelEventArgs e)
		{
			CostCentreBaseListState state = mState;
			
			if (state != null)
				state.Grid_CellIsEditable(sender,e);
		}
		
		private void Grid_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			CostCentreBaseListState state = mState;
			
			if (state != null)
				state.Grid_MouseDoubleClick(sender,e);
		}
		
		/// <summary>
		/// With VirtualMode on and no state attached, the handler leaves e.Value unset, so the grid
		/// shows empty cells.
		/// </summary>
		private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			CostCentreBaseListState state = mState;
			
			if (state != null)
				state.Grid_CellValueNeeded(sender, e);
		}

		private void Grid_NeedSettingsInfo(object sender, VWE.Framework.Base.Controls.DBGridSaveSettingsEventArgs e)
		{
			// A fixed key that every instance of this control gives to the grid for its settings.
			e.SettingID = "CostCentreGridMain";
		}

	}
}
