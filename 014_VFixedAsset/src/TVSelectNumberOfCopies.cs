/*
 * Shows a fixed-size dialog that asks how many copies of a fixed asset to make, their acquisition
 * date, and whether pictures and documents are included. The caller shows the form and checks
 * which button closed it. Enter and Escape map to OK and Cancel. The caller then reads the choices
 * through GetCopies, GetAcquisitionDate and GetWithAttachments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;

namespace VFixedAsset
{
	public class TVSelectNumberOfCopies : TVForm
	{
		public TVPanel Panel1;
		public TVLabel NumberLabel;
		public TVLabel AttachmentsLabel;
		public TVLabel AcquisitionDateLabel;
		public TVNumberField NumberField;
		public TVCheckBox AttachmentsCheckBox;
		public TVDateField AcquisitionDateField;
		public TVPanel Panel2;
		public System.Windows.Forms.Button Cancel_Button;
		public System.Windows.Forms.Button OkButton;
		public VarCom10.TVTranslator VTranslator1;
		public VarCom10.TVTranslator VTranslator2;
		private System.ComponentModel.Container components = null;

		public TVSelectNumberOfCopies()
		{
			// Set true only after every setup step succeeds; if any step throws, the finally block
			// disposes the half-built form before the exception leaves the constructor.
			bool Error = false;
			try
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				AttachmentsCheckBox.Checked = false;
				// Together with the default of 1 set in FormShow, this keeps the copy count at one
				// or more.
				NumberField.SetMinValue(new VFixed(1));
				// Translate all controls on the form
				GuiHelper.TranslateComponent(this);
				Error = true;
			}
			finally
			{
				if (! Error)
					base.Dispose(true);
			}
		}


		public int GetCopies()
		{
			int RetVal = 0;
			RetVal = NumberField.GetInt();
			return RetVal;
		}


		public void GetAcquisitionDate(ref VDate RetVal)
		{
			uint ByRefParam_1 = 0;
			VDate tmpRefParam2220 = new VDate(AcquisitionDateField.GetVDate());
			bool Error= false;
			// The bit is set before the assignment, so the finally block disposes RetVal only if
			// that assignment did not complete.
			try {
				ByRefParam_1 = (uint) (ByRefParam_1 | 0x1);
				RetVal = tmpRefParam2220;
				Error = true;
			} finally {
				 if (! Error) {
					if ( (ByRefParam_1 & 0x1) != 0) {
ByRefParam_1 = (uint) (ByRefParam_1 &  ~ 0x1);
						((System.IDisposable) RetVal).Dispose();
					}
				}
			}
		}


		public bool GetWithAttachments()
		{
			bool RetVal = false;
			RetVal = AttachmentsCheckBox.Checked;
			return RetVal;
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				IDisposable _ = components;
				int _2;
				if (_ != null)
				{
					_.Dispose();
					_2 = 0;
				}
				else
					_2 = 0;
			}
		}

		private void  InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSelectNumberOfCopies));
			this.Panel1 = new VarCom10.TVPanel();
			this.NumberLabel = new VarCom10.TVLabel();
			this.AttachmentsLabel = new VarCom10.TVLabel();
			this.AcquisitionDateLabel = new VarCom10.TVLabel();
			this.NumberField = new VarCom10.TVNumberField();
			this.AttachmentsCheckBox = new VarCom10.TVCheckBox();
			this.AcquisitionDateField = new VarCom10.TVDateField();
			this.Panel2 = new VarCom10.TVPanel();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.VTranslator2 = new VarCom10.TVTranslator();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.NumberLabel);
			this.Panel1.Controls.Add(this.AttachmentsLabel);
			this.Panel1.Controls.Add(this.AcquisitionDateLabel);
			this.Panel1.Controls.Add(this.NumberField);
			this.Panel1.Controls.Add(this.AttachmentsCheckBox);
			this.Panel1.Controls.Add(this.AcquisitionDateField);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(305, 95);
			this.Panel1.TabIndex = 0;
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NumberLabel.AutoTruncate = false;
			this.NumberLabel.CheckBox = null;
			this.NumberLabel.FocusControl = null;
			this.NumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NumberLabel.Location = new System.Drawing.Point(106, 24);
			this.NumberLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(93, 13);
			this.NumberLabel.TabIndex = 1;
			this.NumberLabel.Text = "Number of copies";
			this.NumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AttachmentsLabel
			// 
			this.AttachmentsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AttachmentsLabel.AutoTruncate = false;
			this.AttachmentsLabel.CheckBox = null;
			this.AttachmentsLabel.FocusControl = null;
			this.AttachmentsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AttachmentsLabel.Location = new System.Drawing.Point(69, 69);
			this.AttachmentsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AttachmentsLabel.Name = "AttachmentsLabel";
			this.AttachmentsLabel.Size = new System.Drawing.Size(130, 13);
			this.AttachmentsLabel.TabIndex = 2;
			this.AttachmentsLabel.Text = "With Pictures/Documents";
			this.AttachmentsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AcquisitionDateLabel
			// 
			this.AcquisitionDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AcquisitionDateLabel.AutoTruncate = false;
			this.AcquisitionDateLabel.CheckBox = null;
			this.AcquisitionDateLabel.FocusControl = null;
			this.AcquisitionDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AcquisitionDateLabel.Location = new System.Drawing.Point(112, 47);
			this.AcquisitionDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AcquisitionDateLabel.Name = "AcquisitionDateLabel";
			this.AcquisitionDateLabel.Size = new System.Drawing.Size(87, 13);
			this.AcquisitionDateLabel.TabIndex = 3;
			this.AcquisitionDateLabel.Text = "Acquisition Date";
			this.AcquisitionDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NumberField
			// 
			this.NumberField.DecimalPlaces = 0;
			this.NumberField.EmptyValueAllowed = false;
			this.NumberField.IntegerOnly = true;
			this.NumberField.Location = new System.Drawing.Point(200, 20);
			this.NumberField.MaxLength = 3;
			this.NumberField.MinDigits = 0;
			this.NumberField.Name = "NumberField";
			this.NumberField.PositiveValuesOnly = false;
			this.NumberField.Required = true;
			this.NumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NumberField.ShowThousandSeparator = true;
			this.NumberField.ShowZero = true;
			this.NumberField.Size = new System.Drawing.Size(90, 21);
			this.NumberField.TabIndex = 0;
			// 
			// AttachmentsCheckBox
			// 
			this.AttachmentsCheckBox.Location = new System.Drawing.Point(200, 68);
			this.AttachmentsCheckBox.Name = "AttachmentsCheckBox";
			this.AttachmentsCheckBox.Size = new System.Drawing.Size(25, 17);
			this.AttachmentsCheckBox.TabIndex = 2;
			this.AttachmentsCheckBox.VLabel = this.AttachmentsLabel;
			// 
			// AcquisitionDateField
			// 
			this.AcquisitionDateField.Location = new System.Drawing.Point(200, 43);
			this.AcquisitionDateField.Name = "AcquisitionDateField";
			this.AcquisitionDateField.Required = true;
			this.AcquisitionDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AcquisitionDateField.Size = new System.Drawing.Size(90, 21);
			this.AcquisitionDateField.TabIndex = 1;
			this.AcquisitionDateField.Leave += new System.EventHandler(this.AcquisitionDateFieldVOnExit);
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.Cancel_Button);
			this.Panel2.Controls.Add(this.OkButton);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 95);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new System.Drawing.Size(305, 41);
			this.Panel2.TabIndex = 1;
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(215, 10);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "Cancel";
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(130, 10);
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
			// TVSelectNumberOfCopies
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(305, 136);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.VTranslator2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ID = "VSelectNumberOfCopies";
			this.Location = new System.Drawing.Point(294, 212);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TVSelectNumberOfCopies";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Copy Fixed Asset";
			this.Shown += new System.EventHandler(this.FormShow);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.ResumeLayout(false);

		}

		private void  FormShow(object Sender, System.EventArgs e)
		{
			// Runs on every showing, so a reused form is reset to one copy and a fresh date.
			NumberField.Focus();
			NumberField.SetInt(1);
			AcquisitionDateField.SetDate(new VDate());
		}

		private void  AcquisitionDateFieldVOnExit(object sender, System.EventArgs e)
		{
			// Replace Empty Date with Todays
			if ((object)AcquisitionDateField.GetVDate() == (object)VDate.EMPTYDATE)
			{
				AcquisitionDateField.SetDate(new VDate());
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void  Dispose(bool disposing)
		{
			// Contained components are freed only on an explicit Dispose; the finalizer path goes
			// straight to the base class.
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
				base.Dispose(false);
		}
	}
}
