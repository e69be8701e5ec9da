/*
 * Displays employee-count information from an EmployeeQuantity in a fixed-size dialog: a message
 * text, the number of active employees, the number counted under the licence conditions, the
 * licensed number and a difference. InitializeComponent builds the controls, and the constructor
 * then copies the values into disabled number fields. When the form is shown, the difference label
 * turns red if the difference is negative, and focus moves to the only button, which closes the
 * dialog with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using VarCom10;

namespace VReEntry
{
    public class TLicenceInformationOkDialog : TVForm
    {
        /// <summary>
        /// Source of the message and the four numbers; it is set only by the constructor that takes
        /// a parameter and stays null when the parameterless one is used.
        /// </summary>
        public EmployeeQuantity mEQ;
        
        public TVPanel Panel1;
        public TVPanel Panel2;
        public Button CancelButton;
        public Button OkButton;
        public TVTranslator ButtonTranslator;
        public TVTranslator VTranslator1;
        public TVLabel UnderlineVLabel;
        public TVLabel LicencedEEVLabel;
        public TVLabel ActiveEEByLicenceVLabel;
        public TVLabel ActiveEEVLabel;
        public TVLabel DiffVLabel;
        public TVNumberField ActiveEEVNumberField;
        public TVNumberField ActiveEEByLicenceVNumberField;
        public TVNumberField LicencedEEVNumberField;
        public TVLabel MessageTextVLabel;
        public TVNumberField DiffVNumberField;


        public TLicenceInformationOkDialog(EmployeeQuantity sEQ)
        {            
            mEQ = sEQ;
            
            try
            {
                InitializeComponent();
                
                // InitializeComponent must run first because these controls are null until it
                // creates them; each number field is display-only because the designer disables
                // it.
                MessageTextVLabel.Text = mEQ.GetMessage();
                ActiveEEVNumberField.SetFixed(mEQ.GetActiveEE());
                ActiveEEByLicenceVNumberField.SetFixed(mEQ.GetActiveEEByLicence());
                LicencedEEVNumberField.SetFixed(mEQ.GetLicencedEE());
                DiffVNumberField.SetFixed(mEQ.GetDiff());
            }
            catch
            {
                // Releases whatever controls were already created and then rethrows, so a failed
                // construction leaves no half-built form behind.
                base.Dispose(true);
                throw;
            }
        }

        public TLicenceInformationOkDialog()
        {
            //
            // Required for Windows Form Designer support
            //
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

        private System.ComponentModel.Container components;

        private void DisposeComponents()
        {
            if (components != null)
            {
                System.ComponentModel.Container container = components;
                if (container != null)
                {
                    ((System.IDisposable)container).Dispose();
                }
            }
        }

        // Required by the Windows Form Designer
        // Das Untergeordnete-Fenster-Control kann durch den Windows Forms-Designer geändert werden
        // Ändern Sie diese Methode nicht mit dem Code-Editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TLicenceInformationOkDialog));
            this.Panel1 = new VarCom10.TVPanel();
            this.MessageTextVLabel = new VarCom10.TVLabel();
            this.LicencedEEVNumberField = new VarCom10.TVNumberField();
            this.UnderlineVLabel = new VarCom10.TVLabel();
            this.DiffVNumberField = new VarCom10.TVNumberField();
            this.ActiveEEByLicenceVNumberField = new VarCom10.TVNumberField();
            this.ActiveEEVNumberField = new VarCom10.TVNumberField();
            this.LicencedEEVLabel = new VarCom10.TVLabel();
            this.ActiveEEByLicenceVLabel = new VarCom10.TVLabel();
            this.ActiveEEVLabel = new VarCom10.TVLabel();
            this.DiffVLabel = new VarCom10.TVLabel();
            this.Panel2 = new VarCom10.TVPanel();
            this.OkButton = new System.Windows.Forms.Button();
            this.ButtonTranslator = new VarCom10.TVTranslator();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.MessageTextVLabel);
            this.Panel1.Controls.Add(this.LicencedEEVNumberField);
            this.Panel1.Controls.Add(this.UnderlineVLabel);
            this.Panel1.Controls.Add(this.DiffVNumberField);
            this.Panel1.Controls.Add(this.ActiveEEByLicenceVNumberField);
            this.Panel1.Controls.Add(this.ActiveEEVNumberField);
            this.Panel1.Controls.Add(this.LicencedEEVLabel);
            this.Panel1.Controls.Add(this.ActiveEEByLicenceVLabel);
            this.Panel1.Controls.Add(this.ActiveEEVLabel);
            this.Panel1.Controls.Add(this.DiffVLabel);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(391, 214);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;
            // 
            // MessageTextVLabel
            // 
            this.MessageTextVLabel.AutoSize = false;
            this.MessageTextVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MessageTextVLabel.AutoTruncate = false;
            this.MessageTextVLabel.BackColor = System.Drawing.Color.Transparent;
            this.MessageTextVLabel.CheckBox = null;
            this.MessageTextVLabel.FocusControl = null;
            this.MessageTextVLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageTextVLabel.Location = new System.Drawing.Point(35, 23);
            this.MessageTextVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MessageTextVLabel.Name = "MessageTextVLabel";
            this.MessageTextVLabel.Size = new System.Drawing.Size(325, 62);
            this.MessageTextVLabel.TabIndex = 10;
            // 
            // LicencedEEVNumberField
            // 
            this.LicencedEEVNumberField.DecimalPlaces = 1;
            this.LicencedEEVNumberField.EmptyValueAllowed = false;
            this.LicencedEEVNumberField.Enabled = false;
            this.LicencedEEVNumberField.IntegerOnly = false;
            this.LicencedEEVNumberField.Location = new System.Drawing.Point(260, 148);
            this.LicencedEEVNumberField.MinDigits = 0;
            this.LicencedEEVNumberField.Name = "LicencedEEVNumberField";
            this.LicencedEEVNumberField.Required = false;
            this.LicencedEEVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LicencedEEVNumberField.ShowThousandSeparator = true;
            this.LicencedEEVNumberField.ShowZero = true;
            this.LicencedEEVNumberField.Size = new System.Drawing.Size(100, 21);
            this.LicencedEEVNumberField.TabIndex = 7;
            this.LicencedEEVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // UnderlineVLabel
            // 
            this.UnderlineVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.UnderlineVLabel.AutoTruncate = false;
            this.UnderlineVLabel.BackColor = System.Drawing.Color.Transparent;
            this.UnderlineVLabel.CheckBox = null;
            this.UnderlineVLabel.FocusControl = null;
            this.UnderlineVLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnderlineVLabel.Location = new System.Drawing.Point(260, 165);
            this.UnderlineVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.UnderlineVLabel.Name = "UnderlineVLabel";
            this.UnderlineVLabel.Size = new System.Drawing.Size(103, 13);
            this.UnderlineVLabel.TabIndex = 9;
            this.UnderlineVLabel.Text = "________________";
            this.UnderlineVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DiffVNumberField
            // 
            this.DiffVNumberField.DecimalPlaces = 1;
            this.DiffVNumberField.EmptyValueAllowed = false;
            this.DiffVNumberField.Enabled = false;
            this.DiffVNumberField.IntegerOnly = false;
            this.DiffVNumberField.Location = new System.Drawing.Point(260, 186);
            this.DiffVNumberField.MinDigits = 0;
            this.DiffVNumberField.Name = "DiffVNumberField";
            this.DiffVNumberField.Required = false;
            this.DiffVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DiffVNumberField.ShowThousandSeparator = true;
            this.DiffVNumberField.ShowZero = true;
            this.DiffVNumberField.Size = new System.Drawing.Size(100, 21);
            this.DiffVNumberField.TabIndex = 8;
            this.DiffVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ActiveEEByLicenceVNumberField
            // 
            this.ActiveEEByLicenceVNumberField.DecimalPlaces = 1;
            this.ActiveEEByLicenceVNumberField.EmptyValueAllowed = false;
            this.ActiveEEByLicenceVNumberField.Enabled = false;
            this.ActiveEEByLicenceVNumberField.IntegerOnly = false;
            this.ActiveEEByLicenceVNumberField.Location = new System.Drawing.Point(260, 124);
            this.ActiveEEByLicenceVNumberField.MinDigits = 0;
            this.ActiveEEByLicenceVNumberField.Name = "ActiveEEByLicenceVNumberField";
            this.ActiveEEByLicenceVNumberField.Required = false;
            this.ActiveEEByLicenceVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ActiveEEByLicenceVNumberField.ShowThousandSeparator = true;
            this.ActiveEEByLicenceVNumberField.ShowZero = true;
            this.ActiveEEByLicenceVNumberField.Size = new System.Drawing.Size(100, 21);
            this.ActiveEEByLicenceVNumberField.TabIndex = 6;
            this.ActiveEEByLicenceVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ActiveEEVNumberField
            // 
            this.ActiveEEVNumberField.DecimalPlaces = 1;
            this.ActiveEEVNumberField.EmptyValueAllowed = false;
            this.ActiveEEVNumberField.Enabled = false;
            this.ActiveEEVNumberField.IntegerOnly = false;
            this.ActiveEEVNumberField.Location = new System.Drawing.Point(260, 100);
            this.ActiveEEVNumberField.MinDigits = 0;
            this.ActiveEEVNumberField.Name = "ActiveEEVNumberField";
            this.ActiveEEVNumberField.Required = false;
            this.ActiveEEVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ActiveEEVNumberField.ShowThousandSeparator = true;
            this.ActiveEEVNumberField.ShowZero = true;
            this.ActiveEEVNumberField.Size = new System.Drawing.Size(100, 21);
            this.ActiveEEVNumberField.TabIndex = 5;
            this.ActiveEEVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LicencedEEVLabel
            // 
            this.LicencedEEVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LicencedEEVLabel.AutoTruncate = false;
            this.LicencedEEVLabel.BackColor = System.Drawing.Color.Transparent;
            this.LicencedEEVLabel.CheckBox = null;
            this.LicencedEEVLabel.FocusControl = null;
            this.LicencedEEVLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LicencedEEVLabel.Location = new System.Drawing.Point(115, 152);
            this.LicencedEEVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LicencedEEVLabel.Name = "LicencedEEVLabel";
            this.LicencedEEVLabel.Size = new System.Drawing.Size(143, 13);
            this.LicencedEEVLabel.TabIndex = 4;
            this.LicencedEEVLabel.Text = "Anzahl lizensierter Mitarbeiter";
            this.LicencedEEVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ActiveEEByLicenceVLabel
            // 
            this.ActiveEEByLicenceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ActiveEEByLicenceVLabel.AutoTruncate = false;
            this.ActiveEEByLicenceVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActiveEEByLicenceVLabel.CheckBox = null;
            this.ActiveEEByLicenceVLabel.FocusControl = null;
            this.ActiveEEByLicenceVLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveEEByLicenceVLabel.Location = new System.Drawing.Point(30, 128);
            this.ActiveEEByLicenceVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ActiveEEByLicenceVLabel.Name = "ActiveEEByLicenceVLabel";
            this.ActiveEEByLicenceVLabel.Size = new System.Drawing.Size(228, 13);
            this.ActiveEEByLicenceVLabel.TabIndex = 3;
            this.ActiveEEByLicenceVLabel.Text = "Anzahl MA gemäß Bedingungen Lizenzprüfung";
            this.ActiveEEByLicenceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ActiveEEVLabel
            // 
            this.ActiveEEVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ActiveEEVLabel.AutoTruncate = false;
            this.ActiveEEVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActiveEEVLabel.CheckBox = null;
            this.ActiveEEVLabel.FocusControl = null;
            this.ActiveEEVLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveEEVLabel.Location = new System.Drawing.Point(95, 104);
            this.ActiveEEVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ActiveEEVLabel.Name = "ActiveEEVLabel";
            this.ActiveEEVLabel.Size = new System.Drawing.Size(163, 13);
            this.ActiveEEVLabel.TabIndex = 2;
            this.ActiveEEVLabel.Text = "Aktueller Stand aktive Mitarbeiter";
            this.ActiveEEVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DiffVLabel
            // 
            this.DiffVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DiffVLabel.AutoTruncate = false;
            this.DiffVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiffVLabel.CheckBox = null;
            this.DiffVLabel.FocusControl = null;
            this.DiffVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiffVLabel.Location = new System.Drawing.Point(204, 190);
            this.DiffVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DiffVLabel.Name = "DiffVLabel";
            this.DiffVLabel.Size = new System.Drawing.Size(51, 13);
            this.DiffVLabel.TabIndex = 1;
            this.DiffVLabel.Text = "Differenz";
            this.DiffVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Caption = null;
            this.Panel2.Controls.Add(this.OkButton);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 214);
            this.Panel2.Name = "Panel2";
            this.Panel2.ShouldTranslate = true;
            this.Panel2.Size = new System.Drawing.Size(391, 41);
            this.Panel2.TabIndex = 1;
            this.Panel2.Text = null;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(284, 7);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "OK";
            // 
            // ButtonTranslator
            // 
            this.ButtonTranslator.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ButtonTranslator.BackgroundImage")));
            this.ButtonTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonTranslator.DifferentParent = "button";
            this.ButtonTranslator.Location = new System.Drawing.Point(80, 170);
            this.ButtonTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.Module = "base";
            this.ButtonTranslator.Name = "ButtonTranslator";
            this.ButtonTranslator.ParentControl = this;
            this.ButtonTranslator.Size = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.TabIndex = 2;
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(112, 40);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "OkCancelDialog";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 3;
            // 
            // TLicenceInformationOkDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(391, 255);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.ButtonTranslator);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "ChangePersonnelnumberOkCancelDialog";
            this.Location = new System.Drawing.Point(400, 250);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(407, 294);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(407, 294);
            this.Name = "TLicenceInformationOkDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Information";
            this.Load += new System.EventHandler(this.TLicenceInformationOkDialog_Load);
            this.Shown += new System.EventHandler(this.FormShow);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            this.ResumeLayout(false);

        }

        private void FormShow(System.Object Sender, System.EventArgs e)
        {
            int diff = 0;
            
            // Only a strictly negative difference turns the label red: -2.0 gives red, while 0.0
            // or 3.5 keep the normal text colour.
            if (DiffVNumberField.GetDecimal() < diff)
            {
                DiffVLabel.ForeColor = Color.Red;                
            }
            else
            {
                DiffVLabel.ForeColor = SystemColors.ControlText;                
            }
            OkButton.Focus();
        }

        private void TLicenceInformationOkDialog_Load(object sender, System.EventArgs e)
        {
            // Uses the icon of the first form in Application.OpenForms, so at least one form must
            // already be open when this dialog loads.
            Icon = Application.OpenForms[0].Icon;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    // The base form is disposed even if releasing the component container throws.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
