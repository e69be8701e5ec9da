/*
 * Modal dialog that asks for proxy credentials, a user name and a password. Both edit boxes share
 * one TextChanged handler that keeps OK enabled only while both fields are non-empty. Enter and
 * Escape map to OK and Cancel, and after the dialog closes the caller reads the entered values
 * through the two getters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using PersonnelGui;
using PersonnelWrapper;
using PersonnelStringLists;
using PersonnelGlobalWrapper;
using PForms;

namespace VRecipientBV
{
  /// <summary>
  /// Summary description for TVProxyMessageForm.
  /// </summary>
  public class TVProxyMessageForm : TVForm
  {
    private TVEdit UserNameVEdit;
    private TVEdit PasswordVEdit;
    private TVLabel UserNameVLabel;
    private TVLabel PasswordVLabel;
    public System.Windows.Forms.Button OKButton;
    public System.Windows.Forms.Button Cancel_Button;
    private TVPanel VPanel1;
    private TVPanel VPanel2;
    public TVTranslator VTranslator1;

    private System.ComponentModel.Container components;

    public TVProxyMessageForm()
    {
      InitializeComponent();

      // Both fields start empty, so OK must start disabled; it is only re-enabled by the text
      // handler.
      OKButton.Enabled = false;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVProxyMessageForm));
      this.UserNameVEdit = new VarCom10.TVEdit();
      this.PasswordVEdit = new VarCom10.TVEdit();
      this.UserNameVLabel = new VarCom10.TVLabel();
      this.PasswordVLabel = new VarCom10.TVLabel();
      this.OKButton = new System.Windows.Forms.Button();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.VPanel1 = new VarCom10.TVPanel();
      this.VPanel2 = new VarCom10.TVPanel();
      this.VTranslator1 = new VarCom10.TVTranslator();
      this.VPanel1.SuspendLayout();
      this.VPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
      this.SuspendLayout();
      // 
      // UserNameVEdit
      // 
      this.UserNameVEdit.Location = new System.Drawing.Point(108, 17);
      this.UserNameVEdit.Name = "UserNameVEdit";
      this.UserNameVEdit.Required = true;
      this.UserNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.UserNameVEdit.Size = new System.Drawing.Size(110, 24);
      this.UserNameVEdit.TabIndex = 0;
      this.UserNameVEdit.TextChanged += new System.EventHandler(this.VEditTextChanged);
      // 
      // PasswordVEdit
      // 
      this.PasswordVEdit.Location = new System.Drawing.Point(290, 17);
      this.PasswordVEdit.Name = "PasswordVEdit";
      this.PasswordVEdit.PasswordChar = '*';
      this.PasswordVEdit.Required = true;
      this.PasswordVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.PasswordVEdit.Size = new System.Drawing.Size(110, 24);
      this.PasswordVEdit.TabIndex = 1;
      this.PasswordVEdit.TextChanged += new System.EventHandler(this.VEditTextChanged);
      // 
      // UserNameVLabel
      // 
      this.UserNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.UserNameVLabel.AutoTruncate = false;
      this.UserNameVLabel.BackColor = System.Drawing.Color.Transparent;
      this.UserNameVLabel.CheckBox = null;
      this.UserNameVLabel.FocusControl = null;
      this.UserNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.UserNameVLabel.Location = new System.Drawing.Point(30, 20);
      this.UserNameVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.UserNameVLabel.Name = "UserNameVLabel";
      this.UserNameVLabel.Size = new System.Drawing.Size(96, 17);
      this.UserNameVLabel.TabIndex = 2;
      this.UserNameVLabel.Text = "Benutzername";
      // 
      // PasswordVLabel
      // 
      this.PasswordVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PasswordVLabel.AutoTruncate = false;
      this.PasswordVLabel.BackColor = System.Drawing.Color.Transparent;
      this.PasswordVLabel.CheckBox = null;
      this.PasswordVLabel.FocusControl = null;
      this.PasswordVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.PasswordVLabel.Location = new System.Drawing.Point(237, 20);
      this.PasswordVLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PasswordVLabel.Name = "PasswordVLabel";
      this.PasswordVLabel.Size = new System.Drawing.Size(63, 17);
      this.PasswordVLabel.TabIndex = 3;
      this.PasswordVLabel.Text = "Passwort";
      // 
      // OKButton
      // 
      this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OKButton.Location = new System.Drawing.Point(143, 10);
      this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size(75, 25);
      this.OKButton.TabIndex = 6;
      this.OKButton.Text = "OK";
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Location = new System.Drawing.Point(225, 10);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
      this.Cancel_Button.TabIndex = 7;
      this.Cancel_Button.Text = "Abbrechen";
      // 
      // VPanel1
      // 
      this.VPanel1.Caption = null;
      this.VPanel1.Controls.Add(this.UserNameVEdit);
      this.VPanel1.Controls.Add(this.PasswordVEdit);
      this.VPanel1.Controls.Add(this.UserNameVLabel);
      this.VPanel1.Controls.Add(this.PasswordVLabel);
      this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VPanel1.Location = new System.Drawing.Point(0, 0);
      this.VPanel1.Name = "VPanel1";
      this.VPanel1.ShouldTranslate = true;
      this.VPanel1.Size = new System.Drawing.Size(444, 51);
      this.VPanel1.TabIndex = 8;
      this.VPanel1.Text = null;
      // 
      // VPanel2
      // 
      this.VPanel2.Caption = null;
      this.VPanel2.Controls.Add(this.Cancel_Button);
      this.VPanel2.Controls.Add(this.OKButton);
      this.VPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.VPanel2.Location = new System.Drawing.Point(0, 51);
      this.VPanel2.Name = "VPanel2";
      this.VPanel2.ShouldTranslate = true;
      this.VPanel2.Size = new System.Drawing.Size(444, 45);
      this.VPanel2.TabIndex = 9;
      this.VPanel2.Text = null;
      // 
      // VTranslator1
      // 
      this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
      this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.VTranslator1.DifferentParent = null;
      this.VTranslator1.Location = new System.Drawing.Point(0, 0);
      this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
      this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
      this.VTranslator1.Module = "PYMessage";
      this.VTranslator1.Name = "VTranslator1";
      this.VTranslator1.ParentControl = this;
      this.VTranslator1.Size = new System.Drawing.Size(26, 26);
      this.VTranslator1.TabIndex = 10;
      // 
      // TVProxyMessageForm
      // 
      this.AcceptButton = this.OKButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Cancel_Button;
      this.ClientSize = new System.Drawing.Size(444, 96);
      this.Controls.Add(this.VPanel1);
      this.Controls.Add(this.VPanel2);
      this.Controls.Add(this.VTranslator1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.ID = "VProxyMessageForm";
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TVProxyMessageForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Proxyauthentifizierung erforderlich";
      this.VPanel1.ResumeLayout(false);
      this.VPanel1.PerformLayout();
      this.VPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion


    private void VEditTextChanged(object sender, EventArgs e)
    {
      // For example, a user name "a" with an empty password keeps OK disabled; typing one password
      // character enables it.
      this.OKButton.Enabled = !string.IsNullOrEmpty(this.UserNameVEdit.Text) &&
        !string.IsNullOrEmpty(this.PasswordVEdit.Text);
    }

    /// <summary>
    /// Gets the UserName as string.
    /// </summary>
    public string GetUserName()
    {
      return this.UserNameVEdit.Text;
    }

    /// <summary>
    /// Gets the Password as string.
    /// </summary>
    public string GetPassword()
    {
      // Returns the plain text; the '*' PasswordChar only masks what is shown on screen.
      return this.PasswordVEdit.Text;
    }
  }
}
