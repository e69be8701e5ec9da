/*
 * Builds a two-tab recipient detail form of labels, edits, combo boxes and a masked IBAN box, and
 * forwards user input to a RecipientBVDetailState supplied through SetState. Text, selection and
 * click events from most fields go to Change, which asks the state to enable saving. Leaving the
 * bank code, bank panel or BIC fields, or clicking the bank panel button, calls the state's
 * SearchBank with the criteria entered. Each handler first checks mState, so events raised before
 * SetState do nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using PComponents;
using VarCom10;
using System.Windows.Forms;
using System.Drawing;

namespace VRecipientBV
{
    public class TVRecipientBVDetailFrame : VarCom10.ImageListUserControl
    {
        public TPTopPanel PTopPanel1;
        public TVPageControl VPageControl1;
        public System.Windows.Forms.TabPage RecipientBVTntTabSheet;
        public TVLabel BankLongDescriptionLabel;
        public TVLabel AccountNumberLabel;
        public TVLabel RecipientBVKeyVLabel;
        public TVLabel LongDescriptionVLabel;
        public TVLabel ReasonForTransferVLabel;
        public TVLabel ModeOfPaymentVLabel;
        public TVLabel TypeOfBankTransferVLabel;
        public TVLabel StandardCompanyNumberVLabel;
        public TVEdit RecipientBVKeyVEdit;
        public TVEdit LongDescriptionVEdit;
        public TVEdit ReasonForTransferVEdit;
        public TVComboBox ModeOfPaymentVComboBox;
        public TPAddressPanel PAddressPanel1;
        public TVEditPanel BankVEditPanel;
        public TVEdit BankCodeNumberVEdit;
        public TVEdit AccountNumberVEdit;
        public TVEdit BicCodeVEdit;
        public TVComboBox TypeOfBankTransferVComboBox;
        public TVEdit StandardCompanyNumberVEdit;
        public System.Windows.Forms.TabPage ZVKTntTabSheet;
        public TVLabel AbvVLabel;
        public TVLabel KeyMultiEmploymentVLabel;
        public TVComboBox KeyMultiEmploymentVComboBox;
        public TVMaskedIbanTextBox IbanTextBox;
        public TVCheckBox ActiveVCheckBox;
        public TVLabel ActiveVLabel;
        public TVComboBox KeyAgeLimitVComboBox;
        public TVLabel KeyAgeLimitVLabel;
        public TVLabel DummyMemberShipNumberVLabel;
        public TVLabel ShortdescriptionVLabel;
        public TVEdit DummyMemberShipNumberVEdit;
        public TVEdit ShortdescriptionVEdit;
        public TVEdit AbvVEdit;
        public TVEdit ReportingfilterVEdit;
        public TVLabel ReportingfilterVLabel;
        public TVTranslator VTranslator1;

        /// <summary>
        /// Receives save and bank-search requests. It stays null until SetState is called, and each
        /// handler skips its work while it is null.
        /// </summary>
        protected RecipientBVDetailState mState;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// If InitializeComponent throws, Result stays false and the finally block disposes the
        /// half-built control before the exception propagates.
        /// </summary>
        public TVRecipientBVDetailFrame()
        {
            bool Result = false;

            try
            {
                InitializeComponent();
                Result = true;
            }
            finally
            {
                if (!Result)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Replacing the state sends all later events to the new object.
        /// </summary>
        public void SetState(RecipientBVDetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// Disposes the components container when one exists. Dispose(true) calls this before
        /// disposing the base control.
        /// </summary>
        private void ff()
        {
            if (components != null)
            {
                IDisposable tempVar = components;
                if (tempVar != null)
                {
                    tempVar.Dispose();
                }
            }
        }

        /// <summary>
        /// Creates the child controls, places both tab pages in the page control and hooks their
        /// events. Layout is suspended while properties are set and resumed at the end. The IBAN
        /// box excludes prompt and literal characters from Text, so the mask's grouping spaces do
        /// not appear in the value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVRecipientBVDetailFrame));
            this.PTopPanel1 = new PComponents.TPTopPanel();
            this.VPageControl1 = new VarCom10.TVPageControl();
            this.RecipientBVTntTabSheet = new System.Windows.Forms.TabPage();
            this.IbanTextBox = new VarCom10.TVMaskedIbanTextBox();
            this.BankLongDescriptionLabel = new VarCom10.TVLabel();
            this.AccountNumberLabel = new VarCom10.TVLabel();
            this.RecipientBVKeyVLabel = new VarCom10.TVLabel();
            this.LongDescriptionVLabel = new VarCom10.TVLabel();
            this.ReasonForTransferVLabel = new VarCom10.TVLabel();
            this.ModeOfPaymentVLabel = new VarCom10.TVLabel();
            this.TypeOfBankTransferVLabel = new VarCom10.TVLabel();
            this.StandardCompanyNumberVLabel = new VarCom10.TVLabel();
            this.RecipientBVKeyVEdit = new VarCom10.TVEdit();
            this.LongDescriptionVEdit = new VarCom10.TVEdit();
            this.ReasonForTransferVEdit = new VarCom10.TVEdit();
            this.ModeOfPaymentVComboBox = new VarCom10.TVComboBox();
            this.PAddressPanel1 = new PComponents.TPAddressPanel();
            this.BankVEditPanel = new VarCom10.TVEditPanel();
            this.BankCodeNumberVEdit = new VarCom10.TVEdit();
            this.AccountNumberVEdit = new VarCom10.TVEdit();
            this.BicCodeVEdit = new VarCom10.TVEdit();
            this.TypeOfBankTransferVComboBox = new VarCom10.TVComboBox();
            this.StandardCompanyNumberVEdit = new VarCom10.TVEdit();
            this.ZVKTntTabSheet = new System.Windows.Forms.TabPage();
            this.ActiveVCheckBox = new VarCom10.TVCheckBox();
            this.ActiveVLabel = new VarCom10.TVLabel();
            this.AbvVLabel = new VarCom10.TVLabel();
            this.KeyMultiEmploymentVLabel = new VarCom10.TVLabel();
            this.KeyMultiEmploymentVComboBox = new VarCom10.TVComboBox();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.AbvVEdit = new VarCom10.TVEdit();
            this.ShortdescriptionVEdit = new VarCom10.TVEdit();
            this.DummyMemberShipNumberVEdit = new VarCom10.TVEdit();
            this.ShortdescriptionVLabel = new VarCom10.TVLabel();
            this.DummyMemberShipNumberVLabel = new VarCom10.TVLabel();
            this.KeyAgeLimitVLabel = new VarCom10.TVLabel();
            this.KeyAgeLimitVComboBox = new VarCom10.TVComboBox();
            this.ReportingfilterVLabel = new VarCom10.TVLabel();
            this.ReportingfilterVEdit = new VarCom10.TVEdit();
            this.VPageControl1.SuspendLayout();
            this.RecipientBVTntTabSheet.SuspendLayout();
            this.ZVKTntTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            this.SuspendLayout();
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.Left0 = 185;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(800, 65);
            this.PTopPanel1.TabIndex = 0;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = PComponents.TopPanelValues.ptvCustomer;
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.OnChange += new System.EventHandler(this.Change);
            // 
            // VPageControl1
            // 
            this.VPageControl1.ActivePage = this.RecipientBVTntTabSheet;
            this.VPageControl1.ActivePageIndex = 0;
            this.VPageControl1.Controls.Add(this.RecipientBVTntTabSheet);
            this.VPageControl1.Controls.Add(this.ZVKTntTabSheet);
            this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControl1.Location = new System.Drawing.Point(0, 65);
            this.VPageControl1.Name = "VPageControl1";
            this.VPageControl1.SelectedIndex = 0;
            this.VPageControl1.Size = new System.Drawing.Size(800, 435);
            this.VPageControl1.TabIndex = 1;
            // 
            // RecipientBVTntTabSheet
            // 
            this.RecipientBVTntTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.RecipientBVTntTabSheet.Controls.Add(this.IbanTextBox);
            this.RecipientBVTntTabSheet.Controls.Add(this.BankLongDescriptionLabel);
            this.RecipientBVTntTabSheet.Controls.Add(this.AccountNumberLabel);
            this.RecipientBVTntTabSheet.Controls.Add(this.RecipientBVKeyVLabel);
            this.RecipientBVTntTabSheet.Controls.Add(this.LongDescriptionVLabel);
            this.RecipientBVTntTabSheet.Controls.Add(this.ReasonForTransferVLabel);
            this.RecipientBVTntTabSheet.Controls.Add(this.ModeOfPaymentVLabel);
            this.RecipientBVTntTabSheet.Controls.Add(this.TypeOfBankTransferVLabel);
            this.RecipientBVTntTabSheet.Controls.Add(this.StandardCompanyNumberVLabel);
            this.RecipientBVTntTabSheet.Controls.Add(this.RecipientBVKeyVEdit);
            this.RecipientBVTntTabSheet.Controls.Add(this.LongDescriptionVEdit);
            this.RecipientBVTntTabSheet.Controls.Add(this.ReasonForTransferVEdit);
            this.RecipientBVTntTabSheet.Controls.Add(this.ModeOfPaymentVComboBox);
            this.RecipientBVTntTabSheet.Controls.Add(this.PAddressPanel1);
            this.RecipientBVTntTabSheet.Controls.Add(this.BankVEditPanel);
            this.RecipientBVTntTabSheet.Controls.Add(this.BankCodeNumberVEdit);
            this.RecipientBVTntTabSheet.Controls.Add(this.AccountNumberVEdit);
            this.RecipientBVTntTabSheet.Controls.Add(this.BicCodeVEdit);
            this.RecipientBVTntTabSheet.Controls.Add(this.TypeOfBankTransferVComboBox);
            this.RecipientBVTntTabSheet.Controls.Add(this.StandardCompanyNumberVEdit);
            this.RecipientBVTntTabSheet.Location = new System.Drawing.Point(4, 22);
            this.RecipientBVTntTabSheet.Name = "RecipientBVTntTabSheet";
            this.RecipientBVTntTabSheet.Size = new System.Drawing.Size(792, 409);
            this.RecipientBVTntTabSheet.TabIndex = 0;
            this.RecipientBVTntTabSheet.Text = "Empfänger";
            // 
            // IbanTextBox
            // 
            this.IbanTextBox.HidePromptOnLeave = true;
            this.IbanTextBox.Location = new System.Drawing.Point(258, 226);
            this.IbanTextBox.Mask = "LLaa aaaa aaaa aaaa aaaa aaaa aaaa aaaa";
            this.IbanTextBox.Name = "IbanTextBox";
            this.IbanTextBox.Required = false;
            this.IbanTextBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.IbanTextBox.Size = new System.Drawing.Size(210, 21);
            this.IbanTextBox.TabIndex = 12;
            this.IbanTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.IbanTextBox.TextChanged += new System.EventHandler(this.Change);
            // 
            // BankLongDescriptionLabel
            // 
            this.BankLongDescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BankLongDescriptionLabel.AutoTruncate = false;
            this.BankLongDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.BankLongDescriptionLabel.CheckBox = null;
            this.BankLongDescriptionLabel.FocusControl = null;
            this.BankLongDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BankLongDescriptionLabel.Location = new System.Drawing.Point(128, 207);
            this.BankLongDescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BankLongDescriptionLabel.Name = "BankLongDescriptionLabel";
            this.BankLongDescriptionLabel.Size = new System.Drawing.Size(48, 13);
            this.BankLongDescriptionLabel.TabIndex = 21;
            this.BankLongDescriptionLabel.Text = "BLZ, BIC";
            this.BankLongDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AccountNumberLabel
            // 
            this.AccountNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountNumberLabel.AutoTruncate = false;
            this.AccountNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.AccountNumberLabel.CheckBox = null;
            this.AccountNumberLabel.FocusControl = null;
            this.AccountNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountNumberLabel.Location = new System.Drawing.Point(69, 230);
            this.AccountNumberLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountNumberLabel.Name = "AccountNumberLabel";
            this.AccountNumberLabel.Size = new System.Drawing.Size(107, 13);
            this.AccountNumberLabel.TabIndex = 22;
            this.AccountNumberLabel.Text = "Bankkonto-Nr., IBAN";
            this.AccountNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RecipientBVKeyVLabel
            // 
            this.RecipientBVKeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RecipientBVKeyVLabel.AutoTruncate = false;
            this.RecipientBVKeyVLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecipientBVKeyVLabel.CheckBox = null;
            this.RecipientBVKeyVLabel.FocusControl = null;
            this.RecipientBVKeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecipientBVKeyVLabel.Location = new System.Drawing.Point(117, 14);
            this.RecipientBVKeyVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RecipientBVKeyVLabel.Name = "RecipientBVKeyVLabel";
            this.RecipientBVKeyVLabel.Size = new System.Drawing.Size(59, 13);
            this.RecipientBVKeyVLabel.TabIndex = 14;
            this.RecipientBVKeyVLabel.Text = "Empfänger";
            this.RecipientBVKeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LongDescriptionVLabel
            // 
            this.LongDescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LongDescriptionVLabel.AutoTruncate = false;
            this.LongDescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.LongDescriptionVLabel.CheckBox = null;
            this.LongDescriptionVLabel.FocusControl = null;
            this.LongDescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LongDescriptionVLabel.Location = new System.Drawing.Point(142, 37);
            this.LongDescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LongDescriptionVLabel.Name = "LongDescriptionVLabel";
            this.LongDescriptionVLabel.Size = new System.Drawing.Size(34, 13);
            this.LongDescriptionVLabel.TabIndex = 15;
            this.LongDescriptionVLabel.Text = "Name";
            this.LongDescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReasonForTransferVLabel
            // 
            this.ReasonForTransferVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReasonForTransferVLabel.AutoTruncate = false;
            this.ReasonForTransferVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReasonForTransferVLabel.CheckBox = null;
            this.ReasonForTransferVLabel.FocusControl = null;
            this.ReasonForTransferVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReasonForTransferVLabel.Location = new System.Drawing.Point(75, 253);
            this.ReasonForTransferVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReasonForTransferVLabel.Name = "ReasonForTransferVLabel";
            this.ReasonForTransferVLabel.Size = new System.Drawing.Size(101, 13);
            this.ReasonForTransferVLabel.TabIndex = 23;
            this.ReasonForTransferVLabel.Text = "Verwendungszweck";
            this.ReasonForTransferVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ModeOfPaymentVLabel
            // 
            this.ModeOfPaymentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ModeOfPaymentVLabel.AutoTruncate = false;
            this.ModeOfPaymentVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ModeOfPaymentVLabel.CheckBox = null;
            this.ModeOfPaymentVLabel.FocusControl = null;
            this.ModeOfPaymentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeOfPaymentVLabel.Location = new System.Drawing.Point(112, 184);
            this.ModeOfPaymentVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ModeOfPaymentVLabel.Name = "ModeOfPaymentVLabel";
            this.ModeOfPaymentVLabel.Size = new System.Drawing.Size(64, 13);
            this.ModeOfPaymentVLabel.TabIndex = 19;
            this.ModeOfPaymentVLabel.Text = "Zahlungsart";
            this.ModeOfPaymentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TypeOfBankTransferVLabel
            // 
            this.TypeOfBankTransferVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TypeOfBankTransferVLabel.AutoTruncate = false;
            this.TypeOfBankTransferVLabel.BackColor = System.Drawing.Color.Transparent;
            this.TypeOfBankTransferVLabel.CheckBox = null;
            this.TypeOfBankTransferVLabel.FocusControl = null;
            this.TypeOfBankTransferVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeOfBankTransferVLabel.Location = new System.Drawing.Point(306, 184);
            this.TypeOfBankTransferVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TypeOfBankTransferVLabel.Name = "TypeOfBankTransferVLabel";
            this.TypeOfBankTransferVLabel.Size = new System.Drawing.Size(88, 13);
            this.TypeOfBankTransferVLabel.TabIndex = 20;
            this.TypeOfBankTransferVLabel.Text = "Überweisungsart";
            this.TypeOfBankTransferVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StandardCompanyNumberVLabel
            // 
            this.StandardCompanyNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StandardCompanyNumberVLabel.AutoTruncate = false;
            this.StandardCompanyNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.StandardCompanyNumberVLabel.CheckBox = null;
            this.StandardCompanyNumberVLabel.FocusControl = null;
            this.StandardCompanyNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardCompanyNumberVLabel.Location = new System.Drawing.Point(111, 60);
            this.StandardCompanyNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StandardCompanyNumberVLabel.Name = "StandardCompanyNumberVLabel";
            this.StandardCompanyNumberVLabel.Size = new System.Drawing.Size(65, 13);
            this.StandardCompanyNumberVLabel.TabIndex = 17;
            this.StandardCompanyNumberVLabel.Text = "Betriebs-Nr.";
            this.StandardCompanyNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RecipientBVKeyVEdit
            // 
            this.RecipientBVKeyVEdit.Location = new System.Drawing.Point(180, 10);
            this.RecipientBVKeyVEdit.Name = "RecipientBVKeyVEdit";
            this.RecipientBVKeyVEdit.Required = true;
            this.RecipientBVKeyVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.RecipientBVKeyVEdit.Size = new System.Drawing.Size(170, 21);
            this.RecipientBVKeyVEdit.TabIndex = 0;
            this.RecipientBVKeyVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // LongDescriptionVEdit
            // 
            this.LongDescriptionVEdit.Location = new System.Drawing.Point(180, 33);
            this.LongDescriptionVEdit.Name = "LongDescriptionVEdit";
            this.LongDescriptionVEdit.Required = true;
            this.LongDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LongDescriptionVEdit.Size = new System.Drawing.Size(359, 21);
            this.LongDescriptionVEdit.TabIndex = 1;
            this.LongDescriptionVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // ReasonForTransferVEdit
            // 
            this.ReasonForTransferVEdit.Location = new System.Drawing.Point(180, 249);
            this.ReasonForTransferVEdit.MaxLength = 40;
            this.ReasonForTransferVEdit.Name = "ReasonForTransferVEdit";
            this.ReasonForTransferVEdit.Required = false;
            this.ReasonForTransferVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReasonForTransferVEdit.Size = new System.Drawing.Size(288, 21);
            this.ReasonForTransferVEdit.TabIndex = 13;
            this.ReasonForTransferVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // ModeOfPaymentVComboBox
            // 
            this.ModeOfPaymentVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ModeOfPaymentVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ModeOfPaymentVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ModeOfPaymentVComboBox.Delimiter = '|';
            this.ModeOfPaymentVComboBox.DropDownColumns = 1;
            this.ModeOfPaymentVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeOfPaymentVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeOfPaymentVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ModeOfPaymentVComboBox.ItemHeight = 13;
            this.ModeOfPaymentVComboBox.ItemIndex = -1;
            this.ModeOfPaymentVComboBox.LicenseCode = null;
            this.ModeOfPaymentVComboBox.Location = new System.Drawing.Point(180, 180);
            this.ModeOfPaymentVComboBox.Name = "ModeOfPaymentVComboBox";
            this.ModeOfPaymentVComboBox.OldIndex = 0;
            this.ModeOfPaymentVComboBox.Required = true;
            this.ModeOfPaymentVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModeOfPaymentVComboBox.Size = new System.Drawing.Size(115, 21);
            this.ModeOfPaymentVComboBox.TabIndex = 6;
            this.ModeOfPaymentVComboBox.VItems = null;
            this.ModeOfPaymentVComboBox.SelectionChangeCommitted += new System.EventHandler(this.ModeOfPaymentVComboBoxChange);
            // 
            // PAddressPanel1
            // 
            this.PAddressPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAddressPanel1.Left0 = 180;
            this.PAddressPanel1.Location = new System.Drawing.Point(0, 85);
            this.PAddressPanel1.MinimumSize = new System.Drawing.Size(546, 85);
            this.PAddressPanel1.Name = "PAddressPanel1";
            this.PAddressPanel1.Required = true;
            this.PAddressPanel1.Size = new System.Drawing.Size(585, 85);
            this.PAddressPanel1.TabIndex = 5;
            this.PAddressPanel1.Width0 = 379;
            this.PAddressPanel1.OnChange += new System.EventHandler(this.Change);
            // 
            // BankVEditPanel
            // 
            this.BankVEditPanel.Bitmap = null;
            this.BankVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BankVEditPanel.Location = new System.Drawing.Point(349, 203);
            this.BankVEditPanel.MaxLength = 32767;
            this.BankVEditPanel.Name = "BankVEditPanel";
            this.BankVEditPanel.Required = true;
            this.BankVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BankVEditPanel.Size = new System.Drawing.Size(190, 21);
            this.BankVEditPanel.TabIndex = 10;
            this.BankVEditPanel.OnPanelExit += new PanelExitEventHandler(this.BankVEditPanelPanelExit);
            this.BankVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.BankVEditPanelButtonClick);
            this.BankVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // BankCodeNumberVEdit
            // 
            this.BankCodeNumberVEdit.Location = new System.Drawing.Point(180, 203);
            this.BankCodeNumberVEdit.MaxLength = 8;
            this.BankCodeNumberVEdit.Name = "BankCodeNumberVEdit";
            this.BankCodeNumberVEdit.Required = true;
            this.BankCodeNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BankCodeNumberVEdit.Size = new System.Drawing.Size(77, 21);
            this.BankCodeNumberVEdit.TabIndex = 8;
            this.BankCodeNumberVEdit.TextChanged += new System.EventHandler(this.Change);
            this.BankCodeNumberVEdit.Leave += new System.EventHandler(this.BankCodeNumberVEditExit);
            // 
            // AccountNumberVEdit
            // 
            this.AccountNumberVEdit.Location = new System.Drawing.Point(180, 226);
            this.AccountNumberVEdit.MaxLength = 10;
            this.AccountNumberVEdit.Name = "AccountNumberVEdit";
            this.AccountNumberVEdit.Required = true;
            this.AccountNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountNumberVEdit.Size = new System.Drawing.Size(77, 21);
            this.AccountNumberVEdit.TabIndex = 11;
            this.AccountNumberVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // BicCodeVEdit
            // 
            this.BicCodeVEdit.Location = new System.Drawing.Point(258, 203);
            this.BicCodeVEdit.Name = "BicCodeVEdit";
            this.BicCodeVEdit.Required = false;
            this.BicCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BicCodeVEdit.Size = new System.Drawing.Size(90, 21);
            this.BicCodeVEdit.TabIndex = 9;
            this.BicCodeVEdit.Leave += new System.EventHandler(this.BicCodeVEditExit);
            // 
            // TypeOfBankTransferVComboBox
            // 
            this.TypeOfBankTransferVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.TypeOfBankTransferVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TypeOfBankTransferVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TypeOfBankTransferVComboBox.Delimiter = '|';
            this.TypeOfBankTransferVComboBox.DropDownColumns = 1;
            this.TypeOfBankTransferVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeOfBankTransferVComboBox.ItemHeight = 13;
            this.TypeOfBankTransferVComboBox.ItemIndex = -1;
            this.TypeOfBankTransferVComboBox.LicenseCode = null;
            this.TypeOfBankTransferVComboBox.Location = new System.Drawing.Point(398, 180);
            this.TypeOfBankTransferVComboBox.Name = "TypeOfBankTransferVComboBox";
            this.TypeOfBankTransferVComboBox.OldIndex = 0;
            this.TypeOfBankTransferVComboBox.Required = false;
            this.TypeOfBankTransferVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TypeOfBankTransferVComboBox.Size = new System.Drawing.Size(70, 21);
            this.TypeOfBankTransferVComboBox.TabIndex = 7;
            this.TypeOfBankTransferVComboBox.VItems = null;
            this.TypeOfBankTransferVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // StandardCompanyNumberVEdit
            // 
            this.StandardCompanyNumberVEdit.Location = new System.Drawing.Point(180, 56);
            this.StandardCompanyNumberVEdit.Name = "StandardCompanyNumberVEdit";
            this.StandardCompanyNumberVEdit.Required = false;
            this.StandardCompanyNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StandardCompanyNumberVEdit.Size = new System.Drawing.Size(115, 21);
            this.StandardCompanyNumberVEdit.TabIndex = 3;
            this.StandardCompanyNumberVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // ZVKTntTabSheet
            // 
            this.ZVKTntTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.ZVKTntTabSheet.Controls.Add(this.ReportingfilterVEdit);
            this.ZVKTntTabSheet.Controls.Add(this.ReportingfilterVLabel);
            this.ZVKTntTabSheet.Controls.Add(this.KeyAgeLimitVComboBox);
            this.ZVKTntTabSheet.Controls.Add(this.KeyAgeLimitVLabel);
            this.ZVKTntTabSheet.Controls.Add(this.DummyMemberShipNumberVLabel);
            this.ZVKTntTabSheet.Controls.Add(this.ShortdescriptionVLabel);
            this.ZVKTntTabSheet.Controls.Add(this.DummyMemberShipNumberVEdit);
            this.ZVKTntTabSheet.Controls.Add(this.ShortdescriptionVEdit);
            this.ZVKTntTabSheet.Controls.Add(this.AbvVEdit);
            this.ZVKTntTabSheet.Controls.Add(this.ActiveVCheckBox);
            this.ZVKTntTabSheet.Controls.Add(this.ActiveVLabel);
            this.ZVKTntTabSheet.Controls.Add(this.AbvVLabel);
            this.ZVKTntTabSheet.Controls.Add(this.KeyMultiEmploymentVLabel);
            this.ZVKTntTabSheet.Controls.Add(this.KeyMultiEmploymentVComboBox);
            this.ZVKTntTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ZVKTntTabSheet.Name = "ZVKTntTabSheet";
            this.ZVKTntTabSheet.Size = new System.Drawing.Size(792, 409);
            this.ZVKTntTabSheet.TabIndex = 2;
            this.ZVKTntTabSheet.Text = "BV";
            // 
            // ActiveVCheckBox
            // 
            this.ActiveVCheckBox.AutoSize = true;
            this.ActiveVCheckBox.Location = new System.Drawing.Point(180, 14);
            this.ActiveVCheckBox.Name = "ActiveVCheckBox";
            this.ActiveVCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ActiveVCheckBox.TabIndex = 16;
            this.ActiveVCheckBox.UseVisualStyleBackColor = true;
            this.ActiveVCheckBox.VLabel = this.ActiveVLabel;
            this.ActiveVCheckBox.Click += new System.EventHandler(this.Change);
            // 
            // ActiveVLabel
            // 
            this.ActiveVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ActiveVLabel.AutoTruncate = false;
            this.ActiveVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActiveVLabel.CheckBox = this.ActiveVCheckBox;
            this.ActiveVLabel.FocusControl = null;
            this.ActiveVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveVLabel.Location = new System.Drawing.Point(7, 14);
            this.ActiveVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ActiveVLabel.Name = "ActiveVLabel";
            this.ActiveVLabel.Size = new System.Drawing.Size(169, 13);
            this.ActiveVLabel.TabIndex = 18;
            this.ActiveVLabel.Text = "Teilnahme am elektron. Verfahren";
            // 
            // AbvVLabel
            // 
            this.AbvVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AbvVLabel.AutoTruncate = false;
            this.AbvVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AbvVLabel.CheckBox = null;
            this.AbvVLabel.FocusControl = null;
            this.AbvVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AbvVLabel.Location = new System.Drawing.Point(120, 36);
            this.AbvVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AbvVLabel.Name = "AbvVLabel";
            this.AbvVLabel.Size = new System.Drawing.Size(56, 13);
            this.AbvVLabel.TabIndex = 19;
            this.AbvVLabel.Text = "Nr. der BV";
            this.AbvVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KeyMultiEmploymentVLabel
            // 
            this.KeyMultiEmploymentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KeyMultiEmploymentVLabel.AutoTruncate = false;
            this.KeyMultiEmploymentVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KeyMultiEmploymentVLabel.CheckBox = null;
            this.KeyMultiEmploymentVLabel.FocusControl = null;
            this.KeyMultiEmploymentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyMultiEmploymentVLabel.Location = new System.Drawing.Point(42, 129);
            this.KeyMultiEmploymentVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KeyMultiEmploymentVLabel.Name = "KeyMultiEmploymentVLabel";
            this.KeyMultiEmploymentVLabel.Size = new System.Drawing.Size(134, 13);
            this.KeyMultiEmploymentVLabel.TabIndex = 17;
            this.KeyMultiEmploymentVLabel.Text = "SL Mehrfachbeschäftigung";
            this.KeyMultiEmploymentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KeyMultiEmploymentVComboBox
            // 
            this.KeyMultiEmploymentVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.KeyMultiEmploymentVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.KeyMultiEmploymentVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.KeyMultiEmploymentVComboBox.Delimiter = '|';
            this.KeyMultiEmploymentVComboBox.DropDownColumns = 1;
            this.KeyMultiEmploymentVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KeyMultiEmploymentVComboBox.ItemHeight = 13;
            this.KeyMultiEmploymentVComboBox.ItemIndex = -1;
            this.KeyMultiEmploymentVComboBox.Items.AddRange(new object[] {
            "00 keine Regelung",
            "01 analoge Anwendung des § 22 SGB IV",
            "02 jede Beschäftigung bis zur BBG",
            "99 keine Teilnahme am AG-Verfahren"});
            this.KeyMultiEmploymentVComboBox.LicenseCode = null;
            this.KeyMultiEmploymentVComboBox.Location = new System.Drawing.Point(180, 125);
            this.KeyMultiEmploymentVComboBox.Name = "KeyMultiEmploymentVComboBox";
            this.KeyMultiEmploymentVComboBox.OldIndex = -1;
            this.KeyMultiEmploymentVComboBox.Required = false;
            this.KeyMultiEmploymentVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KeyMultiEmploymentVComboBox.Size = new System.Drawing.Size(248, 21);
            this.KeyMultiEmploymentVComboBox.TabIndex = 0;
            this.KeyMultiEmploymentVComboBox.VItems = null;
            this.KeyMultiEmploymentVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(210, 18);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYRecipientBV";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // AbvVEdit
            // 
            this.AbvVEdit.Location = new System.Drawing.Point(180, 33);
            this.AbvVEdit.MaxLength = 3;
            this.AbvVEdit.Name = "AbvVEdit";
            this.AbvVEdit.Required = false;
            this.AbvVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AbvVEdit.Size = new System.Drawing.Size(30, 21);
            this.AbvVEdit.TabIndex = 47;
            this.AbvVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // ShortdescriptionVEdit
            // 
            this.ShortdescriptionVEdit.Location = new System.Drawing.Point(180, 56);
            this.ShortdescriptionVEdit.MaxLength = 128;
            this.ShortdescriptionVEdit.Name = "ShortdescriptionVEdit";
            this.ShortdescriptionVEdit.Required = false;
            this.ShortdescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ShortdescriptionVEdit.Size = new System.Drawing.Size(605, 21);
            this.ShortdescriptionVEdit.TabIndex = 48;
            this.ShortdescriptionVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // DummyMemberShipNumberVEdit
            // 
            this.DummyMemberShipNumberVEdit.Location = new System.Drawing.Point(180, 79);
            this.DummyMemberShipNumberVEdit.MaxLength = 5;
            this.DummyMemberShipNumberVEdit.MinimumSize = new System.Drawing.Size(0, 1);
            this.DummyMemberShipNumberVEdit.Name = "DummyMemberShipNumberVEdit";
            this.DummyMemberShipNumberVEdit.Required = false;
            this.DummyMemberShipNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DummyMemberShipNumberVEdit.Size = new System.Drawing.Size(50, 21);
            this.DummyMemberShipNumberVEdit.TabIndex = 49;
            this.DummyMemberShipNumberVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // ShortdescriptionVLabel
            // 
            this.ShortdescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShortdescriptionVLabel.AutoTruncate = false;
            this.ShortdescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShortdescriptionVLabel.CheckBox = null;
            this.ShortdescriptionVLabel.FocusControl = null;
            this.ShortdescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShortdescriptionVLabel.Location = new System.Drawing.Point(88, 60);
            this.ShortdescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ShortdescriptionVLabel.Name = "ShortdescriptionVLabel";
            this.ShortdescriptionVLabel.Size = new System.Drawing.Size(88, 13);
            this.ShortdescriptionVLabel.TabIndex = 51;
            this.ShortdescriptionVLabel.Text = "Kurzbezeichnung";
            this.ShortdescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DummyMemberShipNumberVLabel
            // 
            this.DummyMemberShipNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DummyMemberShipNumberVLabel.AutoTruncate = false;
            this.DummyMemberShipNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DummyMemberShipNumberVLabel.CheckBox = null;
            this.DummyMemberShipNumberVLabel.FocusControl = null;
            this.DummyMemberShipNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DummyMemberShipNumberVLabel.Location = new System.Drawing.Point(75, 83);
            this.DummyMemberShipNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DummyMemberShipNumberVLabel.Name = "DummyMemberShipNumberVLabel";
            this.DummyMemberShipNumberVLabel.Size = new System.Drawing.Size(101, 13);
            this.DummyMemberShipNumberVLabel.TabIndex = 52;
            this.DummyMemberShipNumberVLabel.Text = "Ersatz-Mitglieds-Nr.";
            this.DummyMemberShipNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KeyAgeLimitVLabel
            // 
            this.KeyAgeLimitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KeyAgeLimitVLabel.AutoTruncate = false;
            this.KeyAgeLimitVLabel.BackColor = System.Drawing.Color.Transparent;
            this.KeyAgeLimitVLabel.CheckBox = null;
            this.KeyAgeLimitVLabel.FocusControl = null;
            this.KeyAgeLimitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyAgeLimitVLabel.Location = new System.Drawing.Point(94, 152);
            this.KeyAgeLimitVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.KeyAgeLimitVLabel.Name = "KeyAgeLimitVLabel";
            this.KeyAgeLimitVLabel.Size = new System.Drawing.Size(82, 13);
            this.KeyAgeLimitVLabel.TabIndex = 53;
            this.KeyAgeLimitVLabel.Text = "SL Altersgrenze";
            this.KeyAgeLimitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KeyAgeLimitVComboBox
            // 
            this.KeyAgeLimitVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.KeyAgeLimitVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.KeyAgeLimitVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.KeyAgeLimitVComboBox.Delimiter = '|';
            this.KeyAgeLimitVComboBox.DropDownColumns = 1;
            this.KeyAgeLimitVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KeyAgeLimitVComboBox.ItemHeight = 13;
            this.KeyAgeLimitVComboBox.ItemIndex = -1;
            this.KeyAgeLimitVComboBox.Items.AddRange(new object[] {
            "00 keine Regelung",
            "01 Regelaltersgrenze ist das 67. Lebensjahr ohne Übergangstreppe",
            "02 Regelaltersgrenze immer niedriger als § 235 SGB VI",
            "03 ab Geburtsjahr 1953 Regelaltersgrenze höher als § 235 SGB VI",
            "04 Altersgrenzen-Übergangsregelung entspricht § 235 SGB VI",
            "05 Regelaltersgrenze immer höher als § 235 SGB VI",
            "06 Regelaltersgrenze ist das 65. Lebensjahr",
            "07 ab Geburtsjahr 1951 Regelaltersgrenze höher als § 235 SGB VI",
            "08 Regelaltersgrenze ab Geburtsjahr 1958 wie § 235 SGB VI, davor niedriger",
            "09 ab Geburtsjahr 1958 Regelaltersgrenze = § 235 SGB VI, davor niedriger",
            "10 bei Versorgungswerkseintritt bis 31.12.2010 ab Geburtsjahr 1955 höher als § 23" +
                "5 SGB VI",
            "11 ab Geburtsjahr 1951 Regelaltersgrenze höher als § 235 SGB VI",
            "12 ab Geburtsjahr 1955 Regelaltersgrenze höher, 1954 gleich, davor niedriger als § " +
                "235 SGB VI",
            "13 Altersgrenzen-Übergangsregelung entspricht § 235 SGB VI ab Geburtsjahr 1958; dav" +
                "or niedriger",
            "14 bei Mitgliedschaft bis 31.12.2009 wie § 235 SGB VI, danach 67",
            "15 bei Versorgungswerkseintritt bis 31.12.2009 wie § 235 SGB VI, danach linear 67." +
                " Lebensjahr",
            "16 Regelaltersgrenze ist das 67. Lebensjahr ohne Übergangstreppe bei Mitgliedschaf" +
                "t nach dem 31.12.2007; davor 65",
            "17 bis Geburtsjahr 1959 wie § 235 SGB VI, danach niedriger",
            "18 in Geburtsjahren 1947-1949 niedriger, 1950 gleich, 1951-1963 höher als § 235 SGB VI",
            "19 Regelaltersgrenze bis Geburtsjahr 1958 wie § 235 SGB VI, danach bis 1970 niedri" +
                "ger",
            "20 bei Mitgliedschaftsbeginn vor 1.1.2010 wie § 235 SGB VI, danach 67",
            "21 Regelaltersgrenze gemäß § 235 SGB VI ab Geburtsjahr 1971, bis 1959 65 Jahre, dazw" +
                "ischen Übergangstreppe",
            "99 keine Teilnahme am Arbeitgeberverfahren"});
            this.KeyAgeLimitVComboBox.LicenseCode = null;
            this.KeyAgeLimitVComboBox.Location = new System.Drawing.Point(180, 148);
            this.KeyAgeLimitVComboBox.Name = "KeyAgeLimitVComboBox";
            this.KeyAgeLimitVComboBox.OldIndex = -1;
            this.KeyAgeLimitVComboBox.Required = false;
            this.KeyAgeLimitVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KeyAgeLimitVComboBox.Size = new System.Drawing.Size(605, 21);
            this.KeyAgeLimitVComboBox.TabIndex = 54;
            this.KeyAgeLimitVComboBox.VItems = null;
            this.KeyAgeLimitVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // ReportingfilterVLabel
            // 
            this.ReportingfilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReportingfilterVLabel.AutoTruncate = false;
            this.ReportingfilterVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReportingfilterVLabel.CheckBox = null;
            this.ReportingfilterVLabel.FocusControl = null;
            this.ReportingfilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportingfilterVLabel.Location = new System.Drawing.Point(119, 106);
            this.ReportingfilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReportingfilterVLabel.Name = "ReportingfilterVLabel";
            this.ReportingfilterVLabel.Size = new System.Drawing.Size(57, 13);
            this.ReportingfilterVLabel.TabIndex = 55;
            this.ReportingfilterVLabel.Text = "Meldefilter";
            this.ReportingfilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReportingfilterVEdit
            // 
            this.ReportingfilterVEdit.Location = new System.Drawing.Point(180, 102);
            this.ReportingfilterVEdit.MaxLength = 44;
            this.ReportingfilterVEdit.MinimumSize = new System.Drawing.Size(0, 1);
            this.ReportingfilterVEdit.Name = "ReportingfilterVEdit";
            this.ReportingfilterVEdit.Required = false;
            this.ReportingfilterVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReportingfilterVEdit.Size = new System.Drawing.Size(248, 21);
            this.ReportingfilterVEdit.TabIndex = 56;
            this.ReportingfilterVEdit.TextChanged += new System.EventHandler(this.Change);
            // 
            // TVRecipientBVDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VPageControl1);
            this.Controls.Add(this.PTopPanel1);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVRecipientBVDetailFrame";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.TVRecipientBVDetailFrame_Load);
            this.VPageControl1.ResumeLayout(false);
            this.RecipientBVTntTabSheet.ResumeLayout(false);
            this.RecipientBVTntTabSheet.PerformLayout();
            this.ZVKTntTabSheet.ResumeLayout(false);
            this.ZVKTntTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// An empty bank code clears the bank name, code, account number and reason for transfer
        /// together. A code of only whitespace, such as three spaces, shows a message and refocuses
        /// the field when it is enabled. Otherwise the code is the search criterion, with an empty
        /// bank name.
        /// </summary>
        private void BankCodeNumberVEditExit(object Sender, System.EventArgs e)
        {
            if (mState != null && BankCodeNumberVEdit.Text.Length == 0)
            {
                BankVEditPanel.Text = "";
                BankCodeNumberVEdit.Text = "";
                AccountNumberVEdit.Text = "";
                ReasonForTransferVEdit.Text = "";
            }
            else if (mState != null && BankCodeNumberVEdit.Text.Length > 0)
            {
                if (BankCodeNumberVEdit.Text.Trim().Length == 0 && BankCodeNumberVEdit.Enabled)
                {
                    TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
                    BankCodeNumberVEdit.Focus();
                    return;
                }
                mState.SearchBank(false, BankCodeNumberVEdit.Text, "");
            }
        }



        /// <summary>
        /// Follows the same rules as the bank code exit, but uses the panel text as the second
        /// search criterion.
        /// </summary>
        private void BankVEditPanelPanelExit(object Sender)
        {
            if (mState != null && BankVEditPanel.Text.Length == 0)
            {
                BankVEditPanel.Text = "";
                BankCodeNumberVEdit.Text = "";
                AccountNumberVEdit.Text = "";
                ReasonForTransferVEdit.Text = "";
            }
            else if (mState != null && BankVEditPanel.Text.Length > 0)
            {
                if (BankVEditPanel.Text.Trim().Length == 0 && BankVEditPanel.Enabled)
                {
                    TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
                    BankVEditPanel.Focus();
                    return;
                }
                mState.SearchBank(false, "", BankVEditPanel.Text);

            }

        }

        /// <summary>
        /// Lets the EventHandler events and the bank panel's one-argument ChangeEventHandler share
        /// one path.
        /// </summary>
        private void Change(object sender, System.EventArgs e)
        {
            Change(sender);
        }

        private void Change(object Sender)
        {
            if (mState != null) mState.EnableSave();
        }

        /// <summary>
        /// While the panel is enabled, empty or whitespace text is rejected here. Unlike the exit
        /// handlers, this passes true as SearchBank's first argument.
        /// </summary>
        private void BankVEditPanelButtonClick(object Sender)
        {
            if (mState != null)
            {
                if (BankVEditPanel.Text.Trim().Length == 0 && BankVEditPanel.Enabled)
                {
                    TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
                    BankVEditPanel.Focus();
                    return;
                }
                mState.SearchBank(true, "", BankVEditPanel.Text);
            }
        }


        /// <summary>
        /// Enables saving before the state reacts to the new payment mode.
        /// </summary>
        private void ModeOfPaymentVComboBoxChange(object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.EnableSave();
                mState.ModeOfPaymentVComboBoxChange();
            }
        }



        private void TVRecipientBVDetailFrame_Load(object sender, System.EventArgs e)
        {
            VPageControl1.InitializeOriginalState();
        }

        /// <summary>
        /// Searches only when the BIC is non-empty and IsChanged reports an edit. It passes the
        /// bank code and panel text, not the BIC itself.
        /// </summary>
        private void BicCodeVEditExit(object sender, System.EventArgs e)
        {
            if (mState != null && BicCodeVEdit.Text.Length > 0 && BicCodeVEdit.IsChanged())
            {
                mState.SearchBank(false, BankCodeNumberVEdit.Text, BankVEditPanel.Text);
            }
        }

        /// <summary>
        /// With disposing true, the components container is released first, and the finally block
        /// disposes the base class even if that throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ff();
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
