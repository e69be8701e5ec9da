#pragma warning disable CS1701 // Assuming assembly reference matches identity
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Specialized;
using VarCom10;
namespace VDEUVSender
{
    public class TVDEUVSenderListFrame : ImageListUserControl
    {
        public TVPanel Panel_Aligner;
        public VStateGrid Grid;
        public TVPageControl PageControl1;
        public TabPage TabSheet1;
        public TVLabel StdCompanyNumberVLabel;
        public TVLabel NameVLabel;
        public TVEdit StdCompanyNumberVEdit;
        public TVEdit NameVEdit;
        public PComponents.TPTopPanel PTopPanel1;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction HistoryAction;
        public Burkovsky.Controls.TTntAction EffectiveAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public Burkovsky.Controls.TTntAction NewAction;
        public ContextMenuStrip TablePopupMenu;
        public ToolStripMenuItem AktuellwirksameWerte1;
        public ToolStripMenuItem KompletteHistorie1;
        public ToolStripMenuItem New1;
        public ToolStripMenuItem Detail1;
        public ToolStripMenuItem Delete1;
        public VarCom10.TVTranslator VTranslator1;
        public VDataGridEditColumn Grid_column_0;
        public VDataGridEditColumn Grid_column_1;
        public VDataGridEditColumn Grid_column_2;
        public VDataGridEditColumn Grid_column_3;
        public VDataGridEditColumn Grid_column_4;
        public TVDEUVSenderListFrame() : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Dispose_Renamed();
            }
            else
            {
                base.Dispose(false);
            }
        }

        protected internal ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;
        protected internal VDataGridEditColumn Grid_column_5;

        protected DEUVSenderListState mState;

        public void SetState(DEUVSenderListState state)
        {
            mState = state;
        }

        private IContainer components;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private void Dispose_Renamed()
        {
            try
            {
                if (components is object)
                {
                    {
                        var withBlock = components;
                        withBlock.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(true);
            }
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewColumn[] Grid_column_temp_array;
            System.Windows.Forms.ToolStripItem[] TablePopupMenu_temp_array;
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVDEUVSenderListFrame));
            System.Windows.Forms.DataGridViewCellStyle Grid_default_style_0 = new System.Windows.Forms.DataGridViewCellStyle();
            Panel_Aligner = new VarCom10.TVPanel();
            Grid = new VarCom10.VStateGrid();
            Grid_column_0 = new VarCom10.VDataGridEditColumn();
            Grid_column_1 = new VarCom10.VDataGridEditColumn();
            Grid_column_2 = new VarCom10.VDataGridEditColumn();
            Grid_column_3 = new VarCom10.VDataGridEditColumn();
            Grid_column_4 = new VarCom10.VDataGridEditColumn();
            Grid_column_5 = new VarCom10.VDataGridEditColumn();
            TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(components);
            AktuellwirksameWerte1 = new System.Windows.Forms.ToolStripMenuItem();
            KompletteHistorie1 = new System.Windows.Forms.ToolStripMenuItem();
            New1 = new System.Windows.Forms.ToolStripMenuItem();
            Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            PageControl1 = new VarCom10.TVPageControl();
            TabSheet1 = new System.Windows.Forms.TabPage();
            StdCompanyNumberVLabel = new VarCom10.TVLabel();
            NameVLabel = new VarCom10.TVLabel();
            StdCompanyNumberVEdit = new VarCom10.TVEdit();
            NameVEdit = new VarCom10.TVEdit();
            PTopPanel1 = new PComponents.TPTopPanel();
            ActionList1 = new VarCom10.TTntActionList(components);
            HistoryAction = new Burkovsky.Controls.TTntAction();
            EffectiveAction = new Burkovsky.Controls.TTntAction();
            NewAction = new Burkovsky.Controls.TTntAction();
            DetailAction = new Burkovsky.Controls.TTntAction();
            DeleteAction = new Burkovsky.Controls.TTntAction();
            VTranslator1 = new VarCom10.TVTranslator();
            sharedImageList11 = new VarCom10.SharedImageList1(components);
            BaseImageListSmall = sharedImageList11.NewImageList(components, sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid).BeginInit();
            TablePopupMenu.SuspendLayout();
            PageControl1.SuspendLayout();
            TabSheet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ActionList1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)VTranslator1).BeginInit();
            SuspendLayout();
            // 
            // Panel_Aligner
            // 
            ActionList1.SetAction(Panel_Aligner, null);
            Panel_Aligner.Controls.Add(Grid);
            Panel_Aligner.Controls.Add(PageControl1);
            Panel_Aligner.Controls.Add(PTopPanel1);
            Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            Panel_Aligner.Name = "Panel_Aligner";
            Panel_Aligner.ShouldTranslate = true;
            Panel_Aligner.Size = new System.Drawing.Size(1083, 607);
            Panel_Aligner.TabIndex = 0;
            Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            Grid.AdditionalExcelInfo = null;
            Grid.AdvanceOnEnter = true;
            Grid_default_style_0.BackColor = System.Drawing.SystemColors.Info;
            Grid_default_style_0.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Grid.AlternatingRowsDefaultCellStyle = Grid_default_style_0;
            Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            Grid.ColumnHidden = (StringCollection)resources.GetObject("Grid.ColumnHidden");
            Grid.ColumnHide = (StringCollection)resources.GetObject("Grid.ColumnHide");
            Grid_column_temp_array = new System.Windows.Forms.DataGridViewColumn[] { Grid_column_0, Grid_column_1, Grid_column_2, Grid_column_3, Grid_column_4, Grid_column_5 };
            Grid.Columns.AddRange(Grid_column_temp_array);
            Grid.ContextMenuStrip = TablePopupMenu;
            Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            Grid.EditorMode = false;
            Grid.FixedCols = 0;
            Grid.GridImages = null;
            Grid.Location = new System.Drawing.Point(0, 136);
            Grid.Name = "Grid";
            Grid.RowsCount = 1;
            Grid.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Grid.RowTemplate.Height = 21;
            Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            Grid.ShowMaxMinDate = false;
            Grid.ShowZero = false;
            Grid.Size = new System.Drawing.Size(1083, 471);
            Grid.TabIndex = 0;
            Grid.VFixedColumns = 0;
            Grid.VRowSelection = false;
            // 
            // Grid_column_0
            // 
            Grid_column_0.HeaderText = "Betriebs-Nr.";
            Grid_column_0.Name = "Grid_column_0";
            Grid_column_0.Width = 80;
            // 
            // Grid_column_1
            // 
            Grid_column_1.HeaderText = "Name";
            Grid_column_1.Name = "Grid_column_1";
            Grid_column_1.Width = 330;
            // 
            // Grid_column_2
            // 
            Grid_column_2.HeaderText = "wirksam ab";
            Grid_column_2.Name = "Grid_column_2";
            Grid_column_2.Width = 66;
            // 
            // Grid_column_3
            // 
            Grid_column_3.HeaderText = "wirksam bis";
            Grid_column_3.Name = "Grid_column_3";
            Grid_column_3.Width = 67;
            // 
            // Grid_column_4
            // 
            Grid_column_4.HeaderText = "gültig ab";
            Grid_column_4.Name = "Grid_column_4";
            Grid_column_4.Width = 65;
            // 
            // Grid_column_5
            // 
            Grid_column_5.HeaderText = "gültig bis";
            Grid_column_5.MinimumWidth = 50;
            Grid_column_5.Name = "Grid_column_5";
            Grid_column_5.Width = 65;
            // 
            // TablePopupMenu
            // 
            TablePopupMenu_temp_array = new System.Windows.Forms.ToolStripItem[] { AktuellwirksameWerte1, KompletteHistorie1, New1, Detail1, Delete1 };
            TablePopupMenu.Items.AddRange(TablePopupMenu_temp_array);
            TablePopupMenu.Name = "TablePopupMenu";
            TablePopupMenu.Size = new System.Drawing.Size(198, 114);
            // 
            // AktuellwirksameWerte1
            // 
            ActionList1.SetAction(AktuellwirksameWerte1, HistoryAction);
            AktuellwirksameWerte1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            AktuellwirksameWerte1.Image = (System.Drawing.Image)resources.GetObject("AktuellwirksameWerte1.Image");
            AktuellwirksameWerte1.ImageTransparentColor = System.Drawing.Color.White;
            AktuellwirksameWerte1.Name = "AktuellwirksameWerte1";
            AktuellwirksameWerte1.Size = new System.Drawing.Size(197, 22);
            AktuellwirksameWerte1.Text = "Aktuell wirksame Werte";
            AktuellwirksameWerte1.ToolTipText = "Aktuell wirksame Werte";
            // 
            // KompletteHistorie1
            // 
            ActionList1.SetAction(KompletteHistorie1, EffectiveAction);
            KompletteHistorie1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            KompletteHistorie1.Image = (System.Drawing.Image)resources.GetObject("KompletteHistorie1.Image");
            KompletteHistorie1.ImageTransparentColor = System.Drawing.Color.White;
            KompletteHistorie1.Name = "KompletteHistorie1";
            KompletteHistorie1.Size = new System.Drawing.Size(197, 22);
            KompletteHistorie1.Text = "Komplette Historie";
            KompletteHistorie1.ToolTipText = "Komplette Historie";
            // 
            // New1
            // 
            ActionList1.SetAction(New1, NewAction);
            New1.ImageTransparentColor = System.Drawing.Color.White;
            New1.Name = "New1";
            New1.Size = new System.Drawing.Size(197, 22);
            New1.Text = "Neu";
            // 
            // Detail1
            // 
            ActionList1.SetAction(Detail1, DetailAction);
            Detail1.ImageTransparentColor = System.Drawing.Color.White;
            Detail1.Name = "Detail1";
            Detail1.Size = new System.Drawing.Size(197, 22);
            Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            ActionList1.SetAction(Delete1, DeleteAction);
            Delete1.ImageTransparentColor = System.Drawing.Color.White;
            Delete1.Name = "Delete1";
            Delete1.Size = new System.Drawing.Size(197, 22);
            Delete1.Text = "Löschen";
            // 
            // PageControl1
            // 
            PageControl1.ActivePage = TabSheet1;
            PageControl1.ActivePageIndex = 0;
            PageControl1.Controls.Add(TabSheet1);
            PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            PageControl1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            PageControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            PageControl1.ImageList = BaseImageListSmall;
            PageControl1.Location = new System.Drawing.Point(0, 65);
            PageControl1.Name = "PageControl1";
            PageControl1.SelectedIndex = 0;
            PageControl1.Size = new System.Drawing.Size(1083, 71);
            PageControl1.TabIndex = 1;
            // 
            // TabSheet1
            // 
            ActionList1.SetAction(TabSheet1, null);
            TabSheet1.Controls.Add(StdCompanyNumberVLabel);
            TabSheet1.Controls.Add(NameVLabel);
            TabSheet1.Controls.Add(StdCompanyNumberVEdit);
            TabSheet1.Controls.Add(NameVEdit);
            TabSheet1.ImageIndex = 13;
            TabSheet1.Location = new System.Drawing.Point(4, 22);
            TabSheet1.Name = "TabSheet1";
            TabSheet1.Size = new System.Drawing.Size(1075, 45);
            TabSheet1.TabIndex = 0;
            TabSheet1.Text = "Allgemeines";
            // 
            // StdCompanyNumberVLabel
            // 
            StdCompanyNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            StdCompanyNumberVLabel.AutoTruncate = false;
            StdCompanyNumberVLabel.CheckBox = null;
            StdCompanyNumberVLabel.FocusControl = null;
            StdCompanyNumberVLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            StdCompanyNumberVLabel.Location = new System.Drawing.Point(76, 14);
            StdCompanyNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            StdCompanyNumberVLabel.Name = "StdCompanyNumberVLabel";
            StdCompanyNumberVLabel.Size = new System.Drawing.Size(87, 13);
            StdCompanyNumberVLabel.TabIndex = 0;
            StdCompanyNumberVLabel.Text = "Betriebsnummer";
            StdCompanyNumberVLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // NameVLabel
            // 
            NameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            NameVLabel.AutoTruncate = false;
            NameVLabel.CheckBox = null;
            NameVLabel.FocusControl = null;
            NameVLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            NameVLabel.Location = new System.Drawing.Point(305, 14);
            NameVLabel.Margin = new System.Windows.Forms.Padding(0);
            NameVLabel.Name = "NameVLabel";
            NameVLabel.Size = new System.Drawing.Size(37, 13);
            NameVLabel.TabIndex = 1;
            NameVLabel.Text = "Name";
            NameVLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // StdCompanyNumberVEdit
            // 
            StdCompanyNumberVEdit.Location = new System.Drawing.Point(164, 10);
            StdCompanyNumberVEdit.Name = "StdCompanyNumberVEdit";
            StdCompanyNumberVEdit.Required = false;
            StdCompanyNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            StdCompanyNumberVEdit.Size = new System.Drawing.Size(121, 21);
            StdCompanyNumberVEdit.TabIndex = 0;
            // 
            // NameVEdit
            // 
            NameVEdit.Location = new System.Drawing.Point(343, 10);
            NameVEdit.Name = "NameVEdit";
            NameVEdit.Required = false;
            NameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            NameVEdit.Size = new System.Drawing.Size(309, 21);
            NameVEdit.TabIndex = 1;
            // 
            // PTopPanel1
            // 
            PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            PTopPanel1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            PTopPanel1.KeyLabel = null;
            PTopPanel1.KeyVisible = false;
            PTopPanel1.Left0 = 130;
            PTopPanel1.Location = new System.Drawing.Point(0, 0);
            PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            PTopPanel1.Name = "PTopPanel1";
            PTopPanel1.Size = new System.Drawing.Size(1083, 65);
            PTopPanel1.TabIndex = 2;
            PTopPanel1.TopLabel = null;
            PTopPanel1.TopLabelVisible = false;
            PTopPanel1.Type = PComponents.TopPanelValues.Normal;
            PTopPanel1.VDateLabel = null;
            // 
            // ActionList1
            // 
            ActionList1.ActionImages = BaseImageListSmall;
            ActionList1.Actions.Add(DeleteAction);
            ActionList1.Actions.Add(DetailAction);
            ActionList1.Actions.Add(NewAction);
            ActionList1.Actions.Add(EffectiveAction);
            ActionList1.Actions.Add(HistoryAction);
            ActionList1.BackgroundImage = (System.Drawing.Image)resources.GetObject("ActionList1.BackgroundImage");
            ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ActionList1.Location = new System.Drawing.Point(10, 10);
            ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            ActionList1.Name = "ActionList1";
            ActionList1.Size = new System.Drawing.Size(26, 26);
            ActionList1.TabIndex = 1;
            ActionList1.Visible = false;
            // 
            // HistoryAction
            // 
            HistoryAction.Category = "";
            HistoryAction.Checked = false;
            HistoryAction.ID = "HistoryAction";
            HistoryAction.ImageIndex = 33;
            HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            HistoryAction.Text = "Aktuell wirksame Werte";
            HistoryAction.ToolTipText = "Aktuell wirksame Werte";
            HistoryAction.Execute += HistoryActionExecute;
            // 
            // EffectiveAction
            // 
            EffectiveAction.Category = "";
            EffectiveAction.Checked = false;
            EffectiveAction.ID = "EffectiveAction";
            EffectiveAction.ImageIndex = 48;
            EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            EffectiveAction.Text = "Komplette Historie";
            EffectiveAction.ToolTipText = "Komplette Historie";
            EffectiveAction.Execute += EffectiveActionExecute;
            // 
            // NewAction
            // 
            NewAction.Category = "";
            NewAction.Checked = false;
            NewAction.ID = "NewAction";
            NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            NewAction.Text = "Neu";
            NewAction.ToolTipText = "";
            NewAction.Execute += NewActionExecute;
            // 
            // DetailAction
            // 
            DetailAction.Category = "";
            DetailAction.Checked = false;
            DetailAction.ID = "DetailAction";
            DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            DetailAction.Text = "Detail";
            DetailAction.ToolTipText = "";
            DetailAction.Execute += DetailActionExecute;
            // 
            // DeleteAction
            // 
            DeleteAction.Category = "";
            DeleteAction.Checked = false;
            DeleteAction.ID = "DeleteAction";
            DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            DeleteAction.Text = "Löschen";
            DeleteAction.ToolTipText = "";
            DeleteAction.Execute += DeleteActionExecute;
            // 
            // VTranslator1
            // 
            VTranslator1.BackgroundImage = (System.Drawing.Image)resources.GetObject("VTranslator1.BackgroundImage");
            VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            VTranslator1.DifferentParent = null;
            VTranslator1.Location = new System.Drawing.Point(40, 10);
            VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            VTranslator1.Module = "PYDEUVSender";
            VTranslator1.Name = "VTranslator1";
            VTranslator1.ParentControl = this;
            VTranslator1.Size = new System.Drawing.Size(26, 26);
            VTranslator1.TabIndex = 2;
            // 
            // TVDEUVSenderListFrame
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Panel_Aligner);
            Controls.Add(ActionList1);
            Controls.Add(VTranslator1);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "TVDEUVSenderListFrame";
            Size = new System.Drawing.Size(1083, 607);
            Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grid).EndInit();
            TablePopupMenu.ResumeLayout(false);
            PageControl1.ResumeLayout(false);
            TabSheet1.ResumeLayout(false);
            TabSheet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ActionList1).EndInit();
            ((System.ComponentModel.ISupportInitialize)VTranslator1).EndInit();
            ResumeLayout(false);

        }

        private void NewActionExecute(object Sender, EventArgs e)
        {
            mState.mController.Create();
        }

        private void DetailActionExecute(object Sender, EventArgs e)
        {
            mState.mController.NextPage();
        }

        private void DeleteActionExecute(object Sender, EventArgs e)
        {
            mState.mController.Delete();
        }

        private void EffectiveActionExecute(object Sender, EventArgs e)
        {
            if (mState is object)
            {
                mState.EffectiveList();
            }
        }

        private void HistoryActionExecute(object Sender, EventArgs e)
        {
            if (mState is object)
            {
                mState.HistoryList();
            }
        }
    }
}
