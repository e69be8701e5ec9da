/*
 * A WinForms user control with one tab page for entering a self-service document: employee number,
 * a different sender e-mail, server or client upload, a file path and a document name. It keeps a
 * SelfserviceListState passed in through SetState and hands user events to it. The New, Delete and
 * Detail actions call the state's controller, and edits and field exits ask the controller to
 * UpdateActions. The server/client choice switches which of two path fields is shown, and the
 * document name is taken from the chosen path. The action handlers use mState without a null
 * check, so SetState must be called before any action runs.
 */
using VarCom10;
using System;
using System.Windows.Forms;
using System.ComponentModel;


namespace VSelfservice
{
    public class TVSelfserviceListFrame: System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public TVTranslator VTranslator1;
        public TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction NewAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public TVPageControl VPageControl1;
        public System.Windows.Forms.TabPage AllgemeinTabPage;
        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.TVPanel VPanel1;
        public VarCom10.TVEditPanel DestinationFileVEditPanel;
        public VarCom10.TVLabel ForValidDateVLabel;
        public VarCom10.TVLabel DateiNameVLabel;
        public VarCom10.VStateGrid Grid;
        public VarCom10.TVEdit EENameVEdit;
        public VarCom10.TVEditPanel ReferencePnoVEditPanel;
        public VarCom10.TVLabel ReferencePnoVLabel;
        public VarCom10.TVComboBox ServerClientVComboBox;
        public VarCom10.TVEdit DestinationFileVEdit;
        public VarCom10.TVLabel DifferentEmailAddressVLabel;
        public VarCom10.TVEdit DifferentEmailAddressVEdit;
        public VarCom10.TVEdit SaveFileNameVEdit;
        public VarCom10.TVLabel SaveFileNameVLabel;
        /// <summary>
        /// State supplied by SetState. It is null until then, and the edit and exit handlers check
        /// for that.
        /// </summary>
        protected SelfserviceListState mState;
    
        // Constructor
        public TVSelfserviceListFrame()
        {
            bool done = false;
    
            try
            {
                // If InitializeComponent throws, done stays false, and the finally block disposes
                // the partly built control before the exception propagates.
                InitializeComponent();
                done = true;
            }
            finally
            {
                if (!done)
                {
                    base.Dispose(true);
                }
            }
        }
    
        // Methods
        public void SetState(SelfserviceListState state)
        {
            this.mState = state;
        }
    
        /// <summary>
        /// Disposes the container that owns ActionList1. components is null when construction
        /// failed before InitializeComponent created it.
        /// </summary>
        private void DisposeComponents()
        {
            if (!(this.components == null))
            {
                IDisposable disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    
        /// <summary>
        /// Controls are created first, and layout and initialization are suspended while properties
        /// are set, then resumed. DestinationFileVEdit and DestinationFileVEditPanel share location
        /// (235,135) and size 436x21, so the server/client handler must hide one of them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            object[] tempArray1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = null;

            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSelfserviceListFrame));
            dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.AllgemeinTabPage = new System.Windows.Forms.TabPage();
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.VPanel1 = new VarCom10.TVPanel();
            this.SaveFileNameVEdit = new VarCom10.TVEdit();
            this.SaveFileNameVLabel = new VarCom10.TVLabel();
            this.DestinationFileVEdit = new VarCom10.TVEdit();
            this.DifferentEmailAddressVLabel = new VarCom10.TVLabel();
            this.DifferentEmailAddressVEdit = new VarCom10.TVEdit();
            this.ServerClientVComboBox = new VarCom10.TVComboBox();
            this.EENameVEdit = new VarCom10.TVEdit();
            this.ReferencePnoVEditPanel = new VarCom10.TVEditPanel();
            this.ReferencePnoVLabel = new VarCom10.TVLabel();
            this.DestinationFileVEditPanel = new VarCom10.TVEditPanel();
            this.ForValidDateVLabel = new VarCom10.TVLabel();
            this.DateiNameVLabel = new VarCom10.TVLabel();
            this.Grid = new VarCom10.VStateGrid();
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.VPageControl1 = new VarCom10.TVPageControl();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.AllgemeinTabPage.SuspendLayout();
            this.Panel_Aligner.SuspendLayout();
            this.VPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            this.VPageControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ActionList1
            // 
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.ActionImages = null;
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(10, 10);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // AllgemeinTabPage
            // 
            this.ActionList1.SetAction(this.AllgemeinTabPage, ((Burkovsky.Controls.TTntAction)(null)));
            this.AllgemeinTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.AllgemeinTabPage.Controls.Add(this.Panel_Aligner);
            this.AllgemeinTabPage.Location = new System.Drawing.Point(4, 22);
            this.AllgemeinTabPage.Name = "AllgemeinTabPage";
            this.AllgemeinTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AllgemeinTabPage.Size = new System.Drawing.Size(1088, 608);
            this.AllgemeinTabPage.TabIndex = 0;
            this.AllgemeinTabPage.Text = "Allgemein";
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, ((Burkovsky.Controls.TTntAction)(null)));
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.VPanel1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(3, 3);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(1082, 602);
            this.Panel_Aligner.TabIndex = 1;
            this.Panel_Aligner.Text = null;
            // 
            // VPanel1
            // 
            this.ActionList1.SetAction(this.VPanel1, ((Burkovsky.Controls.TTntAction)(null)));
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.SaveFileNameVEdit);
            this.VPanel1.Controls.Add(this.SaveFileNameVLabel);
            this.VPanel1.Controls.Add(this.DestinationFileVEdit);
            this.VPanel1.Controls.Add(this.DifferentEmailAddressVLabel);
            this.VPanel1.Controls.Add(this.DifferentEmailAddressVEdit);
            this.VPanel1.Controls.Add(this.ServerClientVComboBox);
            this.VPanel1.Controls.Add(this.EENameVEdit);
            this.VPanel1.Controls.Add(this.ReferencePnoVEditPanel);
            this.VPanel1.Controls.Add(this.ReferencePnoVLabel);
            this.VPanel1.Controls.Add(this.DestinationFileVEditPanel);
            this.VPanel1.Controls.Add(this.ForValidDateVLabel);
            this.VPanel1.Controls.Add(this.DateiNameVLabel);
            this.VPanel1.Controls.Add(this.Grid);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(1082, 602);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // SaveFileNameVEdit
            // 
            this.SaveFileNameVEdit.Location = new System.Drawing.Point(235, 158);
            this.SaveFileNameVEdit.Name = "SaveFileNameVEdit";
            this.SaveFileNameVEdit.Required = false;
            this.SaveFileNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SaveFileNameVEdit.Size = new System.Drawing.Size(436, 21);
            this.SaveFileNameVEdit.TabIndex = 6;
            this.SaveFileNameVEdit.TextChanged += new System.EventHandler(this.Change);
            this.SaveFileNameVEdit.Enter += new System.EventHandler(this.SaveFileNameVEdit_Enter);
            // 
            // SaveFileNameVLabel
            // 
            this.SaveFileNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SaveFileNameVLabel.AutoTruncate = false;
            this.SaveFileNameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.SaveFileNameVLabel.CheckBox = null;
            this.SaveFileNameVLabel.FocusControl = null;
            this.SaveFileNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveFileNameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SaveFileNameVLabel.Location = new System.Drawing.Point(62, 162);
            this.SaveFileNameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SaveFileNameVLabel.Name = "SaveFileNameVLabel";
            this.SaveFileNameVLabel.Size = new System.Drawing.Size(169, 13);
            this.SaveFileNameVLabel.TabIndex = 12;
            this.SaveFileNameVLabel.Text = "Name des Self Service Dokuments";
            this.SaveFileNameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DestinationFileVEdit
            // 
            this.DestinationFileVEdit.Location = new System.Drawing.Point(235, 135);
            this.DestinationFileVEdit.Name = "DestinationFileVEdit";
            this.DestinationFileVEdit.Required = false;
            this.DestinationFileVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DestinationFileVEdit.Size = new System.Drawing.Size(436, 21);
            this.DestinationFileVEdit.TabIndex = 4;
            this.DestinationFileVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // DifferentEmailAddressVLabel
            // 
            this.DifferentEmailAddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DifferentEmailAddressVLabel.AutoTruncate = false;
            this.DifferentEmailAddressVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DifferentEmailAddressVLabel.CheckBox = null;
            this.DifferentEmailAddressVLabel.FocusControl = null;
            this.DifferentEmailAddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DifferentEmailAddressVLabel.Location = new System.Drawing.Point(100, 85);
            this.DifferentEmailAddressVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DifferentEmailAddressVLabel.Name = "DifferentEmailAddressVLabel";
            this.DifferentEmailAddressVLabel.Size = new System.Drawing.Size(131, 13);
            this.DifferentEmailAddressVLabel.TabIndex = 8;
            this.DifferentEmailAddressVLabel.Text = "abweich. E-Mail-Absender";
            this.DifferentEmailAddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DifferentEmailAddressVEdit
            // 
            this.DifferentEmailAddressVEdit.Location = new System.Drawing.Point(235, 81);
            this.DifferentEmailAddressVEdit.Name = "DifferentEmailAddressVEdit";
            this.DifferentEmailAddressVEdit.Required = false;
            this.DifferentEmailAddressVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DifferentEmailAddressVEdit.Size = new System.Drawing.Size(436, 21);
            this.DifferentEmailAddressVEdit.TabIndex = 2;
            this.DifferentEmailAddressVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // ServerClientVComboBox
            // 
            this.ServerClientVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ServerClientVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ServerClientVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ServerClientVComboBox.Delimiter = '\0';
            this.ServerClientVComboBox.DropDownColumns = 1;
            this.ServerClientVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServerClientVComboBox.FormattingEnabled = true;
            this.ServerClientVComboBox.ItemIndex = -1;
            tempArray1 = new object[] {
        "Server",
        "Client"};
            this.ServerClientVComboBox.Items.AddRange(tempArray1);
            this.ServerClientVComboBox.LicenseCode = null;
            this.ServerClientVComboBox.Location = new System.Drawing.Point(235, 112);
            this.ServerClientVComboBox.Name = "ServerClientVComboBox";
            this.ServerClientVComboBox.OldIndex = 0;
            this.ServerClientVComboBox.Required = false;
            this.ServerClientVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ServerClientVComboBox.Size = new System.Drawing.Size(83, 21);
            this.ServerClientVComboBox.TabIndex = 3;
            this.ServerClientVComboBox.VItems = null;
            this.ServerClientVComboBox.SelectedIndexChanged += new System.EventHandler(this.ServerClientVComboBox_SelectedIndexChanged);
            this.ServerClientVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // EENameVEdit
            // 
            this.EENameVEdit.Enabled = false;
            this.EENameVEdit.Location = new System.Drawing.Point(321, 50);
            this.EENameVEdit.Name = "EENameVEdit";
            this.EENameVEdit.Required = false;
            this.EENameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EENameVEdit.Size = new System.Drawing.Size(350, 21);
            this.EENameVEdit.TabIndex = 1;
            // 
            // ReferencePnoVEditPanel
            // 
            this.ReferencePnoVEditPanel.Bitmap = null;
            this.ReferencePnoVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReferencePnoVEditPanel.Location = new System.Drawing.Point(235, 50);
            this.ReferencePnoVEditPanel.MaxLength = 32767;
            this.ReferencePnoVEditPanel.Name = "ReferencePnoVEditPanel";
            this.ReferencePnoVEditPanel.Required = true;
            this.ReferencePnoVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReferencePnoVEditPanel.Size = new System.Drawing.Size(83, 21);
            this.ReferencePnoVEditPanel.TabIndex = 0;
            this.ReferencePnoVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.ReferencePnoVEditPanelPanelExit);
            this.ReferencePnoVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.ReferencePnoVEditPanelButtonClick);
            this.ReferencePnoVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
            // 
            // ReferencePnoVLabel
            // 
            this.ReferencePnoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReferencePnoVLabel.AutoTruncate = false;
            this.ReferencePnoVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferencePnoVLabel.CheckBox = null;
            this.ReferencePnoVLabel.FocusControl = null;
            this.ReferencePnoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReferencePnoVLabel.Location = new System.Drawing.Point(97, 54);
            this.ReferencePnoVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReferencePnoVLabel.Name = "ReferencePnoVLabel";
            this.ReferencePnoVLabel.Size = new System.Drawing.Size(134, 13);
            this.ReferencePnoVLabel.TabIndex = 7;
            this.ReferencePnoVLabel.Text = "Pers.-Nr.; Name, Vorname";
            this.ReferencePnoVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DestinationFileVEditPanel
            // 
            this.DestinationFileVEditPanel.Bitmap = null;
            this.DestinationFileVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DestinationFileVEditPanel.Location = new System.Drawing.Point(235, 135);
            this.DestinationFileVEditPanel.MaxLength = 32767;
            this.DestinationFileVEditPanel.Name = "DestinationFileVEditPanel";
            this.DestinationFileVEditPanel.Required = true;
            this.DestinationFileVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DestinationFileVEditPanel.Size = new System.Drawing.Size(436, 21);
            this.DestinationFileVEditPanel.TabIndex = 5;
            this.DestinationFileVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.DestinationFileVEditPanel_OnButtonClick);
            this.DestinationFileVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
            // 
            // ForValidDateVLabel
            // 
            this.ForValidDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ForValidDateVLabel.AutoTruncate = false;
            this.ForValidDateVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ForValidDateVLabel.CheckBox = null;
            this.ForValidDateVLabel.FocusControl = null;
            this.ForValidDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForValidDateVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ForValidDateVLabel.Location = new System.Drawing.Point(67, 116);
            this.ForValidDateVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ForValidDateVLabel.Name = "ForValidDateVLabel";
            this.ForValidDateVLabel.Size = new System.Drawing.Size(164, 13);
            this.ForValidDateVLabel.TabIndex = 9;
            this.ForValidDateVLabel.Text = "Hochladen des Dokumentes über";
            this.ForValidDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateiNameVLabel
            // 
            this.DateiNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateiNameVLabel.AutoTruncate = false;
            this.DateiNameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateiNameVLabel.CheckBox = null;
            this.DateiNameVLabel.FocusControl = null;
            this.DateiNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateiNameVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DateiNameVLabel.Location = new System.Drawing.Point(173, 139);
            this.DateiNameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateiNameVLabel.Name = "DateiNameVLabel";
            this.DateiNameVLabel.Size = new System.Drawing.Size(58, 13);
            this.DateiNameVLabel.TabIndex = 10;
            this.DateiNameVLabel.Text = "Dateiname";
            this.DateiNameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            this.Grid.AllowUserToResizeColumns = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.Enabled = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(94, 314);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 0;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(89, 49);
            this.Grid.TabIndex = 11;
            this.Grid.VFixedColumns = 0;
            this.Grid.Visible = false;
            this.Grid.VRowSelection = false;
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "NewAction";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Text = "DeleteAction";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // DetailAction
            // 
            this.DetailAction.Text = "DetailAction";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(176, 104);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYSelfservice";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 4;
            // 
            // VPageControl1
            // 
            this.VPageControl1.ActivePage = this.AllgemeinTabPage;
            this.VPageControl1.ActivePageIndex = 0;
            this.VPageControl1.Controls.Add(this.AllgemeinTabPage);
            this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControl1.Location = new System.Drawing.Point(0, 0);
            this.VPageControl1.Name = "VPageControl1";
            this.VPageControl1.SelectedIndex = 0;
            this.VPageControl1.Size = new System.Drawing.Size(1096, 634);
            this.VPageControl1.TabIndex = 8;
            // 
            // TVSelfserviceListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VPageControl1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVSelfserviceListFrame";
            this.Size = new System.Drawing.Size(1096, 634);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.AllgemeinTabPage.ResumeLayout(false);
            this.Panel_Aligner.ResumeLayout(false);
            this.VPanel1.ResumeLayout(false);
            this.VPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            this.VPageControl1.ResumeLayout(false);
            this.ResumeLayout(false);
    
        }

        private void DeleteActionExecute(object Sender, System.EventArgs e)
        {
            mState.mController.Delete();
        }
    
        private void NewActionExecute(object Sender, System.EventArgs e)
        {
            mState.mController.Create();
        }
    
        private void DetailActionExecute(object Sender, System.EventArgs e)
        {
            // The Detail action moves the controller to its next page instead of opening a dialog
            // here.
            mState.mController.NextPage();
        }

        private void DestinationFileVEditPanel_OnButtonClick(object param0)
        {
            OpenFileDialog openFileDialog1 = null;

            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Word Dokument (*.doc; *.docx)|*.docx; *.doc|Alle Dateien (*.*)|*.*";
            // FilterIndex is 1-based, so 1 selects the Word filter. On cancel, the panel text
            // stays unchanged.
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.DestinationFileVEditPanel.Text = openFileDialog1.FileName;
                }
        }
    
        private void ReferencePnoVEditPanelButtonClick(object sender)
        {
            if ((object) mState != null)
            {
                // The button passes true, while leaving the field passes false.
                mState.SearchReferencePno(true);
            }
        }
    
        private void ReferencePnoVEditPanelPanelExit(object sender)
        {
            if ((object) mState != null)
            {
                // Work is done only if the text changed. A non-empty number triggers a search, and
                // a cleared field resets the employee data. UpdateActions runs in every case while
                // mState is set.
                if (ReferencePnoVEditPanel.Text.Length > 0 && ReferencePnoVEditPanel.IsChanged())
                {
                    mState.SearchReferencePno(false);
                }
                else if (ReferencePnoVEditPanel.Text.Length == 0 && ReferencePnoVEditPanel.IsChanged())
                {
                    mState.InitializeEmployee();
                }
                mState.GetController().UpdateActions();
            }
        }

        private void ServerClientVComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Server", the first item added. Any other index, including -1 for no
            // selection, takes the client branch. The hidden field's text is cleared, so only the
            // visible field holds a path.
            if (ServerClientVComboBox.SelectedIndex == 0)
            {
                DestinationFileVEditPanel.Text = "";
                DestinationFileVEditPanel.Visible = false;
                DestinationFileVEdit.Visible = true;
                DateiNameVLabel.Text = "Pfad\\Dateiname aus Server-Sicht";
            }
            else
            {
                DestinationFileVEdit.Text = "";
                DestinationFileVEdit.Visible = false;
                DestinationFileVEditPanel.Visible = true;
                DateiNameVLabel.Text = "Pfad\\Dateiname aus Client-Sicht";
            }
        }

        /// <summary>
        /// The EventHandler events and the one-argument OnEditChange events of the edit panels both
        /// end in Change(object).
        /// </summary>
        private void Change(object sender, EventArgs e)
        {
            Change(sender);
        }

        private void Change(object sender)
        {
            if ((object)mState != null)
            {
                mState.GetController().UpdateActions();
            }
        }

        /// <summary>
        /// Proposes the document name from the last path segment, e.g. "C:\Docs\Brief.docx" gives
        /// "Brief.docx" (a slash, as in paths under Unix, separates too). Without a separator,
        /// LastIndexOfAny returns -1 and Substring(0) keeps the whole text. Any name typed earlier
        /// is overwritten each time the field is entered with a non-empty path.
        /// </summary>
        private void SaveFileNameVEdit_Enter(object sender, EventArgs e)
        {
            if (ServerClientVComboBox.SelectedIndex == 0)
            {
                if (DestinationFileVEdit.Text.Length > 0)
                {
                    int lastIndexOf = DestinationFileVEdit.Text.LastIndexOfAny(new[] { '\\', '/' });
                    SaveFileNameVEdit.Text = DestinationFileVEdit.Text.Substring(lastIndexOf + 1);
                }
            }
            else
            {
                // In the client branch the index is computed before the length check. For empty
                // text it is -1 and is not used.
                int lastIndexOf = DestinationFileVEditPanel.Text.LastIndexOfAny(new[] { '\\', '/' });
                if (DestinationFileVEditPanel.Text.Length > 0)
                    SaveFileNameVEdit.Text = DestinationFileVEditPanel.Text.Substring(lastIndexOf + 1);
            }
        }
    
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // When disposing, the finally block runs base.Dispose(true) even if disposing the
            // components throws.
            if (disposing)
            {
                try
                {
                    DisposeComponents();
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
