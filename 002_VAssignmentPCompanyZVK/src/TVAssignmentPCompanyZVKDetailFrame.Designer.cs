using System.Drawing;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
namespace VAssignmentPCompanyZVK
{
	partial class TVAssignmentPCompanyZVKDetailFrame
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAssignmentPCompanyZVKDetailFrame));
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TntTabSheet1 = new System.Windows.Forms.TabPage();
			this.Iban3TextBox = new VarCom10.TVMaskedIbanTextBox();
			this.Iban2TextBox = new VarCom10.TVMaskedIbanTextBox();
			this.Iban1TextBox = new VarCom10.TVMaskedIbanTextBox();
			this.BLZ1VLabel = new VarCom10.TVLabel();
			this.AccountNumber1VLabel = new VarCom10.TVLabel();
			this.CompanyAccount1VLabel = new VarCom10.TVLabel();
			this.ReasonOfTransferCurrentYear1VLabel = new VarCom10.TVLabel();
			this.BLZ2VLabel = new VarCom10.TVLabel();
			this.AccountNumber2VLabel = new VarCom10.TVLabel();
			this.CompanyAccount2VLabel = new VarCom10.TVLabel();
			this.ReasonOfTransferCurrentYear2VLabel = new VarCom10.TVLabel();
			this.BLZ3VLabel = new VarCom10.TVLabel();
			this.AccountNumber3VLabel = new VarCom10.TVLabel();
			this.CompanyAccount3VLabel = new VarCom10.TVLabel();
			this.ReasonOfTransferCurrentYear3VLabel = new VarCom10.TVLabel();
			this.Overwrite1VLabel = new VarCom10.TVLabel();
			this.Overwrite2VLabel = new VarCom10.TVLabel();
			this.Overwrite3VLabel = new VarCom10.TVLabel();
			this.ReasonOfTransferPreviousYear1VLabel = new VarCom10.TVLabel();
			this.ReasonOfTransferPreviousYear3VLabel = new VarCom10.TVLabel();
			this.ReasonOfTransferPreviousYear2VLabel = new VarCom10.TVLabel();
			this.VLabel1 = new VarCom10.TVLabel();
			this.BankCodeNumber1VEdit = new VarCom10.TVEdit();
			this.AccountNumber1VEdit = new VarCom10.TVEdit();
			this.CompanyAccount1VComboBox = new VarCom10.TVComboBox();
			this.ReasonOfTransferCurrentYear1VEdit = new VarCom10.TVEdit();
			this.BicCode1VEdit = new VarCom10.TVEdit();
			this.BankCodeNumber2VEdit = new VarCom10.TVEdit();
			this.AccountNumber2VEdit = new VarCom10.TVEdit();
			this.CompanyAccount2VComboBox = new VarCom10.TVComboBox();
			this.ReasonOfTransferCurrentYear2VEdit = new VarCom10.TVEdit();
			this.BicCode2VEdit = new VarCom10.TVEdit();
			this.BankCodeNumber3VEdit = new VarCom10.TVEdit();
			this.AccountNumber3VEdit = new VarCom10.TVEdit();
			this.CompanyAccount3VComboBox = new VarCom10.TVComboBox();
			this.ReasonOfTransferCurrentYear3VEdit = new VarCom10.TVEdit();
			this.BicCode3VEdit = new VarCom10.TVEdit();
			this.Overwrite1VCheckBox = new VarCom10.TVCheckBox();
			this.Overwrite2VCheckBox = new VarCom10.TVCheckBox();
			this.Overwrite3VCheckBox = new VarCom10.TVCheckBox();
			this.ReasonOfTransferPreviousYear1VEdit = new VarCom10.TVEdit();
			this.ReasonOfTransferPreviousYear3VEdit = new VarCom10.TVEdit();
			this.ReasonOfTransferPreviousYear2VEdit = new VarCom10.TVEdit();
			this.Bank1VEditPanel = new VarCom10.TVEditPanel();
			this.Bank2VEditPanel = new VarCom10.TVEditPanel();
			this.Bank3VEditPanel = new VarCom10.TVEditPanel();
			this.RecipientVEdit1 = new VarCom10.TVEdit();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.HealthfundLabel = new VarCom10.TVLabel();
			this.IdentNumberVLabel = new VarCom10.TVLabel();
			this.PossibleCertificateVLabel = new VarCom10.TVLabel();
			this.MonthlyrecapitalisationAmountVLabel = new VarCom10.TVLabel();
			this.CalculateAddContZvkVLabel = new VarCom10.TVLabel();
			this.CalculateAddContZvkVCheckBox = new VarCom10.TVCheckBox();
			this.CalculateAssessmZvkVLabel = new VarCom10.TVLabel();
			this.CalculateAssessmZvkVCheckBox = new VarCom10.TVCheckBox();
			this.RecipientVEditPanel = new VarCom10.TVEditPanel();
			this.IdentNumberVEdit = new VarCom10.TVEdit();
			this.PossibleCertificateVComboBox = new VarCom10.TVComboBox();
			this.MonthlyrecapitalisationAmountVNumberField = new VarCom10.TVNumberField();
			this.TabSheet3 = new System.Windows.Forms.TabPage();
			this.PContactPanel1 = new PComponents.TPContactPanel();
			this.VPanel1 = new VarCom10.TVPanel();
			this.ContactPersonVEdit = new VarCom10.TVEdit();
			this.ContactPersonVLabel = new VarCom10.TVLabel();
			this.MobilNumberVEdit = new VarCom10.TVEdit();
			this.MobilNumberVLabel = new VarCom10.TVLabel();
			this.Label4 = new VarCom10.TVLabel();
			this.VLabel2 = new VarCom10.TVLabel();
			this.TelephoneNumberVLabel = new VarCom10.TVLabel();
			this.EMailAddressVLabel = new VarCom10.TVLabel();
			this.InternetAddressVLabel = new VarCom10.TVLabel();
			this.TelephoneNumberVEdit = new VarCom10.TVEdit();
			this.FaxNumberVLabel = new VarCom10.TVLabel();
			this.FaxNumberVEdit = new VarCom10.TVEdit();
			this.EMailAddressVEditPanel = new VarCom10.TVEditPanel();
			this.InternetAddressVEditPanel = new VarCom10.TVEditPanel();
			this.RecipientVEdit2 = new VarCom10.TVEdit();
			this.TabSheet4 = new System.Windows.Forms.TabPage();
			this.PNotePanel1 = new PComponents.TPNotePanel();
			this.VPanel2 = new VarCom10.TVPanel();
			this.RecipientVEdit3 = new VarCom10.TVEdit();
			this.Label7 = new VarCom10.TVLabel();
			this.TabPageZVERecipient = new System.Windows.Forms.TabPage();
			this.DateOfAdmissionMonthlyVLabel = new VarCom10.TVLabel();
			this.DateOfAdmissionMonthlyVDateField = new VarCom10.TVDateField();
			this.Label8 = new VarCom10.TVLabel();
			this.RecipientVEdit4 = new VarCom10.TVEdit();
			this.SenderTextVEdit = new VarCom10.TVEdit();
			this.SenderTextVLabel = new VarCom10.TVLabel();
			this.SenderDescriptionVEdit = new VarCom10.TVEdit();
			this.SenderDescriptionVLabel = new VarCom10.TVLabel();
			this.tvLabel1 = new VarCom10.TVLabel();
			this.DateOfAdmissionVLabel = new VarCom10.TVLabel();
			this.DateOfAdmissionVDateField = new VarCom10.TVDateField();
			this.AdmissionNumberVEdit = new VarCom10.TVEdit();
			this.AdmissionNumberVLabel = new VarCom10.TVLabel();
			this.AdmissionVCheckBox = new VarCom10.TVCheckBox();
			this.AdmissionVLabel = new VarCom10.TVLabel();
			this.FileNumberVNumberField = new VarCom10.TVNumberField();
			this.FileNumberVLabel = new VarCom10.TVLabel();
			this.TabPageZVEMessages = new System.Windows.Forms.TabPage();
			this.Label9 = new VarCom10.TVLabel();
			this.RecipientVEdit5 = new VarCom10.TVEdit();
			this.RecipientAdviceVLabel = new VarCom10.TVLabel();
			this.RecipientAdviceVEditPanel = new VarCom10.TVEditPanel();
			this.TopVPanel = new VarCom10.TVPanel();
			this.KeyVLabel = new VarCom10.TVLabel();
			this.ValidFromVLabel = new VarCom10.TVLabel();
			this.KeyVEditPanel = new VarCom10.TVEditPanel();
			this.DescriptionVEdit = new VarCom10.TVEdit();
			this.ValidFromVDateField = new VarCom10.TVDateField();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New2 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete2 = new System.Windows.Forms.ToolStripMenuItem();
			this.PopupMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.PopupMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.PageControl1.SuspendLayout();
			this.TntTabSheet1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			this.TabSheet3.SuspendLayout();
			this.VPanel1.SuspendLayout();
			this.TabSheet4.SuspendLayout();
			this.VPanel2.SuspendLayout();
			this.TabPageZVERecipient.SuspendLayout();
			this.TabPageZVEMessages.SuspendLayout();
			this.TopVPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.PopupMenu1.SuspendLayout();
			this.PopupMenu2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TntTabSheet1;
			this.PageControl1.ActivePageIndex = 1;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Controls.Add(this.TntTabSheet1);
			this.PageControl1.Controls.Add(this.TabSheet3);
			this.PageControl1.Controls.Add(this.TabSheet4);
			this.PageControl1.Controls.Add(this.TabPageZVERecipient);
			this.PageControl1.Controls.Add(this.TabPageZVEMessages);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 65);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(787, 533);
			this.PageControl1.TabIndex = 1;
			// 
			// TntTabSheet1
			// 
			this.ActionList1.SetAction(this.TntTabSheet1, null);
			this.TntTabSheet1.Controls.Add(this.Iban3TextBox);
			this.TntTabSheet1.Controls.Add(this.Iban2TextBox);
			this.TntTabSheet1.Controls.Add(this.Iban1TextBox);
			this.TntTabSheet1.Controls.Add(this.BLZ1VLabel);
			this.TntTabSheet1.Controls.Add(this.AccountNumber1VLabel);
			this.TntTabSheet1.Controls.Add(this.CompanyAccount1VLabel);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferCurrentYear1VLabel);
			this.TntTabSheet1.Controls.Add(this.BLZ2VLabel);
			this.TntTabSheet1.Controls.Add(this.AccountNumber2VLabel);
			this.TntTabSheet1.Controls.Add(this.CompanyAccount2VLabel);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferCurrentYear2VLabel);
			this.TntTabSheet1.Controls.Add(this.BLZ3VLabel);
			this.TntTabSheet1.Controls.Add(this.AccountNumber3VLabel);
			this.TntTabSheet1.Controls.Add(this.CompanyAccount3VLabel);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferCurrentYear3VLabel);
			this.TntTabSheet1.Controls.Add(this.Overwrite1VLabel);
			this.TntTabSheet1.Controls.Add(this.Overwrite2VLabel);
			this.TntTabSheet1.Controls.Add(this.Overwrite3VLabel);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferPreviousYear1VLabel);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferPreviousYear3VLabel);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferPreviousYear2VLabel);
			this.TntTabSheet1.Controls.Add(this.VLabel1);
			this.TntTabSheet1.Controls.Add(this.BankCodeNumber1VEdit);
			this.TntTabSheet1.Controls.Add(this.AccountNumber1VEdit);
			this.TntTabSheet1.Controls.Add(this.CompanyAccount1VComboBox);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferCurrentYear1VEdit);
			this.TntTabSheet1.Controls.Add(this.BicCode1VEdit);
			this.TntTabSheet1.Controls.Add(this.BankCodeNumber2VEdit);
			this.TntTabSheet1.Controls.Add(this.AccountNumber2VEdit);
			this.TntTabSheet1.Controls.Add(this.CompanyAccount2VComboBox);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferCurrentYear2VEdit);
			this.TntTabSheet1.Controls.Add(this.BicCode2VEdit);
			this.TntTabSheet1.Controls.Add(this.BankCodeNumber3VEdit);
			this.TntTabSheet1.Controls.Add(this.AccountNumber3VEdit);
			this.TntTabSheet1.Controls.Add(this.CompanyAccount3VComboBox);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferCurrentYear3VEdit);
			this.TntTabSheet1.Controls.Add(this.BicCode3VEdit);
			this.TntTabSheet1.Controls.Add(this.Overwrite1VCheckBox);
			this.TntTabSheet1.Controls.Add(this.Overwrite2VCheckBox);
			this.TntTabSheet1.Controls.Add(this.Overwrite3VCheckBox);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferPreviousYear1VEdit);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferPreviousYear3VEdit);
			this.TntTabSheet1.Controls.Add(this.ReasonOfTransferPreviousYear2VEdit);
			this.TntTabSheet1.Controls.Add(this.Bank1VEditPanel);
			this.TntTabSheet1.Controls.Add(this.Bank2VEditPanel);
			this.TntTabSheet1.Controls.Add(this.Bank3VEditPanel);
			this.TntTabSheet1.Controls.Add(this.RecipientVEdit1);
			this.TntTabSheet1.Location = new System.Drawing.Point(4, 22);
			this.TntTabSheet1.Name = "TntTabSheet1";
			this.TntTabSheet1.Size = new System.Drawing.Size(779, 507);
			this.TntTabSheet1.TabIndex = 1;
			this.TntTabSheet1.Text = "Bankverbindungen";
			// 
			// Iban3TextBox
			// 
			this.Iban3TextBox.Enabled = false;
			this.Iban3TextBox.Location = new System.Drawing.Point(248, 383);
			this.Iban3TextBox.Mask = "LLaa aaaa aaaa aaaa aaaa aaaa aaaa aaaa";
			this.Iban3TextBox.Name = "Iban3TextBox";
			this.Iban3TextBox.Required = false;
			this.Iban3TextBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Iban3TextBox.Size = new System.Drawing.Size(210, 21);
			this.Iban3TextBox.TabIndex = 24;
			this.Iban3TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.Iban3TextBox.TextChanged += new System.EventHandler(this.Change);
			// 
			// Iban2TextBox
			// 
			this.Iban2TextBox.Enabled = false;
			this.Iban2TextBox.Location = new System.Drawing.Point(248, 237);
			this.Iban2TextBox.Mask = "LLaa aaaa aaaa aaaa aaaa aaaa aaaa aaaa";
			this.Iban2TextBox.Name = "Iban2TextBox";
			this.Iban2TextBox.Required = false;
			this.Iban2TextBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Iban2TextBox.Size = new System.Drawing.Size(210, 21);
			this.Iban2TextBox.TabIndex = 15;
			this.Iban2TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.Iban2TextBox.TextChanged += new System.EventHandler(this.Change);
			// 
			// Iban1TextBox
			// 
			this.Iban1TextBox.Enabled = false;
			this.Iban1TextBox.Location = new System.Drawing.Point(248, 90);
			this.Iban1TextBox.Mask = "LLaa aaaa aaaa aaaa aaaa aaaa aaaa aaaa";
			this.Iban1TextBox.Name = "Iban1TextBox";
			this.Iban1TextBox.Required = false;
			this.Iban1TextBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Iban1TextBox.Size = new System.Drawing.Size(210, 21);
			this.Iban1TextBox.TabIndex = 6;
			this.Iban1TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.Iban1TextBox.TextChanged += new System.EventHandler(this.Change);
			// 
			// BLZ1VLabel
			// 
			this.BLZ1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BLZ1VLabel.AutoTruncate = false;
			this.BLZ1VLabel.BackColor = System.Drawing.Color.Transparent;
			this.BLZ1VLabel.CheckBox = null;
			this.BLZ1VLabel.FocusControl = null;
			this.BLZ1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BLZ1VLabel.Location = new System.Drawing.Point(118, 71);
			this.BLZ1VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BLZ1VLabel.Name = "BLZ1VLabel";
			this.BLZ1VLabel.Size = new System.Drawing.Size(48, 13);
			this.BLZ1VLabel.TabIndex = 0;
			this.BLZ1VLabel.Text = "BLZ, BIC";
			this.BLZ1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AccountNumber1VLabel
			// 
			this.AccountNumber1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AccountNumber1VLabel.AutoTruncate = false;
			this.AccountNumber1VLabel.BackColor = System.Drawing.Color.Transparent;
			this.AccountNumber1VLabel.CheckBox = null;
			this.AccountNumber1VLabel.FocusControl = null;
			this.AccountNumber1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AccountNumber1VLabel.Location = new System.Drawing.Point(59, 94);
			this.AccountNumber1VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AccountNumber1VLabel.Name = "AccountNumber1VLabel";
			this.AccountNumber1VLabel.Size = new System.Drawing.Size(107, 13);
			this.AccountNumber1VLabel.TabIndex = 1;
			this.AccountNumber1VLabel.Text = "Bankkonto-Nr., IBAN";
			this.AccountNumber1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CompanyAccount1VLabel
			// 
			this.CompanyAccount1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CompanyAccount1VLabel.AutoTruncate = false;
			this.CompanyAccount1VLabel.BackColor = System.Drawing.Color.Transparent;
			this.CompanyAccount1VLabel.CheckBox = null;
			this.CompanyAccount1VLabel.FocusControl = null;
			this.CompanyAccount1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CompanyAccount1VLabel.Location = new System.Drawing.Point(109, 164);
			this.CompanyAccount1VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CompanyAccount1VLabel.Name = "CompanyAccount1VLabel";
			this.CompanyAccount1VLabel.Size = new System.Drawing.Size(57, 13);
			this.CompanyAccount1VLabel.TabIndex = 2;
			this.CompanyAccount1VLabel.Text = "Bankkonto";
			this.CompanyAccount1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReasonOfTransferCurrentYear1VLabel
			// 
			this.ReasonOfTransferCurrentYear1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonOfTransferCurrentYear1VLabel.AutoTruncate = false;
			this.ReasonOfTransferCurrentYear1VLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonOfTransferCurrentYear1VLabel.CheckBox = null;
			this.ReasonOfTransferCurrentYear1VLabel.FocusControl = null;
			this.ReasonOfTransferCurrentYear1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonOfTransferCurrentYear1VLabel.Location = new System.Drawing.Point(22, 117);
			this.ReasonOfTransferCurrentYear1VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonOfTransferCurrentYear1VLabel.Name = "ReasonOfTransferCurrentYear1VLabel";
			this.ReasonOfTransferCurrentYear1VLabel.Size = new System.Drawing.Size(144, 13);
			this.ReasonOfTransferCurrentYear1VLabel.TabIndex = 3;
			this.ReasonOfTransferCurrentYear1VLabel.Text = "Verwendungszweck lfd. Jahr";
			this.ReasonOfTransferCurrentYear1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BLZ2VLabel
			// 
			this.BLZ2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BLZ2VLabel.AutoTruncate = false;
			this.BLZ2VLabel.BackColor = System.Drawing.Color.Transparent;
			this.BLZ2VLabel.CheckBox = null;
			this.BLZ2VLabel.FocusControl = null;
			this.BLZ2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BLZ2VLabel.Location = new System.Drawing.Point(118, 218);
			this.BLZ2VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BLZ2VLabel.Name = "BLZ2VLabel";
			this.BLZ2VLabel.Size = new System.Drawing.Size(48, 13);
			this.BLZ2VLabel.TabIndex = 4;
			this.BLZ2VLabel.Text = "BLZ, BIC";
			this.BLZ2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AccountNumber2VLabel
			// 
			this.AccountNumber2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AccountNumber2VLabel.AutoTruncate = false;
			this.AccountNumber2VLabel.BackColor = System.Drawing.Color.Transparent;
			this.AccountNumber2VLabel.CheckBox = null;
			this.AccountNumber2VLabel.FocusControl = null;
			this.AccountNumber2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AccountNumber2VLabel.Location = new System.Drawing.Point(59, 241);
			this.AccountNumber2VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AccountNumber2VLabel.Name = "AccountNumber2VLabel";
			this.AccountNumber2VLabel.Size = new System.Drawing.Size(107, 13);
			this.AccountNumber2VLabel.TabIndex = 5;
			this.AccountNumber2VLabel.Text = "Bankkonto-Nr., IBAN";
			this.AccountNumber2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CompanyAccount2VLabel
			// 
			this.CompanyAccount2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CompanyAccount2VLabel.AutoTruncate = false;
			this.CompanyAccount2VLabel.BackColor = System.Drawing.Color.Transparent;
			this.CompanyAccount2VLabel.CheckBox = null;
			this.CompanyAccount2VLabel.FocusControl = null;
			this.CompanyAccount2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CompanyAccount2VLabel.Location = new System.Drawing.Point(109, 310);
			this.CompanyAccount2VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CompanyAccount2VLabel.Name = "CompanyAccount2VLabel";
			this.CompanyAccount2VLabel.Size = new System.Drawing.Size(57, 13);
			this.CompanyAccount2VLabel.TabIndex = 6;
			this.CompanyAccount2VLabel.Text = "Bankkonto";
			this.CompanyAccount2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReasonOfTransferCurrentYear2VLabel
			// 
			this.ReasonOfTransferCurrentYear2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonOfTransferCurrentYear2VLabel.AutoTruncate = false;
			this.ReasonOfTransferCurrentYear2VLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonOfTransferCurrentYear2VLabel.CheckBox = null;
			this.ReasonOfTransferCurrentYear2VLabel.FocusControl = null;
			this.ReasonOfTransferCurrentYear2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonOfTransferCurrentYear2VLabel.Location = new System.Drawing.Point(22, 264);
			this.ReasonOfTransferCurrentYear2VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonOfTransferCurrentYear2VLabel.Name = "ReasonOfTransferCurrentYear2VLabel";
			this.ReasonOfTransferCurrentYear2VLabel.Size = new System.Drawing.Size(144, 13);
			this.ReasonOfTransferCurrentYear2VLabel.TabIndex = 7;
			this.ReasonOfTransferCurrentYear2VLabel.Text = "Verwendungszweck lfd. Jahr";
			this.ReasonOfTransferCurrentYear2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BLZ3VLabel
			// 
			this.BLZ3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BLZ3VLabel.AutoTruncate = false;
			this.BLZ3VLabel.BackColor = System.Drawing.Color.Transparent;
			this.BLZ3VLabel.CheckBox = null;
			this.BLZ3VLabel.FocusControl = null;
			this.BLZ3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BLZ3VLabel.Location = new System.Drawing.Point(118, 364);
			this.BLZ3VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BLZ3VLabel.Name = "BLZ3VLabel";
			this.BLZ3VLabel.Size = new System.Drawing.Size(48, 13);
			this.BLZ3VLabel.TabIndex = 8;
			this.BLZ3VLabel.Text = "BLZ, BIC";
			this.BLZ3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AccountNumber3VLabel
			// 
			this.AccountNumber3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AccountNumber3VLabel.AutoTruncate = false;
			this.AccountNumber3VLabel.BackColor = System.Drawing.Color.Transparent;
			this.AccountNumber3VLabel.CheckBox = null;
			this.AccountNumber3VLabel.FocusControl = null;
			this.AccountNumber3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AccountNumber3VLabel.Location = new System.Drawing.Point(59, 387);
			this.AccountNumber3VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AccountNumber3VLabel.Name = "AccountNumber3VLabel";
			this.AccountNumber3VLabel.Size = new System.Drawing.Size(107, 13);
			this.AccountNumber3VLabel.TabIndex = 9;
			this.AccountNumber3VLabel.Text = "Bankkonto-Nr., IBAN";
			this.AccountNumber3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CompanyAccount3VLabel
			// 
			this.CompanyAccount3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CompanyAccount3VLabel.AutoTruncate = false;
			this.CompanyAccount3VLabel.BackColor = System.Drawing.Color.Transparent;
			this.CompanyAccount3VLabel.CheckBox = null;
			this.CompanyAccount3VLabel.FocusControl = null;
			this.CompanyAccount3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CompanyAccount3VLabel.Location = new System.Drawing.Point(109, 457);
			this.CompanyAccount3VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CompanyAccount3VLabel.Name = "CompanyAccount3VLabel";
			this.CompanyAccount3VLabel.Size = new System.Drawing.Size(57, 13);
			this.CompanyAccount3VLabel.TabIndex = 10;
			this.CompanyAccount3VLabel.Text = "Bankkonto";
			this.CompanyAccount3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReasonOfTransferCurrentYear3VLabel
			// 
			this.ReasonOfTransferCurrentYear3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonOfTransferCurrentYear3VLabel.AutoTruncate = false;
			this.ReasonOfTransferCurrentYear3VLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonOfTransferCurrentYear3VLabel.CheckBox = null;
			this.ReasonOfTransferCurrentYear3VLabel.FocusControl = null;
			this.ReasonOfTransferCurrentYear3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonOfTransferCurrentYear3VLabel.Location = new System.Drawing.Point(22, 410);
			this.ReasonOfTransferCurrentYear3VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonOfTransferCurrentYear3VLabel.Name = "ReasonOfTransferCurrentYear3VLabel";
			this.ReasonOfTransferCurrentYear3VLabel.Size = new System.Drawing.Size(144, 13);
			this.ReasonOfTransferCurrentYear3VLabel.TabIndex = 11;
			this.ReasonOfTransferCurrentYear3VLabel.Text = "Verwendungszweck lfd. Jahr";
			this.ReasonOfTransferCurrentYear3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Overwrite1VLabel
			// 
			this.Overwrite1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Overwrite1VLabel.AutoTruncate = false;
			this.Overwrite1VLabel.BackColor = System.Drawing.Color.Transparent;
			this.Overwrite1VLabel.CheckBox = null;
			this.Overwrite1VLabel.FocusControl = null;
			this.Overwrite1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Overwrite1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Overwrite1VLabel.Location = new System.Drawing.Point(65, 48);
			this.Overwrite1VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Overwrite1VLabel.Name = "Overwrite1VLabel";
			this.Overwrite1VLabel.Size = new System.Drawing.Size(101, 13);
			this.Overwrite1VLabel.TabIndex = 12;
			this.Overwrite1VLabel.Text = "Umlagebeiträge:";
			this.Overwrite1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Overwrite2VLabel
			// 
			this.Overwrite2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Overwrite2VLabel.AutoTruncate = false;
			this.Overwrite2VLabel.BackColor = System.Drawing.Color.Transparent;
			this.Overwrite2VLabel.CheckBox = null;
			this.Overwrite2VLabel.FocusControl = null;
			this.Overwrite2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Overwrite2VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Overwrite2VLabel.Location = new System.Drawing.Point(69, 195);
			this.Overwrite2VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Overwrite2VLabel.Name = "Overwrite2VLabel";
			this.Overwrite2VLabel.Size = new System.Drawing.Size(97, 13);
			this.Overwrite2VLabel.TabIndex = 13;
			this.Overwrite2VLabel.Text = "Sanierungsgeld:";
			this.Overwrite2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Overwrite3VLabel
			// 
			this.Overwrite3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Overwrite3VLabel.AutoTruncate = false;
			this.Overwrite3VLabel.BackColor = System.Drawing.Color.Transparent;
			this.Overwrite3VLabel.CheckBox = null;
			this.Overwrite3VLabel.FocusControl = null;
			this.Overwrite3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Overwrite3VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Overwrite3VLabel.Location = new System.Drawing.Point(70, 341);
			this.Overwrite3VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Overwrite3VLabel.Name = "Overwrite3VLabel";
			this.Overwrite3VLabel.Size = new System.Drawing.Size(96, 13);
			this.Overwrite3VLabel.TabIndex = 14;
			this.Overwrite3VLabel.Text = "Zusatzbeiträge:";
			this.Overwrite3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReasonOfTransferPreviousYear1VLabel
			// 
			this.ReasonOfTransferPreviousYear1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonOfTransferPreviousYear1VLabel.AutoTruncate = false;
			this.ReasonOfTransferPreviousYear1VLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonOfTransferPreviousYear1VLabel.CheckBox = null;
			this.ReasonOfTransferPreviousYear1VLabel.FocusControl = null;
			this.ReasonOfTransferPreviousYear1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonOfTransferPreviousYear1VLabel.Location = new System.Drawing.Point(27, 140);
			this.ReasonOfTransferPreviousYear1VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonOfTransferPreviousYear1VLabel.Name = "ReasonOfTransferPreviousYear1VLabel";
			this.ReasonOfTransferPreviousYear1VLabel.Size = new System.Drawing.Size(139, 13);
			this.ReasonOfTransferPreviousYear1VLabel.TabIndex = 15;
			this.ReasonOfTransferPreviousYear1VLabel.Text = "Verwendungszweck Vorjahr";
			this.ReasonOfTransferPreviousYear1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReasonOfTransferPreviousYear3VLabel
			// 
			this.ReasonOfTransferPreviousYear3VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonOfTransferPreviousYear3VLabel.AutoTruncate = false;
			this.ReasonOfTransferPreviousYear3VLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonOfTransferPreviousYear3VLabel.CheckBox = null;
			this.ReasonOfTransferPreviousYear3VLabel.FocusControl = null;
			this.ReasonOfTransferPreviousYear3VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonOfTransferPreviousYear3VLabel.Location = new System.Drawing.Point(27, 433);
			this.ReasonOfTransferPreviousYear3VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonOfTransferPreviousYear3VLabel.Name = "ReasonOfTransferPreviousYear3VLabel";
			this.ReasonOfTransferPreviousYear3VLabel.Size = new System.Drawing.Size(139, 13);
			this.ReasonOfTransferPreviousYear3VLabel.TabIndex = 16;
			this.ReasonOfTransferPreviousYear3VLabel.Text = "Verwendungszweck Vorjahr";
			this.ReasonOfTransferPreviousYear3VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReasonOfTransferPreviousYear2VLabel
			// 
			this.ReasonOfTransferPreviousYear2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonOfTransferPreviousYear2VLabel.AutoTruncate = false;
			this.ReasonOfTransferPreviousYear2VLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonOfTransferPreviousYear2VLabel.CheckBox = null;
			this.ReasonOfTransferPreviousYear2VLabel.FocusControl = null;
			this.ReasonOfTransferPreviousYear2VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonOfTransferPreviousYear2VLabel.Location = new System.Drawing.Point(27, 287);
			this.ReasonOfTransferPreviousYear2VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonOfTransferPreviousYear2VLabel.Name = "ReasonOfTransferPreviousYear2VLabel";
			this.ReasonOfTransferPreviousYear2VLabel.Size = new System.Drawing.Size(139, 13);
			this.ReasonOfTransferPreviousYear2VLabel.TabIndex = 17;
			this.ReasonOfTransferPreviousYear2VLabel.Text = "Verwendungszweck Vorjahr";
			this.ReasonOfTransferPreviousYear2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel1
			// 
			this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel1.AutoTruncate = false;
			this.VLabel1.BackColor = System.Drawing.Color.Transparent;
			this.VLabel1.CheckBox = null;
			this.VLabel1.FocusControl = null;
			this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel1.Location = new System.Drawing.Point(107, 14);
			this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel1.Name = "VLabel1";
			this.VLabel1.Size = new System.Drawing.Size(59, 13);
			this.VLabel1.TabIndex = 18;
			this.VLabel1.Text = "Empfänger";
			this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BankCodeNumber1VEdit
			// 
			this.BankCodeNumber1VEdit.Enabled = false;
			this.BankCodeNumber1VEdit.Location = new System.Drawing.Point(170, 67);
			this.BankCodeNumber1VEdit.Name = "BankCodeNumber1VEdit";
			this.BankCodeNumber1VEdit.Required = true;
			this.BankCodeNumber1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BankCodeNumber1VEdit.Size = new System.Drawing.Size(77, 21);
			this.BankCodeNumber1VEdit.TabIndex = 2;
			this.BankCodeNumber1VEdit.TextChanged += new System.EventHandler(this.Change);
			this.BankCodeNumber1VEdit.Leave += new System.EventHandler(this.BankCodeNumber1VEditExit);
			// 
			// AccountNumber1VEdit
			// 
			this.AccountNumber1VEdit.Enabled = false;
			this.AccountNumber1VEdit.Location = new System.Drawing.Point(170, 90);
			this.AccountNumber1VEdit.MaxLength = 10;
			this.AccountNumber1VEdit.Name = "AccountNumber1VEdit";
			this.AccountNumber1VEdit.Required = true;
			this.AccountNumber1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AccountNumber1VEdit.Size = new System.Drawing.Size(77, 21);
			this.AccountNumber1VEdit.TabIndex = 5;
			this.AccountNumber1VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// CompanyAccount1VComboBox
			// 
			this.CompanyAccount1VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.CompanyAccount1VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.CompanyAccount1VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CompanyAccount1VComboBox.Delimiter = '|';
			this.CompanyAccount1VComboBox.DropDownColumns = 1;
			this.CompanyAccount1VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CompanyAccount1VComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CompanyAccount1VComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CompanyAccount1VComboBox.ItemHeight = 13;
			this.CompanyAccount1VComboBox.ItemIndex = -1;
			this.CompanyAccount1VComboBox.LicenseCode = null;
			this.CompanyAccount1VComboBox.Location = new System.Drawing.Point(170, 160);
			this.CompanyAccount1VComboBox.Name = "CompanyAccount1VComboBox";
			this.CompanyAccount1VComboBox.OldIndex = 0;
			this.CompanyAccount1VComboBox.Required = true;
			this.CompanyAccount1VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CompanyAccount1VComboBox.Size = new System.Drawing.Size(420, 21);
			this.CompanyAccount1VComboBox.TabIndex = 9;
			this.CompanyAccount1VComboBox.VItems = null;
			this.CompanyAccount1VComboBox.SelectionChangeCommitted += new System.EventHandler(this.CompanyAccount1VComboBoxChange);
			// 
			// ReasonOfTransferCurrentYear1VEdit
			// 
			this.ReasonOfTransferCurrentYear1VEdit.Location = new System.Drawing.Point(170, 113);
			this.ReasonOfTransferCurrentYear1VEdit.MaxLength = 40;
			this.ReasonOfTransferCurrentYear1VEdit.Name = "ReasonOfTransferCurrentYear1VEdit";
			this.ReasonOfTransferCurrentYear1VEdit.Required = true;
			this.ReasonOfTransferCurrentYear1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReasonOfTransferCurrentYear1VEdit.Size = new System.Drawing.Size(288, 21);
			this.ReasonOfTransferCurrentYear1VEdit.TabIndex = 7;
			this.ReasonOfTransferCurrentYear1VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// BicCode1VEdit
			// 
			this.BicCode1VEdit.Location = new System.Drawing.Point(248, 67);
			this.BicCode1VEdit.Name = "BicCode1VEdit";
			this.BicCode1VEdit.Required = false;
			this.BicCode1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BicCode1VEdit.Size = new System.Drawing.Size(90, 21);
			this.BicCode1VEdit.TabIndex = 3;
			this.BicCode1VEdit.TextChanged += new System.EventHandler(this.Change);
			this.BicCode1VEdit.Leave += new System.EventHandler(this.BicCode1VEditExit);
			// 
			// BankCodeNumber2VEdit
			// 
			this.BankCodeNumber2VEdit.Enabled = false;
			this.BankCodeNumber2VEdit.Location = new System.Drawing.Point(170, 214);
			this.BankCodeNumber2VEdit.Name = "BankCodeNumber2VEdit";
			this.BankCodeNumber2VEdit.Required = true;
			this.BankCodeNumber2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BankCodeNumber2VEdit.Size = new System.Drawing.Size(77, 21);
			this.BankCodeNumber2VEdit.TabIndex = 11;
			this.BankCodeNumber2VEdit.TextChanged += new System.EventHandler(this.Change);
			this.BankCodeNumber2VEdit.Leave += new System.EventHandler(this.BankCodeNumber2VEditExit);
			// 
			// AccountNumber2VEdit
			// 
			this.AccountNumber2VEdit.Enabled = false;
			this.AccountNumber2VEdit.Location = new System.Drawing.Point(170, 237);
			this.AccountNumber2VEdit.MaxLength = 10;
			this.AccountNumber2VEdit.Name = "AccountNumber2VEdit";
			this.AccountNumber2VEdit.Required = true;
			this.AccountNumber2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AccountNumber2VEdit.Size = new System.Drawing.Size(77, 21);
			this.AccountNumber2VEdit.TabIndex = 14;
			this.AccountNumber2VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// CompanyAccount2VComboBox
			// 
			this.CompanyAccount2VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.CompanyAccount2VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.CompanyAccount2VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CompanyAccount2VComboBox.Delimiter = '|';
			this.CompanyAccount2VComboBox.DropDownColumns = 1;
			this.CompanyAccount2VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CompanyAccount2VComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CompanyAccount2VComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CompanyAccount2VComboBox.ItemHeight = 13;
			this.CompanyAccount2VComboBox.ItemIndex = -1;
			this.CompanyAccount2VComboBox.LicenseCode = null;
			this.CompanyAccount2VComboBox.Location = new System.Drawing.Point(170, 306);
			this.CompanyAccount2VComboBox.Name = "CompanyAccount2VComboBox";
			this.CompanyAccount2VComboBox.OldIndex = 0;
			this.CompanyAccount2VComboBox.Required = true;
			this.CompanyAccount2VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CompanyAccount2VComboBox.Size = new System.Drawing.Size(420, 21);
			this.CompanyAccount2VComboBox.TabIndex = 18;
			this.CompanyAccount2VComboBox.VItems = null;
			this.CompanyAccount2VComboBox.SelectionChangeCommitted += new System.EventHandler(this.CompanyAccount2VComboBoxChange);
			// 
			// ReasonOfTransferCurrentYear2VEdit
			// 
			this.ReasonOfTransferCurrentYear2VEdit.Location = new System.Drawing.Point(170, 260);
			this.ReasonOfTransferCurrentYear2VEdit.MaxLength = 40;
			this.ReasonOfTransferCurrentYear2VEdit.Name = "ReasonOfTransferCurrentYear2VEdit";
			this.ReasonOfTransferCurrentYear2VEdit.Required = true;
			this.ReasonOfTransferCurrentYear2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReasonOfTransferCurrentYear2VEdit.Size = new System.Drawing.Size(288, 21);
			this.ReasonOfTransferCurrentYear2VEdit.TabIndex = 16;
			this.ReasonOfTransferCurrentYear2VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// BicCode2VEdit
			// 
			this.BicCode2VEdit.Location = new System.Drawing.Point(248, 214);
			this.BicCode2VEdit.Name = "BicCode2VEdit";
			this.BicCode2VEdit.Required = false;
			this.BicCode2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BicCode2VEdit.Size = new System.Drawing.Size(90, 21);
			this.BicCode2VEdit.TabIndex = 12;
			this.BicCode2VEdit.TextChanged += new System.EventHandler(this.Change);
			this.BicCode2VEdit.Leave += new System.EventHandler(this.BicCode2VEditExit);
			// 
			// BankCodeNumber3VEdit
			// 
			this.BankCodeNumber3VEdit.Enabled = false;
			this.BankCodeNumber3VEdit.Location = new System.Drawing.Point(170, 360);
			this.BankCodeNumber3VEdit.Name = "BankCodeNumber3VEdit";
			this.BankCodeNumber3VEdit.Required = true;
			this.BankCodeNumber3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BankCodeNumber3VEdit.Size = new System.Drawing.Size(77, 21);
			this.BankCodeNumber3VEdit.TabIndex = 20;
			this.BankCodeNumber3VEdit.TextChanged += new System.EventHandler(this.Change);
			this.BankCodeNumber3VEdit.Leave += new System.EventHandler(this.BankCodeNumber3VEditExit);
			// 
			// AccountNumber3VEdit
			// 
			this.AccountNumber3VEdit.Enabled = false;
			this.AccountNumber3VEdit.Location = new System.Drawing.Point(170, 383);
			this.AccountNumber3VEdit.MaxLength = 10;
			this.AccountNumber3VEdit.Name = "AccountNumber3VEdit";
			this.AccountNumber3VEdit.Required = true;
			this.AccountNumber3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AccountNumber3VEdit.Size = new System.Drawing.Size(77, 21);
			this.AccountNumber3VEdit.TabIndex = 23;
			this.AccountNumber3VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// CompanyAccount3VComboBox
			// 
			this.CompanyAccount3VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.CompanyAccount3VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.CompanyAccount3VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CompanyAccount3VComboBox.Delimiter = '|';
			this.CompanyAccount3VComboBox.DropDownColumns = 1;
			this.CompanyAccount3VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CompanyAccount3VComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CompanyAccount3VComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CompanyAccount3VComboBox.ItemHeight = 13;
			this.CompanyAccount3VComboBox.ItemIndex = -1;
			this.CompanyAccount3VComboBox.LicenseCode = null;
			this.CompanyAccount3VComboBox.Location = new System.Drawing.Point(170, 453);
			this.CompanyAccount3VComboBox.Name = "CompanyAccount3VComboBox";
			this.CompanyAccount3VComboBox.OldIndex = 0;
			this.CompanyAccount3VComboBox.Required = true;
			this.CompanyAccount3VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CompanyAccount3VComboBox.Size = new System.Drawing.Size(420, 21);
			this.CompanyAccount3VComboBox.TabIndex = 27;
			this.CompanyAccount3VComboBox.VItems = null;
			this.CompanyAccount3VComboBox.SelectionChangeCommitted += new System.EventHandler(this.CompanyAccount3VComboBoxChange);
			// 
			// ReasonOfTransferCurrentYear3VEdit
			// 
			this.ReasonOfTransferCurrentYear3VEdit.Location = new System.Drawing.Point(170, 406);
			this.ReasonOfTransferCurrentYear3VEdit.MaxLength = 40;
			this.ReasonOfTransferCurrentYear3VEdit.Name = "ReasonOfTransferCurrentYear3VEdit";
			this.ReasonOfTransferCurrentYear3VEdit.Required = true;
			this.ReasonOfTransferCurrentYear3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReasonOfTransferCurrentYear3VEdit.Size = new System.Drawing.Size(288, 21);
			this.ReasonOfTransferCurrentYear3VEdit.TabIndex = 25;
			this.ReasonOfTransferCurrentYear3VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// BicCode3VEdit
			// 
			this.BicCode3VEdit.Location = new System.Drawing.Point(248, 360);
			this.BicCode3VEdit.Name = "BicCode3VEdit";
			this.BicCode3VEdit.Required = false;
			this.BicCode3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BicCode3VEdit.Size = new System.Drawing.Size(90, 21);
			this.BicCode3VEdit.TabIndex = 21;
			this.BicCode3VEdit.TextChanged += new System.EventHandler(this.Change);
			this.BicCode3VEdit.Leave += new System.EventHandler(this.BicCode3VEditExit);
			// 
			// Overwrite1VCheckBox
			// 
			this.ActionList1.SetAction(this.Overwrite1VCheckBox, null);
			this.Overwrite1VCheckBox.Location = new System.Drawing.Point(170, 46);
			this.Overwrite1VCheckBox.Name = "Overwrite1VCheckBox";
			this.Overwrite1VCheckBox.Size = new System.Drawing.Size(175, 17);
			this.Overwrite1VCheckBox.TabIndex = 1;
			this.Overwrite1VCheckBox.Text = "Bankverbindung überschreiben";
			this.Overwrite1VCheckBox.VLabel = null;
			this.Overwrite1VCheckBox.Click += new System.EventHandler(this.Overwrite1VCheckBoxClick);
			// 
			// Overwrite2VCheckBox
			// 
			this.ActionList1.SetAction(this.Overwrite2VCheckBox, null);
			this.Overwrite2VCheckBox.Location = new System.Drawing.Point(170, 191);
			this.Overwrite2VCheckBox.Name = "Overwrite2VCheckBox";
			this.Overwrite2VCheckBox.Size = new System.Drawing.Size(175, 17);
			this.Overwrite2VCheckBox.TabIndex = 10;
			this.Overwrite2VCheckBox.Text = "Bankverbindung überschreiben";
			this.Overwrite2VCheckBox.VLabel = null;
			this.Overwrite2VCheckBox.Click += new System.EventHandler(this.Overwrite2VCheckBoxClick);
			// 
			// Overwrite3VCheckBox
			// 
			this.ActionList1.SetAction(this.Overwrite3VCheckBox, null);
			this.Overwrite3VCheckBox.Location = new System.Drawing.Point(170, 339);
			this.Overwrite3VCheckBox.Name = "Overwrite3VCheckBox";
			this.Overwrite3VCheckBox.Size = new System.Drawing.Size(175, 17);
			this.Overwrite3VCheckBox.TabIndex = 19;
			this.Overwrite3VCheckBox.Text = "Bankverbindung überschreiben";
			this.Overwrite3VCheckBox.VLabel = null;
			this.Overwrite3VCheckBox.Click += new System.EventHandler(this.Overwrite3VCheckBoxClick);
			// 
			// ReasonOfTransferPreviousYear1VEdit
			// 
			this.ReasonOfTransferPreviousYear1VEdit.Location = new System.Drawing.Point(170, 136);
			this.ReasonOfTransferPreviousYear1VEdit.MaxLength = 40;
			this.ReasonOfTransferPreviousYear1VEdit.Name = "ReasonOfTransferPreviousYear1VEdit";
			this.ReasonOfTransferPreviousYear1VEdit.Required = false;
			this.ReasonOfTransferPreviousYear1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReasonOfTransferPreviousYear1VEdit.Size = new System.Drawing.Size(288, 21);
			this.ReasonOfTransferPreviousYear1VEdit.TabIndex = 8;
			this.ReasonOfTransferPreviousYear1VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// ReasonOfTransferPreviousYear3VEdit
			// 
			this.ReasonOfTransferPreviousYear3VEdit.Location = new System.Drawing.Point(170, 429);
			this.ReasonOfTransferPreviousYear3VEdit.Name = "ReasonOfTransferPreviousYear3VEdit";
			this.ReasonOfTransferPreviousYear3VEdit.Required = false;
			this.ReasonOfTransferPreviousYear3VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReasonOfTransferPreviousYear3VEdit.Size = new System.Drawing.Size(287, 21);
			this.ReasonOfTransferPreviousYear3VEdit.TabIndex = 26;
			this.ReasonOfTransferPreviousYear3VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// ReasonOfTransferPreviousYear2VEdit
			// 
			this.ReasonOfTransferPreviousYear2VEdit.Location = new System.Drawing.Point(170, 283);
			this.ReasonOfTransferPreviousYear2VEdit.MaxLength = 40;
			this.ReasonOfTransferPreviousYear2VEdit.Name = "ReasonOfTransferPreviousYear2VEdit";
			this.ReasonOfTransferPreviousYear2VEdit.Required = false;
			this.ReasonOfTransferPreviousYear2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReasonOfTransferPreviousYear2VEdit.Size = new System.Drawing.Size(287, 21);
			this.ReasonOfTransferPreviousYear2VEdit.TabIndex = 17;
			this.ReasonOfTransferPreviousYear2VEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// Bank1VEditPanel
			// 
			this.Bank1VEditPanel.Bitmap = null;
			this.Bank1VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Bank1VEditPanel.Location = new System.Drawing.Point(339, 67);
			this.Bank1VEditPanel.MaxLength = 32767;
			this.Bank1VEditPanel.Name = "Bank1VEditPanel";
			this.Bank1VEditPanel.Required = false;
			this.Bank1VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Bank1VEditPanel.Size = new System.Drawing.Size(190, 21);
			this.Bank1VEditPanel.TabIndex = 4;
			this.Bank1VEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.Bank1VEditPanelPanelExit);
			this.Bank1VEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.Bank1VEditPanelButtonClick);
			this.Bank1VEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// Bank2VEditPanel
			// 
			this.Bank2VEditPanel.Bitmap = null;
			this.Bank2VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Bank2VEditPanel.Location = new System.Drawing.Point(339, 214);
			this.Bank2VEditPanel.MaxLength = 32767;
			this.Bank2VEditPanel.Name = "Bank2VEditPanel";
			this.Bank2VEditPanel.Required = false;
			this.Bank2VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Bank2VEditPanel.Size = new System.Drawing.Size(190, 21);
			this.Bank2VEditPanel.TabIndex = 13;
			this.Bank2VEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.Bank2VEditPanelPanelExit);
			this.Bank2VEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.Bank2VEditPanelButtonClick);
			this.Bank2VEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// Bank3VEditPanel
			// 
			this.Bank3VEditPanel.Bitmap = null;
			this.Bank3VEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Bank3VEditPanel.Location = new System.Drawing.Point(339, 360);
			this.Bank3VEditPanel.MaxLength = 32767;
			this.Bank3VEditPanel.Name = "Bank3VEditPanel";
			this.Bank3VEditPanel.Required = false;
			this.Bank3VEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Bank3VEditPanel.Size = new System.Drawing.Size(190, 21);
			this.Bank3VEditPanel.TabIndex = 22;
			this.Bank3VEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.Bank3VEditPanelPanelExit);
			this.Bank3VEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.Bank3VEditPanelButtonClick);
			this.Bank3VEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// RecipientVEdit1
			// 
			this.RecipientVEdit1.Enabled = false;
			this.RecipientVEdit1.Location = new System.Drawing.Point(170, 10);
			this.RecipientVEdit1.Name = "RecipientVEdit1";
			this.RecipientVEdit1.Required = false;
			this.RecipientVEdit1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RecipientVEdit1.Size = new System.Drawing.Size(356, 21);
			this.RecipientVEdit1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.HealthfundLabel);
			this.TabSheet1.Controls.Add(this.IdentNumberVLabel);
			this.TabSheet1.Controls.Add(this.PossibleCertificateVLabel);
			this.TabSheet1.Controls.Add(this.MonthlyrecapitalisationAmountVLabel);
			this.TabSheet1.Controls.Add(this.CalculateAddContZvkVLabel);
			this.TabSheet1.Controls.Add(this.CalculateAssessmZvkVLabel);
			this.TabSheet1.Controls.Add(this.RecipientVEditPanel);
			this.TabSheet1.Controls.Add(this.IdentNumberVEdit);
			this.TabSheet1.Controls.Add(this.PossibleCertificateVComboBox);
			this.TabSheet1.Controls.Add(this.MonthlyrecapitalisationAmountVNumberField);
			this.TabSheet1.Controls.Add(this.CalculateAddContZvkVCheckBox);
			this.TabSheet1.Controls.Add(this.CalculateAssessmZvkVCheckBox);
			this.TabSheet1.Location = new System.Drawing.Point(4, 22);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(779, 507);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Empfänger";
			// 
			// HealthfundLabel
			// 
			this.HealthfundLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HealthfundLabel.AutoTruncate = false;
			this.HealthfundLabel.BackColor = System.Drawing.Color.Transparent;
			this.HealthfundLabel.CheckBox = null;
			this.HealthfundLabel.FocusControl = null;
			this.HealthfundLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HealthfundLabel.Location = new System.Drawing.Point(107, 14);
			this.HealthfundLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HealthfundLabel.Name = "HealthfundLabel";
			this.HealthfundLabel.Size = new System.Drawing.Size(59, 13);
			this.HealthfundLabel.TabIndex = 0;
			this.HealthfundLabel.Text = "Empfänger";
			this.HealthfundLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IdentNumberVLabel
			// 
			this.IdentNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.IdentNumberVLabel.AutoTruncate = false;
			this.IdentNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.IdentNumberVLabel.CheckBox = null;
			this.IdentNumberVLabel.FocusControl = null;
			this.IdentNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IdentNumberVLabel.Location = new System.Drawing.Point(60, 37);
			this.IdentNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.IdentNumberVLabel.Name = "IdentNumberVLabel";
			this.IdentNumberVLabel.Size = new System.Drawing.Size(106, 13);
			this.IdentNumberVLabel.TabIndex = 1;
			this.IdentNumberVLabel.Text = "Konto-/ Mitglieds-Nr.";
			this.IdentNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PossibleCertificateVLabel
			// 
			this.PossibleCertificateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PossibleCertificateVLabel.AutoTruncate = false;
			this.PossibleCertificateVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PossibleCertificateVLabel.CheckBox = null;
			this.PossibleCertificateVLabel.FocusControl = null;
			this.PossibleCertificateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PossibleCertificateVLabel.Location = new System.Drawing.Point(114, 60);
			this.PossibleCertificateVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PossibleCertificateVLabel.Name = "PossibleCertificateVLabel";
			this.PossibleCertificateVLabel.Size = new System.Drawing.Size(52, 13);
			this.PossibleCertificateVLabel.TabIndex = 2;
			this.PossibleCertificateVLabel.Text = "Nachweis";
			this.PossibleCertificateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MonthlyrecapitalisationAmountVLabel
			// 
			this.MonthlyrecapitalisationAmountVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MonthlyrecapitalisationAmountVLabel.AutoTruncate = false;
			this.MonthlyrecapitalisationAmountVLabel.BackColor = System.Drawing.Color.Transparent;
			this.MonthlyrecapitalisationAmountVLabel.CheckBox = null;
			this.MonthlyrecapitalisationAmountVLabel.FocusControl = null;
			this.MonthlyrecapitalisationAmountVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MonthlyrecapitalisationAmountVLabel.Location = new System.Drawing.Point(47, 85);
			this.MonthlyrecapitalisationAmountVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.MonthlyrecapitalisationAmountVLabel.Name = "MonthlyrecapitalisationAmountVLabel";
			this.MonthlyrecapitalisationAmountVLabel.Size = new System.Drawing.Size(119, 13);
			this.MonthlyrecapitalisationAmountVLabel.TabIndex = 3;
			this.MonthlyrecapitalisationAmountVLabel.Text = "monatl. Sanierungsgeld";
			this.MonthlyrecapitalisationAmountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CalculateAddContZvkVLabel
			// 
			this.CalculateAddContZvkVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CalculateAddContZvkVLabel.AutoTruncate = false;
			this.CalculateAddContZvkVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CalculateAddContZvkVLabel.CheckBox = this.CalculateAddContZvkVCheckBox;
			this.CalculateAddContZvkVLabel.FocusControl = null;
			this.CalculateAddContZvkVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CalculateAddContZvkVLabel.Location = new System.Drawing.Point(31, 108);
			this.CalculateAddContZvkVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CalculateAddContZvkVLabel.Name = "CalculateAddContZvkVLabel";
			this.CalculateAddContZvkVLabel.Size = new System.Drawing.Size(135, 13);
			this.CalculateAddContZvkVLabel.TabIndex = 4;
			this.CalculateAddContZvkVLabel.Text = "Zusatzbeitragsberechnung";
			this.CalculateAddContZvkVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CalculateAddContZvkVCheckBox
			// 
			this.ActionList1.SetAction(this.CalculateAddContZvkVCheckBox, null);
			this.CalculateAddContZvkVCheckBox.Location = new System.Drawing.Point(170, 106);
			this.CalculateAddContZvkVCheckBox.Name = "CalculateAddContZvkVCheckBox";
			this.CalculateAddContZvkVCheckBox.Size = new System.Drawing.Size(23, 17);
			this.CalculateAddContZvkVCheckBox.TabIndex = 4;
			this.CalculateAddContZvkVCheckBox.VLabel = this.CalculateAddContZvkVLabel;
			this.CalculateAddContZvkVCheckBox.Click += new System.EventHandler(this.Change);
			// 
			// CalculateAssessmZvkVLabel
			// 
			this.CalculateAssessmZvkVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CalculateAssessmZvkVLabel.AutoTruncate = false;
			this.CalculateAssessmZvkVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CalculateAssessmZvkVLabel.CheckBox = this.CalculateAssessmZvkVCheckBox;
			this.CalculateAssessmZvkVLabel.FocusControl = null;
			this.CalculateAssessmZvkVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CalculateAssessmZvkVLabel.Location = new System.Drawing.Point(67, 131);
			this.CalculateAssessmZvkVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CalculateAssessmZvkVLabel.Name = "CalculateAssessmZvkVLabel";
			this.CalculateAssessmZvkVLabel.Size = new System.Drawing.Size(99, 13);
			this.CalculateAssessmZvkVLabel.TabIndex = 5;
			this.CalculateAssessmZvkVLabel.Text = "Umlageberechnung";
			this.CalculateAssessmZvkVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CalculateAssessmZvkVCheckBox
			// 
			this.ActionList1.SetAction(this.CalculateAssessmZvkVCheckBox, null);
			this.CalculateAssessmZvkVCheckBox.Location = new System.Drawing.Point(170, 129);
			this.CalculateAssessmZvkVCheckBox.Name = "CalculateAssessmZvkVCheckBox";
			this.CalculateAssessmZvkVCheckBox.Size = new System.Drawing.Size(23, 17);
			this.CalculateAssessmZvkVCheckBox.TabIndex = 5;
			this.CalculateAssessmZvkVCheckBox.VLabel = this.CalculateAssessmZvkVLabel;
			this.CalculateAssessmZvkVCheckBox.Click += new System.EventHandler(this.Change);
			// 
			// RecipientVEditPanel
			// 
			this.RecipientVEditPanel.Bitmap = null;
			this.RecipientVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RecipientVEditPanel.Location = new System.Drawing.Point(170, 10);
			this.RecipientVEditPanel.MaxLength = 32767;
			this.RecipientVEditPanel.Name = "RecipientVEditPanel";
			this.RecipientVEditPanel.Required = true;
			this.RecipientVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RecipientVEditPanel.Size = new System.Drawing.Size(356, 21);
			this.RecipientVEditPanel.TabIndex = 0;
			this.RecipientVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.RecipientVEditPanelPanelExit);
			this.RecipientVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.RecipientVEditPanelButtonClick);
			this.RecipientVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// IdentNumberVEdit
			// 
			this.IdentNumberVEdit.Location = new System.Drawing.Point(170, 33);
			this.IdentNumberVEdit.Name = "IdentNumberVEdit";
			this.IdentNumberVEdit.Required = false;
			this.IdentNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.IdentNumberVEdit.Size = new System.Drawing.Size(145, 21);
			this.IdentNumberVEdit.TabIndex = 1;
			this.IdentNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// PossibleCertificateVComboBox
			// 
			this.PossibleCertificateVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.PossibleCertificateVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.PossibleCertificateVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PossibleCertificateVComboBox.Delimiter = '|';
			this.PossibleCertificateVComboBox.DropDownColumns = 1;
			this.PossibleCertificateVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PossibleCertificateVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PossibleCertificateVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PossibleCertificateVComboBox.ItemHeight = 13;
			this.PossibleCertificateVComboBox.ItemIndex = -1;
			this.PossibleCertificateVComboBox.LicenseCode = null;
			this.PossibleCertificateVComboBox.Location = new System.Drawing.Point(170, 57);
			this.PossibleCertificateVComboBox.Name = "PossibleCertificateVComboBox";
			this.PossibleCertificateVComboBox.OldIndex = 0;
			this.PossibleCertificateVComboBox.Required = false;
			this.PossibleCertificateVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PossibleCertificateVComboBox.Size = new System.Drawing.Size(145, 21);
			this.PossibleCertificateVComboBox.TabIndex = 2;
			this.PossibleCertificateVComboBox.VItems = null;
			this.PossibleCertificateVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// MonthlyrecapitalisationAmountVNumberField
			// 
			this.MonthlyrecapitalisationAmountVNumberField.DecimalPlaces = 2;
			this.MonthlyrecapitalisationAmountVNumberField.EmptyValueAllowed = false;
			this.MonthlyrecapitalisationAmountVNumberField.IntegerOnly = false;
			this.MonthlyrecapitalisationAmountVNumberField.Location = new System.Drawing.Point(170, 81);
			this.MonthlyrecapitalisationAmountVNumberField.MinDigits = 0;
			this.MonthlyrecapitalisationAmountVNumberField.Name = "MonthlyrecapitalisationAmountVNumberField";
			this.MonthlyrecapitalisationAmountVNumberField.Required = false;
			this.MonthlyrecapitalisationAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.MonthlyrecapitalisationAmountVNumberField.ShowThousandSeparator = true;
			this.MonthlyrecapitalisationAmountVNumberField.ShowZero = false;
			this.MonthlyrecapitalisationAmountVNumberField.Size = new System.Drawing.Size(100, 21);
			this.MonthlyrecapitalisationAmountVNumberField.TabIndex = 3;
			this.MonthlyrecapitalisationAmountVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.MonthlyrecapitalisationAmountVNumberField.TextChanged += new System.EventHandler(this.Change);
			// 
			// TabSheet3
			// 
			this.ActionList1.SetAction(this.TabSheet3, null);
			this.TabSheet3.Controls.Add(this.PContactPanel1);
			this.TabSheet3.Controls.Add(this.VPanel1);
			this.TabSheet3.ImageIndex = 2;
			this.TabSheet3.Location = new System.Drawing.Point(4, 22);
			this.TabSheet3.Name = "TabSheet3";
			this.TabSheet3.Size = new System.Drawing.Size(779, 507);
			this.TabSheet3.TabIndex = 2;
			this.TabSheet3.Text = "Kontakte";
			// 
			// PContactPanel1
			// 
			this.PContactPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PContactPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PContactPanel1.Left0 = 142;
			this.PContactPanel1.Location = new System.Drawing.Point(0, 183);
			this.PContactPanel1.MinimumSize = new System.Drawing.Size(546, 85);
			this.PContactPanel1.Name = "PContactPanel1";
			this.PContactPanel1.Size = new System.Drawing.Size(779, 324);
			this.PContactPanel1.TabIndex = 1;
			this.PContactPanel1.Width0 = 379;
			// 
			// VPanel1
			// 
			this.ActionList1.SetAction(this.VPanel1, null);
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.ContactPersonVEdit);
			this.VPanel1.Controls.Add(this.ContactPersonVLabel);
			this.VPanel1.Controls.Add(this.MobilNumberVEdit);
			this.VPanel1.Controls.Add(this.MobilNumberVLabel);
			this.VPanel1.Controls.Add(this.Label4);
			this.VPanel1.Controls.Add(this.VLabel2);
			this.VPanel1.Controls.Add(this.TelephoneNumberVLabel);
			this.VPanel1.Controls.Add(this.EMailAddressVLabel);
			this.VPanel1.Controls.Add(this.InternetAddressVLabel);
			this.VPanel1.Controls.Add(this.TelephoneNumberVEdit);
			this.VPanel1.Controls.Add(this.FaxNumberVLabel);
			this.VPanel1.Controls.Add(this.FaxNumberVEdit);
			this.VPanel1.Controls.Add(this.EMailAddressVEditPanel);
			this.VPanel1.Controls.Add(this.InternetAddressVEditPanel);
			this.VPanel1.Controls.Add(this.RecipientVEdit2);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel1.Location = new System.Drawing.Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(779, 183);
			this.VPanel1.TabIndex = 0;
			this.VPanel1.Text = null;
			// 
			// ContactPersonVEdit
			// 
			this.ContactPersonVEdit.Location = new System.Drawing.Point(170, 45);
			this.ContactPersonVEdit.Name = "ContactPersonVEdit";
			this.ContactPersonVEdit.Required = false;
			this.ContactPersonVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ContactPersonVEdit.Size = new System.Drawing.Size(121, 21);
			this.ContactPersonVEdit.TabIndex = 23;
			this.ContactPersonVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// ContactPersonVLabel
			// 
			this.ContactPersonVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ContactPersonVLabel.AutoTruncate = false;
			this.ContactPersonVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ContactPersonVLabel.CheckBox = null;
			this.ContactPersonVLabel.FocusControl = null;
			this.ContactPersonVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ContactPersonVLabel.Location = new System.Drawing.Point(23, 49);
			this.ContactPersonVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ContactPersonVLabel.Name = "ContactPersonVLabel";
			this.ContactPersonVLabel.Size = new System.Drawing.Size(143, 13);
			this.ContactPersonVLabel.TabIndex = 22;
			this.ContactPersonVLabel.Text = "Name des Ansprechpartners";
			// 
			// MobilNumberVEdit
			// 
			this.MobilNumberVEdit.Location = new System.Drawing.Point(170, 91);
			this.MobilNumberVEdit.Name = "MobilNumberVEdit";
			this.MobilNumberVEdit.Required = false;
			this.MobilNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.MobilNumberVEdit.Size = new System.Drawing.Size(121, 21);
			this.MobilNumberVEdit.TabIndex = 21;
			this.MobilNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// MobilNumberVLabel
			// 
			this.MobilNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MobilNumberVLabel.AutoTruncate = false;
			this.MobilNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.MobilNumberVLabel.CheckBox = null;
			this.MobilNumberVLabel.FocusControl = null;
			this.MobilNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MobilNumberVLabel.Location = new System.Drawing.Point(101, 94);
			this.MobilNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.MobilNumberVLabel.Name = "MobilNumberVLabel";
			this.MobilNumberVLabel.Size = new System.Drawing.Size(65, 13);
			this.MobilNumberVLabel.TabIndex = 20;
			this.MobilNumberVLabel.Text = "Mobiltelefon";
			// 
			// Label4
			// 
			this.Label4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label4.AutoTruncate = false;
			this.Label4.BackColor = System.Drawing.Color.Transparent;
			this.Label4.CheckBox = null;
			this.Label4.FocusControl = null;
			this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(107, 14);
			this.Label4.Margin = new System.Windows.Forms.Padding(0);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(59, 13);
			this.Label4.TabIndex = 1;
			this.Label4.Text = "Empfänger";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel2
			// 
			this.VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel2.AutoTruncate = false;
			this.VLabel2.BackColor = System.Drawing.Color.Transparent;
			this.VLabel2.CheckBox = null;
			this.VLabel2.FocusControl = null;
			this.VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel2.Location = new System.Drawing.Point(3, 165);
			this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel2.Name = "VLabel2";
			this.VLabel2.Size = new System.Drawing.Size(88, 13);
			this.VLabel2.TabIndex = 2;
			this.VLabel2.Text = "Ansprechpartner";
			this.VLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TelephoneNumberVLabel
			// 
			this.TelephoneNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TelephoneNumberVLabel.AutoTruncate = false;
			this.TelephoneNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.TelephoneNumberVLabel.CheckBox = null;
			this.TelephoneNumberVLabel.FocusControl = null;
			this.TelephoneNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TelephoneNumberVLabel.Location = new System.Drawing.Point(123, 72);
			this.TelephoneNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TelephoneNumberVLabel.Name = "TelephoneNumberVLabel";
			this.TelephoneNumberVLabel.Size = new System.Drawing.Size(43, 13);
			this.TelephoneNumberVLabel.TabIndex = 3;
			this.TelephoneNumberVLabel.Text = "Telefon";
			this.TelephoneNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EMailAddressVLabel
			// 
			this.EMailAddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EMailAddressVLabel.AutoTruncate = false;
			this.EMailAddressVLabel.BackColor = System.Drawing.Color.Transparent;
			this.EMailAddressVLabel.CheckBox = null;
			this.EMailAddressVLabel.FocusControl = null;
			this.EMailAddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EMailAddressVLabel.Location = new System.Drawing.Point(131, 118);
			this.EMailAddressVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.EMailAddressVLabel.Name = "EMailAddressVLabel";
			this.EMailAddressVLabel.Size = new System.Drawing.Size(35, 13);
			this.EMailAddressVLabel.TabIndex = 4;
			this.EMailAddressVLabel.Text = "E-Mail";
			this.EMailAddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// InternetAddressVLabel
			// 
			this.InternetAddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.InternetAddressVLabel.AutoTruncate = false;
			this.InternetAddressVLabel.BackColor = System.Drawing.Color.Transparent;
			this.InternetAddressVLabel.CheckBox = null;
			this.InternetAddressVLabel.FocusControl = null;
			this.InternetAddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InternetAddressVLabel.Location = new System.Drawing.Point(108, 141);
			this.InternetAddressVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.InternetAddressVLabel.Name = "InternetAddressVLabel";
			this.InternetAddressVLabel.Size = new System.Drawing.Size(58, 13);
			this.InternetAddressVLabel.TabIndex = 5;
			this.InternetAddressVLabel.Text = "Homepage";
			this.InternetAddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TelephoneNumberVEdit
			// 
			this.TelephoneNumberVEdit.Location = new System.Drawing.Point(170, 68);
			this.TelephoneNumberVEdit.Name = "TelephoneNumberVEdit";
			this.TelephoneNumberVEdit.Required = false;
			this.TelephoneNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TelephoneNumberVEdit.Size = new System.Drawing.Size(121, 21);
			this.TelephoneNumberVEdit.TabIndex = 0;
			this.TelephoneNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FaxNumberVLabel
			// 
			this.FaxNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FaxNumberVLabel.AutoTruncate = false;
			this.FaxNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FaxNumberVLabel.CheckBox = null;
			this.FaxNumberVLabel.FocusControl = null;
			this.FaxNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FaxNumberVLabel.Location = new System.Drawing.Point(375, 72);
			this.FaxNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FaxNumberVLabel.Name = "FaxNumberVLabel";
			this.FaxNumberVLabel.Size = new System.Drawing.Size(25, 13);
			this.FaxNumberVLabel.TabIndex = 6;
			this.FaxNumberVLabel.Text = "Fax";
			this.FaxNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FaxNumberVEdit
			// 
			this.FaxNumberVEdit.Location = new System.Drawing.Point(404, 68);
			this.FaxNumberVEdit.Name = "FaxNumberVEdit";
			this.FaxNumberVEdit.Required = false;
			this.FaxNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FaxNumberVEdit.Size = new System.Drawing.Size(121, 21);
			this.FaxNumberVEdit.TabIndex = 1;
			this.FaxNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// EMailAddressVEditPanel
			// 
			this.EMailAddressVEditPanel.Bitmap = null;
			this.EMailAddressVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EMailAddressVEditPanel.Location = new System.Drawing.Point(170, 114);
			this.EMailAddressVEditPanel.MaxLength = 32767;
			this.EMailAddressVEditPanel.Name = "EMailAddressVEditPanel";
			this.EMailAddressVEditPanel.Required = false;
			this.EMailAddressVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.EMailAddressVEditPanel.Size = new System.Drawing.Size(359, 21);
			this.EMailAddressVEditPanel.TabIndex = 2;
			this.EMailAddressVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.EmailClicked);
			this.EMailAddressVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// InternetAddressVEditPanel
			// 
			this.InternetAddressVEditPanel.Bitmap = null;
			this.InternetAddressVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InternetAddressVEditPanel.Location = new System.Drawing.Point(170, 137);
			this.InternetAddressVEditPanel.MaxLength = 32767;
			this.InternetAddressVEditPanel.Name = "InternetAddressVEditPanel";
			this.InternetAddressVEditPanel.Required = false;
			this.InternetAddressVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.InternetAddressVEditPanel.Size = new System.Drawing.Size(359, 21);
			this.InternetAddressVEditPanel.TabIndex = 3;
			this.InternetAddressVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.HomepageClicked);
			this.InternetAddressVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// RecipientVEdit2
			// 
			this.RecipientVEdit2.Enabled = false;
			this.RecipientVEdit2.Location = new System.Drawing.Point(170, 10);
			this.RecipientVEdit2.Name = "RecipientVEdit2";
			this.RecipientVEdit2.Required = false;
			this.RecipientVEdit2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RecipientVEdit2.Size = new System.Drawing.Size(356, 21);
			this.RecipientVEdit2.TabIndex = 4;
			// 
			// TabSheet4
			// 
			this.ActionList1.SetAction(this.TabSheet4, null);
			this.TabSheet4.Controls.Add(this.PNotePanel1);
			this.TabSheet4.Controls.Add(this.VPanel2);
			this.TabSheet4.ImageIndex = 3;
			this.TabSheet4.Location = new System.Drawing.Point(4, 22);
			this.TabSheet4.Name = "TabSheet4";
			this.TabSheet4.Size = new System.Drawing.Size(779, 507);
			this.TabSheet4.TabIndex = 3;
			this.TabSheet4.Text = "Notizen";
			// 
			// PNotePanel1
			// 
			this.PNotePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PNotePanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PNotePanel1.Left0 = 142;
			this.PNotePanel1.Location = new System.Drawing.Point(0, 41);
			this.PNotePanel1.MinimumSize = new System.Drawing.Size(546, 85);
			this.PNotePanel1.Name = "PNotePanel1";
			this.PNotePanel1.Size = new System.Drawing.Size(779, 466);
			this.PNotePanel1.TabIndex = 1;
			this.PNotePanel1.Width0 = 379;
			// 
			// VPanel2
			// 
			this.ActionList1.SetAction(this.VPanel2, null);
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.RecipientVEdit3);
			this.VPanel2.Controls.Add(this.Label7);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel2.Location = new System.Drawing.Point(0, 0);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(779, 41);
			this.VPanel2.TabIndex = 0;
			this.VPanel2.Text = null;
			// 
			// RecipientVEdit3
			// 
			this.RecipientVEdit3.Enabled = false;
			this.RecipientVEdit3.Location = new System.Drawing.Point(170, 10);
			this.RecipientVEdit3.Name = "RecipientVEdit3";
			this.RecipientVEdit3.Required = false;
			this.RecipientVEdit3.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RecipientVEdit3.Size = new System.Drawing.Size(356, 21);
			this.RecipientVEdit3.TabIndex = 0;
			// 
			// Label7
			// 
			this.Label7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label7.AutoTruncate = false;
			this.Label7.BackColor = System.Drawing.Color.Transparent;
			this.Label7.CheckBox = null;
			this.Label7.FocusControl = null;
			this.Label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label7.Location = new System.Drawing.Point(107, 14);
			this.Label7.Margin = new System.Windows.Forms.Padding(0);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(59, 13);
			this.Label7.TabIndex = 1;
			this.Label7.Text = "Empfänger";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TabPageZVERecipient
			// 
			this.ActionList1.SetAction(this.TabPageZVERecipient, null);
			this.TabPageZVERecipient.BackColor = System.Drawing.SystemColors.Control;
			this.TabPageZVERecipient.Controls.Add(this.DateOfAdmissionMonthlyVLabel);
			this.TabPageZVERecipient.Controls.Add(this.DateOfAdmissionMonthlyVDateField);
			this.TabPageZVERecipient.Controls.Add(this.Label8);
			this.TabPageZVERecipient.Controls.Add(this.RecipientVEdit4);
			this.TabPageZVERecipient.Controls.Add(this.SenderTextVEdit);
			this.TabPageZVERecipient.Controls.Add(this.SenderTextVLabel);
			this.TabPageZVERecipient.Controls.Add(this.SenderDescriptionVEdit);
			this.TabPageZVERecipient.Controls.Add(this.SenderDescriptionVLabel);
			this.TabPageZVERecipient.Controls.Add(this.tvLabel1);
			this.TabPageZVERecipient.Controls.Add(this.DateOfAdmissionVLabel);
			this.TabPageZVERecipient.Controls.Add(this.DateOfAdmissionVDateField);
			this.TabPageZVERecipient.Controls.Add(this.AdmissionNumberVEdit);
			this.TabPageZVERecipient.Controls.Add(this.AdmissionNumberVLabel);
			this.TabPageZVERecipient.Controls.Add(this.AdmissionVCheckBox);
			this.TabPageZVERecipient.Controls.Add(this.AdmissionVLabel);
			this.TabPageZVERecipient.Controls.Add(this.FileNumberVNumberField);
			this.TabPageZVERecipient.Controls.Add(this.FileNumberVLabel);
			this.TabPageZVERecipient.Location = new System.Drawing.Point(4, 22);
			this.TabPageZVERecipient.Name = "TabPageZVERecipient";
			this.TabPageZVERecipient.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageZVERecipient.Size = new System.Drawing.Size(779, 507);
			this.TabPageZVERecipient.TabIndex = 4;
			this.TabPageZVERecipient.Text = "ZVE-Empfänger";
			this.TabPageZVERecipient.TextChanged += new System.EventHandler(this.Change);
			// 
			// DateOfAdmissionMonthlyVLabel
			// 
			this.DateOfAdmissionMonthlyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfAdmissionMonthlyVLabel.AutoTruncate = false;
			this.DateOfAdmissionMonthlyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateOfAdmissionMonthlyVLabel.CheckBox = null;
			this.DateOfAdmissionMonthlyVLabel.FocusControl = null;
			this.DateOfAdmissionMonthlyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateOfAdmissionMonthlyVLabel.Location = new System.Drawing.Point(258, 123);
			this.DateOfAdmissionMonthlyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DateOfAdmissionMonthlyVLabel.Name = "DateOfAdmissionMonthlyVLabel";
			this.DateOfAdmissionMonthlyVLabel.Size = new System.Drawing.Size(94, 13);
			this.DateOfAdmissionMonthlyVLabel.TabIndex = 25;
			this.DateOfAdmissionMonthlyVLabel.Text = "Monatsmeldungen";
			// 
			// DateOfAdmissionMonthlyVDateField
			// 
			this.DateOfAdmissionMonthlyVDateField.Location = new System.Drawing.Point(357, 119);
			this.DateOfAdmissionMonthlyVDateField.Name = "DateOfAdmissionMonthlyVDateField";
			this.DateOfAdmissionMonthlyVDateField.Required = true;
			this.DateOfAdmissionMonthlyVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DateOfAdmissionMonthlyVDateField.Size = new System.Drawing.Size(65, 21);
			this.DateOfAdmissionMonthlyVDateField.TabIndex = 24;
			this.DateOfAdmissionMonthlyVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// Label8
			// 
			this.Label8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label8.AutoTruncate = false;
			this.Label8.BackColor = System.Drawing.Color.Transparent;
			this.Label8.CheckBox = null;
			this.Label8.FocusControl = null;
			this.Label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label8.Location = new System.Drawing.Point(107, 14);
			this.Label8.Margin = new System.Windows.Forms.Padding(0);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(59, 13);
			this.Label8.TabIndex = 22;
			this.Label8.Text = "Empfänger";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RecipientVEdit4
			// 
			this.RecipientVEdit4.Enabled = false;
			this.RecipientVEdit4.Location = new System.Drawing.Point(170, 10);
			this.RecipientVEdit4.Name = "RecipientVEdit4";
			this.RecipientVEdit4.Required = false;
			this.RecipientVEdit4.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RecipientVEdit4.Size = new System.Drawing.Size(356, 21);
			this.RecipientVEdit4.TabIndex = 23;
			// 
			// SenderTextVEdit
			// 
			this.SenderTextVEdit.Location = new System.Drawing.Point(170, 201);
			this.SenderTextVEdit.MaxLength = 33;
			this.SenderTextVEdit.Name = "SenderTextVEdit";
			this.SenderTextVEdit.Required = false;
			this.SenderTextVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SenderTextVEdit.Size = new System.Drawing.Size(207, 21);
			this.SenderTextVEdit.TabIndex = 21;
			this.SenderTextVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// SenderTextVLabel
			// 
			this.SenderTextVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SenderTextVLabel.AutoTruncate = false;
			this.SenderTextVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SenderTextVLabel.CheckBox = null;
			this.SenderTextVLabel.FocusControl = null;
			this.SenderTextVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SenderTextVLabel.Location = new System.Drawing.Point(77, 205);
			this.SenderTextVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SenderTextVLabel.Name = "SenderTextVLabel";
			this.SenderTextVLabel.Size = new System.Drawing.Size(89, 13);
			this.SenderTextVLabel.TabIndex = 20;
			this.SenderTextVLabel.Text = "Absenderangabe";
			// 
			// SenderDescriptionVEdit
			// 
			this.SenderDescriptionVEdit.Location = new System.Drawing.Point(170, 177);
			this.SenderDescriptionVEdit.MaxLength = 45;
			this.SenderDescriptionVEdit.Name = "SenderDescriptionVEdit";
			this.SenderDescriptionVEdit.Required = false;
			this.SenderDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SenderDescriptionVEdit.Size = new System.Drawing.Size(305, 21);
			this.SenderDescriptionVEdit.TabIndex = 11;
			this.SenderDescriptionVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// SenderDescriptionVLabel
			// 
			this.SenderDescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SenderDescriptionVLabel.AutoTruncate = false;
			this.SenderDescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SenderDescriptionVLabel.CheckBox = null;
			this.SenderDescriptionVLabel.FocusControl = null;
			this.SenderDescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SenderDescriptionVLabel.Location = new System.Drawing.Point(25, 181);
			this.SenderDescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SenderDescriptionVLabel.Name = "SenderDescriptionVLabel";
			this.SenderDescriptionVLabel.Size = new System.Drawing.Size(141, 13);
			this.SenderDescriptionVLabel.TabIndex = 10;
			this.SenderDescriptionVLabel.Text = "Bezeichnung des Absenders";
			// 
			// tvLabel1
			// 
			this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tvLabel1.AutoTruncate = false;
			this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
			this.tvLabel1.CheckBox = null;
			this.tvLabel1.FocusControl = null;
			this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvLabel1.Location = new System.Drawing.Point(25, 151);
			this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.tvLabel1.Name = "tvLabel1";
			this.tvLabel1.Size = new System.Drawing.Size(183, 13);
			this.tvLabel1.TabIndex = 9;
			this.tvLabel1.Text = "Angaben zum Ansprechpartner";
			// 
			// DateOfAdmissionVLabel
			// 
			this.DateOfAdmissionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfAdmissionVLabel.AutoTruncate = false;
			this.DateOfAdmissionVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateOfAdmissionVLabel.CheckBox = null;
			this.DateOfAdmissionVLabel.FocusControl = null;
			this.DateOfAdmissionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateOfAdmissionVLabel.Location = new System.Drawing.Point(105, 123);
			this.DateOfAdmissionVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DateOfAdmissionVLabel.Name = "DateOfAdmissionVLabel";
			this.DateOfAdmissionVLabel.Size = new System.Drawing.Size(61, 13);
			this.DateOfAdmissionVLabel.TabIndex = 8;
			this.DateOfAdmissionVLabel.Text = "Startdatum";
			// 
			// DateOfAdmissionVDateField
			// 
			this.DateOfAdmissionVDateField.Location = new System.Drawing.Point(170, 119);
			this.DateOfAdmissionVDateField.Name = "DateOfAdmissionVDateField";
			this.DateOfAdmissionVDateField.Required = true;
			this.DateOfAdmissionVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DateOfAdmissionVDateField.Size = new System.Drawing.Size(65, 21);
			this.DateOfAdmissionVDateField.TabIndex = 7;
			this.DateOfAdmissionVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// AdmissionNumberVEdit
			// 
			this.AdmissionNumberVEdit.Location = new System.Drawing.Point(170, 95);
			this.AdmissionNumberVEdit.Name = "AdmissionNumberVEdit";
			this.AdmissionNumberVEdit.Required = true;
			this.AdmissionNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AdmissionNumberVEdit.Size = new System.Drawing.Size(65, 21);
			this.AdmissionNumberVEdit.TabIndex = 5;
			this.AdmissionNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// AdmissionNumberVLabel
			// 
			this.AdmissionNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AdmissionNumberVLabel.AutoTruncate = false;
			this.AdmissionNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AdmissionNumberVLabel.CheckBox = null;
			this.AdmissionNumberVLabel.FocusControl = null;
			this.AdmissionNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AdmissionNumberVLabel.Location = new System.Drawing.Point(68, 99);
			this.AdmissionNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AdmissionNumberVLabel.Name = "AdmissionNumberVLabel";
			this.AdmissionNumberVLabel.Size = new System.Drawing.Size(98, 13);
			this.AdmissionNumberVLabel.TabIndex = 4;
			this.AdmissionNumberVLabel.Text = "Zulassungsnummer";
			// 
			// AdmissionVCheckBox
			// 
			this.ActionList1.SetAction(this.AdmissionVCheckBox, null);
			this.AdmissionVCheckBox.AutoSize = true;
			this.AdmissionVCheckBox.Location = new System.Drawing.Point(170, 76);
			this.AdmissionVCheckBox.Name = "AdmissionVCheckBox";
			this.AdmissionVCheckBox.Size = new System.Drawing.Size(15, 14);
			this.AdmissionVCheckBox.TabIndex = 3;
			this.AdmissionVCheckBox.UseVisualStyleBackColor = true;
			this.AdmissionVCheckBox.VLabel = this.AdmissionVLabel;
			this.AdmissionVCheckBox.Click += new System.EventHandler(this.Change);
			// 
			// AdmissionVLabel
			// 
			this.AdmissionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AdmissionVLabel.AutoTruncate = false;
			this.AdmissionVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AdmissionVLabel.CheckBox = this.AdmissionVCheckBox;
			this.AdmissionVLabel.FocusControl = null;
			this.AdmissionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AdmissionVLabel.Location = new System.Drawing.Point(84, 76);
			this.AdmissionVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AdmissionVLabel.Name = "AdmissionVLabel";
			this.AdmissionVLabel.Size = new System.Drawing.Size(82, 13);
			this.AdmissionVLabel.TabIndex = 2;
			this.AdmissionVLabel.Text = "Meldezulassung";
			// 
			// FileNumberVNumberField
			// 
			this.FileNumberVNumberField.DecimalPlaces = 0;
			this.FileNumberVNumberField.EmptyValueAllowed = false;
			this.FileNumberVNumberField.IntegerOnly = true;
			this.FileNumberVNumberField.Location = new System.Drawing.Point(170, 49);
			this.FileNumberVNumberField.MinDigits = 0;
			this.FileNumberVNumberField.Name = "FileNumberVNumberField";
			this.FileNumberVNumberField.Required = true;
			this.FileNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FileNumberVNumberField.ShowThousandSeparator = true;
			this.FileNumberVNumberField.ShowZero = true;
			this.FileNumberVNumberField.Size = new System.Drawing.Size(65, 21);
			this.FileNumberVNumberField.TabIndex = 1;
			this.FileNumberVNumberField.TextChanged += new System.EventHandler(this.Change);
			// 
			// FileNumberVLabel
			// 
			this.FileNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FileNumberVLabel.AutoTruncate = false;
			this.FileNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FileNumberVLabel.CheckBox = null;
			this.FileNumberVLabel.FocusControl = null;
			this.FileNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FileNumberVLabel.Location = new System.Drawing.Point(96, 53);
			this.FileNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FileNumberVLabel.Name = "FileNumberVLabel";
			this.FileNumberVLabel.Size = new System.Drawing.Size(70, 13);
			this.FileNumberVLabel.TabIndex = 0;
			this.FileNumberVLabel.Text = "lfd. Datei-Nr.";
			// 
			// TabPageZVEMessages
			// 
			this.ActionList1.SetAction(this.TabPageZVEMessages, null);
			this.TabPageZVEMessages.BackColor = System.Drawing.SystemColors.Control;
			this.TabPageZVEMessages.Controls.Add(this.Label9);
			this.TabPageZVEMessages.Controls.Add(this.RecipientVEdit5);
			this.TabPageZVEMessages.Controls.Add(this.RecipientAdviceVLabel);
			this.TabPageZVEMessages.Controls.Add(this.RecipientAdviceVEditPanel);
			this.TabPageZVEMessages.Location = new System.Drawing.Point(4, 22);
			this.TabPageZVEMessages.Name = "TabPageZVEMessages";
			this.TabPageZVEMessages.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageZVEMessages.Size = new System.Drawing.Size(779, 507);
			this.TabPageZVEMessages.TabIndex = 5;
			this.TabPageZVEMessages.Text = "ZVE-Meldungen";
			// 
			// Label9
			// 
			this.Label9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label9.AutoTruncate = false;
			this.Label9.BackColor = System.Drawing.Color.Transparent;
			this.Label9.CheckBox = null;
			this.Label9.FocusControl = null;
			this.Label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label9.Location = new System.Drawing.Point(107, 14);
			this.Label9.Margin = new System.Windows.Forms.Padding(0);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(59, 13);
			this.Label9.TabIndex = 5;
			this.Label9.Text = "Empfänger";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RecipientVEdit5
			// 
			this.RecipientVEdit5.Enabled = false;
			this.RecipientVEdit5.Location = new System.Drawing.Point(170, 10);
			this.RecipientVEdit5.Name = "RecipientVEdit5";
			this.RecipientVEdit5.Required = false;
			this.RecipientVEdit5.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RecipientVEdit5.Size = new System.Drawing.Size(356, 21);
			this.RecipientVEdit5.TabIndex = 6;
			// 
			// RecipientAdviceVLabel
			// 
			this.RecipientAdviceVLabel.AutoSize = false;
			this.RecipientAdviceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RecipientAdviceVLabel.AutoTruncate = false;
			this.RecipientAdviceVLabel.BackColor = System.Drawing.Color.Transparent;
			this.RecipientAdviceVLabel.CheckBox = null;
			this.RecipientAdviceVLabel.FocusControl = null;
			this.RecipientAdviceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RecipientAdviceVLabel.Location = new System.Drawing.Point(44, 49);
			this.RecipientAdviceVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RecipientAdviceVLabel.Name = "RecipientAdviceVLabel";
			this.RecipientAdviceVLabel.Size = new System.Drawing.Size(125, 28);
			this.RecipientAdviceVLabel.TabIndex = 1;
			this.RecipientAdviceVLabel.Text = "zugelassene Meldefirma  und ZVE-Empfänger";
			this.RecipientAdviceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RecipientAdviceVEditPanel
			// 
			this.RecipientAdviceVEditPanel.Bitmap = null;
			this.RecipientAdviceVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RecipientAdviceVEditPanel.Location = new System.Drawing.Point(170, 53);
			this.RecipientAdviceVEditPanel.MaxLength = 32767;
			this.RecipientAdviceVEditPanel.Name = "RecipientAdviceVEditPanel";
			this.RecipientAdviceVEditPanel.Required = false;
			this.RecipientAdviceVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RecipientAdviceVEditPanel.Size = new System.Drawing.Size(222, 20);
			this.RecipientAdviceVEditPanel.TabIndex = 0;
			this.RecipientAdviceVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.RecipientAdviceVEditPanel_PanelExit);
			this.RecipientAdviceVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.RecipientAdviceVEditPanel_ButtonClick);
			this.RecipientAdviceVEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.Change);
			// 
			// TopVPanel
			// 
			this.ActionList1.SetAction(this.TopVPanel, null);
			this.TopVPanel.Caption = null;
			this.TopVPanel.Controls.Add(this.KeyVLabel);
			this.TopVPanel.Controls.Add(this.ValidFromVLabel);
			this.TopVPanel.Controls.Add(this.KeyVEditPanel);
			this.TopVPanel.Controls.Add(this.DescriptionVEdit);
			this.TopVPanel.Controls.Add(this.ValidFromVDateField);
			this.TopVPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopVPanel.Location = new System.Drawing.Point(0, 0);
			this.TopVPanel.Name = "TopVPanel";
			this.TopVPanel.ShouldTranslate = true;
			this.TopVPanel.Size = new System.Drawing.Size(787, 65);
			this.TopVPanel.TabIndex = 0;
			this.TopVPanel.Text = null;
			this.TopVPanel.Leave += new System.EventHandler(this.TopVPanelExit);
			// 
			// KeyVLabel
			// 
			this.KeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.KeyVLabel.AutoTruncate = false;
			this.KeyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.KeyVLabel.CheckBox = null;
			this.KeyVLabel.FocusControl = null;
			this.KeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyVLabel.Location = new System.Drawing.Point(91, 14);
			this.KeyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.KeyVLabel.Name = "KeyVLabel";
			this.KeyVLabel.Size = new System.Drawing.Size(75, 13);
			this.KeyVLabel.TabIndex = 1;
			this.KeyVLabel.Text = "Betriebsstätte";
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
			this.ValidFromVLabel.Location = new System.Drawing.Point(118, 37);
			this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ValidFromVLabel.Name = "ValidFromVLabel";
			this.ValidFromVLabel.Size = new System.Drawing.Size(48, 13);
			this.ValidFromVLabel.TabIndex = 2;
			this.ValidFromVLabel.Text = "gültig ab";
			this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// KeyVEditPanel
			// 
			this.KeyVEditPanel.Bitmap = null;
			this.KeyVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyVEditPanel.Location = new System.Drawing.Point(170, 10);
			this.KeyVEditPanel.MaxLength = 32767;
			this.KeyVEditPanel.Name = "KeyVEditPanel";
			this.KeyVEditPanel.Required = false;
			this.KeyVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KeyVEditPanel.Size = new System.Drawing.Size(83, 21);
			this.KeyVEditPanel.TabIndex = 0;
			this.KeyVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.KeyVEditPanelPanelExit);
			this.KeyVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.KeyVEditPanelButtonClick);
			// 
			// DescriptionVEdit
			// 
			this.DescriptionVEdit.Enabled = false;
			this.DescriptionVEdit.Location = new System.Drawing.Point(255, 10);
			this.DescriptionVEdit.Name = "DescriptionVEdit";
			this.DescriptionVEdit.Required = false;
			this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionVEdit.Size = new System.Drawing.Size(272, 21);
			this.DescriptionVEdit.TabIndex = 1;
			// 
			// ValidFromVDateField
			// 
			this.ValidFromVDateField.Location = new System.Drawing.Point(170, 33);
			this.ValidFromVDateField.Name = "ValidFromVDateField";
			this.ValidFromVDateField.Required = true;
			this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValidFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.ValidFromVDateField.TabIndex = 2;
			this.ValidFromVDateField.TextChanged += new System.EventHandler(this.ValidFromVDateFieldChange);
			this.ValidFromVDateField.Leave += new System.EventHandler(this.ValidFromVDateField_Leave);
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(604, 9);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 2;
			this.ActionList1.Visible = false;
			// 
			// DeleteAction
			// 
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "Delete";
			this.DeleteAction.ToolTipText = "";
			// 
			// NewAction
			// 
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "NewAction";
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "New";
			this.NewAction.ToolTipText = "";
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(107, 22);
			this.New1.Text = "New";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(107, 22);
			this.Delete1.Text = "Delete";
			// 
			// New2
			// 
			this.ActionList1.SetAction(this.New2, this.NewAction);
			this.New2.ImageTransparentColor = System.Drawing.Color.White;
			this.New2.Name = "New2";
			this.New2.Size = new System.Drawing.Size(107, 22);
			this.New2.Text = "New";
			// 
			// Delete2
			// 
			this.ActionList1.SetAction(this.Delete2, this.DeleteAction);
			this.Delete2.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete2.Name = "Delete2";
			this.Delete2.Size = new System.Drawing.Size(107, 22);
			this.Delete2.Text = "Delete";
			// 
			// PopupMenu1
			// 
			this.PopupMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.New1,
			this.Delete1});
			this.PopupMenu1.Name = "PopupMenu1";
			this.PopupMenu1.Size = new System.Drawing.Size(108, 48);
			// 
			// PopupMenu2
			// 
			this.PopupMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.New2,
			this.Delete2});
			this.PopupMenu2.Name = "PopupMenu2";
			this.PopupMenu2.Size = new System.Drawing.Size(108, 48);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(570, 10);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYAssignmentPCompanyZVK";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 3;
			// 
			// TVAssignmentPCompanyZVKDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.TopVPanel);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVAssignmentPCompanyZVKDetailFrame";
			this.Size = new System.Drawing.Size(787, 598);
			this.Load += new System.EventHandler(this.TVAssignmentPCompanyZVKDetailFrame_Load);
			this.PageControl1.ResumeLayout(false);
			this.TntTabSheet1.ResumeLayout(false);
			this.TntTabSheet1.PerformLayout();
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			this.TabSheet3.ResumeLayout(false);
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.TabSheet4.ResumeLayout(false);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			this.TabPageZVERecipient.ResumeLayout(false);
			this.TabPageZVERecipient.PerformLayout();
			this.TabPageZVEMessages.ResumeLayout(false);
			this.TabPageZVEMessages.PerformLayout();
			this.TopVPanel.ResumeLayout(false);
			this.TopVPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.PopupMenu1.ResumeLayout(false);
			this.PopupMenu2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
