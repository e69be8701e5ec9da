/*
 * Shows a modal dialog that asks for a licence number and hands it back through GetLicence. Each
 * time the dialog is shown, FormShow clears the box. Every text change re-evaluates whether OK is
 * enabled, so OK can only be clicked with non-empty input. The OK and Cancel buttons carry
 * DialogResult values, so clicking either closes a modal dialog with that result.
 */
#pragma warning disable 1591

#region Designer generated code
namespace VDEUVSender
{
	
	/// <summary>
	/// Prompts the user for a licence number.
	/// </summary>
	public class TCreateFileForCommunicationOkCancelDialog : VarCom10.TVForm
	{
		public VarCom10.TVPanel Panel1;
		public VarCom10.TVLabel DifferentPersonnelnumberVLabel;
		public VarCom10.TVEdit LicenceVEdit;
		public VarCom10.TVPanel Panel2;
		public System.Windows.Forms.Button OkButton;
		public VarCom10.TVTranslator ButtonTranslator;
		public System.Windows.Forms.Button CancelButton;
		public VarCom10.TVTranslator VTranslator1;
		
		private System.ComponentModel.Container components = null;
		
		public TCreateFileForCommunicationOkCancelDialog() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Get the user input.
        /// </summary>
        /// <returns>The user input.</returns>
        public string GetLicence ()
        {
            // Reads the box directly, so call this after ShowDialog returns and before disposal.
            // After OK, the result is non-empty.
            return LicenceVEdit.Text;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the components throws.
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCreateFileForCommunicationOkCancelDialog));
			this.Panel1 = new VarCom10.TVPanel();
			this.DifferentPersonnelnumberVLabel = new VarCom10.TVLabel();
			this.LicenceVEdit = new VarCom10.TVEdit();
			this.Panel2 = new VarCom10.TVPanel();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.ButtonTranslator = new VarCom10.TVTranslator();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ButtonTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.DifferentPersonnelnumberVLabel);
			this.Panel1.Controls.Add(this.LicenceVEdit);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(384, 120);
			this.Panel1.TabIndex = 0;
			this.Panel1.Text = null;
			//
			//DifferentPersonnelnumberVLabel
			//
			this.DifferentPersonnelnumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DifferentPersonnelnumberVLabel.AutoTruncate = false;
			this.DifferentPersonnelnumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DifferentPersonnelnumberVLabel.CheckBox = null;
			this.DifferentPersonnelnumberVLabel.FocusControl = null;
			this.DifferentPersonnelnumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DifferentPersonnelnumberVLabel.Location = new System.Drawing.Point(146, 78);
			this.DifferentPersonnelnumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DifferentPersonnelnumberVLabel.Name = "DifferentPersonnelnumberVLabel";
			this.DifferentPersonnelnumberVLabel.Size = new System.Drawing.Size(55, 13);
			this.DifferentPersonnelnumberVLabel.TabIndex = 1;
			this.DifferentPersonnelnumberVLabel.Text = "Lizenz-Nr.";
			this.DifferentPersonnelnumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//LicenceVEdit
			//
			this.LicenceVEdit.Location = new System.Drawing.Point(203, 74);
			this.LicenceVEdit.Name = "LicenceVEdit";
			this.LicenceVEdit.Required = false;
			this.LicenceVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.LicenceVEdit.Size = new System.Drawing.Size(160, 21);
			this.LicenceVEdit.TabIndex = 0;
			this.LicenceVEdit.TextChanged += new System.EventHandler(this.LicenceVEditChange);
			//
			//Panel2
			//
			this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel2.Caption = null;
			this.Panel2.Controls.Add(this.CancelButton);
			this.Panel2.Controls.Add(this.OkButton);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 120);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new System.Drawing.Size(384, 41);
			this.Panel2.TabIndex = 1;
			this.Panel2.Text = null;
			//
			//CancelButton
			//
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(289, 10);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 25);
			this.CancelButton.TabIndex = 1;
			this.CancelButton.Text = "Cancel";
			//
			//OkButton
			//
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(204, 10);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 25);
			this.OkButton.TabIndex = 0;
			this.OkButton.Text = "OK";
			//
			//ButtonTranslator
			//
			this.ButtonTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject("ButtonTranslator.BackgroundImage");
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
			//VTranslator1
			//
			this.VTranslator1.BackgroundImage = (System.Drawing.Image)resources.GetObject("VTranslator1.BackgroundImage");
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
			//CreateFileForCommunicationOkCancelDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(384, 161);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.ButtonTranslator);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "CreateFileForCommunicationOkCancelDialog";
			this.Location = new System.Drawing.Point(400, 250);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TCreateFileForCommunicationOkCancelDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Erzeugen einer Datei für den Kommunikationsserver";
			this.Load += new System.EventHandler(this.TCreateFileForCommunicationOkCancelDialog_Load);
			this.Shown += new System.EventHandler(this.FormShow);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ButtonTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
#endregion

        /// <summary>
        /// Called when the form is displayed.
        /// A new input is always prompted.
        /// </summary>
        /// <param name="Sender">A reference to this Form.</param>
        /// <param name="e">Unused.</param>
        private void FormShow (object Sender, System.EventArgs e)
        {
            LicenceVEdit.Text = "";
            // Setting Text to an empty string raises no TextChanged when the box is already empty,
            // so the handler is called explicitly to disable OK on every show.
            LicenceVEditChange (Sender, e);
        }

        /// <summary>
        /// Called when the input in the text box changes.
        /// The "OK" button is never enabled when the user has not yet input anything..
        /// </summary>
        /// <param name="Sender">A reference to this Form.</param>
        /// <param name="e">Unused.</param>
        private void LicenceVEditChange(System.Object Sender, System.EventArgs e)
        {
            OkButton.Enabled = (LicenceVEdit.Text.Length > 0);
        }

        private void TCreateFileForCommunicationOkCancelDialog_Load(object sender, System.EventArgs e)
        {
            // Copies the icon of the first entry in Application.OpenForms to this dialog.
            Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
        }
    }
}
