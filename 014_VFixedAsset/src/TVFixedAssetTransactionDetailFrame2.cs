/*
 * Extends the transaction detail frame with a date and financial-year panel that fills VPanel1,
 * repositions several inherited panels, and keeps the state object in both the base field and a
 * derived field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VAssetaccountingComponents;

namespace VFixedAsset
{
	public class TVFixedAssetTransactionDetailFrame2 : TVFixedAssetTransactionDetailFrame
	{
		public TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;

		protected FixedAssetTransactionDetailState2 mState2;
		private Container components;

		public TVFixedAssetTransactionDetailFrame2()
		{
			bool InitializeSuccess = false;
			try
			{
				InitializeComponent();
				InitializeSuccess = true;
			}
			finally
			{
				// If InitializeComponent throws, the half-built frame is disposed before the
				// exception propagates.
				if (!InitializeSuccess)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// Assigns the same object to both fields so that base-frame code and this class see one
		/// state.
		/// </summary>
		public void SetState(FixedAssetTransactionDetailState2 state)
		{
			mState = state;
			mState2 = state;
		}

		private void DisposeComponents()
		{
			if (components != null) 
			{
				((IDisposable)components).Dispose();
			}
		}

		private void InitializeComponent()
		{
			VFATransactionDateFinancialYearPanel_1 = new VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel();
			((Control)VPanel1).SuspendLayout();
			((Control)PageControl1).SuspendLayout();
			((Control)DetailsTabSheet).SuspendLayout();
			((Control)Head1Panel).SuspendLayout();
			((Control)TransactionTypePageControlWithoutTabs).SuspendLayout();
			((Control)DisposalTabSheet).SuspendLayout();
			((Control)DefaultPanel).SuspendLayout();
			((Control)SubAssetDisposalPanel).SuspendLayout();
			((Control)NewAssetTabSheet).SuspendLayout();
			((Control)PostCapitalizationTabSheet).SuspendLayout();
			((Control)AmountPanel).SuspendLayout();
			((Control)QuantityPanel).SuspendLayout();
			((Control)SupplierPanel).SuspendLayout();
			((Control)CommissioningDatePanel).SuspendLayout();
			((Control)Head2Panel).SuspendLayout();
			((Control)DisposalPageControlWithoutTabs).SuspendLayout();
			((Control)FullDisposalTabSheet).SuspendLayout();
			((Control)PartialDisposalTabSheet).SuspendLayout();
			((Control)PresetPanel).SuspendLayout();
			((Control)AnalysisCodesTabSheet).SuspendLayout();
			((Control)NoteTabSheet).SuspendLayout();
			((ISupportInitialize)DetailTranslator).BeginInit();
			((ISupportInitialize)ActionList1).BeginInit();
			((Control)DefaultTabSheet).SuspendLayout();
			((Control)tvPanel1).SuspendLayout();
			((Control)DisposalDeprPanel).SuspendLayout();
			((Control)AllocationPanel).SuspendLayout();
			SuspendLayout();
			// 
			// VPanel1
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(VPanel1, (Burkovsky.Controls.TTntAction)null);
			((Control)VPanel1).Controls.Add(VFATransactionDateFinancialYearPanel_1);
			// 
			// DetailsTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(DetailsTabSheet, (Burkovsky.Controls.TTntAction)null);
			// 
			// Head1Panel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(Head1Panel, (Burkovsky.Controls.TTntAction)null);
			// 
			// TransactionTypePageControlWithoutTabs
			// 
			((Control)TransactionTypePageControlWithoutTabs).Location = new Point(0, 427);
			// 
			// DisposalTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(DisposalTabSheet, (Burkovsky.Controls.TTntAction)null);
			// 
			// DefaultPanel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(DefaultPanel, (Burkovsky.Controls.TTntAction)null);
			// 
			// SubAssetDisposalPanel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(SubAssetDisposalPanel, (Burkovsky.Controls.TTntAction)null);
			// 
			// ExistingAssetTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(ExistingAssetTabSheet, (Burkovsky.Controls.TTntAction)null);
			((Control)ExistingAssetTabSheet).Location = new Point(4, 22);
			((Control)ExistingAssetTabSheet).Size = new Size(954, 272);
			// 
			// NewAssetTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(NewAssetTabSheet, (Burkovsky.Controls.TTntAction)null);
			// 
			// PostCapitalizationTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(PostCapitalizationTabSheet, (Burkovsky.Controls.TTntAction)null);
			// 
			// ExternalAuditCheckBox
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(ExternalAuditCheckBox, (Burkovsky.Controls.TTntAction)null);
			// 
			// AmountPanel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(AmountPanel, (Burkovsky.Controls.TTntAction)null);
			((Control)AmountPanel).Location = new Point(0, 218);
			// 
			// QuantityPanel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(QuantityPanel, (Burkovsky.Controls.TTntAction)null);
			((Control)QuantityPanel).Location = new Point(0, 195);
			// 
			// SupplierPanel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(SupplierPanel, (Burkovsky.Controls.TTntAction)null);
			// 
			// CommissioningDatePanel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(CommissioningDatePanel, (Burkovsky.Controls.TTntAction)null);
			// 
			// Head2Panel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(Head2Panel, (Burkovsky.Controls.TTntAction)null);
			((Control)Head2Panel).Size = new Size(962, 70);
			// 
			// VTransactionReferencePanel_1
			// 
			((Control)VTransactionReferencePanel_1).Size = new Size(962, 70);
			// 
			// DisposalPageControlWithoutTabs
			// 
			((Control)DisposalPageControlWithoutTabs).Location = new Point(0, 241);
			// 
			// FullDisposalTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(FullDisposalTabSheet, (Burkovsky.Controls.TTntAction)null);
			((Control)FullDisposalTabSheet).Location = new Point(4, 22);
			((Control)FullDisposalTabSheet).Size = new Size(954, 137);
			// 
			// PartialDisposalTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(PartialDisposalTabSheet, (Burkovsky.Controls.TTntAction)null);
			// 
			// PresetPanel
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(PresetPanel, (Burkovsky.Controls.TTntAction)null);
			// 
			// AnalysisCodesTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(AnalysisCodesTabSheet, (Burkovsky.Controls.TTntAction)null);
			// 
			// NoteTabSheet
			// 
			((VarCom10.TTntActionList)ActionList1).SetAction(NoteTabSheet, (Burkovsky.Controls.TTntAction)null);
			// 
			// AllocationPanel
			// 
			((Control)AllocationPanel).Location = new Point(0, 404);
			// 
			// VFATransactionDateFinancialYearPanel_1
			// 
			((Control)VFATransactionDateFinancialYearPanel_1).Dock = DockStyle.Fill;
			((Control)VFATransactionDateFinancialYearPanel_1).Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			VFATransactionDateFinancialYearPanel_1.Left0 = 184;
			((Control)VFATransactionDateFinancialYearPanel_1).Location = new Point(0, 0);
			((Control)VFATransactionDateFinancialYearPanel_1).Name = "VFATransactionDateFinancialYearPanel_1";
			((Control)VFATransactionDateFinancialYearPanel_1).Size = new Size(970, 89);
			((Control)VFATransactionDateFinancialYearPanel_1).TabIndex = 0;
			VFATransactionDateFinancialYearPanel_1.Top0 = 6;
			VFATransactionDateFinancialYearPanel_1.Width0 = 145;
			// 
			// TVFixedAssetTransactionDetailFrame2
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "TVFixedAssetTransactionDetailFrame2";
			Controls.SetChildIndex(VPanel1, 0);
			Controls.SetChildIndex(ActionList1, 0);
			Controls.SetChildIndex(DetailTranslator, 0);
			Controls.SetChildIndex(PageControl1, 0);
			((Control)VPanel1).ResumeLayout(false);
			((Control)PageControl1).ResumeLayout(false);
			((Control)DetailsTabSheet).ResumeLayout(false);
			((Control)Head1Panel).ResumeLayout(false);
			((Control)Head1Panel).PerformLayout();
			((Control)TransactionTypePageControlWithoutTabs).ResumeLayout(false);
			((Control)DisposalTabSheet).ResumeLayout(false);
			((Control)DefaultPanel).ResumeLayout(false);
			((Control)DefaultPanel).PerformLayout();
			((Control)SubAssetDisposalPanel).ResumeLayout(false);
			((Control)SubAssetDisposalPanel).PerformLayout();
			((Control)NewAssetTabSheet).ResumeLayout(false);
			((Control)NewAssetTabSheet).PerformLayout();
			((Control)PostCapitalizationTabSheet).ResumeLayout(false);
			((Control)PostCapitalizationTabSheet).PerformLayout();
			((Control)AmountPanel).ResumeLayout(false);
			((Control)AmountPanel).PerformLayout();
			((Control)QuantityPanel).ResumeLayout(false);
			((Control)QuantityPanel).PerformLayout();
			((Control)SupplierPanel).ResumeLayout(false);
			((Control)SupplierPanel).PerformLayout();
			((Control)CommissioningDatePanel).ResumeLayout(false);
			((Control)CommissioningDatePanel).PerformLayout();
			((Control)Head2Panel).ResumeLayout(false);
			((Control)DisposalPageControlWithoutTabs).ResumeLayout(false);
			((Control)FullDisposalTabSheet).ResumeLayout(false);
			((Control)FullDisposalTabSheet).PerformLayout();
			((Control)PartialDisposalTabSheet).ResumeLayout(false);
			((Control)PartialDisposalTabSheet).PerformLayout();
			((Control)PresetPanel).ResumeLayout(false);
			((Control)PresetPanel).PerformLayout();
			((Control)AnalysisCodesTabSheet).ResumeLayout(false);
			((Control)AnalysisCodesTabSheet).PerformLayout();
			((Control)NoteTabSheet).ResumeLayout(false);
			((Control)NoteTabSheet).PerformLayout();
			((ISupportInitialize)DetailTranslator).EndInit();
			((ISupportInitialize)ActionList1).EndInit();
			((Control)DefaultTabSheet).ResumeLayout(false);
			((Control)tvPanel1).ResumeLayout(false);
			((Control)tvPanel1).PerformLayout();
			((Control)DisposalDeprPanel).ResumeLayout(false);
			((Control)DisposalDeprPanel).PerformLayout();
			((Control)AllocationPanel).ResumeLayout(false);
			((Control)AllocationPanel).PerformLayout();
			ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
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
			{
				base.Dispose(false);
			}
		}
	}

}
