/*
 * Builds a fixed-size detail frame: a 100-pixel top panel with disabled code and description edits
 * and a preset panel, above an account list that fills the remaining 424 pixels. A translator
 * button sits in the corner, and Dispose releases the component container before the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;


namespace KeyPerformanceIndicators
{
	public class TVKeyPerformanceIndicatorsVarShortDetailFrame : ImageListUserControl
	{
		private TVPanel tvPanel1;
		
		
		public TVEdit CodeEdit;
		
		public TVEdit DescriptionEdit;
		
		private TVLabel DescriptionLabel;
		
		private TVLabel CodeLabel;
		
		public TVEnterPresetPanel tvEnterPresetPanel1;
		
		public TVKeyPerformanceIndicatorsNLAccountListFrame tvKeyPerformanceIndicatorsNLAccountListFrame1;

        #region Containers

        public TVTranslator DetailTranslator;

        #endregion
        
        protected KeyPerformanceIndicatorsVarShortDetailState mState;
		
		private IContainer components;
		
		public TVKeyPerformanceIndicatorsVarShortDetailFrame()
		{
			// If InitializeComponent throws, the partly built control is disposed before the
			// exception propagates.
			var initialized = false;
			
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}
		
		public void SetState(KeyPerformanceIndicatorsVarShortDetailState state)
		{
            this.mState = state;
        }
		
		private void DisposeComponents()
		{
			var container = this.components;
			
			if (container != null)
			{
				container.Dispose();
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block runs base disposal even when releasing the container throws.
				try
				{
					this.DisposeComponents();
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
		
		/// <summary>
		/// The fill-docked list is added before the top-docked panel, so the panel claims its 100
		/// pixels first.
		/// </summary>
		private void InitializeComponent()
		{
            // initialise components
			this.components = new Container();
			
			// set the size of the detailframe
			Size frameSize = new Size(764, 424 + 100);
			
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVKeyPerformanceIndicatorsVarShortDetailFrame));
			
			// initialize containers
            DetailTranslator = new TVTranslator();

            tvPanel1 = new TVPanel();
            
			this.tvEnterPresetPanel1 = new TVEnterPresetPanel();
			DescriptionEdit = new TVEdit();
			CodeEdit = new TVEdit();
			DescriptionLabel = new TVLabel();
			CodeLabel = new TVLabel();
			this.tvKeyPerformanceIndicatorsNLAccountListFrame1 = new TVKeyPerformanceIndicatorsNLAccountListFrame();
			((ISupportInitialize)this.DetailTranslator).BeginInit();
			this.tvPanel1.SuspendLayout();
			this.SuspendLayout();

            DetailTranslator.BackgroundImage = (Image)resources.GetObject("DetailTranslator.BackgroundImage");
            DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
            DetailTranslator.BorderStyle = BorderStyle.FixedSingle;
            DetailTranslator.DifferentParent = null;
            DetailTranslator.Location = new Point(8, 8);
            DetailTranslator.MaximumSize = new Size(26, 26);
            DetailTranslator.MinimumSize = new Size(26, 26);
            DetailTranslator.Module = "KeyPerformanceIndicators";
            DetailTranslator.Name = "DetailTranslator";
            DetailTranslator.ParentControl = this;
            DetailTranslator.Size = new Size(26, 26);
            DetailTranslator.TabIndex = 2;

            this.tvPanel1.Controls.Add(this.tvEnterPresetPanel1);
			this.tvPanel1.Controls.Add(this.DescriptionEdit);
			this.tvPanel1.Controls.Add(this.CodeEdit);
			this.tvPanel1.Controls.Add(this.DescriptionLabel);
			this.tvPanel1.Controls.Add(this.CodeLabel);

			this.tvPanel1.Dock = DockStyle.Top;
			this.tvPanel1.Location = new Point(0, 0);
			this.tvPanel1.Name = "tvPanel1";
			this.tvPanel1.ShouldTranslate = true;
			this.tvPanel1.Size = new Size(764, 100);
			this.tvPanel1.TabIndex = 3;
			this.tvPanel1.Text = null;
			this.tvEnterPresetPanel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tvEnterPresetPanel1.Left0 = 109;
			this.tvEnterPresetPanel1.Left1 = 351;
			this.tvEnterPresetPanel1.Location = new Point(0, 38);
			this.tvEnterPresetPanel1.Name = "tvEnterPresetPanel1";
			this.tvEnterPresetPanel1.ShowBudget = false;
			this.tvEnterPresetPanel1.ShowComparison = false;
			this.tvEnterPresetPanel1.Size = new Size(539, 49);
			this.tvEnterPresetPanel1.TabIndex = 8;
			this.tvEnterPresetPanel1.Width0 = 121;
			this.tvEnterPresetPanel1.Width1 = 121;
			this.DescriptionEdit.Enabled = false;
			this.DescriptionEdit.Location = new Point(351, 15);
			this.DescriptionEdit.Name = "DescriptionEdit";
			this.DescriptionEdit.Required = false;
			this.DescriptionEdit.RequiredColor = SystemColors.ActiveCaption;
			this.DescriptionEdit.Size = new Size(217, 21);
			this.DescriptionEdit.TabIndex = 7;
			this.CodeEdit.Enabled = false;
			this.CodeEdit.Location = new Point(109, 15);
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = SystemColors.ActiveCaption;
			this.CodeEdit.Size = new Size(121, 21);
			this.CodeEdit.TabIndex = 6;
			this.DescriptionLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.DescriptionLabel.AutoTruncate = false;
			this.DescriptionLabel.BackColor = Color.Transparent;
			this.DescriptionLabel.CheckBox = null;
			this.DescriptionLabel.FocusControl = null;
			this.DescriptionLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.DescriptionLabel.Location = new Point(289, 19);
			this.DescriptionLabel.Margin = new Padding(0);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new Size(60, 13);
			this.DescriptionLabel.TabIndex = 2;
			this.DescriptionLabel.Text = "Description";
			this.DescriptionLabel.TextAlign = ContentAlignment.MiddleRight;
			this.CodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = false;
			this.CodeLabel.BackColor = Color.Transparent;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CodeLabel.Location = new Point(75, 19);
			this.CodeLabel.Margin = new Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new Size(32, 13);
			this.CodeLabel.TabIndex = 1;
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = ContentAlignment.MiddleRight;
			this.tvKeyPerformanceIndicatorsNLAccountListFrame1.Dock = DockStyle.Fill;
			this.tvKeyPerformanceIndicatorsNLAccountListFrame1.Location = new Point(0, 100);
			this.tvKeyPerformanceIndicatorsNLAccountListFrame1.Name = "tvKeyPerformanceIndicatorsNLAccountListFrame1";
			this.tvKeyPerformanceIndicatorsNLAccountListFrame1.Size = new Size(764, 424);
			this.tvKeyPerformanceIndicatorsNLAccountListFrame1.TabIndex = 4;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tvKeyPerformanceIndicatorsNLAccountListFrame1);
			this.Controls.Add(this.tvPanel1);
            this.Controls.Add(this.DetailTranslator);			
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Name = "TVKeyPerformanceIndicatorsVarShortDetailFrame";
			this.Size = frameSize;
            ((ISupportInitialize)this.DetailTranslator).EndInit();
			this.tvPanel1.ResumeLayout(false);
			this.tvPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
