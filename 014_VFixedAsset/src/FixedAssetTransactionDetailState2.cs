/*
 * Drives the detail screen for one fixed asset's transactions of every type, working on top of the
 * base detail state and bound to frame 2. The constructor registers a transaction-type string list
 * with the frame's translator and sets up the date and financial-year panel. FillData shows the
 * asset code, the short name and the first transaction's date and financial year in locked
 * controls. RetrieveData writes the panel's single date and financial year back to all
 * transactions, and Dispose detaches the frame before it releases the string list.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VFixedAsset {

  public class FixedAssetTransactionDetailState2 : FixedAssetTransactionDetailState {

    public static string STATE_ID = "FixedAssetTransactionDetailState2";

    private TVFixedAssetTransactionDetailFrame2 mFrame;
    private FixedAssetBaseController mController;
    private VAssetAccountingStringLists.TransactionEnumStringList mTransactionEnumStringList;

    public FixedAssetTransactionDetailState2(TVFixedAssetTransactionDetailFrame2 frame, FixedAssetBaseController controller, VarCom10.DataSource<AssetAccountingWrapper.FixedAsset, AssetAccountingWrapper.FATransactionFromAccounting> dataSource)
      : base(frame, controller, dataSource, AssetAccountingWrapper.AssetExistingEnum.TYPE_ALLTRANSACTIONS) {
      mFrame = frame;
      mController = controller;

      VAssetAccountingStringLists.TransactionEnumStringList typeStringList = null;
      // If any setup step throws, success stays false and the finally block disposes the base, so
      // a half-built state does not keep its resources; on success, cleanup is left to Dispose.
      bool success = false;
      try {
        typeStringList = new VAssetAccountingStringLists.TransactionEnumStringList();
        mTransactionEnumStringList = typeStringList.GetStringList(AssetAccountingWrapper.AssetExistingEnum.TYPE_ALLTRANSACTIONS);

        // GetTranslator reads mFrame, so mFrame has to be assigned before this call.
        GetTranslator().Register(mTransactionEnumStringList, "TransactionEnumStringList2");
        mFrame.VFATransactionDateFinancialYearPanel_1.SetController(controller);
        mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelVisible(false);
        mFrame.AllocationPanel.Visible = false;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }

    }


    private void DisposeManaged() {
      // The frame is detached from this state before the string list it may still display is
      // released.
      mFrame.SetState(null);
      if (mTransactionEnumStringList != null) {
        ((IDisposable)mTransactionEnumStringList).Dispose();
      }
    }

    public override VarCom10.TVTranslator GetTranslator() {
      VarCom10.TVTranslator translator = mFrame.DetailTranslator;
      return translator;
    }

    public override string GetId() {
      string id = STATE_ID;
      return id;
    }

    public override void FillData() {
      base.FillData();

      using (VarCom10.Guard guard = new VarCom10.Guard(mDocumentController)) {
        // The type label, hidden in the constructor, is captioned from the all-transactions list
        // and shown only once data is filled.
        mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelCaption(mTransactionEnumStringList.GetString(mTransactionType));
        mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelVisible(true);
        mFrame.GroupEditPanel.Enabled = false;
        mFrame.CodeEditPanel.Enabled = false;
        mFrame.CodeEditPanel.Text = mBo.FixedAssetShort.Code;
        mFrame.CodeShortEdit.Visible = true;
        mFrame.CodeShortEdit.Text = mBo.FixedAssetShort.LocalizedShortName;
        // Only the first transaction's date and financial year are shown; with no transactions the
        // panel keeps whatever values it already holds.
        if (mTransactions.Count > 0) {
          AssetAccountingWrapper.FixedAssetTransaction transaction = mTransactions[0];
          using (var transactionDate = new BaseWrapper.VDate(transaction.TransactionDate)) {
            mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(transactionDate);
          }
          mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(transaction.FinancialYear);

        }
      }
    }

    public override void RetrieveData() {
      base.RetrieveData();
      int cnt = 0;
      // Each transaction gets the same panel date and financial year, so three transactions all
      // end up with the one date shown.
      for (; (cnt < mTransactions.Count); cnt = (cnt + 1)) {
        BaseWrapper.VDate date = default(BaseWrapper.VDate);
        mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref date);
        // GetDate fills the date by ref; using disposes it once it has been converted to a
        // DateTime.
        using (date) {
          mTransactions[cnt].TransactionDate = date.ToDateTime();
        }
        mTransactions[cnt].FinancialYear = mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
      }
    }

    public override void Initialize() {
      base.Initialize();

      using (VarCom10.Guard guard = new VarCom10.Guard(mDocumentController)) {
        GetFixedAssetValues();

        GetQuantity();
        ShowQuantity();

        mFrame.VFATransactionDateFinancialYearPanel_1.SetFocus();
      }
    }

    protected override void CheckCompany() {
      base.CheckCompany();

      // The panel date is seeded from the state helper's date, and the panel is then given the
      // helper's company.
      BaseWrapper.VDate date = default(BaseWrapper.VDate);
      mStateHelper.GetDate(ref date);
      using (date) {
        mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(date);
      }

      mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(mStateHelper.GetCompanyShort());
    }

    protected override void GetTransactionDate(ref BaseWrapper.VDate e) {
      // The transaction date comes straight from the panel, which the user edits.
      mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref e);
    }

    protected override AssetAccountingWrapper.FAFinancialYearShort GetFinancialYearShort() {
      AssetAccountingWrapper.FAFinancialYearShort financialYear = mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
      return financialYear;
    }

    [HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      // Managed cleanup runs first, and the finally block makes sure the base is still disposed if
      // DisposeManaged throws.
      if (disposing) {
        try {
          DisposeManaged();
        } finally {
          base.Dispose(true);
        }
      } else {
        base.Dispose(false);
      }
    }

  }

}
