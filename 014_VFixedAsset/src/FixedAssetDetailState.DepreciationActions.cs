/*
 * Handles the fixed-asset detail screen's depreciation grid, its popup menu, the
 * depreciation-amounts grid and the analysis-code split grid. Mouse-down and cell-change handlers
 * store the current cell in mDeprGridCol and mDeprGridRow. The popup menu and the action handlers
 * then use that column to pick the matching entry in mDepreciationsSeq and the jurisdiction of its
 * cached depreciation area. Each action opens a dialog and, on OK, writes the result back into
 * that column's entry or grid cells and calls EnableSave. A VException in a handler goes to
 * GeneralExceptionHandler rather than out of the handler.
 */
using System;
using System.Windows.Forms;

using VarCom10;

using BaseWrapper;
using FrameworkWrapper;
using AssetAccountingWrapper;
using NomledgerWrapper;

using VAssetAccountingDialogs;
using VAssetaccountingComponents;


namespace VFixedAsset
{

  /*****************************************************************************
   *****************************************************************************/
  public partial class FixedAssetDetailState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
  {

    #region Event handlers

    // SENDER : TVFixedAssetDetailFrame.DepreciationGrid
    public void DepreciationGridVOnDetailInvoked(int col, int row, bool mustShow)
    {

      // accounts
      NominalLedgerItemShort accAsset = null;
      NominalLedgerItemShort accValuationDepr = null;
      NominalLedgerItemShort accAdditionOffset = null;
      NominalLedgerItemShort accDisposalOffset = null;

      bool hasAccAsset;
      bool hasAccValuationDepr;
      bool hasAccAdditionOffset;
      bool hasAccDisposalOffset;

      TVEditPanel editPanel1 = null;
      TVEdit edit1 = null;
      TVEditPanel editPanel2 = null;
      TVEdit edit2 = null;
      TVEditPanel editPanel3 = null;
      TVEdit edit3 = null;
      TVEditPanel editPanel4 = null;
      TVEdit edit4 = null;

      accAsset = null;
      accValuationDepr = null;
      accValuationDepr = null;
      accAdditionOffset = null;
      accDisposalOffset = null;
      editPanel1 = null;
      edit1 = null;
      editPanel2 = null;
      edit2 = null;
      editPanel3 = null;
      edit3 = null;
      editPanel4 = null;
      edit4 = null;


      // The life-years and life-months rows open the useful-life picker instead of an account
      // search, and only when mustShow is true. Otherwise the call does nothing.
      if (
          (mFrame.DepreciationGrid.IsLifeYearsRow(row)) ||
          (mFrame.DepreciationGrid.IsLifeMonthsRow(row)))
      {
        if (mustShow)
        {
          UsefullLifeAction();
        }

      #region Account Asset

      }
      else if (mFrame.DepreciationGrid.IsAssetAccountRow(row))
      {

        accAsset = null;
        // The area's Has flag decides whether SearchAccount starts from a fresh
        // NominalLedgerItemShort built from the current asset account or from null.
        hasAccAsset = mDepreciationsSeq[col].FixedAssetGroupArea.HasAssetAccount;

        if (hasAccAsset)
        {
          accAsset = new NominalLedgerItemShort(mDepreciationsSeq[col].FixedAssetGroupArea.AssetAccount);
        }

        // The edit panel carries the cell text into SearchAccount. Whatever text it holds
        // afterwards is written back into the same cell.
        editPanel1 = new TVEditPanel();
        edit1 = new TVEdit();
        editPanel1.Text = mFrame.DepreciationGrid.GetCellValueAsString(col, row);

        // SearchAccount takes hasAccAsset by ref and may change it. The flag's value after the
        // call, not just the returned object, decides whether the area keeps an account.
        accAsset = SearchAccount(
            mustShow,
            ref hasAccAsset,
            accAsset,
            editPanel1,
            edit1,
            ShowAccountTypeEnum.NLASSET);

        mFrame.DepreciationGrid.SetCellValue(col, row, editPanel1.Text);

        // If the search left the flag false, the area's asset account is set to null, so the area
        // and the grid cell both show that no account is assigned.
        if (hasAccAsset)
        {
          mDepreciationsSeq[col].FixedAssetGroupArea.AssetAccount = accAsset;
        }
        else
        {
          mDepreciationsSeq[col].FixedAssetGroupArea.AssetAccount = null;
        }

        #endregion
        #region Account Valuation Depreciation

      }
      else if (mFrame.DepreciationGrid.IsValuationDeprAccountRow(row))
      {
        accValuationDepr = null;
        // Same steps as the asset-account row: seed from the area, search with the
        // valuation-depreciation account type, write the cell text back, then keep or clear the
        // area's account by the flag.
        hasAccValuationDepr = mDepreciationsSeq[col].FixedAssetGroupArea.HasAccValuationDepr;

        if (hasAccValuationDepr)
        {

          accValuationDepr = new NominalLedgerItemShort(mDepreciationsSeq[col].FixedAssetGroupArea.AccValuationDepr);
        }

        editPanel2 = new TVEditPanel();
        edit2 = new TVEdit();
        editPanel2.Text = mFrame.DepreciationGrid.GetCellValueAsString(col, row);

        accValuationDepr = SearchAccount(
            mustShow,
            ref hasAccValuationDepr,
            accValuationDepr,
            editPanel2,
            edit2,
            ShowAccountTypeEnum.ValuationDeprAccountType);

        mFrame.DepreciationGrid.SetCellValue(col, row, editPanel2.Text);

        if (hasAccValuationDepr)
        {
          mDepreciationsSeq[col].FixedAssetGroupArea.AccValuationDepr = accValuationDepr;
        }
        else
        {
          mDepreciationsSeq[col].FixedAssetGroupArea.AccValuationDepr = null;
        }

        #endregion
        #region Account Addition Offset

      }
      else if (mFrame.DepreciationGrid.IsAdditionOffsetAccountRow(row))
      {

        accAdditionOffset = null;
        // Same steps as the asset-account row, using the area's new-addition offset account and
        // the addition-offset account type.
        hasAccAdditionOffset = mDepreciationsSeq[col].FixedAssetGroupArea.HasAccNewAddOffset;

        if (hasAccAdditionOffset)
        {
          accAdditionOffset = new NominalLedgerItemShort(mDepreciationsSeq[col].FixedAssetGroupArea.AccNewAddOffset);
        }

        editPanel3 = new TVEditPanel();
        edit3 = new TVEdit();
        editPanel3.Text = mFrame.DepreciationGrid.GetCellValueAsString(col, row);

        accAdditionOffset = SearchAccount(
            mustShow,
            ref hasAccAdditionOffset,
            accAdditionOffset,
            editPanel3,
            edit3,
            ShowAccountTypeEnum.NLADDITIONOFFSET);

        mFrame.DepreciationGrid.SetCellValue(col, row, editPanel3.Text);

        if (hasAccAdditionOffset)
        {
          mDepreciationsSeq[col].FixedAssetGroupArea.AccNewAddOffset = accAdditionOffset;
        }
        else
        {

          mDepreciationsSeq[col].FixedAssetGroupArea.AccNewAddOffset = null;
        }

        #endregion
        #region Account Disposal Offset

      }
      else if (mFrame.DepreciationGrid.IsDisposalOffsetAccountRow(row))
      {

        accDisposalOffset = null;
        // Same steps as the asset-account row, using the area's disposal offset account and the
        // disposal-offset account type.
        hasAccDisposalOffset = mDepreciationsSeq[col].FixedAssetGroupArea.HasAccDisposalOffset;

        if (hasAccDisposalOffset)
        {
          accDisposalOffset = new NominalLedgerItemShort(mDepreciationsSeq[col].FixedAssetGroupArea.AccDisposalOffset);
        }

        editPanel4 = new TVEditPanel();
        edit4 = new TVEdit();
        editPanel4.Text = mFrame.DepreciationGrid.GetCellValueAsString(col, row);

        accDisposalOffset = SearchAccount(
          mustShow,
          ref hasAccDisposalOffset,
          accDisposalOffset,
          editPanel4,
          edit4,
          ShowAccountTypeEnum.NLDISPOSALOFFSET);

        mFrame.DepreciationGrid.SetCellValue(col, row, editPanel4.Text);

        if (hasAccDisposalOffset)
        {
          mDepreciationsSeq[col].FixedAssetGroupArea.AccDisposalOffset = accDisposalOffset;
        }
        else
        {
          mDepreciationsSeq[col].FixedAssetGroupArea.AccDisposalOffset = null;
        }

        #endregion
      }
    }

    // SENDER : TVFixedAssetDetailFrame.AccountGroupAction
    public void AccountGroupAction()
    {
      TVShowAccountGroupForm form = null;
      IDisposable Resource;
      VException ex = null;

      AccountGroup grp = null;
      string depreciationAreaOid = null;

      try
      {
        // mDeprGridCol, set by the mouse-down and cell-changing handlers, picks both the
        // depreciation area and the grid column.
        depreciationAreaOid = mDepreciationsSeq[mDeprGridCol].FixedAssetGroupArea.DepreciationAreaOid;

        // The grid holds only the group cell value. It is turned into an AccountGroup through the
        // combo box built for this column.
        grp = InitAccountGroupComboBox(mDeprGridCol).GetObject(mFrame.DepreciationGrid.GetAccGrp(mDeprGridCol));
        form = new TVShowAccountGroupForm();
        form.ShowAccountGroup(grp, mStateHelper.GetJurisdiction(mController.GetCachedArea(depreciationAreaOid)));
        // The form is disposed once the dialog returns. If ShowAccountGroup throws a VException,
        // the handler reports it and skips this disposal.
        Resource = form;
        if (Resource != null)
          Resource.Dispose();
      }
      catch (VException E)
      {
        ex = E;
        GeneralExceptionHandler(ex);
      }
    }

    // SENDER : TVFixedAssetDetailFrame
    // EVENT  : DepreciationPlanAction.Invoked
    public void DepreciationPlanAction()
    {
      VString depreciationMethodCode = default(VString);
      string reducedMethodCode = null;
      System.Collections.Generic.List<DepreciationPlanIT> depPlanList = null;
      CalculationMethod calcMethodByOid = null;
      TVReducedDepreciationForm form = null;
      string depreciationAreaOid = null;
      TVDepreciationPlanForm form1 = null;
      IDisposable Resource;
      IDisposable Resource_2;
      VException ex = null;
      System.Collections.Generic.List<decimal> percentages = null;
      DepreciationPlanMethodData calcMethodData = null;

      depPlanList = null;
      depreciationAreaOid = null;
      form = null;
      calcMethodData = null;
      percentages = null;
      form1 = null;
      ex = null;
      try
      {
        // The calculation method is resolved from the method cell through this column's combo box.
        // A method without plan-specific data opens no dialog.
        calcMethodByOid = InitDepreciationComboBox(mDeprGridCol).GetObject(mFrame.DepreciationGrid.GetDeprMethod(mDeprGridCol)).GetCalcMethodByOid();

        if (calcMethodByOid.HasDepreciationPlanSpecificData)
        {
          depreciationAreaOid = mDepreciationsSeq[mDeprGridCol].FixedAssetGroupArea.DepreciationAreaOid;

          // Jurisdictions that use reduced depreciation get an editable plan for this column. All
          // others only see the method's percentage table.
          if (mStateHelper.GetJurisdiction(mController.GetCachedArea(depreciationAreaOid)).UsesReducedDepreciation)
          {
            // In history mode the reduced plan dialog is not shown. DepreciationPopupMenuPopup
            // hides this action in the same case.
            if (!mIsHistory)
            {
              depPlanList = null;
              string planDate = mFrame.DepreciationGrid.GetDateDeprStart(mDeprGridCol).ToString();
              // The column's stored plan entries are refreshed against the depreciation start date
              // taken from the grid.
              depPlanList = DepreciationPlanIT.GetUpdatedDeprPlanIT(
                                  mDepreciationsSeq[mDeprGridCol].DepreciationPlanITs,
                                  mStateHelper.GetCompanyShort().ObjectID,
                                  planDate);

              reducedMethodCode = calcMethodByOid.CalculationMethodShortObject.Code;

              // If no stored entries remain, an initial plan is built from the start and
              // last-depreciation dates, and the title shows the bare method code.
              if (depPlanList.Count == 0)
              {
                DateTime dateLastDepr = mFrame.DepreciationGrid.GetDateLastDepr(mDeprGridCol);
                DateTime dateDeprStart = mFrame.DepreciationGrid.GetDateDeprStart(mDeprGridCol);
                depPlanList = DepreciationPlanIT.GetInitialDeprPlanIT(
                                        mStateHelper.GetCompanyShort().ObjectID,
                                        calcMethodByOid.CalculationMethodShortObject.ObjectID,
                                        dateDeprStart.ToString(),
                                        dateLastDepr.ToString());
              }
              else
              {
                // An existing plan is titled by wrapping the code in parentheses after the first
                // entry of mTexts. For example, code M becomes "(<text> M)".
                reducedMethodCode = "(" + mTexts.Strings[0] + " " +
                                    reducedMethodCode + ")";
              }

              // this.EnableSave() is called,
              // if someone changes the depreciation plan
              form = new TVReducedDepreciationForm();
              // Only OK stores the edited list on the column's entry and enables saving. Cancel
              // leaves the stored plan as it was.
              if (form.ShowDepreciationPlan(reducedMethodCode, depPlanList) == DialogResult.OK)
              {
                this.EnableSave();
                depPlanList = form.GetDepreciationPlanITs();
                mDepreciationsSeq[mDeprGridCol].DepreciationPlanITs = depPlanList;
                NetHelpers.delVec<DepreciationPlanIT>(ref depPlanList);
              }
              Resource = form;
              if (Resource != null)
                Resource.Dispose();
            }
          }
          else
          {
            // Display only: the method's percentages are shown, the dialog result is not checked,
            // and nothing is stored.
            calcMethodData = calcMethodByOid.DepreciationPlanSpecificData;
            percentages = calcMethodData.Percents;
            form1 = new TVDepreciationPlanForm();

            depreciationMethodCode = new VString(calcMethodByOid.CalculationMethodShortObject.Code);
            form1.ShowDepreciationPlan(depreciationMethodCode, percentages);

            Resource_2 = form1;
            if (Resource_2 != null)
              Resource_2.Dispose();
          }
        }
      }
      catch (VException E)
      {
        ex = E;
        GeneralExceptionHandler(ex);
      }
    }

    // SENDER : TVFixedAssetDetailFrame
    // EVENT  : SpecDepreciationAction.Invoked
    public void SpecDepreciationAction()
    {
      VString specDepreciationMethodCode = default(VString);
      CalculationMethod calcMethodByOid = null;
      TVDepreciationPlanForm form = null;
      System.Collections.Generic.List<decimal> percentages = null;

      IDisposable Resource;
      VException ex = null;
      SpecDepreciationMethodData calcMethodData = null;
      percentages = null;
      form = null;
      ex = null;
      try
      {
        // Mirrors the non-reduced branch of DepreciationPlanAction, using the special-depreciation
        // method cell. There is no jurisdiction or history check, and nothing is written back.
        calcMethodByOid = InitSpecDepreciationComboBox(mDeprGridCol).GetObject(mFrame.DepreciationGrid.GetSpecDeprMethod(mDeprGridCol)).GetCalcMethodByOid();

        if (calcMethodByOid.HasSpecDepreciationSpecificData)
        {
          calcMethodData = calcMethodByOid.SpecDepreciationSpecificData;
          percentages = calcMethodData.Percents;
          form = new TVDepreciationPlanForm();

          specDepreciationMethodCode = new VString(calcMethodByOid.CalculationMethodShortObject.Code);
          form.ShowDepreciationPlan(specDepreciationMethodCode, percentages);

          Resource = form;
          if (Resource != null)
            Resource.Dispose();
        }
      }
      catch (VException E)
      {
        ex = E;
        GeneralExceptionHandler(ex);
      }
    }

    // SENDER : TVFixedAssetDetailFrame
    // EVENT  : UsefullLifeAction.Invoked
    public void UsefullLifeAction()
    {
      VException ex = null;
      Jurisdiction jurisdiction = null;
      DepreciationArea depArea = null;

      depArea = null;
      ex = null;
      try
      {
        // [#14201] area can come from many sources (UserMethod util,
        // DeprArea util, even our cache), so it should be the behavior
        // of the GetArea to guarantee that the sigma has been downloaded
        depArea = new DepreciationArea(mController.GetCachedArea(
                                        mDepreciationsSeq[mDeprGridCol].FixedAssetGroupArea.DepreciationAreaOid));
        // The jurisdiction is rebuilt from the enum value that the state helper returns for this
        // column's cached area.
        jurisdiction = new Jurisdiction(mStateHelper.GetJurisdiction(depArea).ToIdl);

        // Nothing changes unless the picker closes with OK.
        if (mTVSelectUsefullLifeForm.ShowUsefullLives(jurisdiction, false) == DialogResult.OK)
        {
          short years = mTVSelectUsefullLifeForm.GetSelectedAverageUsefullLife().PeriodInYears;
          short months;
          decimal vlYears;
          decimal vlMonths;

          // For JE_MECHALL the selected entry's months are ignored and the months cell is set to
          // 0, so only whole years are entered.
          if (jurisdiction.ToIdl != JurisdictionEnum.JE_MECHALL)
          {
            months = mTVSelectUsefullLifeForm.GetSelectedAverageUsefullLife().PeriodInMonths;
          }
          else
          {
            months = 0;
          }

          // set usefull life
          vlYears = years;
          // Years and months are written first, then residual life and percentage are
          // recalculated, so the recalculation runs on the newly chosen life.
          mFrame.DepreciationGrid.SetLifeYears(mDeprGridCol, vlYears);
          vlMonths = months;
          mFrame.DepreciationGrid.SetLifeMonths(mDeprGridCol, vlMonths);

          // calculate and set remaining life and percentage
          SetResidualLife(mDeprGridCol);
          SetPercentage(mDeprGridCol);

          // set average usefull life description
          mUsefullLifeOID.Strings[mDeprGridCol] = mTVSelectUsefullLifeForm.GetSelectedAverageUsefullLife().ObjectID;
          // The chosen life's ObjectID is stored per column in mUsefullLifeOID.
          // ShowUsefullLifeAction reads it back, and the popup enables that action only while it
          // is not blank.
          ShowAvgUsefulDescr(mDeprGridCol);

          this.EnableSave();
        }
      }
      catch (VException E)
      {
        ex = E;
        GeneralExceptionHandler(ex);
      }
    }

    // SENDER : TVFixedAssetDetailFrame
    // EVENT  : ResetAssignedUsefullLife.Invoked
    public void ResetAssignedUsefullLife()
    {
      int row;
      int col;
      Jurisdiction jurisdiction = null;
      DepreciationArea depArea = null;

      jurisdiction = null;

      // Row and column come from the grid's current selection. The area lookup below, however,
      // uses mDeprGridCol.
      row = mFrame.DepreciationGrid.GetSelectedRowIndex();
      col = mFrame.DepreciationGrid.GetSelectedColumnIndex();

      if ((mFrame.DepreciationGrid.IsLifeYearsRow(row)) ||
          (mFrame.DepreciationGrid.IsLifeMonthsRow(row)))
      {
        // [#14201] area can come from many sources (UserMethod util,
        // DeprArea util, even our cache), so it should be the behavior
        // of the GetArea to guarantee that the sigma has been downloaded
        depArea = new DepreciationArea(mController.GetCachedArea(
                                      mDepreciationsSeq[mDeprGridCol].FixedAssetGroupArea.DepreciationAreaOid));
        jurisdiction = new Jurisdiction(mStateHelper.GetJurisdiction(depArea).ToIdl);

        // #8852 should clear the average usefull life field when deleting usefull life
        if (jurisdiction.ToIdl != JurisdictionEnum.JE_MECHALL)
        {
          // Blanking the stored OID also disables the show-useful-life action in the popup for
          // this column. Under JE_MECHALL the OID is left in place.
          mUsefullLifeOID.Strings[col] = "";
          ShowAvgUsefulDescr(col);
        }

      } // IsLifeYearsRow || IsLifeMonthsRow
    }

    // SENDER : TVFixedAssetDetailFrame
    // EVENT  : ShowUsefullLifeAction.Invoked
    public void ShowUsefullLifeAction()
    {
      VException ex = null;
      Jurisdiction jurisdiction = null;

      ex = null;
      try
      {
        // mGroupDepreciationsSeq is taken from the parent's group data only when it is still null,
        // then indexed by the same column as the depreciation grid.
        if (mGroupDepreciationsSeq == null)
        {
          // [#14318] OIDs remained here,
          // because it didn't get refreshed from the db after save
          // the business object is retained !!
          mGroupDepreciationsSeq = mBo.Parent.GroupSpecificData.FixedAssetGroupAreasList;
        }

        // [#14201] area can come from many sources (UserMethod util,
        // DeprArea util, even our cache), so it should be the behavior 
        // of the GetArea to guarantee that the sigma has been downloaded

        jurisdiction = new Jurisdiction(mStateHelper.GetJurisdiction(mController.GetCachedArea(mGroupDepreciationsSeq[mDeprGridCol].DepreciationAreaOid)).ToIdl);
        // Shows the useful life whose OID was stored for this column by UsefullLifeAction.
        mTVSelectUsefullLifeForm.ShowUsefullLife(jurisdiction, mUsefullLifeOID.Strings[mDeprGridCol]);
      }
      catch (VException E)
      {
        ex = E;
        GeneralExceptionHandler(ex);
        // If showing fails, the stored OID is cleared, so the popup no longer enables this action
        // for the column.
        mUsefullLifeOID.Strings[mDeprGridCol] = "";
      }
    }

    // SENDER : TVFixedAssetDetailFrame
    // EVENT  : SplitDepreciationAccAction.Invoked
    public void SplitDepreciationAccAction()
    {
      NominalLedgerItemShort accDepr;
      TVSplitDepreciationAccForm form;

      string depreciationAreaOid = null;
      accDepr = null;

      SplitDepreciationAccount splitDepreciationAcc;
      AccountGroup accGrp = null;
      splitDepreciationAcc = null;

      IDisposable Resource;
      VException ex;
      VException ex1 = null;

      form = null;
      ex = null;
      ex1 = null;

      try
      {
        depreciationAreaOid = mDepreciationsSeq[mDeprGridCol].FixedAssetGroupArea.DepreciationAreaOid;

        // Split accounts exist only for jurisdictions that use them. Otherwise the handler does
        // nothing.
        if (mStateHelper.GetJurisdiction(mController.GetCachedArea(depreciationAreaOid)).UsesSplittingDepreciationAccounts)
        {
          // When a column has no split entries yet, one entry is added before the dialog opens, so
          // the dialog never starts empty.
          if (mDepreciationsSeq[mDeprGridCol].SplitDepreciationAccounts.Count == 0)
          {
            accDepr = new NominalLedgerItemShort();
            // This inner try reports a seeding failure but still lets the split dialog open.
            try
            {
              // The default account comes from the column's account group when the group cell is
              // filled, and from the depreciation area otherwise. A group without a depreciation
              // account contributes none.
              if (!mFrame.DepreciationGrid.IsAccGrpEmpty(mDeprGridCol))
              {
                accGrp = InitAccountGroupComboBox(mDeprGridCol).GetObject(mFrame.DepreciationGrid.GetAccGrp(mDeprGridCol));

                if (accGrp.HasAccDepreciation)
                {
                  accDepr.Assign(accGrp.AccDepreciation);
                }
              }
              else
              {
                if (mController.GetCachedArea(depreciationAreaOid).HasAccDepreciation)
                {
                  accDepr.Assign(mController.GetCachedArea(depreciationAreaOid).AccDepreciation);
                }
              }

              splitDepreciationAcc = new SplitDepreciationAccount();

              // If neither source assigned anything into accDepr, the entry is still added, only
              // without a DepreciationAccount.
              if (!accDepr.IsNew())
              {
                splitDepreciationAcc.DepreciationAccount = new NominalLedgerItemShort(accDepr);
              }

              mDepreciationsSeq[mDeprGridCol].SplitDepreciationAccounts.Add(splitDepreciationAcc);
            }
            catch (VException E_0)
            {
              ex1 = E_0;
              GeneralExceptionHandler(ex1);
            }
            // accDepr is disposed after seeding, whether or not seeding succeeded. The entry holds
            // a NominalLedgerItemShort constructed from it.
            Resource = accDepr;
            if (Resource != null)
              Resource.Dispose();
          }
          
          form = new TVSplitDepreciationAccForm();

          // On OK the dialog's list replaces the column's list and saving is enabled. On cancel,
          // any entry seeded above stays in the list.
          if (form.ShowSplitDepreciationAccounts(
                                  mStateHelper,
                                  mDepreciationsSeq[mDeprGridCol].SplitDepreciationAccounts)
                                                          == DialogResult.OK)
          {
            this.EnableSave();
            mDepreciationsSeq[mDeprGridCol].SplitDepreciationAccounts = form.GetSplitDepreciationAccounts();
          }

          Resource = form;
          if (Resource != null)
            Resource.Dispose();
        }
      }
      catch (VException E_1)
      {
        ex = E_1;
        GeneralExceptionHandler(ex);
      }
    }

    // SENDER  : DepreciationGrid.OnPopupMenuPopup
    public void DepreciationPopupMenuPopup()
    {
      bool canEdit = default(bool);

      VException ex;
      string depAreaOid;

      CalculationMethod calcMethod = null;
      ex = null;
      depAreaOid = null;

      // All six actions are hidden first. At most one row branch below makes actions visible
      // again.
      mFrame.DepreciationPlanAction.Visible = false;
      mFrame.SpecDepreciationAction.Visible = false;
      mFrame.UsefullLifeAction.Visible = false;
      mFrame.ShowUsefullLifeAction.Visible = false;
      mFrame.AccountGroupAction.Visible = false;
      mFrame.SplitDepreciationAccAction.Visible = false;

      // A negative column means no depreciation column is current, so the menu keeps everything
      // hidden.
      if (mDeprGridCol < 0)
      {
        return;
      }

      using (VWaitCursor waitCursor = new VWaitCursor())
      {
        // The in-place editor is closed before deciding the menu, so the grid is no longer in
        // editor mode while an action runs.
        mFrame.DepreciationGrid.HideInplaceEdit();
        mFrame.DepreciationGrid.EditorMode = false;

        if (mFrame.DepreciationGrid.IsDeprMethodRow(mDeprGridRow) ||
            mFrame.DepreciationGrid.IsDeprPercentRow(mDeprGridRow))
        {
          // The plan action needs a chosen depreciation method that carries plan-specific data.
          if (mFrame.DepreciationGrid.IsDeprMethodEmpty(mDeprGridCol))
          {
            return;
          }

          try
          {
            calcMethod = InitDepreciationComboBox(mDeprGridCol).GetObject(mFrame.DepreciationGrid.GetDeprMethod(mDeprGridCol)).GetCalcMethodByOid();

            if (!calcMethod.HasDepreciationPlanSpecificData)
            {
              return;
            }
          }
          catch (VException E_1)
          {
            ex = E_1;
            GeneralExceptionHandler(ex);
          }

          depAreaOid = mDepreciationsSeq[mDeprGridCol].FixedAssetGroupArea.DepreciationAreaOid;

          // Visible unless the jurisdiction uses reduced depreciation and the state is history.
          // This matches the case in which DepreciationPlanAction shows nothing.
          if ((!mStateHelper.GetJurisdiction(mController.GetCachedArea(depAreaOid)).UsesReducedDepreciation) ||
               (!mIsHistory))
          {
            mFrame.DepreciationPlanAction.Visible = true;
          }
        }
        else if (mFrame.DepreciationGrid.IsSpecDeprMethodRow(mDeprGridRow) ||
                 mFrame.DepreciationGrid.IsSpecDeprPercentRow(mDeprGridRow))
        {
          if (mFrame.DepreciationGrid.IsSpecDeprMethodEmpty(mDeprGridCol))
          {
            return;
          }

          mFrame.SpecDepreciationAction.Visible = true;
        }
        else if (mFrame.DepreciationGrid.IsAssetDescRow(mDeprGridRow) ||
                 mFrame.DepreciationGrid.IsLifeYearsRow(mDeprGridRow) ||
                 mFrame.DepreciationGrid.IsLifeMonthsRow(mDeprGridRow) ||
                 mFrame.DepreciationGrid.IsResLifeRow(mDeprGridRow))
        {
          // canEdit is filled by the depreciation grid's edit check. Note the row-then-column
          // argument order.
          DepreciationGridVOnCanEditCell(mDeprGridRow, mDeprGridCol, ref canEdit);

          // The pick action is hidden on the residual-life row and disabled on cells that cannot
          // be edited. The show action needs a non-blank stored useful-life OID.
          mFrame.UsefullLifeAction.Visible = !mFrame.DepreciationGrid.IsResLifeRow(mDeprGridRow);
          mFrame.UsefullLifeAction.Enabled = canEdit;

          mFrame.ShowUsefullLifeAction.Visible = true;
          mFrame.ShowUsefullLifeAction.Enabled = (!string.IsNullOrEmpty(mUsefullLifeOID.Strings[mDeprGridCol].Trim()));
        }
        else if (mFrame.DepreciationGrid.IsAccGrpRow(mDeprGridRow))
        {
          depAreaOid = mDepreciationsSeq[mDeprGridCol].FixedAssetGroupArea.DepreciationAreaOid;

          // The account-group action needs a group in the cell. The split action depends only on
          // the jurisdiction.
          if (!mFrame.DepreciationGrid.IsAccGrpEmpty(mDeprGridCol))
          {
            mFrame.AccountGroupAction.Visible = true;
          }

          if (mStateHelper.GetJurisdiction(mController.GetCachedArea(depAreaOid)).UsesSplittingDepreciationAccounts)
          {
            mFrame.SplitDepreciationAccAction.Visible = true;
          }
        }
      }
    }

    // SENDER : TVFixedAssetDetailFrame.DepreciationGrid
    public void DepreciationGridCellChanging(int col, int row, int newCol, int newRow)
    {
      VException Ex;

      int newMonths;
      int newYears;

      Ex = null;

      // The new position is stored first, but the recalculation below works on col and row, the
      // cell being left.
      mDeprGridCol = newCol;  
      mDeprGridRow = newRow;

      Ex = null;
      try
      {
        // mValidate is a one-shot flag. It is cleared before the work, so one setting triggers one
        // recalculation.
        if (mValidate)
        {
          mValidate = false;

          // A new depreciation start date also resets the last-depreciation, processing and
          // special-depreciation start dates before residual life is recalculated.
          if (mFrame.DepreciationGrid.IsDateDeprStartRow(row))
          {
            PresetLastDeprDate(col);
            PresetProcessingDate(col);
            PresetSpecDeprStartDate(col);
            SetResidualLife(col);
          }
          else if (mFrame.DepreciationGrid.IsDateLastDeprRow(row))
          {
            SetResidualLife(col);
          }
          else if (mFrame.DepreciationGrid.IsLifeYearsRow(row))
          {
            SetResidualLife(col);
            SetPercentage(col);
          }
          else if (mFrame.DepreciationGrid.IsLifeMonthsRow(row))
          {
            // Months of 12 or more carry into years. For example, 1 year 26 months becomes 3 years
            // 2 months.
            newMonths = mFrame.DepreciationGrid.GetLifeMonths(col);
            newYears = mFrame.DepreciationGrid.GetLifeYears(col);
            while (newMonths >= 12)
            {
              newMonths -= 12;
              newYears++;
            }
            SetResidualLife(col);
            SetPercentage(col);
            // The normalized years and months are written back to the column only after residual
            // life and percentage have been recalculated.
            mFrame.DepreciationGrid.SetLifeYears(col, ref newYears);
            mFrame.DepreciationGrid.SetLifeMonths(col, ref newMonths);
          }
          else if (mFrame.DepreciationGrid.IsResValueRow(row))
          {
            // A changed residual value changes the depreciation base, so the base is determined
            // again.
            DetermineDepreciationBase(col);
          }
        }

      }
      catch (VException E)
      {
        Ex = E;
        GeneralExceptionHandler(Ex);
      }
    }

    // SENDER : TVFixedAssetDetailFrame.DepreciationGrid
    public void DepreciationGridMouseDown(int col, int row)
    {
      // Stores the clicked cell for the popup menu and the action handlers that read mDeprGridCol
      // and mDeprGridRow.
      mDeprGridCol = col;
      mDeprGridRow = row;
    }

    #endregion

    #region DepreciationAmounts

    // SENDER : TVFixedAssetDetailFrame.DepreciationAmountsGrid
    public void DepreciationAmountsGridVOnCanEditCell(int row, int col, ref bool CanEdit)
    {
      // For an invalid index the method returns without touching CanEdit, so the caller's value
      // stands.
      if (!mFrame.DepreciationAmountsGrid.IsRowIndexValid(row)
        || !mFrame.DepreciationAmountsGrid.IsColumnIndexValid(col))
      {
        return;
      }

      // Editing defaults to true. While mDepreciationsSeq is null, every valid cell stays
      // editable.
      CanEdit = true;

      if (mDepreciationsSeq != null)
      {
        if (mFrame.DepreciationAmountsGrid.IsReplValueRow(row))
        {
          // A replacement value can be typed only while this column's replacement index cell in
          // the depreciation grid is empty.
          CanEdit = mFrame.DepreciationGrid.IsReplIndEmpty(col);
        }
        else if (mFrame.DepreciationAmountsGrid.IsHistAcquValueRow(row))
        {
        }
        else if (mFrame.DepreciationAmountsGrid.IsDeprBaseRow(row))
        {
          // The depreciation base is editable per column, as set in mDeprBaseUser.
          CanEdit = mDeprBaseUser[col];
        }
        else if (mFrame.DepreciationAmountsGrid.IsTaxAcquValue(row))
        {
          // The tax acquisition value is editable only in the balance-sheet column.
          CanEdit = (col == mColBalanceSheet);
        }
        else
        {
          // Every other amount row is read-only.
          CanEdit = false;
        }
      }
    }

    // SENDER : TVFixedAssetDialog.DepreciationAmountsGrid
    public void DepreciationAmountsGridCellValidate(int col, int row, ref string value, ref bool valid)
    {
      // A blank amount is replaced by "0" before any other check.
      if (string.IsNullOrEmpty(value.Trim()))
      {
        value = "0";
      }
      if (mFrame.DepreciationAmountsGrid.IsReplValueRow(row)
        || mFrame.DepreciationAmountsGrid.IsHistAcquValueRow(row))
      {
        // Replacement and historical values feed the depreciation base, which is recomputed only
        // when the column has a depreciation method.
        if (!mFrame.DepreciationGrid.IsDeprMethodEmpty(col))
        {
          DetermineDepreciationBase(col);
        }
      }
    }
    #endregion


    #region IDepreciationDialog Members


    public FixedAsset GetFixedAsset()
    {
      FixedAsset TempResult = mBo;
      return TempResult;
    }

    #endregion

    // states for events in frame

    #region FADocumentDialog Members


    public void AnalysisCodesGridVOnCanEditCell(int row, int col, ref bool CanEdit)
    {
      // The edit decision is passed to the shared state helper.
      mStateHelper.AnalysisCodesGridVOnCanEditCell(row, col, ref CanEdit);
    }

    public VCellFormatter AnalysisCodesGridCellFormatter(int col, int row)
    {
      VCellFormatter TempResult;
      TempResult = mStateHelper.AnalysisCodesGridCellFormatter(col, row);
      return TempResult;
    }

    public void AnalysisCodeGridExit()
    { }

    #endregion

    #region OnDetailInvoked Split

    public void AnalysisCodeSplitGridVOnDetailInvoked()
    {
      System.Collections.Generic.List<VString> values = null;
      int result;

      // Acts only when a split table is set and no split rows exist yet. Otherwise it returns
      // without change.
      if ((mSplitAnalysisCodeTable == null) ||
          (mSplitAnalysisCodesSeq.Count > 0))
      {
        return;
      }

      // The table's position in the helper's list is also its index into the analysis codes read
      // from the codes grid. A result of -1 means it is not there.
      result = mStateHelper.IndexOfAnalysisCodeTable(mSplitAnalysisCodeTable);

      if (result > -1)
      {
        values = mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);

        // The needed code is wrapped in its own VString before the list goes to NetHelpers.delVec.
        using (VString value = new VString(values[result]))
        {
          NetHelpers.delVec<VString>(ref values);

          // With a non-empty code, a split row is added. Because the split list was empty, that
          // row is row 0, and its column 1 is prefilled with the code.
          if (!value.empty())
          {
            AddAnalysisCodeSplitAction();
            mFrame.AnalysisCodeSplitGrid.SetCellValue(1, 0, value.op_Implicit());
          }
        }
      }

    }

    public void AnalysisCodeSplitGridVOnCanEditCell(int row, int col, ref bool CanEdit)
    {
      // Nothing is editable without a split table or with no split rows. Otherwise every column
      // except column 0 can be edited.
      if ((mSplitAnalysisCodeTable == null) ||
          (mSplitAnalysisCodesSeq.Count == 0))
      {
        CanEdit = false;
        return;
      }

      CanEdit = (col != 0);
    }

    public void AnalysisCodeSplitGridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
    {
      // Only column 2 is formatted, as an integer with no decimals. Other columns keep the
      // caller's format.
      if (col != 2)
      {
        return;
      }

      Format = VFormatType.Integer;
      DecimalPlaces = 0;
    }

    // SENDER : TVFixedAssetDetailFrame.AnalysisCodeSplitGrid
    // EVENT  : CellValidate
    public void AnalysisCodeSplitGridCellValidate(int col, int row, ref string value)
    {
      // Only column 2, the integer column, is validated.
      if (col != 2)
      {
        return;
      }

      System.Int32 pendingInt;

      // A blank entry becomes 1, both in the grid cell and in the value returned to the grid.
      if (string.IsNullOrEmpty(value.Trim()))
      {
        mFrame.AnalysisCodeSplitGrid.SetCellValue(col, row, 1);
        value = "1";
      }

      // The value is read back from the grid cell, after any blank reset. Anything outside 1 to
      // 99999999 shows a message and is reset to 1. For example, 0 becomes 1.
      pendingInt = mFrame.AnalysisCodeSplitGrid.GetCellValueAsInt(col, row);
      if (pendingInt < 1 || pendingInt > 99999999)
      {
        TVMessageDialog.ShowMessage(mMessages.Strings[5]);

        mFrame.AnalysisCodeSplitGrid.SetCellValue(col, row, 1);
        value = "1";
      }
    }

    #endregion

  } // FixedAssetDetailState
} // VFixedAsset
