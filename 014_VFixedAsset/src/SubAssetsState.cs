/*
 * Drives a read-only detail page that lists a fixed asset's sub-assets and, for a main asset, its
 * per-area depreciation amounts. Initialize takes the selected asset from the data source. When it
 * differs from the cached copy, Initialize reloads it, runs CheckCompany to find the balance-sheet
 * column and company options, and then calls FillData to fill both grids. Frame callbacks supply
 * cell formats, refuse edits and open the chosen sub-asset. Dispose releases the cached asset, the
 * helper and the sub-asset list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using ForwardSoftware.Windows.Forms;
using VarCom10;
using AssetAccountingWrapper;
using VAssetaccountingSetup;

namespace VFixedAsset
{
  public class SubAssetsState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
  {
    private TVSubAssetsFrame mFrame;
    private FixedAssetBaseController mController;
    private FixedAssetShortCache mFixedAssetShortCache;
    private VAssetaccountingStateHelper mStateHelper;
    /// <summary>
    /// Copy of the last loaded asset; Initialize compares the selection against it to decide
    /// whether to reload and refill.
    /// </summary>
    private FixedAsset mFixedAsset;
    /// <summary>
    /// Sub-assets shown in SubAssetGrid, one per row in the same order; replaced on every fill and
    /// freed through NetHelpers.delVec.
    /// </summary>
    private List<FixedAsset> mSubAssets;
    /// <summary>
    /// Index of the balance-sheet depreciation area, or -1 when none is found; set by CheckCompany.
    /// </summary>
    private int mColBalanceSheet;
    /// <summary>
    /// Company options read in CheckCompany; they decide which amount rows and columns are filled
    /// or shown.
    /// </summary>
    private bool mCompanyWithSpecDepr;
    private bool mCompanyWithInterest;
    private bool mUsesTaxAcquisitionValue;

    public static string STATE_ID = "SubAssetsState";

    public SubAssetsState(TVSubAssetsFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> aDataSource)
      : base(controller, aDataSource)
    {
      mFrame = frame;
      mController = controller;
      mFixedAsset = null;
      mSubAssets = null;
      mColBalanceSheet = -1;

      try
      {
        mStateHelper = new VAssetaccountingStateHelper();
        mFixedAssetShortCache = new FixedAssetShortCache();
        // Row captions of the amounts grid are registered with the detail translator under the key
        // AmountsRowNames.
        GetTranslator().Register(mFrame.DepreciationAmountsGrid.GetAmountsRowNamesForTranslation(), "AmountsRowNames");
      }
      catch
      {
        // If setup fails, the base part is disposed before rethrowing, so a half-built state does
        // not keep base resources.
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Detaches the frame from this state first, then disposes the helper and the cached asset when
    /// present and frees the sub-asset list.
    /// </summary>
    private void ReleaseResources()
    {
      mFrame.SetState(null);
#pragma warning disable 168
      if (mStateHelper != null)
      {
        mStateHelper.Dispose();
      }


      if (mFixedAsset != null)
      {
        mFixedAsset.Dispose();
      }
#pragma warning restore 168

      

      NetHelpers.delVec(ref mSubAssets);
    }

    /// <summary>
    /// Managed resources are released only when disposing. base.Dispose(true) sits in finally, so
    /// the base is disposed even if ReleaseResources throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseResources();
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


    public override TVTranslator GetTranslator()
    {
      TVTranslator tVTranslator = mFrame.DetailTranslator;
      return tVTranslator;
    }



    public override string GetId()
    {
      string str = SubAssetsState.STATE_ID;
      return str;
    }

    /// <summary>
    /// Fills the header, the sub-asset grid and the depreciation amounts grid from mBo, holding a
    /// Guard on the document controller for the whole fill.
    /// </summary>
    public override void FillData()
    {
      int idx;
      List<MainAssetArea> mainAssetAreaSeq;
      List<FixedAssetArea> fixedAssetAreasList;
      FixedAssetShort subShort;
      Guard guard = new Guard(mDocumentController);
      try
      {
        using (guard)
        {
          mFrame.VPanel1.Text = "";
          mFrame.CodeEdit.Text = mBo.Code;
          mFrame.ShortNameEdit.Text = mBo.LocalizedShortName;

          // For a sub-asset only the header is filled and both grids keep their previous contents;
          // Initialize also hides the page control for it.
          if (mBo.FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.SUB)
          {
            return;
          }

          using (VWaitCursor vWaitCursor = new VWaitCursor())
          {
            subShort = null;

            try
            {
              // The previous list is freed before being replaced by a fresh query on the asset's
              // ObjectID.
              NetHelpers.delVec(ref mSubAssets);
              mSubAssets = FixedAsset.GetSubFixedAssets(mBo.ObjectID);
              mFrame.SubAssetGrid.BeginUpdate();
              mFrame.SubAssetGrid.Empty();

              // Row 0 is written without appending, so the emptied grid must provide it; each
              // later sub-asset appends a row, flagging the last one. With three sub-assets, rows
              // are appended at idx 1 (lastRow false) and idx 2 (lastRow true).
              for (idx = 0; idx < mSubAssets.Count; idx++)
              {
                if (idx > 0)
                {
                  bool lastRow = idx == (mSubAssets.Count - 1);
                  mFrame.SubAssetGrid.AppendRow(lastRow);
                }

                subShort = mSubAssets[idx].FixedAssetShort;
                FixedAssetShortData fixedAssetShortData = subShort.FixedAssetShortData as FixedAssetShortData;
                fixedAssetAreasList = mSubAssets[idx].FixedAssetData.FixedAssetAreasList;
                mFrame.SubAssetGrid.SetCellValue(0, idx, mSubAssets[idx].Code);
                mFrame.SubAssetGrid.SetCellValue(1, idx, mSubAssets[idx].LocalizedShortName);

                // Column 2 shows the parent asset, looked up by ParentOid through the short cache.
                FixedAssetShort fixedAssetShort = mFixedAssetShortCache.GetBo(subShort.ParentOid);

                mFrame.SubAssetGrid.SetCellValue(2, idx, fixedAssetShort.Code + " / " + fixedAssetShort.LocalizedShortName);

                // Without an asset account, column 3 is left blank.
                if (subShort.HasAssetAccount == true)
                {
                  mFrame.SubAssetGrid.SetCellValue(3, idx, subShort.AssetAccount.GetCode().ToString() + " / " + subShort.AssetAccount.GetLocalizedDescription().ToString());
                }

                DateTime acquisitionDate = fixedAssetShortData.AcquisitionDate;
                mFrame.SubAssetGrid.SetCellValue(4, idx, (object)acquisitionDate);

                // Columns 5 to 9 come from the balance-sheet area. They are written only when that
                // index exists in this sub-asset's area list, so with mColBalanceSheet at -1 or
                // past the list end they stay empty.
                if (mColBalanceSheet >= 0 && mColBalanceSheet < fixedAssetAreasList.Count)
                {
                decimal totalAcqusitionValue = fixedAssetAreasList[mColBalanceSheet].AcqusitionValue;
                mFrame.SubAssetGrid.SetCellValue(5, idx, totalAcqusitionValue);

                decimal totalDepreciation = fixedAssetAreasList[mColBalanceSheet].TotalDepreciation;
                mFrame.SubAssetGrid.SetCellValue(6, idx, totalDepreciation);

                decimal totalSpecDepreciation = fixedAssetAreasList[mColBalanceSheet].TotalSpecDepreciation;
                mFrame.SubAssetGrid.SetCellValue(7, idx, totalSpecDepreciation);

                decimal totalGrants = fixedAssetAreasList[mColBalanceSheet].TotalGrants;
                mFrame.SubAssetGrid.SetCellValue(8, idx, totalGrants);

                decimal netBookValue = fixedAssetAreasList[mColBalanceSheet].NetBookValue;
                mFrame.SubAssetGrid.SetCellValue(9, idx, netBookValue);
                }

                // Each sub-asset's area list is freed once its row is written.
                NetHelpers.delVec(ref fixedAssetAreasList);
              }

              mFrame.SubAssetGrid.EndUpdate();

              // Second grid: one column per area of the main asset, indexed in the order
              // GetMainAssetAreaSeq returns.
              mainAssetAreaSeq = FixedAssetShort.GetMainAssetAreaSeq(mBo.ObjectID);

              for (idx = 0; idx < mainAssetAreaSeq.Count; idx++)
              {
                DepreciationArea cachedArea = mController.GetCachedArea(mainAssetAreaSeq[idx].DepreciationAreaOid);

                mFrame.DepreciationAmountsGrid.SetCurrency(idx, cachedArea.DepreciationAreaShortObject.Currency.Code);

                decimal AcquValue = mainAssetAreaSeq[idx].AcqusitionValue;
                mFrame.DepreciationAmountsGrid.SetAcquValue(idx, AcquValue);

                decimal Grant = mainAssetAreaSeq[idx].TotalGrants;
                mFrame.DepreciationAmountsGrid.SetGrant(idx, Grant);

                decimal TotalDepr = mainAssetAreaSeq[idx].TotalDepreciation;
                mFrame.DepreciationAmountsGrid.SetTotalDepr(idx, TotalDepr);

                // Special depreciation is filled only when the company uses it, matching the rows
                // that InitGrid was told about in CheckCompany.
                if (mCompanyWithSpecDepr == true)
                {
                  decimal TotalSpecDepr = mainAssetAreaSeq[idx].TotalSpecDepreciation;
                  mFrame.DepreciationAmountsGrid.SetTotalSpecDepr(idx, TotalSpecDepr);
                }
                decimal TotalWriteDown = mainAssetAreaSeq[idx].TotalWriteDownCurrValue;
                mFrame.DepreciationAmountsGrid.SetTotalWriteDown(idx, TotalWriteDown);

                decimal TotalWriteUp = mainAssetAreaSeq[idx].TotalWriteUp;
                mFrame.DepreciationAmountsGrid.SetTotalWriteUp(idx, TotalWriteUp);

                decimal NetBookValue = mainAssetAreaSeq[idx].NetBookValue;
                mFrame.DepreciationAmountsGrid.SetNetBookValue(idx, NetBookValue);

                // Same rule for imputed interest.
                if (mCompanyWithInterest == true)
                {
                  decimal TotalInterest = mainAssetAreaSeq[idx].TotalInterests;
                  mFrame.DepreciationAmountsGrid.SetTotalInterest(idx, TotalInterest);
                }

                decimal ReplValue = mainAssetAreaSeq[idx].ReplValue;
                mFrame.DepreciationAmountsGrid.SetReplValue(idx, ReplValue);

                decimal HistAcquValue = mainAssetAreaSeq[idx].HistAcquValue;
                mFrame.DepreciationAmountsGrid.SetHistAcquValue(idx, HistAcquValue);

                decimal DeprBase = mainAssetAreaSeq[idx].DeprBase;
                mFrame.DepreciationAmountsGrid.SetDeprBase(idx, DeprBase);

                // The tax acquisition value is written only into the balance-sheet column, and
                // only when the jurisdiction uses it.
                if (mUsesTaxAcquisitionValue == true)
                {
                  if (idx == mColBalanceSheet)
                  {
                    decimal TaxAcquValue = mainAssetAreaSeq[idx].TaxAcquValue;
                    mFrame.DepreciationAmountsGrid.SetTaxAcquValue(idx, TaxAcquValue);
                  }
                }
              }
            }
            catch (VException exception)
            {
              // A VException goes to the general handler and the fill stops; other exceptions
              // propagate after the Guard is disposed.
              GeneralExceptionHandler(exception);
              return;
            }
          }
        }
      }
      finally
      {
        guard = null;
      }
    }



    /// <summary>
    /// Nothing to write back, since every SubAssetGrid cell refuses editing.
    /// </summary>
    public override void RetrieveData()
    {

    }

    public override void Initialize()
    {
      mFrame.SetState(this);
      mBo = mDataSource.GetSelected();
      mDocumentController.SetBoInterface(mBo);

      // A reload happens when there is no cached copy or when IsEqual reports that the selected
      // asset differs from it.
      if (mFixedAsset == null || mFixedAsset.IsEqual(mBo) == false)
      {
#pragma warning disable 168
        if (mFixedAsset != null)
        {
          mFixedAsset.Dispose();
          mFixedAsset = null;
        }
#pragma warning restore 168

        // Reload runs before CheckCompany, which reads the area list. The new FixedAsset copy is
        // stored so that a later call with the same asset skips the reload and refill.
        mBo.Reload();
        CheckCompany();
        mFixedAsset = new FixedAsset(mBo);
        // The page control is visible only for a main asset.
        mFrame.VPageControl1.Visible = mBo.FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET;
        FillData();
      }
      // Actions are updated on every call, even when nothing was reloaded.
      mDocumentController.UpdateActions();
    }

    public override bool IsDeleteable()
    {
      bool flag = false;
      return flag;
    }

    public override bool IsReloadable()
    {
      bool flag = true;
      return flag;
    }

    /// <summary>
    /// Dropping the cached copy makes the next Initialize treat the selection as changed, so it
    /// reloads and refills.
    /// </summary>
    public override void ReloadImpl()
    {

#pragma warning disable 168
      if (mFixedAsset != null)
      {
        mFixedAsset.Dispose();
        mFixedAsset = null;
      }
#pragma warning restore 168
    }

    public override bool IsPrintable()
    {
      bool flag = false;
      return flag;
    }


    /// <summary>
    /// Every sub-asset cell is read-only.
    /// </summary>
    public void SubAssetGridVOnCanEditCell(int row, int col,
        ref bool canEdit)
    {
      canEdit = false;
    }

    /// <summary>
    /// Column 4 (acquisition date) is a date and columns 5 to 9 are currency with two decimals. Any
    /// other column leaves format and decimalPlaces as passed in.
    /// </summary>
    public void SubAssetGridGetFormatType(int col, int row,
      ref VFormatType format, ref int decimalPlaces)
    {
      if (col == 4)
      {
        format = VFormatType.Date;
        return;
      }

      switch (col)
      {
        case 5:
          {
            format = VFormatType.Currency;
            decimalPlaces = 2;
            break;
          }
        case 6:
          {
            format = VFormatType.Currency;
            decimalPlaces = 2;
            break;
          }
        case 7:
          {
            format = VFormatType.Currency;
            decimalPlaces = 2;
            break;
          }
        case 8:
          {
            format = VFormatType.Currency;
            decimalPlaces = 2;
            break;
          }
        case 9:
          {
            format = VFormatType.Currency;
            decimalPlaces = 2;
            break;
          }
      }
    }

    /// <summary>
    /// Opens object details for the sub-asset in the selected row and then sends it ODMSG_USER + 1
    /// with the same ObjectID. The count check skips rows beyond the list, and
    /// SubAssetsPopupMenuPopup disables the action while mSubAssets is null or empty.
    /// </summary>
    public void ShowSubAssetAction()
    {
      string str;
      str = null;

      int selectedRowIndex = mFrame.SubAssetGrid.GetSelectedRowIndex();

      if (selectedRowIndex < mSubAssets.Count)
      {
        using (VWaitCursor vWaitCursor = new VWaitCursor())
        {
          str = mSubAssets[selectedRowIndex].ObjectID;
          mFrame.OpenAssetObjectDetails.ObjectID = str;
          mFrame.OpenAssetObjectDetails.ShowObjectDetails();
          mFrame.OpenAssetObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, str);
        }
      }
    }

    public void SubAssetsPopupMenuPopup()
    {
      // Enabled only when the list exists and has at least one entry.
      bool flag = ((mSubAssets == null ? false : mSubAssets.Count > 0) ? true : false);
      mFrame.ShowSubAssetAction.Enabled = flag;
    }

    /// <summary>
    /// Reads the current company's setup and the asset's area list to configure the amounts grid
    /// and to choose mColBalanceSheet.
    /// </summary>
    private void CheckCompany()
    {
      int i;
      AssetaccountingSetup assetaccountingSetup;
      TTntStringList tTntStringList;
      DepreciationArea cachedArea;
      List<FixedAssetArea> fixedAssetAreasList;
      CompanyShort company = null;
      fixedAssetAreasList = null;
      tTntStringList = null;
      int num;
      string code;
      FixedAssetGroupArea fixedAssetGroupArea = null;
      cachedArea = null;
      code = null;
      assetaccountingSetup = null;
      company = mDocumentController.GetCurrentCompany();
      // When the helper's CheckCompany returns false, nothing here runs, and mColBalanceSheet and
      // the option flags keep their previous values.
      if (mStateHelper.CheckCompany(company))
      {
        mStateHelper.SetCompanyShort(company);
        fixedAssetAreasList = mBo.FixedAssetData.FixedAssetAreasList;
        num = fixedAssetAreasList.Count;
        mColBalanceSheet = -1;
        tTntStringList = new TTntStringList();
        // Collects each area's code as a grid caption, and mColBalanceSheet ends at the last area
        // that belongs to the balance sheet. With areas A (no), B (yes) and C (yes) it becomes 2;
        // with none it stays -1.
        for (i = 0; i < num; i++)
        {
          fixedAssetGroupArea = fixedAssetAreasList[i].FixedAssetGroupArea;
          cachedArea = mController.GetCachedArea(fixedAssetGroupArea.DepreciationAreaOid);
          code = cachedArea.DepreciationAreaShortObject.Code;
          tTntStringList.Add(code);
          if (cachedArea.DepreciationAreaShortObject.BelongsToBalanceSheet == true)
          {
            mColBalanceSheet = i;
          }
        }

        assetaccountingSetup = mStateHelper.GetAssetaccountingSetup();
        mCompanyWithSpecDepr = assetaccountingSetup.IsSpecialDepr;
        mCompanyWithInterest = assetaccountingSetup.IsImputedInterests;
        mUsesTaxAcquisitionValue = mStateHelper.GetJurisdiction().UsesTaxAcquisitionValue;

        // The grid gets one column per area and is told which column and which optional rows
        // apply; the caption list is disposed right after.
        mFrame.DepreciationAmountsGrid.InitGrid(num, tTntStringList, mColBalanceSheet, mCompanyWithSpecDepr, mCompanyWithInterest, mUsesTaxAcquisitionValue);


#pragma warning disable 168
        if (tTntStringList != null)
        {
          tTntStringList.Dispose();
          tTntStringList = null;
        }
#pragma warning restore 168

        // Column 7 holds total special depreciation, so it is hidden when the company does not use
        // special depreciation.
        if (assetaccountingSetup.IsSpecialDepr == false)
        {
          mFrame.SubAssetGrid.HideColumn(7);
        }
        else
        {
          mFrame.SubAssetGrid.UnHideColumn(7);
        }

      }
    }
  }
}
