#pragma warning disable 1591
using VarCom10;
namespace VReEntry {
    partial class TVReEntryDetailFrame {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Constructor
        /// </summary>
        public TVReEntryDetailFrame() {
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();// Free other state (managed objects).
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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVReEntryDetailFrame));
            this.components = new System.ComponentModel.Container();
            this.VPanel1 = new VarCom10.TVPanel();
            this.VPageControl1 = new VarCom10.TVPageControl();
            this.TabSheet2 = new System.Windows.Forms.TabPage();
            this.PlantPlaceVPanel = new VarCom10.TVPanel();
            this.PlantPlaceVLabel = new VarCom10.TVLabel();
            this.PlantPlaceVEditPanel = new VarCom10.TVEditPanel();
            this.Label5 = new VarCom10.TVLabel();
            this.Label6 = new VarCom10.TVLabel();
            this.Label2 = new VarCom10.TVLabel();
            this.Label3 = new VarCom10.TVLabel();
            this.Label4 = new VarCom10.TVLabel();
            this.Label9 = new VarCom10.TVLabel();
            this.Label10 = new VarCom10.TVLabel();
            this.Label21 = new VarCom10.TVLabel();
            this.OidEmployeeGroupVLabel = new VarCom10.TVLabel();
            this.OidEmployeeFunctionVLabel = new VarCom10.TVLabel();
            this.PlantVEditPanel = new VarCom10.TVEditPanel();
            this.EmployeeCircleVEditPanel = new VarCom10.TVEditPanel();
            this.CostCenterVEditPanel = new VarCom10.TVEditPanel();
            this.DepartmentVEditPanel = new VarCom10.TVEditPanel();
            this.OrgUnitVEditPanel = new VarCom10.TVEditPanel();
            this.PersonInChargeVEditPanel1 = new VarCom10.TVEditPanel();
            this.PersonInChargeVEditPanel2 = new VarCom10.TVEditPanel();
            this.PlantPanel = new VarCom10.TVPanel();
            this.EmployeeCirclePanel = new VarCom10.TVPanel();
            this.CostCenterPanel = new VarCom10.TVPanel();
            this.DepartmentPanel = new VarCom10.TVPanel();
            this.OrgUnitPanel = new VarCom10.TVPanel();
            this.PersonInChargePanel1 = new VarCom10.TVPanel();
            this.PersonInChargePanel2 = new VarCom10.TVPanel();
            this.CostUnitVEditPanel = new VarCom10.TVEditPanel();
            this.CostUnitPanel = new VarCom10.TVPanel();
            this.OidEmployeeGroupVEditPanel = new VarCom10.TVEditPanel();
            this.OidEmployeeFunctionVEditPanel = new VarCom10.TVEditPanel();
            this.OidEmployeeGroupVPanel = new VarCom10.TVPanel();
            this.OidEmployeeFunctionVPanel = new VarCom10.TVPanel();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.ContractStartVLabel = new VarCom10.TVLabel();
            this.ProbationStartVLabel = new VarCom10.TVLabel();
            this.ProbationEndVLabel = new VarCom10.TVLabel();
            this.AllowableEntryDateVLabel = new VarCom10.TVLabel();
            this.EntryDateBrancheVLabel = new VarCom10.TVLabel();
            this.OidEntryReasonVLabel = new VarCom10.TVLabel();
            this.LimitedEmploymentVLabel = new VarCom10.TVLabel();
            this.LimitedEmploymentVCheckBox = new VarCom10.TVCheckBox();
            this.EmploymentLtdByVLabel = new VarCom10.TVLabel();
            this.LimitedWorkPermitVLabel = new VarCom10.TVLabel();
            this.LimitedWorkPermitVCheckBox = new VarCom10.TVCheckBox();
            this.WorkPermitLtdByVLabel = new VarCom10.TVLabel();
            this.LtdResidencePermitVLabel = new VarCom10.TVLabel();
            this.LtdResidencePermitVCheckBox = new VarCom10.TVCheckBox();
            this.ResidPermitLtdByVLabel = new VarCom10.TVLabel();
            this.PassportValidToVLabel = new VarCom10.TVLabel();
            this.OidOccupationGroupPriorERVLabel = new VarCom10.TVLabel();
            this.OidOccupationPriorERVLabel = new VarCom10.TVLabel();
            this.OidOccupationGroupReEntryVLabel = new VarCom10.TVLabel();
            this.OidOccupationReEntryVLabel = new VarCom10.TVLabel();
            this.DateOfEntrySIVLabel = new VarCom10.TVLabel();
            this.VLabel1 = new VarCom10.TVLabel();
            this.DateOfWithDrawalVLabel = new VarCom10.TVLabel();
            this.DateOfWithDrawalSIVLabel = new VarCom10.TVLabel();
            this.ContractStartVDateField = new VarCom10.TVDateField();
            this.ProbationStartVDateField = new VarCom10.TVDateField();
            this.ProbationEndVDateField = new VarCom10.TVDateField();
            this.AllowableEntryDateVDateField = new VarCom10.TVDateField();
            this.EntryDateBrancheVDateField = new VarCom10.TVDateField();
            this.EmploymentLtdByVDateField = new VarCom10.TVDateField();
            this.WorkPermitLtdByVDateField = new VarCom10.TVDateField();
            this.ResidPermitLtdByVDateField = new VarCom10.TVDateField();
            this.PassportValidToVDateField = new VarCom10.TVDateField();
            this.OidOccupationPriorERVEditPanel = new VarCom10.TVEditPanel();
            this.OidOccupationPriorERVEdit = new VarCom10.TVEdit();
            this.OidOccupationGroupPriorERVEdit = new VarCom10.TVEdit();
            this.OidOccupationGroupPriorERVEditPanel = new VarCom10.TVEditPanel();
            this.OidOccupationReEntryVEditPanel = new VarCom10.TVEditPanel();
            this.OidOccupationReEntryVEdit = new VarCom10.TVEdit();
            this.OidOccupationGroupReEntryVEdit = new VarCom10.TVEdit();
            this.OidOccupationGroupReEntryVEditPanel = new VarCom10.TVEditPanel();
            this.OidEntryReasonVEditPanel = new VarCom10.TVEditPanel();
            this.OidEntryReasonVEdit = new VarCom10.TVEdit();
            this.DateOfEntrySIVDateField = new VarCom10.TVDateField();
            this.DateOfWithDrawalVDateField = new VarCom10.TVDateField();
            this.DateOfWithDrawalSIVDateField = new VarCom10.TVDateField();
            this.VPanel2 = new VarCom10.TVPanel();
            this.DateOfEntryVDateField = new VarCom10.TVDateField();
            this.VPanel3 = new VarCom10.TVPanel();
            this.KeyVLabel = new VarCom10.TVLabel();
            this.ValidFromVLabel = new VarCom10.TVLabel();
            this.KeyVEdit = new VarCom10.TVEdit();
            this.DescriptionVEdit = new VarCom10.TVEdit();
            this.ValidFromVDateField = new VarCom10.TVDateField();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.VObjectDetails1 = new VarCom10.TVObjectDetails();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.CancellationOfReEntryAction = new Burkovsky.Controls.TTntAction();
            this.VPanel1.SuspendLayout();
            this.VPageControl1.SuspendLayout();
            this.TabSheet2.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            this.VPanel2.SuspendLayout();
            this.VPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel1
            // 
            this.ActionList1.SetAction(this.VPanel1, null);
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.VPageControl1);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel1.Location = new System.Drawing.Point(0, 65);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(842, 503);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // VPageControl1
            // 
            this.VPageControl1.ActivePage = this.TabSheet2;
            this.VPageControl1.ActivePageIndex = 1;
            this.VPageControl1.Controls.Add(this.TabSheet1);
            this.VPageControl1.Controls.Add(this.TabSheet2);
            this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControl1.Location = new System.Drawing.Point(0, 0);
            this.VPageControl1.Name = "VPageControl1";
            this.VPageControl1.SelectedIndex = 0;
            this.VPageControl1.Size = new System.Drawing.Size(842, 503);
            this.VPageControl1.TabIndex = 0;
            // 
            // TabSheet2
            // 
            this.ActionList1.SetAction(this.TabSheet2, null);
            this.TabSheet2.Controls.Add(this.PlantPlaceVPanel);
            this.TabSheet2.Controls.Add(this.PlantPlaceVLabel);
            this.TabSheet2.Controls.Add(this.PlantPlaceVEditPanel);
            this.TabSheet2.Controls.Add(this.Label5);
            this.TabSheet2.Controls.Add(this.Label6);
            this.TabSheet2.Controls.Add(this.Label2);
            this.TabSheet2.Controls.Add(this.Label3);
            this.TabSheet2.Controls.Add(this.Label4);
            this.TabSheet2.Controls.Add(this.Label9);
            this.TabSheet2.Controls.Add(this.Label10);
            this.TabSheet2.Controls.Add(this.Label21);
            this.TabSheet2.Controls.Add(this.OidEmployeeGroupVLabel);
            this.TabSheet2.Controls.Add(this.OidEmployeeFunctionVLabel);
            this.TabSheet2.Controls.Add(this.PlantVEditPanel);
            this.TabSheet2.Controls.Add(this.EmployeeCircleVEditPanel);
            this.TabSheet2.Controls.Add(this.CostCenterVEditPanel);
            this.TabSheet2.Controls.Add(this.DepartmentVEditPanel);
            this.TabSheet2.Controls.Add(this.OrgUnitVEditPanel);
            this.TabSheet2.Controls.Add(this.PersonInChargeVEditPanel1);
            this.TabSheet2.Controls.Add(this.PersonInChargeVEditPanel2);
            this.TabSheet2.Controls.Add(this.PlantPanel);
            this.TabSheet2.Controls.Add(this.EmployeeCirclePanel);
            this.TabSheet2.Controls.Add(this.CostCenterPanel);
            this.TabSheet2.Controls.Add(this.DepartmentPanel);
            this.TabSheet2.Controls.Add(this.OrgUnitPanel);
            this.TabSheet2.Controls.Add(this.PersonInChargePanel1);
            this.TabSheet2.Controls.Add(this.PersonInChargePanel2);
            this.TabSheet2.Controls.Add(this.CostUnitVEditPanel);
            this.TabSheet2.Controls.Add(this.CostUnitPanel);
            this.TabSheet2.Controls.Add(this.OidEmployeeGroupVEditPanel);
            this.TabSheet2.Controls.Add(this.OidEmployeeFunctionVEditPanel);
            this.TabSheet2.Controls.Add(this.OidEmployeeGroupVPanel);
            this.TabSheet2.Controls.Add(this.OidEmployeeFunctionVPanel);
            this.TabSheet2.ImageIndex = 1;
            this.TabSheet2.Location = new System.Drawing.Point(4, 22);
            this.TabSheet2.Name = "TabSheet2";
            this.TabSheet2.Size = new System.Drawing.Size(834, 477);
            this.TabSheet2.TabIndex = 1;
            this.TabSheet2.Text = "Zuordnungen";
            // 
            // PlantPlaceVPanel
            // 
            this.ActionList1.SetAction(this.PlantPlaceVPanel, null);
            this.PlantPlaceVPanel.Caption = null;
            this.PlantPlaceVPanel.Location = new System.Drawing.Point(378, 240);
            this.PlantPlaceVPanel.Name = "PlantPlaceVPanel";
            this.PlantPlaceVPanel.Padding = new System.Windows.Forms.Padding(2);
            this.PlantPlaceVPanel.ShouldTranslate = true;
            this.PlantPlaceVPanel.ShowBorderFrame = true;
            this.PlantPlaceVPanel.Size = new System.Drawing.Size(312, 21);
            this.PlantPlaceVPanel.TabIndex = 32;
            this.PlantPlaceVPanel.Text = null;
            // 
            // PlantPlaceVLabel
            // 
            this.PlantPlaceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PlantPlaceVLabel.AutoTruncate = false;
            this.PlantPlaceVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlantPlaceVLabel.CheckBox = null;
            this.PlantPlaceVLabel.FocusControl = null;
            this.PlantPlaceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlantPlaceVLabel.Location = new System.Drawing.Point(157, 244);
            this.PlantPlaceVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PlantPlaceVLabel.Name = "PlantPlaceVLabel";
            this.PlantPlaceVLabel.Size = new System.Drawing.Size(94, 13);
            this.PlantPlaceVLabel.TabIndex = 30;
            this.PlantPlaceVLabel.Text = "Beschäftigungsort";
            this.PlantPlaceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PlantPlaceVEditPanel
            // 
            this.PlantPlaceVEditPanel.Bitmap = null;
            this.PlantPlaceVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlantPlaceVEditPanel.Location = new System.Drawing.Point(255, 240);
            this.PlantPlaceVEditPanel.MaxLength = 32767;
            this.PlantPlaceVEditPanel.Name = "PlantPlaceVEditPanel";
            this.PlantPlaceVEditPanel.Required = false;
            this.PlantPlaceVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PlantPlaceVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.PlantPlaceVEditPanel.TabIndex = 31;
            this.PlantPlaceVEditPanel.OnPanelExit += new PanelExitEventHandler(this.PlantPlaceVEditPanelPanelExit);
            this.PlantPlaceVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.PlantPlaceVEditPanelButtonClick);
            this.PlantPlaceVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // Label5
            // 
            this.Label5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label5.AutoTruncate = false;
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.CheckBox = null;
            this.Label5.FocusControl = null;
            this.Label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(176, 14);
            this.Label5.Margin = new System.Windows.Forms.Padding(0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(75, 13);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "Betriebsstätte";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label6
            // 
            this.Label6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label6.AutoTruncate = false;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.CheckBox = null;
            this.Label6.FocusControl = null;
            this.Label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(170, 37);
            this.Label6.Margin = new System.Windows.Forms.Padding(0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(81, 13);
            this.Label6.TabIndex = 3;
            this.Label6.Text = "Mitarbeiterkreis";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label2.AutoTruncate = false;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.CheckBox = null;
            this.Label2.FocusControl = null;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(185, 198);
            this.Label2.Margin = new System.Windows.Forms.Padding(0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(66, 13);
            this.Label2.TabIndex = 24;
            this.Label2.Text = "Bearbeiter 1";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label3.AutoTruncate = false;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.CheckBox = null;
            this.Label3.FocusControl = null;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(187, 175);
            this.Label3.Margin = new System.Windows.Forms.Padding(0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(64, 13);
            this.Label3.TabIndex = 21;
            this.Label3.Text = "Org. Einheit";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label4
            // 
            this.Label4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label4.AutoTruncate = false;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.CheckBox = null;
            this.Label4.FocusControl = null;
            this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(199, 152);
            this.Label4.Margin = new System.Windows.Forms.Padding(0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(52, 13);
            this.Label4.TabIndex = 18;
            this.Label4.Text = "Abteilung";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label9
            // 
            this.Label9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label9.AutoTruncate = false;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.CheckBox = null;
            this.Label9.FocusControl = null;
            this.Label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(186, 106);
            this.Label9.Margin = new System.Windows.Forms.Padding(0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(65, 13);
            this.Label9.TabIndex = 12;
            this.Label9.Text = "Kostenstelle";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label10
            // 
            this.Label10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label10.AutoTruncate = false;
            this.Label10.BackColor = System.Drawing.Color.Transparent;
            this.Label10.CheckBox = null;
            this.Label10.FocusControl = null;
            this.Label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(185, 221);
            this.Label10.Margin = new System.Windows.Forms.Padding(0);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(66, 13);
            this.Label10.TabIndex = 27;
            this.Label10.Text = "Bearbeiter 2";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label21
            // 
            this.Label21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label21.AutoTruncate = false;
            this.Label21.BackColor = System.Drawing.Color.Transparent;
            this.Label21.CheckBox = null;
            this.Label21.FocusControl = null;
            this.Label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label21.ForeColor = System.Drawing.Color.Black;
            this.Label21.Location = new System.Drawing.Point(181, 129);
            this.Label21.Margin = new System.Windows.Forms.Padding(0);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(70, 13);
            this.Label21.TabIndex = 15;
            this.Label21.Text = "Kostenträger";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OidEmployeeGroupVLabel
            // 
            this.OidEmployeeGroupVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OidEmployeeGroupVLabel.AutoTruncate = false;
            this.OidEmployeeGroupVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OidEmployeeGroupVLabel.CheckBox = null;
            this.OidEmployeeGroupVLabel.FocusControl = null;
            this.OidEmployeeGroupVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidEmployeeGroupVLabel.Location = new System.Drawing.Point(158, 60);
            this.OidEmployeeGroupVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OidEmployeeGroupVLabel.Name = "OidEmployeeGroupVLabel";
            this.OidEmployeeGroupVLabel.Size = new System.Drawing.Size(93, 13);
            this.OidEmployeeGroupVLabel.TabIndex = 6;
            this.OidEmployeeGroupVLabel.Text = "Mitarbeitergruppe";
            this.OidEmployeeGroupVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OidEmployeeFunctionVLabel
            // 
            this.OidEmployeeFunctionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OidEmployeeFunctionVLabel.AutoTruncate = false;
            this.OidEmployeeFunctionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OidEmployeeFunctionVLabel.CheckBox = null;
            this.OidEmployeeFunctionVLabel.FocusControl = null;
            this.OidEmployeeFunctionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidEmployeeFunctionVLabel.Location = new System.Drawing.Point(153, 83);
            this.OidEmployeeFunctionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OidEmployeeFunctionVLabel.Name = "OidEmployeeFunctionVLabel";
            this.OidEmployeeFunctionVLabel.Size = new System.Drawing.Size(98, 13);
            this.OidEmployeeFunctionVLabel.TabIndex = 9;
            this.OidEmployeeFunctionVLabel.Text = "Mitarbeiterfunktion";
            this.OidEmployeeFunctionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PlantVEditPanel
            // 
            this.PlantVEditPanel.Bitmap = null;
            this.PlantVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlantVEditPanel.Location = new System.Drawing.Point(255, 10);
            this.PlantVEditPanel.MaxLength = 32767;
            this.PlantVEditPanel.Name = "PlantVEditPanel";
            this.PlantVEditPanel.Required = false;
            this.PlantVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PlantVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.PlantVEditPanel.TabIndex = 1;
            this.PlantVEditPanel.OnPanelExit += new PanelExitEventHandler(this.PlantVEditPanelPanelExit);
            this.PlantVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.PlantVEditPanelButtonClick);
            this.PlantVEditPanel.OnEditChange += new ChangeEventHandler(this.PlantVEditPanel_OnEditChange);
            // 
            // EmployeeCircleVEditPanel
            // 
            this.EmployeeCircleVEditPanel.Bitmap = null;
            this.EmployeeCircleVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeCircleVEditPanel.Location = new System.Drawing.Point(255, 33);
            this.EmployeeCircleVEditPanel.MaxLength = 32767;
            this.EmployeeCircleVEditPanel.Name = "EmployeeCircleVEditPanel";
            this.EmployeeCircleVEditPanel.Required = false;
            this.EmployeeCircleVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EmployeeCircleVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.EmployeeCircleVEditPanel.TabIndex = 4;
            this.EmployeeCircleVEditPanel.OnPanelExit += new PanelExitEventHandler(this.EmployeeCircleVEditPanelPanelExit);
            this.EmployeeCircleVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.EmployeeCircleVEditPanelButtonClick);
            this.EmployeeCircleVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // CostCenterVEditPanel
            // 
            this.CostCenterVEditPanel.Bitmap = null;
            this.CostCenterVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostCenterVEditPanel.Location = new System.Drawing.Point(255, 102);
            this.CostCenterVEditPanel.MaxLength = 32767;
            this.CostCenterVEditPanel.Name = "CostCenterVEditPanel";
            this.CostCenterVEditPanel.Required = false;
            this.CostCenterVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostCenterVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.CostCenterVEditPanel.TabIndex = 13;
            this.CostCenterVEditPanel.OnPanelExit += new PanelExitEventHandler(this.CostCenterVEditPanelPanelExit);
            this.CostCenterVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CostCenterVEditPanelButtonClick);
            this.CostCenterVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // DepartmentVEditPanel
            // 
            this.DepartmentVEditPanel.Bitmap = null;
            this.DepartmentVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepartmentVEditPanel.Location = new System.Drawing.Point(255, 148);
            this.DepartmentVEditPanel.MaxLength = 32767;
            this.DepartmentVEditPanel.Name = "DepartmentVEditPanel";
            this.DepartmentVEditPanel.Required = false;
            this.DepartmentVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DepartmentVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.DepartmentVEditPanel.TabIndex = 19;
            this.DepartmentVEditPanel.OnPanelExit += new PanelExitEventHandler(this.DepartmentVEditPanelPanelExit);
            this.DepartmentVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.DepartmentVEditPanelButtonClick);
            this.DepartmentVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // OrgUnitVEditPanel
            // 
            this.OrgUnitVEditPanel.Bitmap = null;
            this.OrgUnitVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrgUnitVEditPanel.Location = new System.Drawing.Point(255, 171);
            this.OrgUnitVEditPanel.MaxLength = 32767;
            this.OrgUnitVEditPanel.Name = "OrgUnitVEditPanel";
            this.OrgUnitVEditPanel.Required = false;
            this.OrgUnitVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OrgUnitVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.OrgUnitVEditPanel.TabIndex = 22;
            this.OrgUnitVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OrgUnitVEditPanelPanelExit);
            this.OrgUnitVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OrgUnitVEditPanelButtonClick);
            this.OrgUnitVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // PersonInChargeVEditPanel1
            // 
            this.PersonInChargeVEditPanel1.Bitmap = null;
            this.PersonInChargeVEditPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonInChargeVEditPanel1.Location = new System.Drawing.Point(255, 194);
            this.PersonInChargeVEditPanel1.MaxLength = 32767;
            this.PersonInChargeVEditPanel1.Name = "PersonInChargeVEditPanel1";
            this.PersonInChargeVEditPanel1.Required = false;
            this.PersonInChargeVEditPanel1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersonInChargeVEditPanel1.Size = new System.Drawing.Size(121, 21);
            this.PersonInChargeVEditPanel1.TabIndex = 25;
            this.PersonInChargeVEditPanel1.OnPanelExit += new PanelExitEventHandler(this.PersonInChargeVEditPanel1PanelExit);
            this.PersonInChargeVEditPanel1.OnButtonClick += new ButtonClickEventHandler(this.PersonInChargeVEditPanel1ButtonClick);
            this.PersonInChargeVEditPanel1.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // PersonInChargeVEditPanel2
            // 
            this.PersonInChargeVEditPanel2.Bitmap = null;
            this.PersonInChargeVEditPanel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonInChargeVEditPanel2.Location = new System.Drawing.Point(255, 217);
            this.PersonInChargeVEditPanel2.MaxLength = 32767;
            this.PersonInChargeVEditPanel2.Name = "PersonInChargeVEditPanel2";
            this.PersonInChargeVEditPanel2.Required = false;
            this.PersonInChargeVEditPanel2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersonInChargeVEditPanel2.Size = new System.Drawing.Size(121, 21);
            this.PersonInChargeVEditPanel2.TabIndex = 28;
            this.PersonInChargeVEditPanel2.OnPanelExit += new PanelExitEventHandler(this.PersonInChargeVEditPanel2PanelExit);
            this.PersonInChargeVEditPanel2.OnButtonClick += new ButtonClickEventHandler(this.PersonInChargeVEditPanel2ButtonClick);
            this.PersonInChargeVEditPanel2.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // PlantPanel
            // 
            this.ActionList1.SetAction(this.PlantPanel, null);
            this.PlantPanel.Caption = null;
            this.PlantPanel.Location = new System.Drawing.Point(379, 10);
            this.PlantPanel.Name = "PlantPanel";
            this.PlantPanel.Padding = new System.Windows.Forms.Padding(2);
            this.PlantPanel.ShouldTranslate = true;
            this.PlantPanel.ShowBorderFrame = true;
            this.PlantPanel.Size = new System.Drawing.Size(312, 21);
            this.PlantPanel.TabIndex = 2;
            this.PlantPanel.Text = null;
            // 
            // EmployeeCirclePanel
            // 
            this.ActionList1.SetAction(this.EmployeeCirclePanel, null);
            this.EmployeeCirclePanel.Caption = null;
            this.EmployeeCirclePanel.Location = new System.Drawing.Point(379, 33);
            this.EmployeeCirclePanel.Name = "EmployeeCirclePanel";
            this.EmployeeCirclePanel.Padding = new System.Windows.Forms.Padding(2);
            this.EmployeeCirclePanel.ShouldTranslate = true;
            this.EmployeeCirclePanel.ShowBorderFrame = true;
            this.EmployeeCirclePanel.Size = new System.Drawing.Size(312, 21);
            this.EmployeeCirclePanel.TabIndex = 5;
            this.EmployeeCirclePanel.Text = null;
            // 
            // CostCenterPanel
            // 
            this.ActionList1.SetAction(this.CostCenterPanel, null);
            this.CostCenterPanel.Caption = null;
            this.CostCenterPanel.Location = new System.Drawing.Point(379, 102);
            this.CostCenterPanel.Name = "CostCenterPanel";
            this.CostCenterPanel.Padding = new System.Windows.Forms.Padding(2);
            this.CostCenterPanel.ShouldTranslate = true;
            this.CostCenterPanel.ShowBorderFrame = true;
            this.CostCenterPanel.Size = new System.Drawing.Size(312, 21);
            this.CostCenterPanel.TabIndex = 14;
            this.CostCenterPanel.Text = null;
            // 
            // DepartmentPanel
            // 
            this.ActionList1.SetAction(this.DepartmentPanel, null);
            this.DepartmentPanel.Caption = null;
            this.DepartmentPanel.Location = new System.Drawing.Point(379, 148);
            this.DepartmentPanel.Name = "DepartmentPanel";
            this.DepartmentPanel.Padding = new System.Windows.Forms.Padding(2);
            this.DepartmentPanel.ShouldTranslate = true;
            this.DepartmentPanel.ShowBorderFrame = true;
            this.DepartmentPanel.Size = new System.Drawing.Size(312, 21);
            this.DepartmentPanel.TabIndex = 20;
            this.DepartmentPanel.Text = null;
            // 
            // OrgUnitPanel
            // 
            this.ActionList1.SetAction(this.OrgUnitPanel, null);
            this.OrgUnitPanel.Caption = null;
            this.OrgUnitPanel.Location = new System.Drawing.Point(379, 171);
            this.OrgUnitPanel.Name = "OrgUnitPanel";
            this.OrgUnitPanel.Padding = new System.Windows.Forms.Padding(2);
            this.OrgUnitPanel.ShouldTranslate = true;
            this.OrgUnitPanel.ShowBorderFrame = true;
            this.OrgUnitPanel.Size = new System.Drawing.Size(312, 21);
            this.OrgUnitPanel.TabIndex = 23;
            this.OrgUnitPanel.Text = null;
            // 
            // PersonInChargePanel1
            // 
            this.ActionList1.SetAction(this.PersonInChargePanel1, null);
            this.PersonInChargePanel1.Caption = null;
            this.PersonInChargePanel1.Location = new System.Drawing.Point(379, 194);
            this.PersonInChargePanel1.Name = "PersonInChargePanel1";
            this.PersonInChargePanel1.Padding = new System.Windows.Forms.Padding(2);
            this.PersonInChargePanel1.ShouldTranslate = true;
            this.PersonInChargePanel1.ShowBorderFrame = true;
            this.PersonInChargePanel1.Size = new System.Drawing.Size(312, 21);
            this.PersonInChargePanel1.TabIndex = 26;
            this.PersonInChargePanel1.Text = null;
            // 
            // PersonInChargePanel2
            // 
            this.ActionList1.SetAction(this.PersonInChargePanel2, null);
            this.PersonInChargePanel2.Caption = null;
            this.PersonInChargePanel2.Location = new System.Drawing.Point(379, 217);
            this.PersonInChargePanel2.Name = "PersonInChargePanel2";
            this.PersonInChargePanel2.Padding = new System.Windows.Forms.Padding(2);
            this.PersonInChargePanel2.ShouldTranslate = true;
            this.PersonInChargePanel2.ShowBorderFrame = true;
            this.PersonInChargePanel2.Size = new System.Drawing.Size(312, 21);
            this.PersonInChargePanel2.TabIndex = 29;
            this.PersonInChargePanel2.Text = null;
            // 
            // CostUnitVEditPanel
            // 
            this.CostUnitVEditPanel.Bitmap = null;
            this.CostUnitVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitVEditPanel.Location = new System.Drawing.Point(255, 125);
            this.CostUnitVEditPanel.MaxLength = 32767;
            this.CostUnitVEditPanel.Name = "CostUnitVEditPanel";
            this.CostUnitVEditPanel.Required = false;
            this.CostUnitVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostUnitVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.CostUnitVEditPanel.TabIndex = 16;
            this.CostUnitVEditPanel.OnPanelExit += new PanelExitEventHandler(this.CostUnitVEditPanelPanelExit);
            this.CostUnitVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CostUnitVEditPanelButtonClick);
            this.CostUnitVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // CostUnitPanel
            // 
            this.ActionList1.SetAction(this.CostUnitPanel, null);
            this.CostUnitPanel.Caption = null;
            this.CostUnitPanel.Location = new System.Drawing.Point(379, 125);
            this.CostUnitPanel.Name = "CostUnitPanel";
            this.CostUnitPanel.Padding = new System.Windows.Forms.Padding(2);
            this.CostUnitPanel.ShouldTranslate = true;
            this.CostUnitPanel.ShowBorderFrame = true;
            this.CostUnitPanel.Size = new System.Drawing.Size(312, 21);
            this.CostUnitPanel.TabIndex = 17;
            this.CostUnitPanel.Text = null;
            // 
            // OidEmployeeGroupVEditPanel
            // 
            this.OidEmployeeGroupVEditPanel.Bitmap = null;
            this.OidEmployeeGroupVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidEmployeeGroupVEditPanel.Location = new System.Drawing.Point(255, 56);
            this.OidEmployeeGroupVEditPanel.MaxLength = 32767;
            this.OidEmployeeGroupVEditPanel.Name = "OidEmployeeGroupVEditPanel";
            this.OidEmployeeGroupVEditPanel.Required = false;
            this.OidEmployeeGroupVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidEmployeeGroupVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.OidEmployeeGroupVEditPanel.TabIndex = 7;
            this.OidEmployeeGroupVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidEmployeeGroupVEditPanelPanelExit);
            this.OidEmployeeGroupVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidEmployeeGroupVEditPanelButtonClick);
            this.OidEmployeeGroupVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // OidEmployeeFunctionVEditPanel
            // 
            this.OidEmployeeFunctionVEditPanel.Bitmap = null;
            this.OidEmployeeFunctionVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidEmployeeFunctionVEditPanel.Location = new System.Drawing.Point(255, 79);
            this.OidEmployeeFunctionVEditPanel.MaxLength = 32767;
            this.OidEmployeeFunctionVEditPanel.Name = "OidEmployeeFunctionVEditPanel";
            this.OidEmployeeFunctionVEditPanel.Required = false;
            this.OidEmployeeFunctionVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidEmployeeFunctionVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.OidEmployeeFunctionVEditPanel.TabIndex = 10;
            this.OidEmployeeFunctionVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidEmployeeFunctionVEditPanelPanelExit);
            this.OidEmployeeFunctionVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidEmployeeFunctionVEditPanelButtonClick);
            this.OidEmployeeFunctionVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // OidEmployeeGroupVPanel
            // 
            this.ActionList1.SetAction(this.OidEmployeeGroupVPanel, null);
            this.OidEmployeeGroupVPanel.Caption = null;
            this.OidEmployeeGroupVPanel.Location = new System.Drawing.Point(379, 56);
            this.OidEmployeeGroupVPanel.Name = "OidEmployeeGroupVPanel";
            this.OidEmployeeGroupVPanel.Padding = new System.Windows.Forms.Padding(2);
            this.OidEmployeeGroupVPanel.ShouldTranslate = true;
            this.OidEmployeeGroupVPanel.ShowBorderFrame = true;
            this.OidEmployeeGroupVPanel.Size = new System.Drawing.Size(312, 21);
            this.OidEmployeeGroupVPanel.TabIndex = 8;
            this.OidEmployeeGroupVPanel.Text = null;
            // 
            // OidEmployeeFunctionVPanel
            // 
            this.ActionList1.SetAction(this.OidEmployeeFunctionVPanel, null);
            this.OidEmployeeFunctionVPanel.Caption = null;
            this.OidEmployeeFunctionVPanel.Location = new System.Drawing.Point(379, 79);
            this.OidEmployeeFunctionVPanel.Name = "OidEmployeeFunctionVPanel";
            this.OidEmployeeFunctionVPanel.Padding = new System.Windows.Forms.Padding(2);
            this.OidEmployeeFunctionVPanel.ShouldTranslate = true;
            this.OidEmployeeFunctionVPanel.ShowBorderFrame = true;
            this.OidEmployeeFunctionVPanel.Size = new System.Drawing.Size(312, 21);
            this.OidEmployeeFunctionVPanel.TabIndex = 11;
            this.OidEmployeeFunctionVPanel.Text = null;
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.ContractStartVLabel);
            this.TabSheet1.Controls.Add(this.ProbationStartVLabel);
            this.TabSheet1.Controls.Add(this.ProbationEndVLabel);
            this.TabSheet1.Controls.Add(this.AllowableEntryDateVLabel);
            this.TabSheet1.Controls.Add(this.EntryDateBrancheVLabel);
            this.TabSheet1.Controls.Add(this.OidEntryReasonVLabel);
            this.TabSheet1.Controls.Add(this.LimitedEmploymentVLabel);
            this.TabSheet1.Controls.Add(this.EmploymentLtdByVLabel);
            this.TabSheet1.Controls.Add(this.LimitedWorkPermitVLabel);
            this.TabSheet1.Controls.Add(this.WorkPermitLtdByVLabel);
            this.TabSheet1.Controls.Add(this.LtdResidencePermitVLabel);
            this.TabSheet1.Controls.Add(this.ResidPermitLtdByVLabel);
            this.TabSheet1.Controls.Add(this.PassportValidToVLabel);
            this.TabSheet1.Controls.Add(this.OidOccupationGroupPriorERVLabel);
            this.TabSheet1.Controls.Add(this.OidOccupationPriorERVLabel);
            this.TabSheet1.Controls.Add(this.OidOccupationGroupReEntryVLabel);
            this.TabSheet1.Controls.Add(this.OidOccupationReEntryVLabel);
            this.TabSheet1.Controls.Add(this.DateOfEntrySIVLabel);
            this.TabSheet1.Controls.Add(this.VLabel1);
            this.TabSheet1.Controls.Add(this.DateOfWithDrawalVLabel);
            this.TabSheet1.Controls.Add(this.DateOfWithDrawalSIVLabel);
            this.TabSheet1.Controls.Add(this.ContractStartVDateField);
            this.TabSheet1.Controls.Add(this.ProbationStartVDateField);
            this.TabSheet1.Controls.Add(this.ProbationEndVDateField);
            this.TabSheet1.Controls.Add(this.AllowableEntryDateVDateField);
            this.TabSheet1.Controls.Add(this.EntryDateBrancheVDateField);
            this.TabSheet1.Controls.Add(this.LimitedEmploymentVCheckBox);
            this.TabSheet1.Controls.Add(this.EmploymentLtdByVDateField);
            this.TabSheet1.Controls.Add(this.LimitedWorkPermitVCheckBox);
            this.TabSheet1.Controls.Add(this.WorkPermitLtdByVDateField);
            this.TabSheet1.Controls.Add(this.LtdResidencePermitVCheckBox);
            this.TabSheet1.Controls.Add(this.ResidPermitLtdByVDateField);
            this.TabSheet1.Controls.Add(this.PassportValidToVDateField);
            this.TabSheet1.Controls.Add(this.OidOccupationPriorERVEditPanel);
            this.TabSheet1.Controls.Add(this.OidOccupationPriorERVEdit);
            this.TabSheet1.Controls.Add(this.OidOccupationGroupPriorERVEdit);
            this.TabSheet1.Controls.Add(this.OidOccupationGroupPriorERVEditPanel);
            this.TabSheet1.Controls.Add(this.OidOccupationReEntryVEditPanel);
            this.TabSheet1.Controls.Add(this.OidOccupationReEntryVEdit);
            this.TabSheet1.Controls.Add(this.OidOccupationGroupReEntryVEdit);
            this.TabSheet1.Controls.Add(this.OidOccupationGroupReEntryVEditPanel);
            this.TabSheet1.Controls.Add(this.OidEntryReasonVEditPanel);
            this.TabSheet1.Controls.Add(this.OidEntryReasonVEdit);
            this.TabSheet1.Controls.Add(this.DateOfEntrySIVDateField);
            this.TabSheet1.Controls.Add(this.DateOfWithDrawalVDateField);
            this.TabSheet1.Controls.Add(this.DateOfWithDrawalSIVDateField);
            this.TabSheet1.Controls.Add(this.VPanel2);
            this.TabSheet1.Location = new System.Drawing.Point(4, 22);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(834, 477);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Wiedereintritt";
            // 
            // ContractStartVLabel
            // 
            this.ContractStartVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ContractStartVLabel.AutoTruncate = false;
            this.ContractStartVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ContractStartVLabel.CheckBox = null;
            this.ContractStartVLabel.FocusControl = null;
            this.ContractStartVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContractStartVLabel.Location = new System.Drawing.Point(144, 60);
            this.ContractStartVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ContractStartVLabel.Name = "ContractStartVLabel";
            this.ContractStartVLabel.Size = new System.Drawing.Size(112, 13);
            this.ContractStartVLabel.TabIndex = 0;
            this.ContractStartVLabel.Text = "Beginn Arbeitsvertrag";
            this.ContractStartVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProbationStartVLabel
            // 
            this.ProbationStartVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProbationStartVLabel.AutoTruncate = false;
            this.ProbationStartVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProbationStartVLabel.CheckBox = null;
            this.ProbationStartVLabel.FocusControl = null;
            this.ProbationStartVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProbationStartVLabel.Location = new System.Drawing.Point(169, 83);
            this.ProbationStartVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ProbationStartVLabel.Name = "ProbationStartVLabel";
            this.ProbationStartVLabel.Size = new System.Drawing.Size(87, 13);
            this.ProbationStartVLabel.TabIndex = 1;
            this.ProbationStartVLabel.Text = "Beginn Probezeit";
            this.ProbationStartVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProbationEndVLabel
            // 
            this.ProbationEndVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProbationEndVLabel.AutoTruncate = false;
            this.ProbationEndVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProbationEndVLabel.CheckBox = null;
            this.ProbationEndVLabel.FocusControl = null;
            this.ProbationEndVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProbationEndVLabel.Location = new System.Drawing.Point(177, 106);
            this.ProbationEndVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ProbationEndVLabel.Name = "ProbationEndVLabel";
            this.ProbationEndVLabel.Size = new System.Drawing.Size(79, 13);
            this.ProbationEndVLabel.TabIndex = 2;
            this.ProbationEndVLabel.Text = "Ende Probezeit";
            this.ProbationEndVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AllowableEntryDateVLabel
            // 
            this.AllowableEntryDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AllowableEntryDateVLabel.AutoTruncate = false;
            this.AllowableEntryDateVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AllowableEntryDateVLabel.CheckBox = null;
            this.AllowableEntryDateVLabel.FocusControl = null;
            this.AllowableEntryDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AllowableEntryDateVLabel.Location = new System.Drawing.Point(117, 129);
            this.AllowableEntryDateVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AllowableEntryDateVLabel.Name = "AllowableEntryDateVLabel";
            this.AllowableEntryDateVLabel.Size = new System.Drawing.Size(139, 13);
            this.AllowableEntryDateVLabel.TabIndex = 3;
            this.AllowableEntryDateVLabel.Text = "Sozialdatum/Konzerneintritt";
            this.AllowableEntryDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EntryDateBrancheVLabel
            // 
            this.EntryDateBrancheVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EntryDateBrancheVLabel.AutoTruncate = false;
            this.EntryDateBrancheVLabel.BackColor = System.Drawing.Color.Transparent;
            this.EntryDateBrancheVLabel.CheckBox = null;
            this.EntryDateBrancheVLabel.FocusControl = null;
            this.EntryDateBrancheVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EntryDateBrancheVLabel.Location = new System.Drawing.Point(121, 152);
            this.EntryDateBrancheVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EntryDateBrancheVLabel.Name = "EntryDateBrancheVLabel";
            this.EntryDateBrancheVLabel.Size = new System.Drawing.Size(135, 13);
            this.EntryDateBrancheVLabel.TabIndex = 4;
            this.EntryDateBrancheVLabel.Text = "Branchen-/Gewerbeeintritt";
            this.EntryDateBrancheVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OidEntryReasonVLabel
            // 
            this.OidEntryReasonVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OidEntryReasonVLabel.AutoTruncate = false;
            this.OidEntryReasonVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OidEntryReasonVLabel.CheckBox = null;
            this.OidEntryReasonVLabel.FocusControl = null;
            this.OidEntryReasonVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidEntryReasonVLabel.Location = new System.Drawing.Point(184, 175);
            this.OidEntryReasonVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OidEntryReasonVLabel.Name = "OidEntryReasonVLabel";
            this.OidEntryReasonVLabel.Size = new System.Drawing.Size(72, 13);
            this.OidEntryReasonVLabel.TabIndex = 5;
            this.OidEntryReasonVLabel.Text = "Eintrittsgrund";
            this.OidEntryReasonVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LimitedEmploymentVLabel
            // 
            this.LimitedEmploymentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LimitedEmploymentVLabel.AutoTruncate = false;
            this.LimitedEmploymentVLabel.BackColor = System.Drawing.Color.Transparent;
            this.LimitedEmploymentVLabel.CheckBox = this.LimitedEmploymentVCheckBox;
            this.LimitedEmploymentVLabel.FocusControl = null;
            this.LimitedEmploymentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitedEmploymentVLabel.Location = new System.Drawing.Point(113, 209);
            this.LimitedEmploymentVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LimitedEmploymentVLabel.Name = "LimitedEmploymentVLabel";
            this.LimitedEmploymentVLabel.Size = new System.Drawing.Size(143, 13);
            this.LimitedEmploymentVLabel.TabIndex = 6;
            this.LimitedEmploymentVLabel.Text = "Befristetes Arbeitsverhältnis";
            this.LimitedEmploymentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LimitedEmploymentVCheckBox
            // 
            this.ActionList1.SetAction(this.LimitedEmploymentVCheckBox, null);
            this.LimitedEmploymentVCheckBox.Location = new System.Drawing.Point(260, 207);
            this.LimitedEmploymentVCheckBox.Name = "LimitedEmploymentVCheckBox";
            this.LimitedEmploymentVCheckBox.Size = new System.Drawing.Size(21, 17);
            this.LimitedEmploymentVCheckBox.TabIndex = 9;
            this.LimitedEmploymentVCheckBox.VLabel = this.LimitedEmploymentVLabel;
            this.LimitedEmploymentVCheckBox.Click += new System.EventHandler(this.LimitedEmploymentVCheckBoxClick);
            // 
            // EmploymentLtdByVLabel
            // 
            this.EmploymentLtdByVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EmploymentLtdByVLabel.AutoTruncate = false;
            this.EmploymentLtdByVLabel.BackColor = System.Drawing.Color.Transparent;
            this.EmploymentLtdByVLabel.CheckBox = null;
            this.EmploymentLtdByVLabel.FocusControl = null;
            this.EmploymentLtdByVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmploymentLtdByVLabel.Location = new System.Drawing.Point(462, 209);
            this.EmploymentLtdByVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EmploymentLtdByVLabel.Name = "EmploymentLtdByVLabel";
            this.EmploymentLtdByVLabel.Size = new System.Drawing.Size(64, 13);
            this.EmploymentLtdByVLabel.TabIndex = 7;
            this.EmploymentLtdByVLabel.Text = "befristet bis";
            this.EmploymentLtdByVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmploymentLtdByVLabel.Visible = false;
            // 
            // LimitedWorkPermitVLabel
            // 
            this.LimitedWorkPermitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LimitedWorkPermitVLabel.AutoTruncate = false;
            this.LimitedWorkPermitVLabel.BackColor = System.Drawing.Color.Transparent;
            this.LimitedWorkPermitVLabel.CheckBox = this.LimitedWorkPermitVCheckBox;
            this.LimitedWorkPermitVLabel.FocusControl = null;
            this.LimitedWorkPermitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitedWorkPermitVLabel.Location = new System.Drawing.Point(122, 232);
            this.LimitedWorkPermitVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LimitedWorkPermitVLabel.Name = "LimitedWorkPermitVLabel";
            this.LimitedWorkPermitVLabel.Size = new System.Drawing.Size(134, 13);
            this.LimitedWorkPermitVLabel.TabIndex = 8;
            this.LimitedWorkPermitVLabel.Text = "Befristete Arbeitserlaubnis";
            this.LimitedWorkPermitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LimitedWorkPermitVCheckBox
            // 
            this.ActionList1.SetAction(this.LimitedWorkPermitVCheckBox, null);
            this.LimitedWorkPermitVCheckBox.Location = new System.Drawing.Point(260, 230);
            this.LimitedWorkPermitVCheckBox.Name = "LimitedWorkPermitVCheckBox";
            this.LimitedWorkPermitVCheckBox.Size = new System.Drawing.Size(21, 17);
            this.LimitedWorkPermitVCheckBox.TabIndex = 11;
            this.LimitedWorkPermitVCheckBox.VLabel = this.LimitedWorkPermitVLabel;
            this.LimitedWorkPermitVCheckBox.Click += new System.EventHandler(this.LimitedWorkPermitVCheckBoxClick);
            // 
            // WorkPermitLtdByVLabel
            // 
            this.WorkPermitLtdByVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WorkPermitLtdByVLabel.AutoTruncate = false;
            this.WorkPermitLtdByVLabel.BackColor = System.Drawing.Color.Transparent;
            this.WorkPermitLtdByVLabel.CheckBox = null;
            this.WorkPermitLtdByVLabel.FocusControl = null;
            this.WorkPermitLtdByVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WorkPermitLtdByVLabel.Location = new System.Drawing.Point(462, 232);
            this.WorkPermitLtdByVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.WorkPermitLtdByVLabel.Name = "WorkPermitLtdByVLabel";
            this.WorkPermitLtdByVLabel.Size = new System.Drawing.Size(64, 13);
            this.WorkPermitLtdByVLabel.TabIndex = 9;
            this.WorkPermitLtdByVLabel.Text = "befristet bis";
            this.WorkPermitLtdByVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.WorkPermitLtdByVLabel.Visible = false;
            // 
            // LtdResidencePermitVLabel
            // 
            this.LtdResidencePermitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LtdResidencePermitVLabel.AutoTruncate = false;
            this.LtdResidencePermitVLabel.BackColor = System.Drawing.Color.Transparent;
            this.LtdResidencePermitVLabel.CheckBox = this.LtdResidencePermitVCheckBox;
            this.LtdResidencePermitVLabel.FocusControl = null;
            this.LtdResidencePermitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LtdResidencePermitVLabel.Location = new System.Drawing.Point(100, 255);
            this.LtdResidencePermitVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LtdResidencePermitVLabel.Name = "LtdResidencePermitVLabel";
            this.LtdResidencePermitVLabel.Size = new System.Drawing.Size(156, 13);
            this.LtdResidencePermitVLabel.TabIndex = 10;
            this.LtdResidencePermitVLabel.Text = "Befristete Aufenthaltserlaubnis";
            this.LtdResidencePermitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LtdResidencePermitVCheckBox
            // 
            this.ActionList1.SetAction(this.LtdResidencePermitVCheckBox, null);
            this.LtdResidencePermitVCheckBox.Location = new System.Drawing.Point(260, 253);
            this.LtdResidencePermitVCheckBox.Name = "LtdResidencePermitVCheckBox";
            this.LtdResidencePermitVCheckBox.Size = new System.Drawing.Size(21, 17);
            this.LtdResidencePermitVCheckBox.TabIndex = 13;
            this.LtdResidencePermitVCheckBox.VLabel = this.LtdResidencePermitVLabel;
            this.LtdResidencePermitVCheckBox.Click += new System.EventHandler(this.LtdResidencePermitVCheckBoxClick);
            // 
            // ResidPermitLtdByVLabel
            // 
            this.ResidPermitLtdByVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ResidPermitLtdByVLabel.AutoTruncate = false;
            this.ResidPermitLtdByVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResidPermitLtdByVLabel.CheckBox = null;
            this.ResidPermitLtdByVLabel.FocusControl = null;
            this.ResidPermitLtdByVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResidPermitLtdByVLabel.Location = new System.Drawing.Point(462, 255);
            this.ResidPermitLtdByVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ResidPermitLtdByVLabel.Name = "ResidPermitLtdByVLabel";
            this.ResidPermitLtdByVLabel.Size = new System.Drawing.Size(64, 13);
            this.ResidPermitLtdByVLabel.TabIndex = 11;
            this.ResidPermitLtdByVLabel.Text = "befristet bis";
            this.ResidPermitLtdByVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ResidPermitLtdByVLabel.Visible = false;
            // 
            // PassportValidToVLabel
            // 
            this.PassportValidToVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PassportValidToVLabel.AutoTruncate = false;
            this.PassportValidToVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PassportValidToVLabel.CheckBox = null;
            this.PassportValidToVLabel.FocusControl = null;
            this.PassportValidToVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PassportValidToVLabel.Location = new System.Drawing.Point(99, 278);
            this.PassportValidToVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PassportValidToVLabel.Name = "PassportValidToVLabel";
            this.PassportValidToVLabel.Size = new System.Drawing.Size(157, 13);
            this.PassportValidToVLabel.TabIndex = 12;
            this.PassportValidToVLabel.Text = "Ausweis-/Pass-Gültigkeitsdauer";
            this.PassportValidToVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OidOccupationGroupPriorERVLabel
            // 
            this.OidOccupationGroupPriorERVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OidOccupationGroupPriorERVLabel.AutoTruncate = false;
            this.OidOccupationGroupPriorERVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OidOccupationGroupPriorERVLabel.CheckBox = null;
            this.OidOccupationGroupPriorERVLabel.FocusControl = null;
            this.OidOccupationGroupPriorERVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidOccupationGroupPriorERVLabel.Location = new System.Drawing.Point(39, 301);
            this.OidOccupationGroupPriorERVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OidOccupationGroupPriorERVLabel.Name = "OidOccupationGroupPriorERVLabel";
            this.OidOccupationGroupPriorERVLabel.Size = new System.Drawing.Size(217, 13);
            this.OidOccupationGroupPriorERVLabel.TabIndex = 13;
            this.OidOccupationGroupPriorERVLabel.Text = "Berufsgruppe Vorbeschäftigung anderer AG";
            this.OidOccupationGroupPriorERVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OidOccupationPriorERVLabel
            // 
            this.OidOccupationPriorERVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OidOccupationPriorERVLabel.AutoTruncate = false;
            this.OidOccupationPriorERVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OidOccupationPriorERVLabel.CheckBox = null;
            this.OidOccupationPriorERVLabel.FocusControl = null;
            this.OidOccupationPriorERVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidOccupationPriorERVLabel.Location = new System.Drawing.Point(53, 324);
            this.OidOccupationPriorERVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OidOccupationPriorERVLabel.Name = "OidOccupationPriorERVLabel";
            this.OidOccupationPriorERVLabel.Size = new System.Drawing.Size(203, 13);
            this.OidOccupationPriorERVLabel.TabIndex = 14;
            this.OidOccupationPriorERVLabel.Text = "Tätigkeit A Vorbeschäftigung anderer AG";
            this.OidOccupationPriorERVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OidOccupationGroupReEntryVLabel
            // 
            this.OidOccupationGroupReEntryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OidOccupationGroupReEntryVLabel.AutoTruncate = false;
            this.OidOccupationGroupReEntryVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OidOccupationGroupReEntryVLabel.CheckBox = null;
            this.OidOccupationGroupReEntryVLabel.FocusControl = null;
            this.OidOccupationGroupReEntryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidOccupationGroupReEntryVLabel.Location = new System.Drawing.Point(11, 355);
            this.OidOccupationGroupReEntryVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OidOccupationGroupReEntryVLabel.Name = "OidOccupationGroupReEntryVLabel";
            this.OidOccupationGroupReEntryVLabel.Size = new System.Drawing.Size(245, 13);
            this.OidOccupationGroupReEntryVLabel.TabIndex = 15;
            this.OidOccupationGroupReEntryVLabel.Text = "Berufsgruppe Vorbeschäftigung bei Wiedereintritt";
            this.OidOccupationGroupReEntryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OidOccupationReEntryVLabel
            // 
            this.OidOccupationReEntryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OidOccupationReEntryVLabel.AutoTruncate = false;
            this.OidOccupationReEntryVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OidOccupationReEntryVLabel.CheckBox = null;
            this.OidOccupationReEntryVLabel.FocusControl = null;
            this.OidOccupationReEntryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidOccupationReEntryVLabel.Location = new System.Drawing.Point(25, 378);
            this.OidOccupationReEntryVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OidOccupationReEntryVLabel.Name = "OidOccupationReEntryVLabel";
            this.OidOccupationReEntryVLabel.Size = new System.Drawing.Size(231, 13);
            this.OidOccupationReEntryVLabel.TabIndex = 16;
            this.OidOccupationReEntryVLabel.Text = "Tätigkeit A Vorbeschäftigung bei Wiedereintritt";
            this.OidOccupationReEntryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateOfEntrySIVLabel
            // 
            this.DateOfEntrySIVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateOfEntrySIVLabel.AutoTruncate = false;
            this.DateOfEntrySIVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfEntrySIVLabel.CheckBox = null;
            this.DateOfEntrySIVLabel.FocusControl = null;
            this.DateOfEntrySIVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateOfEntrySIVLabel.Location = new System.Drawing.Point(123, 37);
            this.DateOfEntrySIVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateOfEntrySIVLabel.Name = "DateOfEntrySIVLabel";
            this.DateOfEntrySIVLabel.Size = new System.Drawing.Size(133, 13);
            this.DateOfEntrySIVLabel.TabIndex = 17;
            this.DateOfEntrySIVLabel.Text = "Eintrittsdatum SV-rechtlich";
            this.DateOfEntrySIVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = false;
            this.VLabel1.BackColor = System.Drawing.Color.Transparent;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.Location = new System.Drawing.Point(106, 14);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(150, 13);
            this.VLabel1.TabIndex = 18;
            this.VLabel1.Text = "Eintrittsdatum arbeitsrechtlich";
            this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateOfWithDrawalVLabel
            // 
            this.DateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateOfWithDrawalVLabel.AutoTruncate = false;
            this.DateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfWithDrawalVLabel.CheckBox = null;
            this.DateOfWithDrawalVLabel.FocusControl = null;
            this.DateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateOfWithDrawalVLabel.Location = new System.Drawing.Point(372, 14);
            this.DateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateOfWithDrawalVLabel.Name = "DateOfWithDrawalVLabel";
            this.DateOfWithDrawalVLabel.Size = new System.Drawing.Size(154, 13);
            this.DateOfWithDrawalVLabel.TabIndex = 19;
            this.DateOfWithDrawalVLabel.Text = "Austrittsdatum arbeitsrechtlich";
            this.DateOfWithDrawalVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateOfWithDrawalSIVLabel
            // 
            this.DateOfWithDrawalSIVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateOfWithDrawalSIVLabel.AutoTruncate = false;
            this.DateOfWithDrawalSIVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfWithDrawalSIVLabel.CheckBox = null;
            this.DateOfWithDrawalSIVLabel.FocusControl = null;
            this.DateOfWithDrawalSIVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateOfWithDrawalSIVLabel.Location = new System.Drawing.Point(389, 37);
            this.DateOfWithDrawalSIVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateOfWithDrawalSIVLabel.Name = "DateOfWithDrawalSIVLabel";
            this.DateOfWithDrawalSIVLabel.Size = new System.Drawing.Size(137, 13);
            this.DateOfWithDrawalSIVLabel.TabIndex = 20;
            this.DateOfWithDrawalSIVLabel.Text = "Austrittsdatum SV-rechtlich";
            this.DateOfWithDrawalSIVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ContractStartVDateField
            // 
            this.ContractStartVDateField.Location = new System.Drawing.Point(260, 56);
            this.ContractStartVDateField.Name = "ContractStartVDateField";
            this.ContractStartVDateField.Required = false;
            this.ContractStartVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ContractStartVDateField.Size = new System.Drawing.Size(65, 21);
            this.ContractStartVDateField.TabIndex = 2;
            this.ContractStartVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // ProbationStartVDateField
            // 
            this.ProbationStartVDateField.Location = new System.Drawing.Point(260, 79);
            this.ProbationStartVDateField.Name = "ProbationStartVDateField";
            this.ProbationStartVDateField.Required = false;
            this.ProbationStartVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ProbationStartVDateField.Size = new System.Drawing.Size(65, 21);
            this.ProbationStartVDateField.TabIndex = 3;
            this.ProbationStartVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // ProbationEndVDateField
            // 
            this.ProbationEndVDateField.Location = new System.Drawing.Point(260, 102);
            this.ProbationEndVDateField.Name = "ProbationEndVDateField";
            this.ProbationEndVDateField.Required = false;
            this.ProbationEndVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ProbationEndVDateField.Size = new System.Drawing.Size(65, 21);
            this.ProbationEndVDateField.TabIndex = 4;
            this.ProbationEndVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // AllowableEntryDateVDateField
            // 
            this.AllowableEntryDateVDateField.Location = new System.Drawing.Point(260, 125);
            this.AllowableEntryDateVDateField.Name = "AllowableEntryDateVDateField";
            this.AllowableEntryDateVDateField.Required = false;
            this.AllowableEntryDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AllowableEntryDateVDateField.Size = new System.Drawing.Size(65, 21);
            this.AllowableEntryDateVDateField.TabIndex = 5;
            this.AllowableEntryDateVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // EntryDateBrancheVDateField
            // 
            this.EntryDateBrancheVDateField.Location = new System.Drawing.Point(260, 148);
            this.EntryDateBrancheVDateField.Name = "EntryDateBrancheVDateField";
            this.EntryDateBrancheVDateField.Required = false;
            this.EntryDateBrancheVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EntryDateBrancheVDateField.Size = new System.Drawing.Size(65, 21);
            this.EntryDateBrancheVDateField.TabIndex = 6;
            this.EntryDateBrancheVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // EmploymentLtdByVDateField
            // 
            this.EmploymentLtdByVDateField.Enabled = false;
            this.EmploymentLtdByVDateField.Location = new System.Drawing.Point(530, 205);
            this.EmploymentLtdByVDateField.Name = "EmploymentLtdByVDateField";
            this.EmploymentLtdByVDateField.Required = false;
            this.EmploymentLtdByVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EmploymentLtdByVDateField.Size = new System.Drawing.Size(65, 21);
            this.EmploymentLtdByVDateField.TabIndex = 10;
            this.EmploymentLtdByVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // WorkPermitLtdByVDateField
            // 
            this.WorkPermitLtdByVDateField.Enabled = false;
            this.WorkPermitLtdByVDateField.Location = new System.Drawing.Point(530, 228);
            this.WorkPermitLtdByVDateField.Name = "WorkPermitLtdByVDateField";
            this.WorkPermitLtdByVDateField.Required = false;
            this.WorkPermitLtdByVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.WorkPermitLtdByVDateField.Size = new System.Drawing.Size(65, 21);
            this.WorkPermitLtdByVDateField.TabIndex = 12;
            this.WorkPermitLtdByVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // ResidPermitLtdByVDateField
            // 
            this.ResidPermitLtdByVDateField.Enabled = false;
            this.ResidPermitLtdByVDateField.Location = new System.Drawing.Point(530, 251);
            this.ResidPermitLtdByVDateField.Name = "ResidPermitLtdByVDateField";
            this.ResidPermitLtdByVDateField.Required = false;
            this.ResidPermitLtdByVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ResidPermitLtdByVDateField.Size = new System.Drawing.Size(65, 21);
            this.ResidPermitLtdByVDateField.TabIndex = 14;
            this.ResidPermitLtdByVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // PassportValidToVDateField
            // 
            this.PassportValidToVDateField.Location = new System.Drawing.Point(260, 274);
            this.PassportValidToVDateField.Name = "PassportValidToVDateField";
            this.PassportValidToVDateField.Required = false;
            this.PassportValidToVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PassportValidToVDateField.Size = new System.Drawing.Size(65, 21);
            this.PassportValidToVDateField.TabIndex = 15;
            this.PassportValidToVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // OidOccupationPriorERVEditPanel
            // 
            this.OidOccupationPriorERVEditPanel.Bitmap = null;
            this.OidOccupationPriorERVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidOccupationPriorERVEditPanel.Location = new System.Drawing.Point(317, 320);
            this.OidOccupationPriorERVEditPanel.MaxLength = 32767;
            this.OidOccupationPriorERVEditPanel.Name = "OidOccupationPriorERVEditPanel";
            this.OidOccupationPriorERVEditPanel.Required = false;
            this.OidOccupationPriorERVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidOccupationPriorERVEditPanel.Size = new System.Drawing.Size(280, 21);
            this.OidOccupationPriorERVEditPanel.TabIndex = 19;
            this.OidOccupationPriorERVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationPriorERVEditPanelPanelExit);
            this.OidOccupationPriorERVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationPriorERVEditPanelButtonClick);
            this.OidOccupationPriorERVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // OidOccupationPriorERVEdit
            // 
            this.OidOccupationPriorERVEdit.Location = new System.Drawing.Point(260, 320);
            this.OidOccupationPriorERVEdit.MaxLength = 7;
            this.OidOccupationPriorERVEdit.Name = "OidOccupationPriorERVEdit";
            this.OidOccupationPriorERVEdit.Required = false;
            this.OidOccupationPriorERVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidOccupationPriorERVEdit.Size = new System.Drawing.Size(55, 21);
            this.OidOccupationPriorERVEdit.TabIndex = 18;
            this.OidOccupationPriorERVEdit.TextChanged += new System.EventHandler(this.Change);
            this.OidOccupationPriorERVEdit.Leave += new System.EventHandler(this.OidOccupationPriorERVEditExit);
            // 
            // OidOccupationGroupPriorERVEdit
            // 
            this.OidOccupationGroupPriorERVEdit.Location = new System.Drawing.Point(260, 297);
            this.OidOccupationGroupPriorERVEdit.MaxLength = 3;
            this.OidOccupationGroupPriorERVEdit.Name = "OidOccupationGroupPriorERVEdit";
            this.OidOccupationGroupPriorERVEdit.Required = false;
            this.OidOccupationGroupPriorERVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidOccupationGroupPriorERVEdit.Size = new System.Drawing.Size(31, 21);
            this.OidOccupationGroupPriorERVEdit.TabIndex = 16;
            this.OidOccupationGroupPriorERVEdit.TextChanged += new System.EventHandler(this.Change);
            this.OidOccupationGroupPriorERVEdit.Leave += new System.EventHandler(this.OidOccupationGroupPriorERVEditExit);
            // 
            // OidOccupationGroupPriorERVEditPanel
            // 
            this.OidOccupationGroupPriorERVEditPanel.Bitmap = null;
            this.OidOccupationGroupPriorERVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidOccupationGroupPriorERVEditPanel.Location = new System.Drawing.Point(293, 297);
            this.OidOccupationGroupPriorERVEditPanel.MaxLength = 32767;
            this.OidOccupationGroupPriorERVEditPanel.Name = "OidOccupationGroupPriorERVEditPanel";
            this.OidOccupationGroupPriorERVEditPanel.Required = false;
            this.OidOccupationGroupPriorERVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidOccupationGroupPriorERVEditPanel.Size = new System.Drawing.Size(304, 21);
            this.OidOccupationGroupPriorERVEditPanel.TabIndex = 17;
            this.OidOccupationGroupPriorERVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationGroupPriorERVEditPanelPanelExit);
            this.OidOccupationGroupPriorERVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationGroupPriorERVEditPanelButtonClick);
            this.OidOccupationGroupPriorERVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // OidOccupationReEntryVEditPanel
            // 
            this.OidOccupationReEntryVEditPanel.Bitmap = null;
            this.OidOccupationReEntryVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidOccupationReEntryVEditPanel.Location = new System.Drawing.Point(317, 374);
            this.OidOccupationReEntryVEditPanel.MaxLength = 32767;
            this.OidOccupationReEntryVEditPanel.Name = "OidOccupationReEntryVEditPanel";
            this.OidOccupationReEntryVEditPanel.Required = false;
            this.OidOccupationReEntryVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidOccupationReEntryVEditPanel.Size = new System.Drawing.Size(280, 21);
            this.OidOccupationReEntryVEditPanel.TabIndex = 23;
            this.OidOccupationReEntryVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationReEntryVEditPanelPanelExit);
            this.OidOccupationReEntryVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationReEntryVEditPanelButtonClick);
            this.OidOccupationReEntryVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // OidOccupationReEntryVEdit
            // 
            this.OidOccupationReEntryVEdit.Location = new System.Drawing.Point(260, 374);
            this.OidOccupationReEntryVEdit.MaxLength = 7;
            this.OidOccupationReEntryVEdit.Name = "OidOccupationReEntryVEdit";
            this.OidOccupationReEntryVEdit.Required = false;
            this.OidOccupationReEntryVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidOccupationReEntryVEdit.Size = new System.Drawing.Size(55, 21);
            this.OidOccupationReEntryVEdit.TabIndex = 22;
            this.OidOccupationReEntryVEdit.TextChanged += new System.EventHandler(this.Change);
            this.OidOccupationReEntryVEdit.Leave += new System.EventHandler(this.OidOccupationReEntryVEditExit);
            // 
            // OidOccupationGroupReEntryVEdit
            // 
            this.OidOccupationGroupReEntryVEdit.Location = new System.Drawing.Point(260, 351);
            this.OidOccupationGroupReEntryVEdit.MaxLength = 3;
            this.OidOccupationGroupReEntryVEdit.Name = "OidOccupationGroupReEntryVEdit";
            this.OidOccupationGroupReEntryVEdit.Required = false;
            this.OidOccupationGroupReEntryVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidOccupationGroupReEntryVEdit.Size = new System.Drawing.Size(31, 21);
            this.OidOccupationGroupReEntryVEdit.TabIndex = 20;
            this.OidOccupationGroupReEntryVEdit.TextChanged += new System.EventHandler(this.Change);
            this.OidOccupationGroupReEntryVEdit.Leave += new System.EventHandler(this.OidOccupationGroupReEntryVEditExit);
            // 
            // OidOccupationGroupReEntryVEditPanel
            // 
            this.OidOccupationGroupReEntryVEditPanel.Bitmap = null;
            this.OidOccupationGroupReEntryVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidOccupationGroupReEntryVEditPanel.Location = new System.Drawing.Point(293, 351);
            this.OidOccupationGroupReEntryVEditPanel.MaxLength = 32767;
            this.OidOccupationGroupReEntryVEditPanel.Name = "OidOccupationGroupReEntryVEditPanel";
            this.OidOccupationGroupReEntryVEditPanel.Required = false;
            this.OidOccupationGroupReEntryVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidOccupationGroupReEntryVEditPanel.Size = new System.Drawing.Size(304, 21);
            this.OidOccupationGroupReEntryVEditPanel.TabIndex = 21;
            this.OidOccupationGroupReEntryVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidOccupationGroupReEntryVEditPanelPanelExit);
            this.OidOccupationGroupReEntryVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidOccupationGroupReEntryVEditPanelButtonClick);
            this.OidOccupationGroupReEntryVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // OidEntryReasonVEditPanel
            // 
            this.OidEntryReasonVEditPanel.Bitmap = null;
            this.OidEntryReasonVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OidEntryReasonVEditPanel.Location = new System.Drawing.Point(260, 171);
            this.OidEntryReasonVEditPanel.MaxLength = 32767;
            this.OidEntryReasonVEditPanel.Name = "OidEntryReasonVEditPanel";
            this.OidEntryReasonVEditPanel.Required = false;
            this.OidEntryReasonVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidEntryReasonVEditPanel.Size = new System.Drawing.Size(66, 21);
            this.OidEntryReasonVEditPanel.TabIndex = 7;
            this.OidEntryReasonVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidEntryReasonVEditPanelPanelExit);
            this.OidEntryReasonVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidEntryReasonVEditPanelButtonClick);
            this.OidEntryReasonVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // OidEntryReasonVEdit
            // 
            this.OidEntryReasonVEdit.Enabled = false;
            this.OidEntryReasonVEdit.Location = new System.Drawing.Point(328, 171);
            this.OidEntryReasonVEdit.Name = "OidEntryReasonVEdit";
            this.OidEntryReasonVEdit.Required = false;
            this.OidEntryReasonVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OidEntryReasonVEdit.Size = new System.Drawing.Size(267, 21);
            this.OidEntryReasonVEdit.TabIndex = 8;
            // 
            // DateOfEntrySIVDateField
            // 
            this.DateOfEntrySIVDateField.Location = new System.Drawing.Point(260, 33);
            this.DateOfEntrySIVDateField.Name = "DateOfEntrySIVDateField";
            this.DateOfEntrySIVDateField.Required = false;
            this.DateOfEntrySIVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DateOfEntrySIVDateField.Size = new System.Drawing.Size(65, 21);
            this.DateOfEntrySIVDateField.TabIndex = 1;
            this.DateOfEntrySIVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // DateOfWithDrawalVDateField
            // 
            this.DateOfWithDrawalVDateField.Enabled = false;
            this.DateOfWithDrawalVDateField.Location = new System.Drawing.Point(530, 10);
            this.DateOfWithDrawalVDateField.Name = "DateOfWithDrawalVDateField";
            this.DateOfWithDrawalVDateField.ReadOnly = true;
            this.DateOfWithDrawalVDateField.Required = false;
            this.DateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
            this.DateOfWithDrawalVDateField.TabIndex = 24;
            // 
            // DateOfWithDrawalSIVDateField
            // 
            this.DateOfWithDrawalSIVDateField.Enabled = false;
            this.DateOfWithDrawalSIVDateField.Location = new System.Drawing.Point(530, 33);
            this.DateOfWithDrawalSIVDateField.Name = "DateOfWithDrawalSIVDateField";
            this.DateOfWithDrawalSIVDateField.ReadOnly = true;
            this.DateOfWithDrawalSIVDateField.Required = false;
            this.DateOfWithDrawalSIVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DateOfWithDrawalSIVDateField.Size = new System.Drawing.Size(65, 21);
            this.DateOfWithDrawalSIVDateField.TabIndex = 25;
            // 
            // VPanel2
            // 
            this.ActionList1.SetAction(this.VPanel2, null);
            this.VPanel2.Caption = null;
            this.VPanel2.Controls.Add(this.DateOfEntryVDateField);
            this.VPanel2.Location = new System.Drawing.Point(256, 8);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(81, 25);
            this.VPanel2.TabIndex = 0;
            this.VPanel2.Text = null;
            this.VPanel2.Leave += new System.EventHandler(this.VPanel2Exit);
            // 
            // DateOfEntryVDateField
            // 
            this.DateOfEntryVDateField.Location = new System.Drawing.Point(4, 2);
            this.DateOfEntryVDateField.Name = "DateOfEntryVDateField";
            this.DateOfEntryVDateField.Required = true;
            this.DateOfEntryVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DateOfEntryVDateField.Size = new System.Drawing.Size(65, 21);
            this.DateOfEntryVDateField.TabIndex = 0;
            this.DateOfEntryVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // VPanel3
            // 
            this.ActionList1.SetAction(this.VPanel3, null);
            this.VPanel3.Caption = null;
            this.VPanel3.Controls.Add(this.KeyVLabel);
            this.VPanel3.Controls.Add(this.ValidFromVLabel);
            this.VPanel3.Controls.Add(this.KeyVEdit);
            this.VPanel3.Controls.Add(this.DescriptionVEdit);
            this.VPanel3.Controls.Add(this.ValidFromVDateField);
            this.VPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel3.Location = new System.Drawing.Point(0, 0);
            this.VPanel3.Name = "VPanel3";
            this.VPanel3.ShouldTranslate = true;
            this.VPanel3.Size = new System.Drawing.Size(842, 65);
            this.VPanel3.TabIndex = 1;
            this.VPanel3.Text = null;
            // 
            // KeyVLabel
            // 
            this.KeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KeyVLabel.AutoTruncate = false;
            this.KeyVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KeyVLabel.CheckBox = null;
            this.KeyVLabel.FocusControl = null;
            this.KeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyVLabel.Location = new System.Drawing.Point(205, 16);
            this.KeyVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KeyVLabel.Name = "KeyVLabel";
            this.KeyVLabel.Size = new System.Drawing.Size(51, 13);
            this.KeyVLabel.TabIndex = 1;
            this.KeyVLabel.Text = "Pers.-Nr.";
            this.KeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValidFromVLabel
            // 
            this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValidFromVLabel.AutoTruncate = false;
            this.ValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValidFromVLabel.CheckBox = null;
            this.ValidFromVLabel.FocusControl = null;
            this.ValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValidFromVLabel.Location = new System.Drawing.Point(208, 40);
            this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValidFromVLabel.Name = "ValidFromVLabel";
            this.ValidFromVLabel.Size = new System.Drawing.Size(48, 13);
            this.ValidFromVLabel.TabIndex = 2;
            this.ValidFromVLabel.Text = "gültig ab";
            this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KeyVEdit
            // 
            this.KeyVEdit.Enabled = false;
            this.KeyVEdit.Location = new System.Drawing.Point(260, 12);
            this.KeyVEdit.Name = "KeyVEdit";
            this.KeyVEdit.Required = true;
            this.KeyVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KeyVEdit.Size = new System.Drawing.Size(65, 21);
            this.KeyVEdit.TabIndex = 0;
            // 
            // DescriptionVEdit
            // 
            this.DescriptionVEdit.Enabled = false;
            this.DescriptionVEdit.Location = new System.Drawing.Point(327, 12);
            this.DescriptionVEdit.Name = "DescriptionVEdit";
            this.DescriptionVEdit.Required = false;
            this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DescriptionVEdit.Size = new System.Drawing.Size(367, 21);
            this.DescriptionVEdit.TabIndex = 1;
            // 
            // ValidFromVDateField
            // 
            this.ValidFromVDateField.Location = new System.Drawing.Point(260, 36);
            this.ValidFromVDateField.Name = "ValidFromVDateField";
            this.ValidFromVDateField.Required = true;
            this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValidFromVDateField.Size = new System.Drawing.Size(65, 21);
            this.ValidFromVDateField.TabIndex = 2;
            this.ValidFromVDateField.Leave += new System.EventHandler(this.ValidFromVDateFieldVOnExit);
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(26, 10);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYReEntry";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 3;
            // 
            // VObjectDetails1
            // 
            this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
            this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails1.FormClassName = "TVEETaxForm";
            this.VObjectDetails1.ListStateGridName = null;
            this.VObjectDetails1.Location = new System.Drawing.Point(26, 34);
            this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.ETAX;
            this.VObjectDetails1.Name = "VObjectDetails1";
            this.VObjectDetails1.ObjectID = null;
            this.VObjectDetails1.OIDCompany = null;
            this.VObjectDetails1.PackageName = "VEETax.bpl";
            this.VObjectDetails1.Parameter = null;
            this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.SlaveComponentName = null;
            this.VObjectDetails1.SwitchToDetail = false;
            this.VObjectDetails1.TabIndex = 4;
            this.VObjectDetails1.UseExisting = false;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.CancellationOfReEntryAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(700, 33);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 5;
            this.ActionList1.Visible = false;
            // 
            // CancellationOfReEntryAction
            // 
            this.CancellationOfReEntryAction.Category = "";
            this.CancellationOfReEntryAction.Checked = false;
            this.CancellationOfReEntryAction.ID = "";
            this.CancellationOfReEntryAction.ImageIndex = 10;
            this.CancellationOfReEntryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CancellationOfReEntryAction.Text = "Widerruf des Wiedereintrittes";
            this.CancellationOfReEntryAction.ToolTipText = "Widerruf des Wiedereintrittes";
            this.CancellationOfReEntryAction.Execute += new System.EventHandler(this.CancellationOfReEntryActionExecute);
            // 
            // TVReEntryDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VPanel1);
            this.Controls.Add(this.VPanel3);
            this.Controls.Add(this.VTranslator1);
            this.Controls.Add(this.VObjectDetails1);
            this.Controls.Add(this.ActionList1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVReEntryDetailFrame";
            this.Size = new System.Drawing.Size(842, 568);
            this.VPanel1.ResumeLayout(false);
            this.VPageControl1.ResumeLayout(false);
            this.TabSheet2.ResumeLayout(false);
            this.TabSheet2.PerformLayout();
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet1.PerformLayout();
            this.VPanel2.ResumeLayout(false);
            this.VPanel2.PerformLayout();
            this.VPanel3.ResumeLayout(false);
            this.VPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        protected ReEntryDetailState mState;
        public VarCom10.TVPanel VPanel1;
        public VarCom10.TVPageControl VPageControl1;
        public System.Windows.Forms.TabPage TabSheet1;
        public VarCom10.TVLabel ContractStartVLabel;
        public VarCom10.TVLabel ProbationStartVLabel;
        public VarCom10.TVLabel ProbationEndVLabel;
        public VarCom10.TVLabel AllowableEntryDateVLabel;
        public VarCom10.TVLabel EntryDateBrancheVLabel;
        public VarCom10.TVLabel OidEntryReasonVLabel;
        public VarCom10.TVLabel LimitedEmploymentVLabel;
        public VarCom10.TVLabel EmploymentLtdByVLabel;
        public VarCom10.TVLabel LimitedWorkPermitVLabel;
        public VarCom10.TVLabel WorkPermitLtdByVLabel;
        public VarCom10.TVLabel LtdResidencePermitVLabel;
        public VarCom10.TVLabel ResidPermitLtdByVLabel;
        public VarCom10.TVLabel PassportValidToVLabel;
        public VarCom10.TVLabel OidOccupationGroupPriorERVLabel;
        public VarCom10.TVLabel OidOccupationPriorERVLabel;
        public VarCom10.TVLabel OidOccupationGroupReEntryVLabel;
        public VarCom10.TVLabel OidOccupationReEntryVLabel;
        public VarCom10.TVLabel DateOfEntrySIVLabel;
        public VarCom10.TVLabel VLabel1;
        public VarCom10.TVLabel DateOfWithDrawalVLabel;
        public VarCom10.TVLabel DateOfWithDrawalSIVLabel;
        public VarCom10.TVDateField ContractStartVDateField;
        public VarCom10.TVDateField ProbationStartVDateField;
        public VarCom10.TVDateField ProbationEndVDateField;
        public VarCom10.TVDateField AllowableEntryDateVDateField;
        public VarCom10.TVDateField EntryDateBrancheVDateField;
        public VarCom10.TVCheckBox LimitedEmploymentVCheckBox;
        public VarCom10.TVDateField EmploymentLtdByVDateField;
        public VarCom10.TVCheckBox LimitedWorkPermitVCheckBox;
        public VarCom10.TVDateField WorkPermitLtdByVDateField;
        public VarCom10.TVCheckBox LtdResidencePermitVCheckBox;
        public VarCom10.TVDateField ResidPermitLtdByVDateField;
        public VarCom10.TVDateField PassportValidToVDateField;
        public VarCom10.TVEditPanel OidOccupationPriorERVEditPanel;
        public VarCom10.TVEdit OidOccupationPriorERVEdit;
        public VarCom10.TVEdit OidOccupationGroupPriorERVEdit;
        public VarCom10.TVEditPanel OidOccupationGroupPriorERVEditPanel;
        public VarCom10.TVEditPanel OidOccupationReEntryVEditPanel;
        public VarCom10.TVEdit OidOccupationReEntryVEdit;
        public VarCom10.TVEdit OidOccupationGroupReEntryVEdit;
        public VarCom10.TVEditPanel OidOccupationGroupReEntryVEditPanel;
        public VarCom10.TVEditPanel OidEntryReasonVEditPanel;
        public VarCom10.TVEdit OidEntryReasonVEdit;
        public VarCom10.TVDateField DateOfEntrySIVDateField;
        public VarCom10.TVDateField DateOfWithDrawalVDateField;
        public VarCom10.TVDateField DateOfWithDrawalSIVDateField;
        public VarCom10.TVPanel VPanel2;
        public VarCom10.TVDateField DateOfEntryVDateField;
        public System.Windows.Forms.TabPage TabSheet2;
        public VarCom10.TVLabel Label5;
        public VarCom10.TVLabel Label6;
        public VarCom10.TVLabel Label2;
        public VarCom10.TVLabel Label3;
        public VarCom10.TVLabel Label4;
        public VarCom10.TVLabel Label9;
        public VarCom10.TVLabel Label10;
        public VarCom10.TVLabel Label21;
        public VarCom10.TVLabel OidEmployeeGroupVLabel;
        public VarCom10.TVLabel OidEmployeeFunctionVLabel;
        public VarCom10.TVEditPanel PlantVEditPanel;
        public VarCom10.TVEditPanel EmployeeCircleVEditPanel;
        public VarCom10.TVEditPanel CostCenterVEditPanel;
        public VarCom10.TVEditPanel DepartmentVEditPanel;
        public VarCom10.TVEditPanel OrgUnitVEditPanel;
        public VarCom10.TVEditPanel PersonInChargeVEditPanel1;
        public VarCom10.TVEditPanel PersonInChargeVEditPanel2;
        public VarCom10.TVPanel PlantPanel;
        public VarCom10.TVPanel EmployeeCirclePanel;
        public VarCom10.TVPanel CostCenterPanel;
        public VarCom10.TVPanel DepartmentPanel;
        public VarCom10.TVPanel OrgUnitPanel;
        public VarCom10.TVPanel PersonInChargePanel1;
        public VarCom10.TVPanel PersonInChargePanel2;
        public VarCom10.TVEditPanel CostUnitVEditPanel;
        public VarCom10.TVPanel CostUnitPanel;
        public VarCom10.TVEditPanel OidEmployeeGroupVEditPanel;
        public VarCom10.TVEditPanel OidEmployeeFunctionVEditPanel;
        public VarCom10.TVPanel OidEmployeeGroupVPanel;
        public VarCom10.TVPanel OidEmployeeFunctionVPanel;
        public VarCom10.TVPanel VPanel3;
        public VarCom10.TVLabel KeyVLabel;
        public VarCom10.TVLabel ValidFromVLabel;
        public VarCom10.TVEdit KeyVEdit;
        public VarCom10.TVEdit DescriptionVEdit;
        public VarCom10.TVDateField ValidFromVDateField;
        public VarCom10.TVTranslator VTranslator1;
        public VarCom10.TVObjectDetails VObjectDetails1;
        public VarCom10.TTntActionList ActionList1;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;
        public VarCom10.TVLabel PlantPlaceVLabel;
        public VarCom10.TVEditPanel PlantPlaceVEditPanel;
        public VarCom10.TVPanel PlantPlaceVPanel;
        public Burkovsky.Controls.TTntAction CancellationOfReEntryAction;
    }
}
#pragma warning restore 1591
