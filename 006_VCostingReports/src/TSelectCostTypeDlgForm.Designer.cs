using VarCom10;

namespace VCostingReports
{
	public class TSelectCostTypeDlgForm : VarCom10.TVForm
	{
		public VarCom10.TVPanel Panel1;
		public System.Windows.Forms.Splitter Splitter1;
		public VarCom10.TVPanel VPanel1;
		public VarCom10.VGrid Grid1;
		public VarCom10.TVPanel VPanel2;
		public VarCom10.TVLabel SelectableLabel;
		public VarCom10.TVPanel VPanel3;
		public VarCom10.TVPanel VPanel4;
		public System.Windows.Forms.Button BitBtn2;
		public System.Windows.Forms.Button UpBitBtn;
		public System.Windows.Forms.Button DownBitBtn;
		public System.Windows.Forms.Button BitBtn1;
		public VarCom10.TVPanel VPanel5;
		public VarCom10.VGrid Grid2;
		public VarCom10.TVPanel VPanel6;
		public VarCom10.TVLabel SelectedLabel;
		public VarCom10.TVPanel VPanel7;
		public VarCom10.TVPanel ButtonPanel;
		public System.Windows.Forms.Button CancelButton;
		public System.Windows.Forms.Button OkButton;
		public VarCom10.TVTranslator Translator;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction SelectAction;
		public Burkovsky.Controls.TTntAction DeSelectAction;
		public Burkovsky.Controls.TTntAction UpAction;
		public Burkovsky.Controls.TTntAction DownAction;
		public VarCom10.VDataGridEditColumn Grid1_column_0;
		public VarCom10.VDataGridEditColumn Grid1_column_1;
		public VarCom10.VDataGridEditColumn Grid1_column_2;
		public VarCom10.VDataGridEditColumn Grid1_column_3;
		public VarCom10.VDataGridEditColumn Grid2_column_0;
		public VarCom10.VDataGridEditColumn Grid2_column_1;
		public VarCom10.VDataGridEditColumn Grid2_column_2;
		public VarCom10.VDataGridEditColumn Grid2_column_3;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private System.ComponentModel.IContainer components;

		private System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> mCostTypes;
		private System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> mCostTypesNotToShow;
		private System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> mSelectedBos;
		private BasicCostingWrapper.CostingHierarchy mHierarchy;
		private CostingStringLists.CTBTypeStringListActual mCTBTypeStringList;
		private string mHeader;
		private BaseWrapper.CompanyShort mCompanyShort;

		private int mFormHeight;
		private int mBitBtn2Top;
		private int mBitBtn1Top;
		private int mUpBitBtnTop;
		private int mDownBitBtnTop;

		public TSelectCostTypeDlgForm()
		{
			mCostTypesNotToShow = null;
			mHierarchy = null;
			bool initializedOK = false;
			try {
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();

				if (DesignMode) {
					initializedOK = true;
					return;
				}
				if (VarCom10.NetHelpers.Designing()) {
					initializedOK = true;
					return;
				}
				
				mCostTypes = new System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort>();
				mSelectedBos = new System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort>();
				mCTBTypeStringList = new CostingStringLists.CTBTypeStringListActual(true);
				Translator.Execute();
				mHeader = base.Text;
				mFormHeight = base.Height;
				mBitBtn2Top = BitBtn2.Top;
				mBitBtn1Top = BitBtn1.Top;
				mUpBitBtnTop = UpBitBtn.Top;
				mDownBitBtnTop = DownBitBtn.Top;
				initializedOK = true;
			}
			finally {
				if (!initializedOK) {
					base.Dispose(true);
				}
			}
		}

		public void UpdateVActions()
		{
			if (mCostTypes.Count > 0) {
				SelectAction.Enabled = true;
			} else {
				SelectAction.Enabled = false;
			}
			if (mSelectedBos.Count > 0) {
				DeSelectAction.Enabled = true;
			} else {
				DeSelectAction.Enabled = false;
			}
			if (mSelectedBos.Count > 1) {
				DownAction.Enabled = true;
			} else {
				DownAction.Enabled = false;
			}
			if (mSelectedBos.Count > 1) {
				UpAction.Enabled = true;
			} else {
				UpAction.Enabled = false;
			}
		}
		
		public System.Windows.Forms.DialogResult ShowCostTypes(BasicCostingWrapper.CostingHierarchy hierarchy, string name)
		{
			System.Windows.Forms.DialogResult returnShowCostTypesResult;
			Init(hierarchy, name);
			returnShowCostTypesResult = LoadAndShowCostTypes();
			return returnShowCostTypesResult;
		}

		public void SetSelectedCostTypes(System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> costTypes)
		{
			VarCom10.NetHelpers.delVec(ref mSelectedBos);
			mSelectedBos = new System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort>();
			VarCom10.NetHelpers.delVec(ref mCostTypesNotToShow);
			mCostTypesNotToShow = new System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort>();
			Grid2.Empty();
			if (costTypes != null)
			{
				for (int i = 0; i < costTypes.Count; ++i)
				{
					mSelectedBos.Add((BasicCostingWrapper.CostTypeBaseShort)(new BasicCostingWrapper.CostTypeBaseShort(costTypes[i])));
					mCostTypesNotToShow.Add((BasicCostingWrapper.CostTypeBaseShort)(new BasicCostingWrapper.CostTypeBaseShort(costTypes[i])));
					if (i > 0)
					{
						Grid2.AppendRow();
					}
					ShowCostType(Grid2, i, mSelectedBos[i]);
				}
			}
		}
		
		public void SetCostTypesToIgnore(System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> costTypes)
		{
			if (mCostTypesNotToShow == null)
			{
				mCostTypesNotToShow = new System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort>();
			}
			if (costTypes != null)
			{
				for (int i = 0; i < costTypes.Count; ++i)
				{
					mCostTypesNotToShow.Add((BasicCostingWrapper.CostTypeBaseShort)(new BasicCostingWrapper.CostTypeBaseShort(costTypes[i])));
				}
			}
		}
		
		public System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> GetSelectedCostTypes()
		{
			int i;
			System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> returnGetSelectedWorkspacesResult = null;
			returnGetSelectedWorkspacesResult = new System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort>();
			if (mSelectedBos != null)
			{
				for (i = 0; i < mSelectedBos.Count; ++i)
				{
					returnGetSelectedWorkspacesResult.Add((BasicCostingWrapper.CostTypeBaseShort)(new BasicCostingWrapper.CostTypeBaseShort(mSelectedBos[Grid2.ViewToDataRowIndex(i)])));
				}
			}
			return returnGetSelectedWorkspacesResult;
		}

		public void SetCompany(BaseWrapper.CompanyShort c)
		{
			mCompanyShort = c;
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					ReleaseResources();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}

		private void ReleaseResources()
		{
			System.ComponentModel.IContainer tempForEach1;
			if (components != null)
			{
				tempForEach1 = components;
					if (tempForEach1 != null) {
					tempForEach1.Dispose();
				}
			}
			System.IDisposable tempForEach3 = (System.IDisposable)(mHierarchy as System.IDisposable);
			if (tempForEach3 != null) {
				tempForEach3.Dispose();
			}
			CostingStringLists.CTBTypeStringListActual tempForEach5;
			tempForEach5 = mCTBTypeStringList;
			if ((object)tempForEach5 != null) {
				((System.IDisposable)tempForEach5).Dispose();
			}
			VarCom10.NetHelpers.delVec(ref mCostTypesNotToShow);
			VarCom10.NetHelpers.delVec(ref mCostTypes);
			VarCom10.NetHelpers.delVec(ref mSelectedBos);
		}
		
		private System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> GetSelectedBos(VarCom10.VGrid grid, System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> bos)
		{
			int i;
			int n;
			System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> returnGetSelectedBosResult = null;
			returnGetSelectedBosResult = new System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort>();
			n = grid.GetRowCount();
			for (i = 0; i < n; ++i)
			{
				if (grid.IsSelected(grid.DataToCellColumnIndex((int)0), grid.DataToCellRowIndex(i))) {
					returnGetSelectedBosResult.Add((BasicCostingWrapper.CostTypeBaseShort)(bos[i]));
				}
			}
			return returnGetSelectedBosResult;
		}
		
		private int GetSelectedRowIndex(BasicCostingWrapper.CostTypeBaseShort costType)
		{
			int i;
			int returnGetSelectedRowIndexResult;
			
			returnGetSelectedRowIndexResult = -1;
			for (i = 0; i < mSelectedBos.Count; ++i)
			{
				if (((BasicCostingWrapper.CostTypeBaseShort)(mSelectedBos[i])).IsEqual((BaseWrapper.BWObjectStruct)costType))
				{
					break;
				}
			}
			returnGetSelectedRowIndexResult = i;
			return returnGetSelectedRowIndexResult;
		}
		
		private void LoadAndFill()
		{
			BasicCostingWrapper.CostTypeBaseShort costTypeBase;
			BasicCostingWrapper.CostTypeBaseFilter tempForEach1;
			
			using (VarCom10.VWaitCursor waitCursor = new VarCom10.VWaitCursor())
			{
				tempForEach1 = (BasicCostingWrapper.CostTypeBaseFilter)null;
				costTypeBase = (BasicCostingWrapper.CostTypeBaseShort)null;
				
				VarCom10.NetHelpers.delVec(ref mCostTypes);
				Grid1.BeginUpdate();
				Grid1.Empty();
				try
				{
					if (mHierarchy != null)
					{
						tempForEach1 = new BasicCostingWrapper.CostTypeBaseFilter();
						mCostTypes = BasicCostingWrapper.CostTypeBaseShort.GetCostTypeBaseShortsForHierarchy(mHierarchy.ObjectID, tempForEach1);
					}
					else
					{
						tempForEach1 = new BasicCostingWrapper.CostTypeBaseFilter();
						
						tempForEach1.OidCompany = mCompanyShort.ObjectID;
						mCostTypes = BasicCostingWrapper.CostTypeBaseShort.GetCostTypeBaseShorts(tempForEach1);
					}
				}
				catch (BaseWrapper.VException e)
				{
					VarCom10.TVMessageForm.ShowException(e);
					mCostTypes = new System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort>();
				}
				for (int workspaceIndex = mCostTypes.Count - 1; workspaceIndex >= 0; --workspaceIndex)
				{
					if (mCostTypesNotToShow != null)
					{
						costTypeBase = mCostTypes[workspaceIndex];
						for (int j = mCostTypesNotToShow.Count - 1; j >= 0; --j)
						{
							if (((BasicCostingWrapper.CostTypeBaseShort)(mCostTypesNotToShow[j])).IsEqual((BaseWrapper.BWObjectStruct)costTypeBase))
							{
								using (System.IDisposable tempForEach2 = (System.IDisposable)(costTypeBase as System.IDisposable))
								{
									mCostTypes.RemoveAt(workspaceIndex);
									using (System.IDisposable tempForEach3 = (System.IDisposable)(mCostTypesNotToShow[j] as System.IDisposable))
									{
										mCostTypesNotToShow.RemoveAt(j);
									};
								};
								break;
							}
						}
					}
				}
				for (int i = 0; i < mCostTypes.Count; ++i)
				{
					if (i > 0)
					{
						bool t;
						if (i == (mCostTypes.Count - 1)) {
							t = true;
						} else {
							t = false;
						}
						Grid1.AppendRow(t);
					}
					ShowCostType(Grid1, i, mCostTypes[i]);
				}
				if (mCostTypes.Count > 0)
				{
					Grid1.SelectRow(0);
				}
				Grid1.EndUpdate();
				UpdateVActions();
			}
		}
		
		private System.Windows.Forms.DialogResult LoadAndShowCostTypes()
		{
			System.Windows.Forms.DialogResult returnLoadAndShowWorkspacesResult;
			
			LoadAndFill();
			returnLoadAndShowWorkspacesResult = base.ShowDialog();
			return returnLoadAndShowWorkspacesResult;
		}
		
		private void Init(BasicCostingWrapper.CostingHierarchy hierarchy, string name)
		{
			System.IDisposable tempForEach0 = (System.IDisposable)(mHierarchy as System.IDisposable);
			if (tempForEach0 != null) {
				tempForEach0.Dispose();
			}
			if (hierarchy == null)
			{
				mHierarchy = null;
			}
			else
			{
				mHierarchy = new BasicCostingWrapper.CostingHierarchy(hierarchy);
			}
			Text = mHeader + " " + name;
		}
		
		private void ShowCostType(VarCom10.VGrid grid, int row, BasicCostingWrapper.CostTypeBaseShort costType)
		{
			grid.SetCellValue(0, row, costType.CatCode);
			grid.SetCellValue(1, row, costType.Shortname);
			grid.SetCellValue(2, row, costType.LocalDescription);
			grid.SetCellValue(3, row, ((VarCom10.VEnumStringList<BasicCostingWrapper.CTBTypeEnum>)mCTBTypeStringList).GetString(costType.CTBType));
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewColumn[] tempcol0a = null;
			System.Windows.Forms.DataGridViewColumn[] tempcol1a = null;
			System.Drawing.Size tempsize8;
			System.Drawing.Point temppoint10;
			System.Drawing.Color tempcolor9;
			System.Drawing.Size tempsize9;
			System.Drawing.Color tempcolor10;
			System.Drawing.SizeF tempfsize0;
			System.Drawing.Size tempsize10;
			System.Drawing.Size tempsize11;
			System.Drawing.Size tempsize12;
			System.Drawing.Point temppoint11;
			System.Drawing.Size tempsize13;
			System.Drawing.Size tempsize14;
			System.Drawing.Point temppoint12;
			System.Drawing.Point temppoint13;
			System.Drawing.Size tempsize16;
			System.Drawing.Point temppoint14;
			System.Drawing.Size tempsize17;
			System.Drawing.Point temppoint15;
			System.Drawing.Size tempsize18;
			System.Windows.Forms.Padding temppadding0;
			System.Drawing.Point temppoint16;
			System.Drawing.Color tempcolor11;
			System.Drawing.Size tempsize19;
			System.Drawing.Point temppoint17;
			System.Drawing.Size tempsize20;
			System.Drawing.Point temppoint18;
			System.Drawing.Size tempsize21;
			System.Drawing.Point temppoint19;
			System.Drawing.Size tempsize22;
			System.Drawing.Point temppoint20;
			System.Drawing.Size tempsize23;
			System.Drawing.Point temppoint21;
			System.Drawing.Size tempsize24;
			System.Drawing.Point temppoint22;
			System.Drawing.Size tempsize25;
			System.Drawing.Point temppoint23;
			System.Drawing.Size tempsize26;
			System.Windows.Forms.Padding temppadding1;
			System.Drawing.Point temppoint24;
			System.Drawing.Color tempcolor13;
			System.Drawing.Size tempsize27;
			System.Drawing.Point temppoint25;
			System.Drawing.Size tempsize28;
			System.Drawing.Point temppoint26;
			System.Drawing.Size tempsize29;
			System.Drawing.Point temppoint27;
			System.Drawing.Color tempcolor14;
			System.Drawing.Size tempsize30;
			System.Drawing.Point temppoint28;
			System.Drawing.Size tempsize31;
			System.Drawing.Size tempsize32;
			components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TSelectCostTypeDlgForm));
			this.Panel1 = new VarCom10.TVPanel();
			this.VPanel5 = new VarCom10.TVPanel();
			this.Grid2 = new VarCom10.VGrid();
			this.Grid2_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid2_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid2_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid2_column_3 = new VarCom10.VDataGridEditColumn();
			this.VPanel7 = new VarCom10.TVPanel();
			this.VPanel6 = new VarCom10.TVPanel();
			this.SelectedLabel = new VarCom10.TVLabel();
			this.VPanel4 = new VarCom10.TVPanel();
			this.BitBtn2 = new System.Windows.Forms.Button();
			this.UpBitBtn = new System.Windows.Forms.Button();
			this.DownBitBtn = new System.Windows.Forms.Button();
			this.BitBtn1 = new System.Windows.Forms.Button();
			this.Splitter1 = new System.Windows.Forms.Splitter();
			this.VPanel1 = new VarCom10.TVPanel();
			this.Grid1 = new VarCom10.VGrid();
			this.Grid1_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid1_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid1_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid1_column_3 = new VarCom10.VDataGridEditColumn();
			this.VPanel3 = new VarCom10.TVPanel();
			this.VPanel2 = new VarCom10.TVPanel();
			this.SelectableLabel = new VarCom10.TVLabel();
			this.ButtonPanel = new VarCom10.TVPanel();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.Translator = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(components);
			this.SelectAction = new Burkovsky.Controls.TTntAction();
			this.UpAction = new Burkovsky.Controls.TTntAction();
			this.DownAction = new Burkovsky.Controls.TTntAction();
			this.DeSelectAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)this.sharedImageList11).NewImageList(components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			((System.Windows.Forms.Control)(this.Panel1)).SuspendLayout();
			((System.Windows.Forms.Control)(this.VPanel5)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
			((System.Windows.Forms.Control)(this.VPanel6)).SuspendLayout();
			((System.Windows.Forms.Control)(this.VPanel4)).SuspendLayout();
			((System.Windows.Forms.Control)(this.VPanel1)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			((System.Windows.Forms.Control)(this.VPanel2)).SuspendLayout();
			((System.Windows.Forms.Control)(this.ButtonPanel)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			base.SuspendLayout();
			//
			//Panel1
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.Panel1), (Burkovsky.Controls.TTntAction)null);
			this.Panel1.Controls.Add((System.Windows.Forms.Control)this.VPanel5);
			this.Panel1.Controls.Add((System.Windows.Forms.Control)this.VPanel4);
			this.Panel1.Controls.Add((System.Windows.Forms.Control)this.Splitter1);
			this.Panel1.Controls.Add((System.Windows.Forms.Control)this.VPanel1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			temppoint10 = new System.Drawing.Point(0, 0);
			this.Panel1.Location = temppoint10;
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			tempsize8 = new System.Drawing.Size(749, 491);
			this.Panel1.Size = tempsize8;
			this.Panel1.TabIndex = 0;
			this.Panel1.Text = null;
			//
			//VPanel5
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.VPanel5), (Burkovsky.Controls.TTntAction)null);
			this.VPanel5.Controls.Add((System.Windows.Forms.Control)this.Grid2);
			this.VPanel5.Controls.Add((System.Windows.Forms.Control)this.VPanel7);
			this.VPanel5.Controls.Add((System.Windows.Forms.Control)this.VPanel6);
			this.VPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			temppoint11 = new System.Drawing.Point(410, 0);
			this.VPanel5.Location = temppoint11;
			this.VPanel5.Name = "VPanel5";
			this.VPanel5.ShouldTranslate = true;
			tempsize11 = new System.Drawing.Size(339, 491);
			this.VPanel5.Size = tempsize11;
			this.VPanel5.TabIndex = 2;
			this.VPanel5.Text = null;
			//
			//Grid2
			//
			this.Grid2.AdditionalExcelInfo = null;
			this.Grid2.AdvanceOnEnter = true;
			this.Grid2.AllowUserToOrderColumns = false;
			tempcolor9 = System.Drawing.SystemColors.Control;
			this.Grid2.BackgroundColor = tempcolor9;
			this.Grid2.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid2.ColumnHidden")));
			this.Grid2.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid2.ColumnHide")));
			tempcol0a = new System.Windows.Forms.DataGridViewColumn[]{this.Grid2_column_0, this.Grid2_column_1, this.Grid2_column_2, this.Grid2_column_3};
			this.Grid2.Columns.AddRange(tempcol0a);
			this.Grid2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid2.EditorMode = false;
			this.Grid2.FixedCols = 0;
			this.Grid2.GridImages = null;
			this.Grid2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			temppoint12 = new System.Drawing.Point(0, 41);
			this.Grid2.Location = temppoint12;
			this.Grid2.MultiSelect = true;
			this.Grid2.Name = "Grid2";
			this.Grid2.ReadOnly = true;
			this.Grid2.RowsCount = 1;
			this.Grid2.RowTemplate.@Height = 21;
			this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid2.ShowMaxMinDate = false;
			this.Grid2.ShowZero = true;
			tempsize13 = new System.Drawing.Size(329, 450);
			this.Grid2.Size = tempsize13;
			this.Grid2.TabIndex = (int)(0);
			this.Grid2.VFixedColumns = 0;
			this.Grid2.VRowSelection = true;
			this.Grid2.OnCanEditCell += new OnCanEditCellEvent(Grid2VOnCanEditCell);
			this.Grid2.DoubleClick += new System.EventHandler(Grid2DblClick);
			this.Grid2_column_0.HeaderText = "Code";
			this.Grid2_column_0.Name = "Grid2_column_0";
			this.Grid2_column_0.ReadOnly = true;
			this.Grid2_column_0.Width = 60;
			this.Grid2_column_1.HeaderText = "Short Name";
			this.Grid2_column_1.Name = "Grid2_column_1";
			this.Grid2_column_1.ReadOnly = true;
			this.Grid2_column_2.HeaderText = "Description";
			this.Grid2_column_2.Name = "Grid2_column_2";
			this.Grid2_column_2.ReadOnly = true;
			this.Grid2_column_2.Width = 125;
			this.Grid2_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid2_column_3.HeaderText = "Type";
			this.Grid2_column_3.MinimumWidth = 100;
			this.Grid2_column_3.Name = "Grid2_column_3";
			this.Grid2_column_3.ReadOnly = true;
			//
			//VPanel7
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.VPanel7), (Burkovsky.Controls.TTntAction)null);
			this.VPanel7.Dock = System.Windows.Forms.DockStyle.Right;
			temppoint13 = new System.Drawing.Point(329, 41);
			this.VPanel7.Location = temppoint13;
			this.VPanel7.Name = "VPanel7";
			this.VPanel7.ShouldTranslate = true;
			tempsize14 = new System.Drawing.Size(10, 450);
			this.VPanel7.Size = tempsize14;
			this.VPanel7.TabIndex = 2;
			this.VPanel7.Text = null;
			//
			//VPanel6
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.VPanel6), (Burkovsky.Controls.TTntAction)null);
			this.VPanel6.Controls.Add((System.Windows.Forms.Control)this.SelectedLabel);
			this.VPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			temppoint14 = new System.Drawing.Point(0, 0);
			this.VPanel6.Location = temppoint14;
			this.VPanel6.Name = "VPanel6";
			this.VPanel6.ShouldTranslate = true;
			tempsize16 = new System.Drawing.Size(339, 41);
			this.VPanel6.Size = tempsize16;
			this.VPanel6.TabIndex = 1;
			this.VPanel6.Text = null;
			//
			//SelectedLabel
			//
			this.SelectedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SelectedLabel.AutoTruncate = true;
			this.SelectedLabel.CheckBox = (System.Windows.Forms.ButtonBase)null;
			this.SelectedLabel.FocusControl = (System.Windows.Forms.Control)null;
			this.SelectedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tempcolor10 = System.Drawing.SystemColors.ControlText;
			this.SelectedLabel.ForeColor = tempcolor10;
			temppoint15 = new System.Drawing.Point(0, 18);
			this.SelectedLabel.Location = temppoint15;
			temppadding0 = new System.Windows.Forms.Padding(0);
			this.SelectedLabel.Margin = temppadding0;
			this.SelectedLabel.Name = "SelectedLabel";
			tempsize17 = new System.Drawing.Size(112, 13);
			this.SelectedLabel.Size = tempsize17;
			this.SelectedLabel.TabIndex = 1;
			this.SelectedLabel.Text = "Selected Cost Types:";
			this.SelectedLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			//
			//VPanel4
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.VPanel4), (Burkovsky.Controls.TTntAction)null);
			this.VPanel4.Controls.Add((System.Windows.Forms.Control)this.BitBtn2);
			this.VPanel4.Controls.Add((System.Windows.Forms.Control)this.UpBitBtn);
			this.VPanel4.Controls.Add((System.Windows.Forms.Control)this.DownBitBtn);
			this.VPanel4.Controls.Add((System.Windows.Forms.Control)this.BitBtn1);
			this.VPanel4.Dock = System.Windows.Forms.DockStyle.Left;
			temppoint16 = new System.Drawing.Point(342, 0);
			this.VPanel4.Location = temppoint16;
			this.VPanel4.Name = "VPanel4";
			this.VPanel4.ShouldTranslate = true;
			tempsize18 = new System.Drawing.Size(68, 491);
			this.VPanel4.Size = tempsize18;
			this.VPanel4.TabIndex = 1;
			this.VPanel4.Text = null;
			//
			//BitBtn2
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.BitBtn2), this.SelectAction);
			this.BitBtn2.Image = ((System.Drawing.Image)(resources.GetObject("BitBtn2.Image")));
			temppoint17 = new System.Drawing.Point(12, 180);
			this.BitBtn2.Location = temppoint17;
			this.BitBtn2.Name = "BitBtn2";
			tempsize19 = new System.Drawing.Size(41, 27);
			this.BitBtn2.Size = tempsize19;
			this.BitBtn2.TabIndex = 0;
			//
			//UpBitBtn
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.UpBitBtn), this.UpAction);
			this.UpBitBtn.Image = ((System.Drawing.Image)(resources.GetObject("UpBitBtn.Image")));
			temppoint18 = new System.Drawing.Point(26, 261);
			this.UpBitBtn.Location = temppoint18;
			this.UpBitBtn.Name = "UpBitBtn";
			tempsize20 = new System.Drawing.Size(27, 41);
			this.UpBitBtn.Size = tempsize20;
			this.UpBitBtn.TabIndex = 1;
			//
			//DownBitBtn
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.DownBitBtn), this.DownAction);
			this.DownBitBtn.Image = ((System.Drawing.Image)(resources.GetObject("DownBitBtn.Image")));
			temppoint19 = new System.Drawing.Point(26, 309);
			this.DownBitBtn.Location = temppoint19;
			this.DownBitBtn.Name = "DownBitBtn";
			tempsize21 = new System.Drawing.Size(27, 41);
			this.DownBitBtn.Size = tempsize21;
			this.DownBitBtn.TabIndex = 2;
			//
			//BitBtn1
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.BitBtn1), this.DeSelectAction);
			this.BitBtn1.Image = ((System.Drawing.Image)(resources.GetObject("BitBtn1.Image")));
			temppoint20 = new System.Drawing.Point(12, 212);
			this.BitBtn1.Location = temppoint20;
			this.BitBtn1.Name = "BitBtn1";
			tempsize22 = new System.Drawing.Size(41, 27);
			this.BitBtn1.Size = tempsize22;
			this.BitBtn1.TabIndex = 3;
			//
			//Splitter1
			//
			this.Splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			temppoint21 = new System.Drawing.Point(337, 0);
			this.Splitter1.Location = temppoint21;
			this.Splitter1.MinSize = 200;
			this.Splitter1.Name = "Splitter1";
			tempsize23 = new System.Drawing.Size(5, 491);
			this.Splitter1.Size = tempsize23;
			this.Splitter1.TabIndex = 1;
			this.Splitter1.TabStop = false;
			//
			//VPanel1
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.VPanel1), (Burkovsky.Controls.TTntAction)null);
			this.VPanel1.Controls.Add((System.Windows.Forms.Control)this.Grid1);
			this.VPanel1.Controls.Add((System.Windows.Forms.Control)this.VPanel3);
			this.VPanel1.Controls.Add((System.Windows.Forms.Control)this.VPanel2);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			temppoint22 = new System.Drawing.Point(0, 0);
			this.VPanel1.Location = temppoint22;
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			tempsize24 = new System.Drawing.Size(337, 491);
			this.VPanel1.Size = tempsize24;
			this.VPanel1.TabIndex = 0;
			this.VPanel1.Text = null;
			//
			//Grid1
			//
			this.Grid1.AdditionalExcelInfo = null;
			this.Grid1.AdvanceOnEnter = true;
			this.Grid1.AllowUserToOrderColumns = false;
			tempcolor11 = System.Drawing.SystemColors.Control;
			this.Grid1.BackgroundColor = tempcolor11;
			this.Grid1.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid1.ColumnHidden")));
			this.Grid1.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid1.ColumnHide")));
			tempcol1a = new System.Windows.Forms.DataGridViewColumn[]{this.Grid1_column_0, this.Grid1_column_1, this.Grid1_column_2, this.Grid1_column_3};
			this.Grid1.Columns.AddRange(tempcol1a);
			this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid1.EditorMode = false;
			this.Grid1.FixedCols = 0;
			this.Grid1.GridImages = null;
			temppoint23 = new System.Drawing.Point(10, 41);
			this.Grid1.Location = temppoint23;
			this.Grid1.MultiSelect = true;
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			this.Grid1.RowsCount = 1;
			this.Grid1.RowTemplate.@Height = 21;
			this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid1.ShowMaxMinDate = false;
			this.Grid1.ShowZero = true;
			tempsize26 = new System.Drawing.Size(327, 450);
			this.Grid1.Size = tempsize26;
			this.Grid1.TabIndex = (int)(0);
			this.Grid1.VFixedColumns = 0;
			this.Grid1.VRowSelection = true;
			this.Grid1.OnCanEditCell += new OnCanEditCellEvent(Grid1VOnCanEditCell);
			this.Grid1.DoubleClick += new System.EventHandler(Grid1DblClick);
			this.Grid1_column_0.HeaderText = "Code";
			this.Grid1_column_0.Name = "Grid1_column_0";
			this.Grid1_column_0.ReadOnly = true;
			this.Grid1_column_0.Width = 60;
			this.Grid1_column_1.HeaderText = "Short Name";
			this.Grid1_column_1.Name = "Grid1_column_1";
			this.Grid1_column_1.ReadOnly = true;
			this.Grid1_column_2.HeaderText = "Description";
			this.Grid1_column_2.Name = "Grid1_column_2";
			this.Grid1_column_2.ReadOnly = true;
			this.Grid1_column_2.Width = 125;
			this.Grid1_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid1_column_3.HeaderText = "Type";
			this.Grid1_column_3.MinimumWidth = 100;
			this.Grid1_column_3.Name = "Grid1_column_3";
			this.Grid1_column_3.ReadOnly = true;
			//
			//VPanel3
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.VPanel3), (Burkovsky.Controls.TTntAction)null);
			this.VPanel3.Dock = System.Windows.Forms.DockStyle.Left;
			temppoint24 = new System.Drawing.Point(0, 41);
			this.VPanel3.Location = temppoint24;
			this.VPanel3.Name = "VPanel3";
			this.VPanel3.ShouldTranslate = true;
			tempsize27 = new System.Drawing.Size(10, 450);
			this.VPanel3.Size = tempsize27;
			this.VPanel3.TabIndex = 2;
			this.VPanel3.Text = null;
			//
			//VPanel2
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.VPanel2), (Burkovsky.Controls.TTntAction)null);
			this.VPanel2.Controls.Add((System.Windows.Forms.Control)this.SelectableLabel);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			temppoint25 = new System.Drawing.Point(0, 0);
			this.VPanel2.Location = temppoint25;
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			tempsize29 = new System.Drawing.Size(337, 41);
			this.VPanel2.Size = tempsize29;
			this.VPanel2.TabIndex = 1;
			this.VPanel2.Text = null;
			//
			//SelectableLabel
			//
			this.SelectableLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SelectableLabel.AutoTruncate = true;
			this.SelectableLabel.CheckBox = (System.Windows.Forms.ButtonBase)null;
			this.SelectableLabel.FocusControl = (System.Windows.Forms.Control)null;
			this.SelectableLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tempcolor13 = System.Drawing.SystemColors.ControlText;
			this.SelectableLabel.ForeColor = tempcolor13;
			temppoint26 = new System.Drawing.Point(10, 18);
			this.SelectableLabel.Location = temppoint26;
			temppadding1 = new System.Windows.Forms.Padding(0);
			this.SelectableLabel.Margin = temppadding1;
			this.SelectableLabel.Name = "SelectableLabel";
			tempsize31 = new System.Drawing.Size(120, 13);
			this.SelectableLabel.Size = tempsize31;
			this.SelectableLabel.TabIndex = 1;
			this.SelectableLabel.Text = "Selectable Cost Types:";
			this.SelectableLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			//
			//ButtonPanel
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.ButtonPanel), (Burkovsky.Controls.TTntAction)null);
			this.ButtonPanel.Controls.Add((System.Windows.Forms.Control)this.CancelButton);
			this.ButtonPanel.Controls.Add((System.Windows.Forms.Control)this.OkButton);
			this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			temppoint27 = new System.Drawing.Point(0, 491);
			this.ButtonPanel.Location = temppoint27;
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.ShouldTranslate = true;
			tempsize32 = new System.Drawing.Size(749, 45);
			this.ButtonPanel.Size = tempsize32;
			this.ButtonPanel.TabIndex = 1;
			this.ButtonPanel.Text = null;
			//
			//CancelButton
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.CancelButton), (Burkovsky.Controls.TTntAction)null);
			this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			temppoint28 = new System.Drawing.Point(661, 10);
			this.CancelButton.Location = temppoint28;
			this.CancelButton.Name = "CancelButton";
			tempsize9 = new System.Drawing.Size(75, 25);
			this.CancelButton.Size = tempsize9;
			this.CancelButton.TabIndex = 1;
			this.CancelButton.Text = "Cancel";
			//
			//OkButton
			//
			((VarCom10.TTntActionList)(this.ActionList1)).SetAction((System.ComponentModel.Component)(this.OkButton), (Burkovsky.Controls.TTntAction)null);
			this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			temppoint28 = new System.Drawing.Point(576, 10);
			this.OkButton.Location = temppoint28;
			this.OkButton.Name = "OkButton";
			tempsize12 = new System.Drawing.Size(75, 25);
			this.OkButton.Size = tempsize12;
			this.OkButton.TabIndex = 0;
			this.OkButton.Text = "OK";
			//
			//Translator
			//
			this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			temppoint23 = new System.Drawing.Point(336, 8);
			this.Translator.Location = temppoint23;
			tempsize30 = new System.Drawing.Size(26, 26);
			this.Translator.MaximumSize = tempsize30;
			tempsize28 = new System.Drawing.Size(26, 26);
			this.Translator.MinimumSize = tempsize28;
			this.Translator.Module = "Form1";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = (System.Windows.Forms.Control)this;
			tempsize21 = new System.Drawing.Size(26, 26);
			this.Translator.Size = tempsize21;
			this.Translator.TabIndex = 2;
			//
			//ActionList1
			//
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			((VarCom10.TTntActionList)(this.ActionList1)).Actions.Add(this.SelectAction);
			((VarCom10.TTntActionList)(this.ActionList1)).Actions.Add(this.UpAction);
			((VarCom10.TTntActionList)(this.ActionList1)).Actions.Add(this.DownAction);
			((VarCom10.TTntActionList)(this.ActionList1)).Actions.Add(this.DeSelectAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			temppoint15 = new System.Drawing.Point(258, 2);
			this.ActionList1.Location = temppoint15;
			tempsize10 = new System.Drawing.Size(26, 26);
			this.ActionList1.MaximumSize = tempsize10;
			tempsize25 = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = tempsize25;
			this.ActionList1.Name = "ActionList1";
			tempsize22 = new System.Drawing.Size(26, 26);
			this.ActionList1.Size = tempsize22;
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			//
			//SelectAction
			//
			this.SelectAction.Category = "";
			this.SelectAction.Checked = false;
			this.SelectAction.ID = "SelectAction";
			this.SelectAction.ImageIndex = 22;
			this.SelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SelectAction.Text = "";
			this.SelectAction.ToolTipText = "";
			this.SelectAction.Execute += new System.EventHandler(SelectActionExecute);
			//
			//UpAction
			//
			this.UpAction.Category = "";
			this.UpAction.Checked = false;
			this.UpAction.ID = "UpAction";
			this.UpAction.ImageIndex = 20;
			this.UpAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.UpAction.Text = "";
			this.UpAction.ToolTipText = "";
			this.UpAction.Execute += new System.EventHandler(UpActionExecute);
			//
			//DownAction
			//
			this.DownAction.Category = "";
			this.DownAction.Checked = false;
			this.DownAction.ID = "DownAction";
			this.DownAction.ImageIndex = 21;
			this.DownAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DownAction.Text = "";
			this.DownAction.ToolTipText = "";
			this.DownAction.Execute += new System.EventHandler(DownActionExecute);
			//
			//DeSelectAction
			//
			this.DeSelectAction.Category = "";
			this.DeSelectAction.Checked = false;
			this.DeSelectAction.ID = "DeSelectAction";
			this.DeSelectAction.ImageIndex = 19;
			this.DeSelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeSelectAction.Text = "";
			this.DeSelectAction.ToolTipText = "";
			this.DeSelectAction.Execute += new System.EventHandler(DeSelectActionExecute);
			tempfsize0 = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleDimensions = tempfsize0;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			tempcolor14 = System.Drawing.SystemColors.Control;
			this.BackColor = tempcolor14;
			tempsize31 = new System.Drawing.Size(749, 536);
			this.ClientSize = tempsize31;
			this.Controls.Add((System.Windows.Forms.Control)this.Translator);
			this.Controls.Add((System.Windows.Forms.Control)this.ActionList1);
			this.Controls.Add((System.Windows.Forms.Control)this.Panel1);
			this.Controls.Add((System.Windows.Forms.Control)this.ButtonPanel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tempcolor9 = System.Drawing.SystemColors.ControlText;
			this.ForeColor = tempcolor9;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ID = "SelectCostTypeDlgForm";
			temppoint10 = new System.Drawing.Point(196, 181);
			this.Location = temppoint10;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			tempsize9 = new System.Drawing.Size(755, 350);
			this.MinimumSize = tempsize9;
			this.Name = "TSelectCostTypeDlgForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select Cost Types for row:";
			this.Load += new System.EventHandler(TSelectCostTypeDlgForm_Load);
			this.Shown += new System.EventHandler(FormShow);
			this.Resize += new System.EventHandler(TSelectCostTypeDlgForm_Resize);
			((System.Windows.Forms.Control)(this.Panel1)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.VPanel5)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
			((System.Windows.Forms.Control)(this.VPanel6)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.VPanel6)).PerformLayout();
			((System.Windows.Forms.Control)(this.VPanel4)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.VPanel1)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			((System.Windows.Forms.Control)(this.VPanel2)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.VPanel2)).PerformLayout();
			((System.Windows.Forms.Control)(this.ButtonPanel)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
		}

		private void FormShow(System.Object Sender, System.EventArgs e)
		{
			Grid1.Focus();
		}
		
		#region Event handling code
		private void DownActionExecute(System.Object Sender, System.EventArgs e)
		{
			int costTypeIndex;
			System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> selectedCTs = null;
			BasicCostingWrapper.CostTypeBaseShort selectedCT = null;
			
			selectedCTs = GetSelectedBos(Grid2, mSelectedBos);
			for (int i = 0; i < selectedCTs.Count; ++i)
			{
				if (i == 0)
				{
					selectedCT = selectedCTs[i];
					if (mSelectedBos.Count != 0)
					{
						costTypeIndex = GetSelectedRowIndex(selectedCT);
						int tempForEach2;
						tempForEach2 = (mSelectedBos.Count - 1);
						if (costTypeIndex < (tempForEach2 - 1))
						{
							mSelectedBos.RemoveAt(costTypeIndex);
							Grid2.RemoveRow(costTypeIndex);
							mSelectedBos.Insert(costTypeIndex + 1, (BasicCostingWrapper.CostTypeBaseShort)selectedCT);
							Grid2.InsertRow(costTypeIndex + 1);
							ShowCostType(Grid2, costTypeIndex + 1, selectedCT);
							Grid2.SelectRow(costTypeIndex + 1);
						}
						else if (costTypeIndex == (tempForEach2 - 1))
						{
							mSelectedBos.RemoveAt(costTypeIndex);
							Grid2.RemoveRow(costTypeIndex);
							mSelectedBos.Add((BasicCostingWrapper.CostTypeBaseShort)selectedCT);
							Grid2.AppendRow();
							ShowCostType(Grid2, costTypeIndex + 1, selectedCT);
							Grid2.SelectRow(costTypeIndex + 1);
						}
					}
				}
			}
			System.IDisposable tempForEach3 = selectedCTs as System.IDisposable;
			if (tempForEach3 != null) {
				tempForEach3.Dispose();
			}
			UpdateVActions();
		}
		
		private void UpActionExecute(System.Object Sender, System.EventArgs e)
		{
			int costTypeIndex;
			int i;
			
			System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> selectedCTs = null;
			BasicCostingWrapper.CostTypeBaseShort selectedCT = null;
			
			selectedCTs = GetSelectedBos(Grid2, mSelectedBos);
			for (i = 0; i < selectedCTs.Count; ++i)
			{
				if (i == 0)
				{
					selectedCT = selectedCTs[i];
					costTypeIndex =  -1;
					if (mSelectedBos.Count != 0)
					{
						costTypeIndex = GetSelectedRowIndex(selectedCT);
					}
					if (costTypeIndex > 0)
					{
						mSelectedBos.RemoveAt(costTypeIndex);
						Grid2.RemoveRow(costTypeIndex);
						mSelectedBos.Insert(costTypeIndex - 1, (BasicCostingWrapper.CostTypeBaseShort)selectedCT);
						Grid2.InsertRow(costTypeIndex - 1);
						ShowCostType(Grid2, costTypeIndex - 1, selectedCT);
						Grid2.SelectRow(costTypeIndex - 1);
					}
				}
			}
			System.IDisposable tempForEach2 = selectedCTs as System.IDisposable;
			if (tempForEach2 != null) {
				tempForEach2.Dispose();
			}
			UpdateVActions();
		}
		
		private void DeSelectActionExecute(System.Object Sender, System.EventArgs e)
		{
			int costTypeIndex;
			int i;
			
			System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> selectedCTs = null;
			BasicCostingWrapper.CostTypeBaseShort selectedCT = null;
			
			selectedCTs = GetSelectedBos(Grid2, mSelectedBos);
			for (i = 0; i < selectedCTs.Count; ++i)
			{
				selectedCT = selectedCTs[i];
				if (mCostTypes.Count > 0)
				{
					Grid1.AppendRow();
				}
				mCostTypes.Add((BasicCostingWrapper.CostTypeBaseShort)selectedCT);
				ShowCostType(Grid1, mCostTypes.Count - 1, selectedCT);
				for (costTypeIndex = 0; costTypeIndex < mSelectedBos.Count; ++costTypeIndex)
				{
					if (((BasicCostingWrapper.CostTypeBaseShort)selectedCT).IsEqual((BaseWrapper.BWObjectStruct)(mSelectedBos[costTypeIndex])))
					{
						mSelectedBos.RemoveAt(costTypeIndex);
						Grid2.RemoveRow(costTypeIndex);
						break;
					}
				}
			}
			System.IDisposable tempForEach2 = selectedCTs as System.IDisposable;
			if (tempForEach2 != null) {
				tempForEach2.Dispose();
			}
			UpdateVActions();
		}
		
		private void SelectActionExecute(System.Object Sender, System.EventArgs e)
		{
			int costTypeIndex;
			int i;
			
			System.Collections.Generic.List<BasicCostingWrapper.CostTypeBaseShort> selectedCTs = null;
			BasicCostingWrapper.CostTypeBaseShort selectedCT = null;
			
			selectedCTs = GetSelectedBos(Grid1, mCostTypes);
			for (i = 0; i < selectedCTs.Count; ++i)
			{
				selectedCT = selectedCTs[i];
				if (mSelectedBos.Count > 0)
				{
					Grid2.AppendRow();
				}
				mSelectedBos.Add((BasicCostingWrapper.CostTypeBaseShort)selectedCT);
				ShowCostType(Grid2, mSelectedBos.Count - 1, selectedCT);
				Grid2.SelectCellAt((int)0, mSelectedBos.Count - 1);
				for (costTypeIndex = 0; costTypeIndex < mCostTypes.Count; ++costTypeIndex)
				{
					if (((BasicCostingWrapper.CostTypeBaseShort)selectedCT).IsEqual((BaseWrapper.BWObjectStruct)(mCostTypes[costTypeIndex])))
					{
						mCostTypes.RemoveAt(costTypeIndex);
						Grid1.RemoveRow(costTypeIndex);
						break;
					}
				}
			}
			System.IDisposable tempForEach2 = selectedCTs as System.IDisposable;
			if (tempForEach2 != null) {
				tempForEach2.Dispose();
			}
			UpdateVActions();
		}

		private void Grid2VOnCanEditCell(System.Object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			CanEdit = false;
		}
		
		private void Grid2DblClick(System.Object Sender, System.EventArgs e)
		{
			if (DeSelectAction.Enabled)
			{
				DeSelectActionExecute(Sender, e);
			}
		}
		
		private void Grid1VOnCanEditCell(System.Object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			CanEdit = false;
		}
		
		private void Grid1DblClick(System.Object Sender, System.EventArgs e)
		{
			if (SelectAction.Enabled)
			{
				SelectActionExecute(Sender, e);
			}
		}
		#endregion
		
		private void TSelectCostTypeDlgForm_Load(object sender, System.EventArgs e)
		{
			this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
		}
		
		private void TSelectCostTypeDlgForm_Resize(object sender, System.EventArgs e)
		{
			int offSet;
			
			offSet = (this.Height - mFormHeight) / 2;
			BitBtn2.Top = mBitBtn2Top + offSet;
			BitBtn1.Top = mBitBtn1Top + offSet;
			UpBitBtn.Top = mUpBitBtnTop + offSet;
			DownBitBtn.Top = mDownBitBtnTop + offSet;
		}
	}
}
