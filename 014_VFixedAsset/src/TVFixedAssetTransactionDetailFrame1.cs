/*
 * Adds an addition-type combo box to the inherited transaction detail frame, placed in VPanel1,
 * plus a top-docked date and financial-year panel, and moves the inherited controls down to make
 * room. Once SetState supplies a state, each committed combo selection is forwarded to that state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VFixedAsset
{
	public class TVFixedAssetTransactionDetailFrame1 : TVFixedAssetTransactionDetailFrame
	{
		public VarCom10.TVLabel AdditionTypeLabel;
		public VarCom10.TVComboBox AdditionTypeComboBox;
		public VarCom10.TVPanel VPanel2;
		public VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;

		#region INITIALISATION
		protected FixedAssetTransactionDetailState1 mState1;

		public TVFixedAssetTransactionDetailFrame1(): base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Stores the one state object in both the inherited field and the typed field, so
		/// base-class code and the combo handler work on the same instance.
		/// </summary>
		public void SetState(FixedAssetTransactionDetailState1 state)
		{
			this.mState = state;
			this.mState1 = state;
		}

		#endregion

		#region Component Designer generated code

		private System.ComponentModel.Container components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			AdditionTypeLabel = new VarCom10.TVLabel();
			AdditionTypeComboBox = new VarCom10.TVComboBox();
			VPanel2 = new VarCom10.TVPanel();
			VFATransactionDateFinancialYearPanel_1 = new VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel();
			VPanel1.SuspendLayout();
			PageControl1.SuspendLayout();
			DetailsTabSheet.SuspendLayout();
			Head1Panel.SuspendLayout();
			TransactionTypePageControlWithoutTabs.SuspendLayout();
			DisposalTabSheet.SuspendLayout();
			DefaultPanel.SuspendLayout();
			SubAssetDisposalPanel.SuspendLayout();
			NewAssetTabSheet.SuspendLayout();
			PostCapitalizationTabSheet.SuspendLayout();
			AmountPanel.SuspendLayout();
			QuantityPanel.SuspendLayout();
			SupplierPanel.SuspendLayout();
			CommissioningDatePanel.SuspendLayout();
			Head2Panel.SuspendLayout();
			DisposalPageControlWithoutTabs.SuspendLayout();
			FullDisposalTabSheet.SuspendLayout();
			PartialDisposalTabSheet.SuspendLayout();
			PresetPanel.SuspendLayout();
			AnalysisCodesTabSheet.SuspendLayout();
			NoteTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)DetailTranslator).BeginInit();
			((System.ComponentModel.ISupportInitialize)ActionList1).BeginInit();
			DefaultTabSheet.SuspendLayout();
			tvPanel1.SuspendLayout();
			DisposalDeprPanel.SuspendLayout();
			AllocationPanel.SuspendLayout();
			VPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// VPanel1
			// 
			this.ActionList1.SetAction(this.VPanel1, null);
			this.VPanel1.Controls.Add(this.AdditionTypeLabel);
			this.VPanel1.Controls.Add(this.AdditionTypeComboBox);
			this.VPanel1.Location = new System.Drawing.Point(0, 59);
			this.VPanel1.Size = new System.Drawing.Size(970, 23);
			this.VPanel1.TabIndex = 1;
			// 
			// PageControl1
			// 
			this.PageControl1.Location = new System.Drawing.Point(0, 82);
			this.PageControl1.Size = new System.Drawing.Size(970, 734);
			this.PageControl1.TabIndex = 2;
			// 
			// DetailsTabSheet
			// 
			this.ActionList1.SetAction(this.DetailsTabSheet, null);
			this.DetailsTabSheet.Size = new System.Drawing.Size(962, 708);
			// 
			// Head1Panel
			// 
			this.ActionList1.SetAction(this.Head1Panel, null);
			// 
			// TransactionTypePageControlWithoutTabs
			// 
			this.TransactionTypePageControlWithoutTabs.Location = new System.Drawing.Point(0, 427);
			this.TransactionTypePageControlWithoutTabs.Size = new System.Drawing.Size(962, 305);
			// 
			// DisposalTabSheet
			// 
			this.ActionList1.SetAction(this.DisposalTabSheet, null);
			this.DisposalTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DisposalTabSheet.Size = new System.Drawing.Size(954, 279);
			// 
			// DefaultPanel
			// 
			this.ActionList1.SetAction(this.DefaultPanel, null);
			this.DefaultPanel.Size = new System.Drawing.Size(954, 91);
			// 
			// SubAssetDisposalPanel
			// 
			this.ActionList1.SetAction(this.SubAssetDisposalPanel, null);
			this.SubAssetDisposalPanel.Location = new System.Drawing.Point(0, 91);
			this.SubAssetDisposalPanel.Size = new System.Drawing.Size(954, 132);
			// 
			// ExistingAssetTabSheet
			// 
			this.ActionList1.SetAction(this.ExistingAssetTabSheet, null);
			this.ExistingAssetTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ExistingAssetTabSheet.Size = new System.Drawing.Size(954, 279);
			// 
			// NewAssetTabSheet
			// 
			this.ActionList1.SetAction(this.NewAssetTabSheet, null);
			this.NewAssetTabSheet.Location = new System.Drawing.Point(4, 22);
			this.NewAssetTabSheet.Size = new System.Drawing.Size(954, 279);
			// 
			// PostCapitalizationTabSheet
			// 
			this.ActionList1.SetAction(this.PostCapitalizationTabSheet, null);
			this.PostCapitalizationTabSheet.Location = new System.Drawing.Point(4, 22);
			this.PostCapitalizationTabSheet.Size = new System.Drawing.Size(954, 279);
			// 
			// ExternalAuditCheckBox
			// 
			this.ActionList1.SetAction(this.ExternalAuditCheckBox, null);
			// 
			// AmountPanel
			// 
			this.ActionList1.SetAction(this.AmountPanel, null);
			this.AmountPanel.Location = new System.Drawing.Point(0, 218);
			// 
			// QuantityPanel
			// 
			this.ActionList1.SetAction(this.QuantityPanel, null);
			this.QuantityPanel.Location = new System.Drawing.Point(0, 195);
			// 
			// SupplierPanel
			// 
			this.ActionList1.SetAction(this.SupplierPanel, null);
			// 
			// CommissioningDatePanel
			// 
			this.ActionList1.SetAction(this.CommissioningDatePanel, null);
			// 
			// Head2Panel
			// 
			this.ActionList1.SetAction(this.Head2Panel, null);
			this.Head2Panel.Size = new System.Drawing.Size(962, 70);
			this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(962, 70);
			// 
			// DisposalPageControlWithoutTabs
			// 
			this.DisposalPageControlWithoutTabs.Location = new System.Drawing.Point(0, 241);
			// 
			// FullDisposalTabSheet
			// 
			this.ActionList1.SetAction(this.FullDisposalTabSheet, null);
			this.FullDisposalTabSheet.Location = new System.Drawing.Point(4, 22);
			this.FullDisposalTabSheet.Size = new System.Drawing.Size(954, 137);
			// 
			// PartialDisposalTabSheet
			// 
			this.ActionList1.SetAction(this.PartialDisposalTabSheet, null);
			// 
			// PresetPanel
			// 
			this.ActionList1.SetAction(this.PresetPanel, null);
			// 
			// AnalysisCodesTabSheet
			// 
			this.ActionList1.SetAction(this.AnalysisCodesTabSheet, null);
			this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(962, 767);
			// 
			// NoteTabSheet
			// 
			this.ActionList1.SetAction(this.NoteTabSheet, null);
			this.NoteTabSheet.Size = new System.Drawing.Size(962, 767);
			// 
			// DetailTranslator
			// 
			this.DetailTranslator.TabIndex = 3;
			// 
			// ActionList1
			// 
			this.ActionList1.TabIndex = 1;
			// 
			// DefaultTabSheet
			// 
			this.DefaultTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DefaultTabSheet.Size = new System.Drawing.Size(954, 279);
			// 
			// tvPanel1
			// 
			this.tvPanel1.Size = new System.Drawing.Size(954, 110);
			// 
			// DisposalDeprPanel
			// 
			this.DisposalDeprPanel.Size = new System.Drawing.Size(954, 23);
			// 
			// AllocationPanel
			// 
			this.ActionList1.SetAction(this.AllocationPanel, null);
			this.AllocationPanel.Location = new System.Drawing.Point(0, 404);
			// 
			// AdditionTypeLabel
			// 
			this.AdditionTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AdditionTypeLabel.AutoTruncate = false;
			this.AdditionTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.AdditionTypeLabel.CheckBox = null;
			this.AdditionTypeLabel.FocusControl = null;
			this.AdditionTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AdditionTypeLabel.Location = new System.Drawing.Point(107, 4);
			this.AdditionTypeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AdditionTypeLabel.Name = "AdditionTypeLabel";
			this.AdditionTypeLabel.Size = new System.Drawing.Size(73, 13);
			this.AdditionTypeLabel.TabIndex = 1;
			this.AdditionTypeLabel.Text = "Addition Type";
			this.AdditionTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AdditionTypeComboBox
			// 
			this.AdditionTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AdditionTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AdditionTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AdditionTypeComboBox.Delimiter = '|';
			this.AdditionTypeComboBox.DropDownColumns = 1;
			this.AdditionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AdditionTypeComboBox.ItemHeight = 13;
			this.AdditionTypeComboBox.ItemIndex = -1;
			this.AdditionTypeComboBox.LicenseCode = null;
			this.AdditionTypeComboBox.Location = new System.Drawing.Point(184, 0);
			this.AdditionTypeComboBox.Name = "AdditionTypeComboBox";
			this.AdditionTypeComboBox.Required = false;
			this.AdditionTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AdditionTypeComboBox.Size = new System.Drawing.Size(145, 21);
			this.AdditionTypeComboBox.TabIndex = 0;
			this.AdditionTypeComboBox.VItems = null;
			this.AdditionTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.AdditionTypeComboBoxChange);
			// 
			// VPanel2
			// 
			this.ActionList1.SetAction(this.VPanel2, null);
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.VFATransactionDateFinancialYearPanel_1);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel2.Location = new System.Drawing.Point(0, 0);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(970, 59);
			this.VPanel2.TabIndex = 0;
			this.VPanel2.Text = null;
			// 
			// VFATransactionDateFinancialYearPanel_1
			// 
			this.VFATransactionDateFinancialYearPanel_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VFATransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VFATransactionDateFinancialYearPanel_1.Left0 = 184;
			this.VFATransactionDateFinancialYearPanel_1.Location = new System.Drawing.Point(0, 0);
			this.VFATransactionDateFinancialYearPanel_1.Name = "VFATransactionDateFinancialYearPanel_1";
			this.VFATransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(970, 59);
			this.VFATransactionDateFinancialYearPanel_1.TabIndex = 0;
			this.VFATransactionDateFinancialYearPanel_1.Top0 = 14;
			this.VFATransactionDateFinancialYearPanel_1.Width0 = 145;
			// 
			// TVFixedAssetTransactionDetailFrame1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPanel2);
			this.Name = "TVFixedAssetTransactionDetailFrame1";
			this.Controls.SetChildIndex(this.ActionList1, 0);
			this.Controls.SetChildIndex(this.DetailTranslator, 0);
			this.Controls.SetChildIndex(this.VPanel2, 0);
			this.Controls.SetChildIndex(this.VPanel1, 0);
			this.Controls.SetChildIndex(this.PageControl1, 0);
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.DetailsTabSheet.ResumeLayout(false);
			this.Head1Panel.ResumeLayout(false);
			this.Head1Panel.PerformLayout();
			this.TransactionTypePageControlWithoutTabs.ResumeLayout(false);
			this.DisposalTabSheet.ResumeLayout(false);
			this.DefaultPanel.ResumeLayout(false);
			this.DefaultPanel.PerformLayout();
			this.SubAssetDisposalPanel.ResumeLayout(false);
			this.SubAssetDisposalPanel.PerformLayout();
			this.NewAssetTabSheet.ResumeLayout(false);
			this.NewAssetTabSheet.PerformLayout();
			this.PostCapitalizationTabSheet.ResumeLayout(false);
			this.PostCapitalizationTabSheet.PerformLayout();
			this.AmountPanel.ResumeLayout(false);
			this.AmountPanel.PerformLayout();
			this.QuantityPanel.ResumeLayout(false);
			this.QuantityPanel.PerformLayout();
			this.SupplierPanel.ResumeLayout(false);
			this.SupplierPanel.PerformLayout();
			this.CommissioningDatePanel.ResumeLayout(false);
			this.CommissioningDatePanel.PerformLayout();
			this.Head2Panel.ResumeLayout(false);
			this.DisposalPageControlWithoutTabs.ResumeLayout(false);
			this.FullDisposalTabSheet.ResumeLayout(false);
			this.FullDisposalTabSheet.PerformLayout();
			this.PartialDisposalTabSheet.ResumeLayout(false);
			this.PartialDisposalTabSheet.PerformLayout();
			this.PresetPanel.ResumeLayout(false);
			this.PresetPanel.PerformLayout();
			this.AnalysisCodesTabSheet.ResumeLayout(false);
			this.AnalysisCodesTabSheet.PerformLayout();
			this.NoteTabSheet.ResumeLayout(false);
			this.NoteTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)DetailTranslator).EndInit();
			((System.ComponentModel.ISupportInitialize)ActionList1).EndInit();
			this.DefaultTabSheet.ResumeLayout(false);
			this.tvPanel1.ResumeLayout(false);
			this.tvPanel1.PerformLayout();
			this.DisposalDeprPanel.ResumeLayout(false);
			this.DisposalDeprPanel.PerformLayout();
			this.AllocationPanel.ResumeLayout(false);
			this.AllocationPanel.PerformLayout();
			this.VPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void AdditionTypeComboBoxChange(System.Object Sender, EventArgs e)
		{
			// A selection committed before SetState has been called is dropped.
			if ((mState1 != null))
			{
				mState1.AdditionTypeComboBoxChange();
			}
		}
		#endregion

		#region OVERRIDES

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{

			if (disposing)
			{
				try
				{
					if (!(components == null))
					{
						components.Dispose();
					}
				}
				finally
				{
					// Base disposal sits in finally so it still runs if disposing the container
					// throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		#endregion

	}
}
