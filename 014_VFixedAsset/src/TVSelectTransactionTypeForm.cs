/*
 * Modal dialog that offers the transaction types for existing assets as a column of radio buttons,
 * one per entry of the string list, with the first one pre-checked. Init shows the dialog.
 * GetSelectedTransactionType then maps the checked button back to an enum value by its position,
 * which matches the list index because the buttons are added in list order. The form grows by 23
 * pixels per button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AssetAccountingWrapper;
using VarCom10;
using VAssetAccountingStringLists;

namespace VFixedAsset
{
	/// <summary>
	/// Summary description for TVSelectTransactionTypeForm.
	/// </summary>
	public class TVSelectTransactionTypeForm : TVForm
	{
		private Container components;
		public TVPanel VPanel1;
		public TVPanel VPanel2;
		public TVPanel Panel3;
		public Button OkButton;
		public Button Cancel_Button;
		public TVTranslator OKCancelTranslator;
		public TVTranslator Translator;
		private TransactionEnumStringList mExisitingTypeEnumStringList;
		private List<TVRadioButton> mRadioButtons;

		public TVSelectTransactionTypeForm()
		{
			bool completed = false;
			// Required for Windows Form Designer support
			try
			{
				InitializeComponent();
                // The temporary list is disposed here; the list returned by GetStringList is kept
                // in the field and disposed with the form.
                using (TransactionEnumStringList stringList = new TransactionEnumStringList()) {
                    this.mExisitingTypeEnumStringList = stringList.GetStringList(AssetExistingEnum.ASSET_OLD);
                }
				this.mRadioButtons = new List<TVRadioButton>();
				Translator.Register(mExisitingTypeEnumStringList, "TransactionEnumStringList");
				GuiHelper.TranslateComponent(this);
				for (int i = 0; i < this.mExisitingTypeEnumStringList.Count; i++)
				{
					TVRadioButton rb = new TVRadioButton();
					rb.Parent = VPanel1;
					rb.Left = 10;
					// Rows are 23 pixels apart from a 10-pixel margin, so i = 2 gives Top = 56.
					rb.Top = i * 23 + 10;
					rb.Text = this.mExisitingTypeEnumStringList.GetString(i);
					Graphics g = CreateGraphics();
					SizeF stringSize = g.MeasureString(rb.Text, rb.Font);
					Size size = rb.Size;

					// Width is the measured text width, rounded, plus the button height to allow
					// room for the check circle. A text width of 80.4 with height 17 gives 80 + 17
					// = 97.
					rb.Width = (int)(stringSize.Width + 0.5) + size.Height;
					if (i == 0)
					{
						((RadioButton)rb).Checked = true;
					}
					this.mRadioButtons.Add(rb);
					// VPanel1 fills the client area above the button bar, so each added row grows
					// the form to make room for it.
					this.Height = this.Height + 23;
				}
				completed = true;
			}
			finally
			{
				// If the constructor throws, the partly built form is disposed before the
				// exception propagates.
				if (!completed)
				{
					base.Dispose(true);
				}
			}
		}

		public DialogResult Init()
		{
			return ((TVForm)this).ShowDialog();
		}

		/// <summary>
		/// The transaction type whose button is checked.
		/// </summary>
		public TransactionEnum GetSelectedTransactionType()
		{
			// If no button is checked, the index is -1 and the first type is returned.
			int index = this.mRadioButtons.FindIndex(rb => ((RadioButton)rb).Checked);
			return this.mExisitingTypeEnumStringList.GetEnum(index < 0 ? 0 : index);
		}

		private void DisposeResources()
		{
			if (this.mExisitingTypeEnumStringList != null)
			{
				this.mExisitingTypeEnumStringList.Dispose();
			}
			IDisposable radioButtons = this.mRadioButtons as IDisposable;
			if (radioButtons != null)
			{
				radioButtons.Dispose();
			}
			if (components != null)
			{
				components.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeResources();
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
		void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVSelectTransactionTypeForm));
			this.VPanel1 = new TVPanel();
			this.VPanel2 = new TVPanel();
			this.Panel3 = new TVPanel();
			this.OkButton = new Button();
			this.Cancel_Button = new Button();
			this.OKCancelTranslator = new TVTranslator();
			this.Translator = new TVTranslator();
			this.VPanel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			base.SuspendLayout();
			this.VPanel1.Dock = DockStyle.Fill;
			
			Point point1 = new Point(0, 0);
			this.VPanel1.Location = point1;
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			Size size1 = new Size(275, 14);
			this.VPanel1.Size = size1;
			this.VPanel1.TabIndex = 0;
			this.VPanel2.Controls.Add(this.Panel3);
			this.VPanel2.Dock = DockStyle.Bottom;
			Point point2 = new Point(0, 14);
			this.VPanel2.Location = point2;
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			Size size2 = new Size(275, 33);
			this.VPanel2.Size = size2;
			this.VPanel2.TabIndex = 1;
			this.Panel3.Controls.Add(this.OkButton);
			this.Panel3.Controls.Add(this.Cancel_Button);
			this.Panel3.Dock = DockStyle.Right;
			Point point3 = new Point(111, 0);
			this.Panel3.Location = point3;
			this.Panel3.Name = "Panel3";
			this.Panel3.ShouldTranslate = true;
			Size size3 = new Size(164, 33);
			this.Panel3.Size = size3;
			this.Panel3.TabIndex = 0;
			this.OkButton.DialogResult = DialogResult.OK;
			Point point4 = new Point(0, 2);
			this.OkButton.Location = point4;
			this.OkButton.Name = "OkButton";
			Size size4 = new Size(75, 25);
			this.OkButton.Size = size4;
			this.OkButton.TabIndex = 0;
			this.OkButton.Tag = "4160";
			this.OkButton.Text = "OK";
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			Point point5 = new Point(85, 2);
			this.Cancel_Button.Location = point5;
			this.Cancel_Button.Name = "CancelButton";
			Size size5 = new Size(75, 25);
			this.Cancel_Button.Size = size5;
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Tag = "4162";
			this.Cancel_Button.Text = "Cancel";
			this.OKCancelTranslator.BackgroundImage = (Image)resources.GetObject("OKCancelTranslator.BackgroundImage");
			this.OKCancelTranslator.BackgroundImageLayout = ImageLayout.Center;
			((UserControl)this.OKCancelTranslator).BorderStyle = BorderStyle.FixedSingle;
			this.OKCancelTranslator.DifferentParent = "button";
			Point point6 = new Point(40, 256);
			this.OKCancelTranslator.Location = point6;
			Size size6 = new Size(26, 26);
			this.OKCancelTranslator.MaximumSize = size6;
			Size size7 = new Size(26, 26);
			this.OKCancelTranslator.MinimumSize = size7;
			this.OKCancelTranslator.Module = "base";
			this.OKCancelTranslator.Name = "OKCancelTranslator";
			this.OKCancelTranslator.ParentControl = Panel3;
			Size size8 = new Size(26, 26);
			this.OKCancelTranslator.Size = size8;
			this.OKCancelTranslator.TabIndex = 2;
			this.Translator.BackgroundImage = (Image)resources.GetObject("Translator.BackgroundImage");
			this.Translator.BackgroundImageLayout = ImageLayout.Center;
			((UserControl)this.Translator).BorderStyle = BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			Point point7 = new Point(106, 154);
			this.Translator.Location = point7;
			Size size9 = new Size(26, 26);
			this.Translator.MaximumSize = size9;
			Size size10 = new Size(26, 26);
			this.Translator.MinimumSize = size10;
			this.Translator.Module = "SelectTransactionType";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			Size size11 = new Size(26, 26);
			this.Translator.Size = size11;
			this.Translator.TabIndex = 3;
			base.AcceptButton = OkButton;
			SizeF sizeF1 = new SizeF(6f, 13f);
			base.AutoScaleDimensions = sizeF1;
			base.AutoScaleMode = AutoScaleMode.Font;
			Color color1 = SystemColors.Control;
			((Form)this).BackColor = color1;
			base.CancelButton = Cancel_Button;
			Size size12 = new Size(275, 47);
			base.ClientSize = size12;
			base.Controls.Add(this.VPanel1);
			base.Controls.Add(this.VPanel2);
			base.Controls.Add(this.OKCancelTranslator);
			base.Controls.Add(this.Translator);
			this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color color2 = SystemColors.ControlText;
			this.ForeColor = color2;
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.ID = "VSelectTransactionTypeForm";
			Point point8 = new Point(277, 296);
			base.Location = point8;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "TVSelectTransactionTypeForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			((Form)this).Text = "Transaction Types";
			this.Shown += new EventHandler(this.FormShow);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Gives keyboard focus to the first radio button when the dialog first appears.
		/// </summary>
		private void FormShow(object Sender, EventArgs e)
		{
			this.mRadioButtons[0].Focus();
		}
		#endregion
	}
}
