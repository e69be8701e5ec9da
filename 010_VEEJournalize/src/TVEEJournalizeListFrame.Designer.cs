using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PComponents;

using Burkovsky.Controls;
using VarCom10;
using BaseWrapper; 
using PersonnelStringLists;
using ForwardSoftware.Windows.Forms;

namespace VEEJournalize
{
	/// <summary>
	/// State: TVEEJournalizeListFrame
	/// Listenoberfläche der zur Journalisierung vorgesehenen Mitarbeiter.
	/// Die Liste kann nach bestimmten Mitarbeitern gefiltert werden.
	/// </summary>
	public class TVEEJournalizeListFrame : VarCom10.ImageListUserControl
	{
		// Modul-Level-Variablen
		//---------------------------------------------------------

		/// <summary>
		/// Container der Komponenten
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Status
		/// </summary>
		private EEJournalizeListState mState;
   
		/// <summary>
		/// Panel1.
		/// </summary>
		public TVPanel Panel1;

		/// <summary>
		/// ListTranslator.
		/// </summary>
		public TVTranslator ListTranslator;

		/// <summary>
		/// TablePopupMenu.
		/// </summary>
		public ContextMenuStrip TablePopupMenu;

		/// <summary>
		/// New1.
		/// </summary>
		public ToolStripMenuItem New1;

		/// <summary>
		/// Detail1.
		/// </summary>
		public ToolStripMenuItem Detail1;

		/// <summary>
		/// Delete1.
		/// </summary>
		public ToolStripMenuItem Delete1;

		/// <summary>
		/// Auswahlumkehren1.
		/// </summary>
		public ToolStripMenuItem Auswahlumkehren1;

		/// <summary>
		/// ActionList1.
		/// </summary>
		public TTntActionList ActionList1;

		/// <summary>
		/// RelaodAction.
		/// </summary>
		public TTntAction RelaodAction;

		/// <summary>
		/// DetailAction.
		/// </summary>
		public TTntAction DetailAction;

		/// <summary>
		/// DeleteAction.
		/// </summary>
		public TTntAction DeleteAction;

		/// <summary>
		/// NewAction.
		/// </summary>
		public TTntAction NewAction;

		/// <summary>
		/// BaseImageListSmall.
		/// </summary>
		protected internal ImageList BaseImageListSmall;

		/// <summary>
		/// sharedImageList11.
		/// </summary>
		private SharedImageList1 sharedImageList11;

		/// <summary>
		/// PageControl1.
		/// </summary>
		public TVPageControl PageControl1;

		/// <summary>
		/// TabSheet1.
		/// </summary>
		public TabPage TabSheet1;

		/// <summary>
		/// MoreFilterVCheckBox.
		/// </summary>
		public TVCheckBox MoreFilterVCheckBox;

		/// <summary>
		/// PersNumberVLabel.
		/// </summary>
		public TVLabel PersNumberVLabel;

		/// <summary>
		/// JounalizedUntilVLabel.
		/// </summary>
		public TVLabel JounalizedUntilVLabel;

		/// <summary>
		/// InValuationVLabel.
		/// </summary>
		public TVLabel InValuationVLabel;

		/// <summary>
		/// SurnameVLabel.
		/// </summary>
		public TVLabel SurnameVLabel;

		/// <summary>
		/// StateOfValuationVLabel.
		/// </summary>
		public TVLabel StateOfValuationVLabel;

		/// <summary>
		/// ListDisplayForFilterVLabel.
		/// </summary>
		public TVLabel ListDisplayForFilterVLabel;

		/// <summary>
		/// PersNumberVNumberField.
		/// </summary>
		public TVNumberField PersNumberVNumberField;

		/// <summary>
		/// JournalizedUntilVDateField.
		/// </summary>
		public TVDateField JournalizedUntilVDateField;

		/// <summary>
		/// SurnameVEdit.
		/// </summary>
		public TVEdit SurnameVEdit;

		/// <summary>
		/// PersNumberVEdit.
		/// </summary>
		public TVEdit PersNumberVEdit;

		/// <summary>
		/// InValuationVComboBox.
		/// </summary>
		public TVComboBox InValuationVComboBox;

		/// <summary>
		/// StateOfValuationVComboBox.
		/// </summary>
		public TVComboBox StateOfValuationVComboBox;

		/// <summary>
		/// ListDisplayForFilterVComboBox.
		/// </summary>
		public TVComboBox ListDisplayForFilterVComboBox;

		/// <summary>
		/// ClearFilterFieldsButton.
		/// </summary>
		public Button ClearFilterFieldsButton;

		/// <summary>
		/// Grid.
		/// </summary>
		public VStateGrid Grid;

		/// <summary>
		/// VPanel2.
		/// </summary>
		public TVPanel VPanel2;

		/// <summary>
		/// Label1.
		/// </summary>
		public TVLabel Label1;

		/// <summary>
		/// Button1.
		/// </summary>
		public Button Button1;

		/// <summary>
		/// TPEmployeeExtendedFilterPanel1.
		/// </summary>
		public TPEmployeeExtendedFilterPanel TPEmployeeExtendedFilterPanel1;


		/// <summary>
		/// Grid_column_0.
		/// </summary>
		private VDataGridEditColumn Grid_column_0;

		/// <summary>
		/// Grid_column_1.
		/// </summary>
		private VDataGridEditColumn Grid_column_1;

		/// <summary>
		/// Grid_column_2.
		/// </summary>
		private VDataGridEditColumn Grid_column_2;

		/// <summary>
		/// Grid_column_3.
		/// </summary>
		private VDataGridEditColumn Grid_column_3;

		/// <summary>
		/// Grid_column_4.
		/// </summary>
		private VDataGridEditColumn Grid_column_4;

		/// <summary>
		/// Grid_column_5.
		/// </summary>
		private VDataGridEditColumn Grid_column_5;

		/// <summary>
		/// Grid_column_6.
		/// </summary>
		private VDataGridEditColumn Grid_column_6;

		/// <summary>
		/// Grid_column_7.
		/// </summary>
		private VDataGridEditColumn Grid_column_7;

		/// <summary>
		/// Grid_column_8.
		/// </summary>
		private VDataGridEditColumn Grid_column_8;

		/// <summary>
		/// Grid_column_9.
		/// </summary>
		private VDataGridEditColumn Grid_column_9;

		/// <summary>
		/// Grid_column_10.
		/// </summary>
		private VDataGridEditColumn Grid_column_10;

		/// <summary>
		/// Grid_column_11.
		/// </summary>
		private VDataGridEditColumn Grid_column_11;

		/// <summary>
		/// Grid_column_12.
		/// </summary>
		private VDataGridEditColumn Grid_column_12;


		// ActionList1-entries/holders:
		/// <summary>
		/// ResetSelectAction.
		/// </summary>
		public TTntAction ResetSelectAction;

		/// <summary>
		/// Default constructor
		/// </summary>
		public TVEEJournalizeListFrame()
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

		/// <summary>
		/// Returns a State instance
		/// </summary>
		/// <returns>VState reference</returns>
		public VState GetState()
		{
			if (mState != null)
				return (VState) (mState);
			else
				throw new InternalException("TVEEJournalizeListFrame::GetState(void)");
		}
        
		
		/// <summary>
		/// Initialisierung der aktuellen Oberfläche mit einem bestimmten Status
		/// </summary>
		/// <param name="state">the state to set </param>
		/// <returns>void</returns>
		public void SetState(EEJournalizeListState state)
		{
			mState = state;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void ReleaseComponents() {
            if(components!= null)
                components.Dispose();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true to release managed resources</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseComponents();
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEJournalizeListFrame));
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.ResetSelectAction = new Burkovsky.Controls.TTntAction();

			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.RelaodAction = new Burkovsky.Controls.TTntAction();

			this.Panel1 = new VarCom10.TVPanel();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Auswahlumkehren1 = new System.Windows.Forms.ToolStripMenuItem();

			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
			this.VPanel2 = new VarCom10.TVPanel();
			this.Label1 = new VarCom10.TVLabel();
			this.Button1 = new System.Windows.Forms.Button();

			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.JournalizedUntilVDateField = new VarCom10.TVDateField();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.PersNumberVEdit = new VarCom10.TVEdit();
			this.InValuationVComboBox = new VarCom10.TVComboBox();
			this.StateOfValuationVComboBox = new VarCom10.TVComboBox();
			this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
			this.ClearFilterFieldsButton = new System.Windows.Forms.Button();
			this.MoreFilterVCheckBox = new VarCom10.TVCheckBox();

			this.PersNumberVLabel = new VarCom10.TVLabel();
			this.JounalizedUntilVLabel = new VarCom10.TVLabel();
			this.InValuationVLabel = new VarCom10.TVLabel();
			this.SurnameVLabel = new VarCom10.TVLabel();
			this.StateOfValuationVLabel = new VarCom10.TVLabel();
			this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
			this.TPEmployeeExtendedFilterPanel1 = new PComponents.TPEmployeeExtendedFilterPanel();
			this.ListTranslator = new VarCom10.TVTranslator();

			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.Panel1.SuspendLayout();
			this.TablePopupMenu.SuspendLayout();
			this.VPanel2.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
			this.SuspendLayout();
			
			//
			// ActionList1
			//
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.ResetSelectAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.DeleteAction);

			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(40, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			
			//
			// ResetSelectAction
			//
			this.ResetSelectAction.Category = "";
			this.ResetSelectAction.Checked = false;
			
			this.ResetSelectAction.ID = "ResetSelectAction";
			this.ResetSelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ResetSelectAction.Text = "Auswahl umkehren";
			this.ResetSelectAction.ToolTipText = "";

			this.ResetSelectAction.Execute += new System.EventHandler(this.ResetSelectActionExecute);
			
			//
			// NewAction
			//
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			
			this.NewAction.ID = "NewAction";
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "Neu";
			this.NewAction.ToolTipText = "";

			//
			// DetailAction
			//
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";

			//
			// DeleteAction
			//
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.ToolTipText = "";

			//
			// RelaodAction
			//
			this.RelaodAction.Category = "";
			this.RelaodAction.Checked = false;
			
			this.RelaodAction.ID = "";
			this.RelaodAction.ImageIndex = 45;
			this.RelaodAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.RelaodAction.Text = "Aktualisieren";
			this.RelaodAction.ToolTipText = "";

			this.RelaodAction.Execute += new System.EventHandler(this.RelaodActionExecute);

			//
			// Panel1
			//
			this.ActionList1.SetAction(this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.VPanel2);
			this.Panel1.Controls.Add(this.PageControl1);

			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(800, 500);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
			
			//
			// Grid
			//
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			this.Grid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
			this.Grid.AlternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 32;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Grid_column_0,
			this.Grid_column_1,
			this.Grid_column_2,
			this.Grid_column_3,
			this.Grid_column_4,
			this.Grid_column_5,
			this.Grid_column_6,
			this.Grid_column_7,
			this.Grid_column_8,
			this.Grid_column_9,
			this.Grid_column_10,
			this.Grid_column_11,
			this.Grid_column_12});
			this.Grid.ContextMenuStrip = TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = this.BaseImageListSmall;
			this.Grid.Location = new System.Drawing.Point(0, 195);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(800, 305);
			this.Grid.TabIndex = 8;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
			
			//
			// Grid_column_0
			//
			this.Grid_column_0.HeaderText = "Auswahl";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 55;
			//
			// Grid_column_1
			//
			this.Grid_column_1.HeaderText = "Pers.-Nr.";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 66;
			//
			// Grid_column_2
			//
			this.Grid_column_2.HeaderText = "Name, Vorname";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 170;
			//
			// Grid_column_3
			//
			this.Grid_column_3.HeaderText = "Journ. bis";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 65;
			//
			// Grid_column_4
			//
			this.Grid_column_4.HeaderText = "Journ. Datum";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 80;
			//
			// Grid_column_5
			//
			this.Grid_column_5.HeaderText = "in Berechnung";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 85;
			//
			// Grid_column_6
			//
			this.Grid_column_6.HeaderText = "Meldung";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 112;
			//
			// Grid_column_7
			//
			this.Grid_column_7.HeaderText = "letzter Prüflauf für";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 87;
			//
			// Grid_column_8
			//
			this.Grid_column_8.HeaderText = "Prüflauf fehlerfrei";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 58;
			//
			// Grid_column_9
			//
			this.Grid_column_9.HeaderText = "Status Prüflauf";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 52;
			//
			// Grid_column_10
			//
			this.Grid_column_10.HeaderText = "Prüflauf";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 160;
			//
			// Grid_column_11
			//
			this.Grid_column_11.HeaderText = "Eintritt";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 65;
			//
			// Grid_column_12
			//
			this.Grid_column_12.HeaderText = "Austritt";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 65;

			//
			// TablePopupMenu
			//
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.New1,
			this.Detail1,
			this.Delete1,
			this.Auswahlumkehren1});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(177, 92);
			
			//
			// New1
			//
			this.ActionList1.SetAction(this.New1, NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(176, 22);
			this.New1.Text = "Neu";
			//
			// Detail1
			//
			this.ActionList1.SetAction(this.Detail1, DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(176, 22);
			this.Detail1.Text = "Detail";
			//
			// Delete1
			//
			this.ActionList1.SetAction(this.Delete1, DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(176, 22);
			this.Delete1.Text = "Löschen";
			//
			// Auswahlumkehren1
			//
			this.ActionList1.SetAction(this.Auswahlumkehren1, ResetSelectAction);
			this.Auswahlumkehren1.ImageTransparentColor = System.Drawing.Color.White;
			this.Auswahlumkehren1.Name = "Auswahlumkehren1";
			this.Auswahlumkehren1.Size = new System.Drawing.Size(176, 22);
			this.Auswahlumkehren1.Text = "Auswahl umkehren";
			//
			// VPanel2
			//
			this.ActionList1.SetAction(VPanel2, null);
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.Label1);
			this.VPanel2.Controls.Add(this.Button1);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel2.Location = new System.Drawing.Point(0, 125);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(800, 70);
			this.VPanel2.TabIndex = 7;
			this.VPanel2.Text = null;
			
			//
			// Label1
			//
			this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label1.AutoTruncate = false;
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.CheckBox = null;
			this.Label1.FocusControl = null;
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(24, 13);
			this.Label1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(260, 13);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "Zur Journalisierung vorgesehene Mitarbeiter";
			//
			// Button1
			//
			this.ActionList1.SetAction(this.Button1, ResetSelectAction);
			this.Button1.AutoEllipsis = true;
			this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button1.Location = new System.Drawing.Point(17, 35);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(110, 25);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "Auswahl umkehren";

			//
			// PageControl1
			//
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			this.PageControl1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(800, 125);
			this.PageControl1.TabIndex = 4;
			//
			// TabSheet1
			//
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.TPEmployeeExtendedFilterPanel1);
			this.TabSheet1.Controls.Add(this.PersNumberVEdit);
			this.TabSheet1.Controls.Add(this.MoreFilterVCheckBox);
			this.TabSheet1.Controls.Add(this.PersNumberVLabel);
			this.TabSheet1.Controls.Add(this.JounalizedUntilVLabel);
			this.TabSheet1.Controls.Add(this.InValuationVLabel);
			this.TabSheet1.Controls.Add(this.SurnameVLabel);
			this.TabSheet1.Controls.Add(this.StateOfValuationVLabel);
			this.TabSheet1.Controls.Add(this.ListDisplayForFilterVLabel);
			this.TabSheet1.Controls.Add(this.JournalizedUntilVDateField);
			this.TabSheet1.Controls.Add(this.SurnameVEdit);
			this.TabSheet1.Controls.Add(this.InValuationVComboBox);
			this.TabSheet1.Controls.Add(this.StateOfValuationVComboBox);
			this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
			this.TabSheet1.Controls.Add(this.ClearFilterFieldsButton);

			this.TabSheet1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TabSheet1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new System.Drawing.Point(4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(792, 98);
			this.TabSheet1.TabIndex = 1;
			this.TabSheet1.Text = "Allgemeines";

			//
			// JournalizedUntilVDateField
			this.JournalizedUntilVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			this.JournalizedUntilVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
			this.JournalizedUntilVDateField.Location = new System.Drawing.Point(315, 56);
			this.JournalizedUntilVDateField.Name = "JournalizedUntilVDateField";
			this.JournalizedUntilVDateField.Required = false;
			this.JournalizedUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.JournalizedUntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.JournalizedUntilVDateField.TabIndex = 2;

			//
			// SurnameVEdit
			//
			this.SurnameVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SurnameVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SurnameVEdit.Location = new System.Drawing.Point(170, 33);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.Required = false;
			this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SurnameVEdit.Size = new System.Drawing.Size(210, 21);
			this.SurnameVEdit.TabIndex = 1;
			
			//
			// PersNumberVEdit
			//
			this.PersNumberVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersNumberVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PersNumberVEdit.Location = new System.Drawing.Point(170, 10);
			this.PersNumberVEdit.Name = "PersNumberVEdit";
			this.PersNumberVEdit.Required = false;
			this.PersNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersNumberVEdit.Size = new System.Drawing.Size(210, 21);
			this.PersNumberVEdit.TabIndex = 0;

			//
			// InValuationVComboBox
			//
			this.InValuationVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.InValuationVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.InValuationVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.InValuationVComboBox.Delimiter = '|';
			this.InValuationVComboBox.DropDownColumns = 1;
			this.InValuationVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InValuationVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InValuationVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.InValuationVComboBox.ItemHeight = 13;
			this.InValuationVComboBox.ItemIndex = -1;
			this.InValuationVComboBox.LicenseCode = null;
			this.InValuationVComboBox.Location = new System.Drawing.Point(497, 10);
			this.InValuationVComboBox.Name = "InValuationVComboBox";
			this.InValuationVComboBox.OldIndex = 0;
			this.InValuationVComboBox.Required = false;
			this.InValuationVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.InValuationVComboBox.Size = new System.Drawing.Size(161, 21);
			this.InValuationVComboBox.TabIndex = 3;
			this.InValuationVComboBox.VItems = null;
			//
			// StateOfValuationVComboBox
			//
			this.StateOfValuationVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.StateOfValuationVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.StateOfValuationVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.StateOfValuationVComboBox.Delimiter = '|';
			this.StateOfValuationVComboBox.DropDownColumns = 1;
			this.StateOfValuationVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StateOfValuationVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StateOfValuationVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StateOfValuationVComboBox.ItemHeight = 13;
			this.StateOfValuationVComboBox.ItemIndex = -1;
			this.StateOfValuationVComboBox.LicenseCode = null;
			this.StateOfValuationVComboBox.Location = new System.Drawing.Point(497, 33);
			this.StateOfValuationVComboBox.Name = "StateOfValuationVComboBox";
			this.StateOfValuationVComboBox.OldIndex = 0;
			this.StateOfValuationVComboBox.Required = false;
			this.StateOfValuationVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StateOfValuationVComboBox.Size = new System.Drawing.Size(161, 21);
			this.StateOfValuationVComboBox.TabIndex = 4;
			this.StateOfValuationVComboBox.VItems = null;

			//
			// ListDisplayForFilterVComboBox
			//
			this.ListDisplayForFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ListDisplayForFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ListDisplayForFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ListDisplayForFilterVComboBox.Delimiter = '|';
			this.ListDisplayForFilterVComboBox.DropDownColumns = 1;
			this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ListDisplayForFilterVComboBox.ItemHeight = 13;
			this.ListDisplayForFilterVComboBox.ItemIndex = -1;
			this.ListDisplayForFilterVComboBox.LicenseCode = null;
			this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(497, 56);
			this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
			this.ListDisplayForFilterVComboBox.OldIndex = 0;
			this.ListDisplayForFilterVComboBox.Required = false;
			this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
			this.ListDisplayForFilterVComboBox.TabIndex = 5;
			this.ListDisplayForFilterVComboBox.VItems = null;

			//
			// ClearFilterFieldsButton
			//
			this.ActionList1.SetAction(this.ClearFilterFieldsButton, null);
			this.ClearFilterFieldsButton.AutoEllipsis = true;
			this.ClearFilterFieldsButton.Location = new System.Drawing.Point(15, 66);
			this.ClearFilterFieldsButton.Name = "ClearFilterFieldsButton";
			this.ClearFilterFieldsButton.Size = new System.Drawing.Size(80, 25);
			this.ClearFilterFieldsButton.TabIndex = 6;
			this.ClearFilterFieldsButton.Text = "Felder leeren";
			this.ClearFilterFieldsButton.Click += new System.EventHandler(this.ClearFilterFieldsButtonClick);

			//
			// MoreFilterVCheckBox
			//
			this.ActionList1.SetAction(this.MoreFilterVCheckBox, null);
			this.MoreFilterVCheckBox.AutoSize = true;
			this.MoreFilterVCheckBox.Location = new System.Drawing.Point(120, 70);
			this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
			this.MoreFilterVCheckBox.Size = new System.Drawing.Size(99, 17);
			this.MoreFilterVCheckBox.TabIndex = 7;
			this.MoreFilterVCheckBox.Text = "Filter erweitern";
			this.MoreFilterVCheckBox.UseVisualStyleBackColor = true;
			this.MoreFilterVCheckBox.VLabel = null;
			this.MoreFilterVCheckBox.Click += new System.EventHandler(this.MoreFilterVCheckBoxClick);

			//
			// PersNumberVLabel
			this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersNumberVLabel.AutoTruncate = false;
			this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PersNumberVLabel.CheckBox = null;
			this.PersNumberVLabel.FocusControl = null;
			this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersNumberVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PersNumberVLabel.Location = new System.Drawing.Point(115, 14);
			this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.PersNumberVLabel.Name = "PersNumberVLabel";
			this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
			this.PersNumberVLabel.TabIndex = 8;
			this.PersNumberVLabel.Text = "Pers.-Nr.";
			this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			//
			// JounalizedUntilVLabel
			this.JounalizedUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.JounalizedUntilVLabel.AutoTruncate = false;
			this.JounalizedUntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.JounalizedUntilVLabel.CheckBox = null;
			this.JounalizedUntilVLabel.FocusControl = null;
			this.JounalizedUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.JounalizedUntilVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.JounalizedUntilVLabel.Location = new System.Drawing.Point(232, 60);
			this.JounalizedUntilVLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.JounalizedUntilVLabel.Name = "JounalizedUntilVLabel";
			this.JounalizedUntilVLabel.Size = new System.Drawing.Size(79, 13);
			this.JounalizedUntilVLabel.TabIndex = 10;
			this.JounalizedUntilVLabel.Text = "journalisiert bis";
			this.JounalizedUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// InValuationVLabel
			this.InValuationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.InValuationVLabel.AutoTruncate = false;
			this.InValuationVLabel.BackColor = System.Drawing.Color.Transparent;
			this.InValuationVLabel.CheckBox = null;
			this.InValuationVLabel.FocusControl = null;
			this.InValuationVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InValuationVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.InValuationVLabel.Location = new System.Drawing.Point(418, 14);
			this.InValuationVLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.InValuationVLabel.Name = "InValuationVLabel";
			this.InValuationVLabel.Size = new System.Drawing.Size(75, 13);
			this.InValuationVLabel.TabIndex = 11;
			this.InValuationVLabel.Text = "in Berechnung";
			this.InValuationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// SurnameVLabel
			this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SurnameVLabel.AutoTruncate = false;
			this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameVLabel.CheckBox = null;
			this.SurnameVLabel.FocusControl = null;
			this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SurnameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SurnameVLabel.Location = new System.Drawing.Point(132, 37);
			this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.SurnameVLabel.Name = "SurnameVLabel";
			this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
			this.SurnameVLabel.TabIndex = 9;
			this.SurnameVLabel.Text = "Name";
			this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// StateOfValuationVLabel
			this.StateOfValuationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StateOfValuationVLabel.AutoTruncate = false;
			this.StateOfValuationVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StateOfValuationVLabel.CheckBox = null;
			this.StateOfValuationVLabel.FocusControl = null;
			this.StateOfValuationVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StateOfValuationVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StateOfValuationVLabel.Location = new System.Drawing.Point(394, 37);
			this.StateOfValuationVLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.StateOfValuationVLabel.Name = "StateOfValuationVLabel";
			this.StateOfValuationVLabel.Size = new System.Drawing.Size(99, 13);
			this.StateOfValuationVLabel.TabIndex = 12;
			this.StateOfValuationVLabel.Text = "Berechnungsstatus";
			this.StateOfValuationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ListDisplayForFilterVLabel
			this.ListDisplayForFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ListDisplayForFilterVLabel.AutoTruncate = false;
			this.ListDisplayForFilterVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ListDisplayForFilterVLabel.CheckBox = null;
			this.ListDisplayForFilterVLabel.FocusControl = null;
			this.ListDisplayForFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(455, 60);
			this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
			this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(38, 13);
			this.ListDisplayForFilterVLabel.TabIndex = 13;
			this.ListDisplayForFilterVLabel.Text = "Status";
			this.ListDisplayForFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// TPEmployeeExtendedFilterPanel1
			//
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn1 = 110;
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn2 = 460;
			this.TPEmployeeExtendedFilterPanel1.Location = new System.Drawing.Point(10, 96);
			this.TPEmployeeExtendedFilterPanel1.Name = "TPEmployeeExtendedFilterPanel1";
			this.TPEmployeeExtendedFilterPanel1.Size = new System.Drawing.Size(767, 132);
			this.TPEmployeeExtendedFilterPanel1.TabIndex = 14;
            //
            // ListTranslator
            //
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(10, 10);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "PYEEJournalize";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;

			// settings
			//
			// this
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.ListTranslator);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Name = "TVEEJournalizeListFrame";
			this.Size = new System.Drawing.Size(800, 500);
			
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			
			this.Panel1.ResumeLayout(false);
			this.TablePopupMenu.ResumeLayout(false);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
			this.ResumeLayout(false);
		}
		
		private void ResetSelectActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.ResetSelect();
		}

		private void RelaodActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				((VarCom10.VDocumentController) mState.mController).Reload();
		}

		private void ClearFilterFieldsButtonClick(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.ClearFilterFields();
		}

		private void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (mState != null)
				mState.GridDrawCell(e);
		}


		private void MoreFilterVCheckBoxClick(object sender, EventArgs e)
		{
			if (mState != null)
				mState.ManageMoreFilterView();
		}


	}// end of public class TVEEJournalizeListFrame
}
