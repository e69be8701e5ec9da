namespace VFixedAsset
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using VarCom10;

    partial class TVShowLicenseInfo
    {
        /// <summary>
        /// Required method for Designer support - do not modify<br/> the contents of this method with the code editor!
        /// </summary>
        private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVShowLicenseInfo));
		this.Panel1 = new VarCom10.TVPanel();
		this.LineLabel = new VarCom10.TVLabel();
		this.DifferenceNumberField = new VarCom10.TVNumberField();
		this.DifferenceLabel = new VarCom10.TVLabel();
		this.ActiveNumberField = new VarCom10.TVNumberField();
		this.ActiveLabel = new VarCom10.TVLabel();
		this.MaxNumberField = new VarCom10.TVNumberField();
		this.MaxLabel = new VarCom10.TVLabel();
		this.LicensedNumberField = new VarCom10.TVNumberField();
		this.AllLabel = new VarCom10.TVLabel();
		this.LicensedLabel = new VarCom10.TVLabel();
		this.AllNumberField = new VarCom10.TVNumberField();
		this.Panel2 = new VarCom10.TVPanel();
		this.OkButton = new System.Windows.Forms.Button();
		this.VTranslator1 = new VarCom10.TVTranslator();
		this.VTranslator2 = new VarCom10.TVTranslator();
		this.TextPanel = new VarCom10.TVPanel();
		this.TextMemo = new VarCom10.TVMemo();
		this.Panel1.SuspendLayout();
		this.Panel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.VTranslator2)).BeginInit();
		this.TextPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// Panel1
		// 
		this.Panel1.Controls.Add(this.LineLabel);
		this.Panel1.Controls.Add(this.DifferenceNumberField);
		this.Panel1.Controls.Add(this.DifferenceLabel);
		this.Panel1.Controls.Add(this.ActiveNumberField);
		this.Panel1.Controls.Add(this.ActiveLabel);
		this.Panel1.Controls.Add(this.MaxNumberField);
		this.Panel1.Controls.Add(this.MaxLabel);
		this.Panel1.Controls.Add(this.LicensedNumberField);
		this.Panel1.Controls.Add(this.AllLabel);
		this.Panel1.Controls.Add(this.LicensedLabel);
		this.Panel1.Controls.Add(this.AllNumberField);
		this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Panel1.Location = new System.Drawing.Point(0, 90);
		this.Panel1.Name = "Panel1";
		this.Panel1.ShouldTranslate = true;
		this.Panel1.Size = new System.Drawing.Size(398, 156);
		this.Panel1.TabIndex = 0;
		this.Panel1.Text = null;
		// 
		// LineLabel
		// 
		this.LineLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.LineLabel.AutoTruncate = false;
		this.LineLabel.CheckBox = null;
		this.LineLabel.FocusControl = null;
		this.LineLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.LineLabel.Location = new System.Drawing.Point(275, 104);
		this.LineLabel.Margin = new System.Windows.Forms.Padding(0);
		this.LineLabel.Name = "LineLabel";
		this.LineLabel.Size = new System.Drawing.Size(121, 13);
		this.LineLabel.TabIndex = 11;
		this.LineLabel.Text = "__________________";
		this.LineLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		// 
		// DifferenceNumberField
		// 
		this.DifferenceNumberField.DecimalPlaces = 0;
		this.DifferenceNumberField.EmptyValueAllowed = false;
		this.DifferenceNumberField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.DifferenceNumberField.IntegerOnly = true;
		this.DifferenceNumberField.Location = new System.Drawing.Point(293, 131);
		this.DifferenceNumberField.MaxLength = 3;
		this.DifferenceNumberField.MinDigits = 0;
		this.DifferenceNumberField.Name = "DifferenceNumberField";
		this.DifferenceNumberField.ReadOnly = true;
		this.DifferenceNumberField.Required = false;
		this.DifferenceNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.DifferenceNumberField.ShowThousandSeparator = true;
		this.DifferenceNumberField.ShowZero = true;
		this.DifferenceNumberField.Size = new System.Drawing.Size(90, 21);
		this.DifferenceNumberField.TabIndex = 10;
		this.DifferenceNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// DifferenceLabel
		// 
		this.DifferenceLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.DifferenceLabel.AutoTruncate = false;
		this.DifferenceLabel.CheckBox = null;
		this.DifferenceLabel.FocusControl = null;
		this.DifferenceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.DifferenceLabel.Location = new System.Drawing.Point(16, 134);
		this.DifferenceLabel.Margin = new System.Windows.Forms.Padding(0);
		this.DifferenceLabel.Name = "DifferenceLabel";
		this.DifferenceLabel.Size = new System.Drawing.Size(165, 13);
		this.DifferenceLabel.TabIndex = 9;
		this.DifferenceLabel.Text = "Difference:";
		this.DifferenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// ActiveNumberField
		// 
		this.ActiveNumberField.DecimalPlaces = 0;
		this.ActiveNumberField.EmptyValueAllowed = false;
		this.ActiveNumberField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ActiveNumberField.IntegerOnly = true;
		this.ActiveNumberField.Location = new System.Drawing.Point(293, 80);
		this.ActiveNumberField.MaxLength = 3;
		this.ActiveNumberField.MinDigits = 0;
		this.ActiveNumberField.Name = "ActiveNumberField";
		this.ActiveNumberField.ReadOnly = true;
		this.ActiveNumberField.Required = false;
		this.ActiveNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.ActiveNumberField.ShowThousandSeparator = true;
		this.ActiveNumberField.ShowZero = true;
		this.ActiveNumberField.Size = new System.Drawing.Size(90, 21);
		this.ActiveNumberField.TabIndex = 8;
		this.ActiveNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// ActiveLabel
		// 
		this.ActiveLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ActiveLabel.AutoTruncate = false;
		this.ActiveLabel.CheckBox = null;
		this.ActiveLabel.FocusControl = null;
		this.ActiveLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ActiveLabel.Location = new System.Drawing.Point(16, 83);
		this.ActiveLabel.Margin = new System.Windows.Forms.Padding(0);
		this.ActiveLabel.Name = "ActiveLabel";
		this.ActiveLabel.Size = new System.Drawing.Size(193, 13);
		this.ActiveLabel.TabIndex = 7;
		this.ActiveLabel.Text = "Actual Number of active Fixed Assets:";
		this.ActiveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// MaxNumberField
		// 
		this.MaxNumberField.DecimalPlaces = 0;
		this.MaxNumberField.EmptyValueAllowed = false;
		this.MaxNumberField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.MaxNumberField.IntegerOnly = true;
		this.MaxNumberField.Location = new System.Drawing.Point(293, 56);
		this.MaxNumberField.MaxLength = 3;
		this.MaxNumberField.MinDigits = 0;
		this.MaxNumberField.Name = "MaxNumberField";
		this.MaxNumberField.ReadOnly = true;
		this.MaxNumberField.Required = false;
		this.MaxNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.MaxNumberField.ShowThousandSeparator = true;
		this.MaxNumberField.ShowZero = true;
		this.MaxNumberField.Size = new System.Drawing.Size(90, 21);
		this.MaxNumberField.TabIndex = 6;
		this.MaxNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// MaxLabel
		// 
		this.MaxLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.MaxLabel.AutoTruncate = false;
		this.MaxLabel.CheckBox = null;
		this.MaxLabel.FocusControl = null;
		this.MaxLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.MaxLabel.Location = new System.Drawing.Point(16, 59);
		this.MaxLabel.Margin = new System.Windows.Forms.Padding(0);
		this.MaxLabel.Name = "MaxLabel";
		this.MaxLabel.Size = new System.Drawing.Size(252, 13);
		this.MaxLabel.TabIndex = 5;
		this.MaxLabel.Text = "Number of licensed Fixed Assets plus 10%:";
		this.MaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// LicensedNumberField
		// 
		this.LicensedNumberField.DecimalPlaces = 0;
		this.LicensedNumberField.EmptyValueAllowed = false;
		this.LicensedNumberField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.LicensedNumberField.IntegerOnly = true;
		this.LicensedNumberField.Location = new System.Drawing.Point(293, 32);
		this.LicensedNumberField.MaxLength = 3;
		this.LicensedNumberField.MinDigits = 0;
		this.LicensedNumberField.Name = "LicensedNumberField";
		this.LicensedNumberField.ReadOnly = true;
		this.LicensedNumberField.Required = false;
		this.LicensedNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.LicensedNumberField.ShowThousandSeparator = true;
		this.LicensedNumberField.ShowZero = true;
		this.LicensedNumberField.Size = new System.Drawing.Size(90, 21);
		this.LicensedNumberField.TabIndex = 4;
		this.LicensedNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// AllLabel
		// 
		this.AllLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.AllLabel.AutoTruncate = false;
		this.AllLabel.CheckBox = null;
		this.AllLabel.FocusControl = null;
		this.AllLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.AllLabel.Location = new System.Drawing.Point(16, 12);
		this.AllLabel.Margin = new System.Windows.Forms.Padding(0);
		this.AllLabel.Name = "AllLabel";
		this.AllLabel.Size = new System.Drawing.Size(161, 13);
		this.AllLabel.TabIndex = 1;
		this.AllLabel.Text = "Actual Number of Fixed Assets:";
		this.AllLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// LicensedLabel
		// 
		this.LicensedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.LicensedLabel.AutoTruncate = false;
		this.LicensedLabel.CheckBox = null;
		this.LicensedLabel.FocusControl = null;
		this.LicensedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.LicensedLabel.Location = new System.Drawing.Point(16, 35);
		this.LicensedLabel.Margin = new System.Windows.Forms.Padding(0);
		this.LicensedLabel.Name = "LicensedLabel";
		this.LicensedLabel.Size = new System.Drawing.Size(169, 13);
		this.LicensedLabel.TabIndex = 3;
		this.LicensedLabel.Text = "Number of licensed Fixed Assets:";
		this.LicensedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// AllNumberField
		// 
		this.AllNumberField.DecimalPlaces = 0;
		this.AllNumberField.EmptyValueAllowed = false;
		this.AllNumberField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.AllNumberField.IntegerOnly = true;
		this.AllNumberField.Location = new System.Drawing.Point(293, 8);
		this.AllNumberField.MaxLength = 3;
		this.AllNumberField.MinDigits = 0;
		this.AllNumberField.Name = "AllNumberField";
		this.AllNumberField.ReadOnly = true;
		this.AllNumberField.Required = false;
		this.AllNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.AllNumberField.ShowThousandSeparator = true;
		this.AllNumberField.ShowZero = true;
		this.AllNumberField.Size = new System.Drawing.Size(90, 21);
		this.AllNumberField.TabIndex = 0;
		this.AllNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// Panel2
		// 
		this.Panel2.Controls.Add(this.OkButton);
		this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.Panel2.Location = new System.Drawing.Point(0, 246);
		this.Panel2.Name = "Panel2";
		this.Panel2.ShouldTranslate = true;
		this.Panel2.Size = new System.Drawing.Size(398, 41);
		this.Panel2.TabIndex = 1;
		this.Panel2.Text = null;
		// 
		// OkButton
		// 
		this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.OkButton.Location = new System.Drawing.Point(311, 10);
		this.OkButton.Name = "OkButton";
		this.OkButton.Size = new System.Drawing.Size(75, 25);
		this.OkButton.TabIndex = 0;
		this.OkButton.Text = "OK";
		// 
		// VTranslator1
		// 
		this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
		this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.VTranslator1.DifferentParent = null;
		this.VTranslator1.Location = new System.Drawing.Point(4, 8);
		this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
		this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
		this.VTranslator1.Module = "FixedAsset";
		this.VTranslator1.Name = "VTranslator1";
		this.VTranslator1.ParentControl = this;
		this.VTranslator1.Size = new System.Drawing.Size(26, 26);
		this.VTranslator1.TabIndex = 2;
		// 
		// VTranslator2
		// 
		this.VTranslator2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator2.BackgroundImage")));
		this.VTranslator2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.VTranslator2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.VTranslator2.DifferentParent = "button";
		this.VTranslator2.Location = new System.Drawing.Point(24, 91);
		this.VTranslator2.MaximumSize = new System.Drawing.Size(26, 26);
		this.VTranslator2.MinimumSize = new System.Drawing.Size(26, 26);
		this.VTranslator2.Module = "base";
		this.VTranslator2.Name = "VTranslator2";
		this.VTranslator2.ParentControl = this.Panel2;
		this.VTranslator2.Size = new System.Drawing.Size(26, 26);
		this.VTranslator2.TabIndex = 3;
		// 
		// TextPanel
		// 
		this.TextPanel.Controls.Add(this.TextMemo);
		this.TextPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.TextPanel.Location = new System.Drawing.Point(0, 0);
		this.TextPanel.Name = "TextPanel";
		this.TextPanel.ShouldTranslate = true;
		this.TextPanel.Size = new System.Drawing.Size(398, 90);
		this.TextPanel.TabIndex = 4;
		this.TextPanel.Text = null;
		// 
		// TextMemo
		// 
		this.TextMemo.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.TextMemo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.TextMemo.Location = new System.Drawing.Point(16, 12);
		this.TextMemo.MaxLines = -1;
		this.TextMemo.Multiline = true;
		this.TextMemo.Name = "TextMemo";
		this.TextMemo.ReadOnly = true;
		this.TextMemo.Required = false;
		this.TextMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.TextMemo.Size = new System.Drawing.Size(367, 72);
		this.TextMemo.TabIndex = 0;
		// 
		// TVShowLicenseInfo
		// 
		this.AcceptButton = this.OkButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.Control;
		this.ClientSize = new System.Drawing.Size(398, 287);
		this.Controls.Add(this.Panel1);
		this.Controls.Add(this.TextPanel);
		this.Controls.Add(this.Panel2);
		this.Controls.Add(this.VTranslator1);
		this.Controls.Add(this.VTranslator2);
		this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ForeColor = System.Drawing.SystemColors.ControlText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.ID = "VShowLicenseInfo";
		this.Location = new System.Drawing.Point(294, 212);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "TVShowLicenseInfo";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "License Information";
		this.Shown += new System.EventHandler(this.FormShow);
		this.Panel1.ResumeLayout(false);
		this.Panel1.PerformLayout();
		this.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.VTranslator2)).EndInit();
		this.TextPanel.ResumeLayout(false);
		this.TextPanel.PerformLayout();
		this.ResumeLayout(false);

        }
    }
}
