/*
 * Derives and checks the depreciation settings of one column of the asset's depreciation grid: the
 * percentage, the depreciation base, residual and average useful life, and whether a
 * last-depreciation date fits the company's financial years. Each helper reads values from the
 * mFrame grids for a column index col and writes derived values back into the same column. The
 * same col also indexes the per-column arrays mDepreciationsSeq, the method flags and the cached
 * method lists. The method lists are built lazily per column and reused by SetPercentage and
 * DetermineDepreciationBase to resolve the method OID chosen in the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using AssetAccountingWrapper;
using VAssetAccountingStringLists;
using VAssetAccountingDialogs;
using VAssetaccountingSetup;
using VCostingHelper;

namespace VFixedAsset
{
  public partial class FixedAssetDetailState : VNewDetailState<FixedAsset,FATransactionFromAccounting>
	{
    public static string STATE_ID = "FixedAssetDetailState";

    #region private
    /// <summary>
    /// Returns the earliest allowed last-depreciation date for the column, or the empty date when
    /// there is no such bound. It starts from the column's depreciation start. If that start is set
    /// and mStateHelper finds an open financial year for it, the result is the empty date. If the
    /// start date is empty, it is returned unchanged.
    /// </summary>
    private DateTime GetLastDeprDate(int col)
    {
      VDate yearEndDate;
      DateTime lastDeprDate;
      int counter;
      List<FAFinancialYearShort> faFinancialYearShorts = null;

      lastDeprDate = mFrame.DepreciationGrid.GetDateDeprStart(col);

      try
      {
        if (!MAWrapperHelper.IsEmptyDate(lastDeprDate))
        {
          // VDate is disposable, so it lives only for the SetDate call.
          using (VDate startDate = new VDate(lastDeprDate))
          {
            mStateHelper.SetDate(startDate);
          }
          mStateHelper.GetOpenFinancialYear();
          lastDeprDate = MAWrapperHelper.EmptyDate();
        }
      }
      catch (VException ex)
      {
        // The lookup for the start date failed, so the bound comes from the company's first open
        // financial year instead.
        try
        {
          faFinancialYearShorts = FAFinancialYearShort.GetFAFinancialYearShorts(mStateHelper.GetCompanyShort());
          // The empty loop body only advances counter past leading closed years. It stops at the
          // first open year, or at Count when every year is closed; in that case the start date is
          // returned as is.
          for (counter = 0;counter < faFinancialYearShorts.Count && faFinancialYearShorts[counter].IsYearClosed;counter++) ;
          if (counter < faFinancialYearShorts.Count)
          {
            // A start before the first open year moves the bound to the day before that year
            // starts. For example, a year starting on the 1st of a month gives the last day of the
            // previous month.
            if (lastDeprDate < faFinancialYearShorts[counter].StartDate)
            {
              using (yearEndDate = new VDate(faFinancialYearShorts[counter].StartDate))
              {
                lastDeprDate = yearEndDate.SubDay(1).ToDateTime();
              }
            }
            else
            {
              lastDeprDate = MAWrapperHelper.EmptyDate();
            }
          }
        }
        catch (VException)
        {
          // Any failure while reading the financial years gives the empty date.
          lastDeprDate = MAWrapperHelper.EmptyDate();
        }
      }

      return lastDeprDate;
    }

    /// <summary>
    /// Returns true only if lastDate is the last day of its month and lies in the allowed range.
    /// With no reference date from GetLastDeprDate, lastDate must be strictly after the
    /// depreciation start. Otherwise lastDate must not be before the reference date. In both cases
    /// neither the start nor lastDate may be after GetMaxEndDate.
    /// </summary>
    private bool CheckLastDeprDate(int col, DateTime lastDate)
    {
      bool retVal;

      DateTime endOfMonth = MAWrapperHelper.GetLastDayOfMonth(lastDate);

      // A date such as the 15th of a month is rejected here before any financial-year lookup.
      if (lastDate != endOfMonth)
      {
        retVal = false;
      }
      else
      {
        DateTime refDate = GetLastDeprDate(col);
        DateTime startDate = mFrame.DepreciationGrid.GetDateDeprStart(col);

        if (MAWrapperHelper.IsEmptyDate(refDate) && (lastDate <= startDate))
        {
          retVal = false;
        }
        else
          if (lastDate < refDate)
        {
          retVal = false;
        }
        else
        {
          DateTime maxEndDate = GetMaxEndDate();

          if (startDate > maxEndDate || lastDate > maxEndDate)
          {
            retVal = false;
          }
          else
          {
            retVal = true;
          }
        }
      }
      return retVal;
    }

    /// <summary>
    /// Uses the last entry of the company's financial-year list. It returns that year's end date
    /// only if the year is still open, and the empty date when the list is empty, that year is
    /// closed, or the lookup throws.
    /// </summary>
    private DateTime GetMaxEndDate()
    {
      List<FAFinancialYearShort> faFinancialYearShorts = null;
      DateTime retVal;

      try
      {
        faFinancialYearShorts = FAFinancialYearShort.GetFAFinancialYearShorts(mStateHelper.GetCompanyShort());

        int lastestFAFinancialYearShortIndex = faFinancialYearShorts.Count - 1;
        if (lastestFAFinancialYearShortIndex < 0 || faFinancialYearShorts[lastestFAFinancialYearShortIndex].IsYearClosed)
        {
          retVal = MAWrapperHelper.EmptyDate();
        }
        else
        {
          retVal = faFinancialYearShorts[lastestFAFinancialYearShortIndex].EndDate;
        }
      }
      catch (VException ex)
      {
        retVal = MAWrapperHelper.EmptyDate();
      }

      return retVal;
    }

    /// <summary>
    /// Writes the residual life as "years / months". For example, 30 months is shown as "2 / 6".
    /// </summary>
    private void SetResidualLife(int col)
    {
      int iLength = CalculateResidualLife(col);
      int iMonths = iLength % 12;
      int iYears = (iLength - iMonths) / 12;
      mFrame.DepreciationGrid.SetResLife(col, iYears.ToString() + " / " + iMonths.ToString());
    }

    /// <summary>
    /// Residual life in months is the total life from the grid minus the months already
    /// depreciated. The months are counted inclusively from the start month to the
    /// last-depreciation month, and days are ignored. Example: start in March and last depreciation
    /// in December of the same year gives 12 - 3 + 1 = 10 months. A life of 5 years 0 months is 60
    /// months, so 60 - 10 = 50.
    /// </summary>
    private int CalculateResidualLife(int col)
    {
      int iResLifeMonths;
      int iCompLength;
      int iDepreTime;
      DateTime deprStart, lastDepreDate;

      deprStart = mFrame.DepreciationGrid.GetDateDeprStart(col);
      lastDepreDate = mFrame.DepreciationGrid.GetDateLastDepr(col);

      //Abgeschriebene Zeit
      iCompLength = 0;
      if (!MAWrapperHelper.IsEmptyDate(lastDepreDate))
      {
        int iTMax = lastDepreDate.Year * 12 + lastDepreDate.Month;
        int iTLic = deprStart.Year * 12 + deprStart.Month;

        // The +1 counts both the start month and the last month, so a start and last date in the
        // same month give 1.
        iCompLength = (iTMax - iTLic) + 1;
      }

      //Gesamtnutzungsdauer
      iDepreTime = mFrame.DepreciationGrid.GetLifeYears(col) * 12 + mFrame.DepreciationGrid.GetLifeMonths(col);

      //Gesamtnutzungsdauer - Abgeschriebene Zeit

      iResLifeMonths = iDepreTime - iCompLength;

      // A last-depreciation date beyond the full life would give a negative value, so it is
      // clamped to 0.
      if (iResLifeMonths < 0)
        iResLifeMonths = 0;

      return iResLifeMonths;
    }

    public bool IsHistory
    {
      get
      {
        return (mFolderType == FolderEnum.HISTORY);
      }
    }

    /// <summary>
    /// Sets the column's percentage and its mode flags from the method's depreciation type.
    /// Performance methods are used only when mCompanyWithPerformance is set; otherwise they fall
    /// through to the percentage branch. Performance and FixedValue leave the written percentage at
    /// 0. The flags are only set to true here and never reset.
    /// </summary>
    private void SetPercentage(CalculationMethod calcMethod, int col)
    {
      decimal percentage = 0;
      DateTime lastDepreciationDate;

      try
      {
        mDeprMethodEmpty[col] = false;
        if (calcMethod.CalculationMethodShortObject.DepreciationType == DepreciationTypeEnum.Performance && mCompanyWithPerformance)
        {
          mDeprMethodPerformance[col] = true;
          decimal performanceUnits = mDepreciationsSeq[col].FixedAssetGroupArea.PerfInUnits;
          mFrame.DepreciationGrid.SetPerformance(col, performanceUnits);
          decimal performanceUnitsDone = mPerfUnits[col].ToDecimal();
          // Residual units are the area's ResidualUnits minus the units already done in mPerfUnits
          // for this column.
          decimal performanceUnitsResidual = mDepreciationsSeq[col].ResidualUnits - performanceUnitsDone;
          mFrame.DepreciationGrid.SetResUnits(col, performanceUnitsResidual);
          mFrame.DepreciationGrid.ClearFixDeprAmount(col);
        }
        else
          if (calcMethod.CalculationMethodShortObject.DepreciationType == DepreciationTypeEnum.FixedValue)
        {
          ErasePerformance(col);
          mDeprMethodPercent[col] = true;
          mFixDeprAmount[col] = true;
        }
        else
        {
          mFrame.DepreciationGrid.ClearFixDeprAmount(col);
          ErasePerformance(col);
          lastDepreciationDate = mFrame.DepreciationGrid.GetDateDeprStart(col);

          int iYears = mFrame.DepreciationGrid.GetLifeYears(col);
          int iMonths = mFrame.DepreciationGrid.GetLifeMonths(col);
          decimal fMonths = iMonths;
          decimal fYears = iYears;

          percentage = GetPercentage(calcMethod, fYears, fMonths);
          // The percentage flag is set only when the method carries its own percentage. A
          // percentage computed purely from the useful life does not set it.
          if (calcMethod.DepreciationSpecificData.Percentage != 0)
          {
            mDeprMethodPercent[col] = true;
          }
        }
        mFrame.DepreciationGrid.SetDeprPercent(col, percentage);
      }
      catch (VException e)
      {
        GeneralExceptionHandler(e);
      }
    }

    /// <summary>
    /// Resolves the method OID selected in the grid through the column's cached method list. The
    /// percentage is applied only when that method has depreciation-specific data; a blank
    /// selection does nothing.
    /// </summary>
    private void SetPercentage(int col)
    {
      string methodOID;
      CalculationMethod calcMethod;
      String strMessage;
      String strDeprModus;

      methodOID = mFrame.DepreciationGrid.GetDeprMethod(col);
      if (!string.IsNullOrEmpty(methodOID.Trim()))
      {
        calcMethod = null;
        try
        {
          calcMethod = new CalculationMethod(InitDepreciationComboBox(col).GetObject(methodOID).GetCalcMethodByOid());
          if (calcMethod.HasDepreciationSpecificData)
          {
            SetPercentage(calcMethod, col);
          }
        }
        catch (InternalException e)
        {
          // An unresolvable method shows a message built from the OID and the column header. It
          // then clears the method and the percentage and marks the state changed, so the grid
          // holds no stale method.
          strMessage = null;

          strDeprModus = mFrame.DepreciationGrid.GetHeaderText(col);
          strMessage = string.Format(mMessages.Strings[4], methodOID, strDeprModus);
          TVMessageDialog.ShowMessage(strMessage);
          mFrame.DepreciationGrid.ClearDeprMethod(col);
          mFrame.DepreciationGrid.ClearDeprPercent(col);
          SetChanged(true);
        }
        catch (VException e)
        {
          GeneralExceptionHandler(e);
        }
      }
    }

    /// <summary>
    /// The life percentage is 100 / total months * 12, rounded to 2 decimals with banker's
    /// rounding; for example, 4 years gives 100/48*12 = 25.00 and 3 years gives 33.33. A nonzero
    /// method percentage is used as is. A zero method percentage falls back to the life percentage.
    /// For DegressWithLinear, the method percentage multiplies the life percentage, so a factor of
    /// 2 and 5 years gives 20 * 2 = 40. The result is capped at 100, and zero life with a zero
    /// percentage gives 0.
    /// </summary>
    private decimal GetPercentage(CalculationMethod calcMethod, decimal years, decimal months)
    {
      decimal diffMonths;
      decimal percentage;
      decimal lifePercentage;
      DepreciationMethodData deprMethodData = null;
      CalculationMethodShort calculationMethodShort = null;
      DepreciationArea assetsDeprArea = null;
      Jurisdiction jurisdiction = null;

      deprMethodData = calcMethod.DepreciationSpecificData;
      calculationMethodShort = calcMethod.CalculationMethodShortObject;
      if (calculationMethodShort.DepreciationType == DepreciationTypeEnum.DegressWithLinear)
      {
        // The jurisdiction comes from the area of column mDeprGridCol, not from a column passed
        // in.
        assetsDeprArea = new DepreciationArea(mController.GetCachedArea(mDepreciationsSeq[mDeprGridCol].FixedAssetGroupArea.DepreciationAreaOid));
        jurisdiction = mStateHelper.GetJurisdiction(assetsDeprArea);
        if (jurisdiction.ToIdl == JurisdictionEnum.Italy)
        {
          // For this jurisdiction, any partial month rounds up to a whole extra year of months.
          // For example, 4 years 6 months becomes 60 months, giving 20 percent.
          if (months > 0) months = 12;
        }
      }
      percentage = deprMethodData.Percentage;
      lifePercentage = 0;
      if (years > 0 || months > 0)
      {   // Ein Jahr hat 12 Monate
        diffMonths = (years * 12) + months;
        // Short lives exceed 100; for example, 7 months gives 171.43, which the cap at the end
        // reduces to 100.
        lifePercentage = (decimal)100 / diffMonths * 12;
        lifePercentage = Math.Round(lifePercentage,2,MidpointRounding.ToEven);
      }

      if (percentage == 0 || calculationMethodShort.DepreciationType == DepreciationTypeEnum.DegressWithLinear)
      {
        if (calculationMethodShort.DepreciationType == DepreciationTypeEnum.DegressWithLinear)
        {
          lifePercentage = lifePercentage * percentage;
          lifePercentage = Math.Round(lifePercentage,2,MidpointRounding.ToEven);
        }
        percentage = lifePercentage;
      }
      if (percentage > 100) percentage = 100;

      return percentage;
    }

    /// <summary>
    /// Selects the depreciation base by the method's BaseForCalc and writes it to the amounts grid.
    /// The "reduced by residual" variants subtract the residual value without clamping, so the base
    /// can go negative. A BaseForCalc matching none of the branches writes 0.
    /// </summary>
    private void DetermineDepreciationBase(CalculationMethodShort calculationMethod, int col)
    {
      decimal value = 0, acquisition, replacementValue, netBook, residual;

      residual = mFrame.DepreciationGrid.GetResValue(col);
      acquisition = mFrame.DepreciationAmountsGrid.GetAcquValue(col);
      replacementValue = mFrame.DepreciationAmountsGrid.GetReplValue(col);
      netBook = mFrame.DepreciationAmountsGrid.GetNetBookValue(col);
      if (calculationMethod.BaseForCalc == BaseCalcEnum.Acquisition)
      {
        value = acquisition;
      }
      else
        if (calculationMethod.BaseForCalc == BaseCalcEnum.AcquisitionReducedByResidual)
      {
        value = acquisition - residual;
      }
      else
        if (calculationMethod.BaseForCalc == BaseCalcEnum.NetBook)
      {
        value = netBook;
      }
      else
        if (calculationMethod.BaseForCalc == BaseCalcEnum.NetBookReducedByResidual)
      {
        value = netBook - residual;
      }
      else
        if (calculationMethod.BaseForCalc == BaseCalcEnum.Replacement)
      {
        value = replacementValue;
      }
      else
        if (calculationMethod.BaseForCalc == BaseCalcEnum.ReplacementReducedByResidual)
      {
        value = replacementValue - residual;
      }
      else
        if (calculationMethod.BaseForCalc == BaseCalcEnum.HistAcquisition)
      {
        value = mFrame.DepreciationAmountsGrid.GetHistAcquValue(col);
      }
      mFrame.DepreciationAmountsGrid.SetDeprBase(col, value);
    }

    /// <summary>
    /// Resolves only the short method object from the cached list, which is all the base selection
    /// needs. A blank method leaves the base unchanged.
    /// </summary>
    private void DetermineDepreciationBase(int col)
    {
      string methodOID;
      CalculationMethodShort calcMethodShort = null;

      methodOID = mFrame.DepreciationGrid.GetDeprMethod(col);
      if (!string.IsNullOrEmpty(methodOID.Trim()))
      {
        calcMethodShort = null;
        try
        {
          calcMethodShort = new CalculationMethodShort(InitDepreciationComboBox(col).GetObject(methodOID));
          DetermineDepreciationBase(calcMethodShort, col);
        }
        catch (VException e)
        {
          GeneralExceptionHandler(e);
        }
      }
    }

    /// <summary>
    /// Derives the useful life from the percentage only for a Linear method with no
    /// last-depreciation date, a percentage above 0 and the SWISS jurisdiction. Months = 1200 /
    /// percentage, where 1200 is 100 percent times 12 months. For example, 8 percent gives 150
    /// months, which is 12 years 6 months, and 7 percent gives 171.43 months, which is 14 years and
    /// 3.43 months. The months value keeps its fraction. Residual life is then recalculated from
    /// the new values.
    /// </summary>
    private void SetAverageUsefullLife(CalculationMethod calcMethod, int col)
    {
      DepreciationMethodData deprMethodData = null;
      decimal constZero = 0;
      decimal value = constZero, valueT;
      decimal constH = 1200;  // Ein Jahr
      int i;
      decimal normMonth = 12;
      int badschar;
      badschar = 0;
      deprMethodData = calcMethod.DepreciationSpecificData;
      CalculationMethodShort calculationMethodShort = null;
      DepreciationArea assetsDeprArea = null;
      Jurisdiction jurisdiction = null;
      calculationMethodShort = calcMethod.CalculationMethodShortObject;

      if (MAWrapperHelper.IsEmptyDate(mFrame.DepreciationGrid.GetDateLastDepr(col)) && calculationMethodShort.DepreciationType == DepreciationTypeEnum.Linear)
      {
        if (deprMethodData.Percentage > badschar)
        {
          assetsDeprArea = new DepreciationArea(mController.GetCachedArea(mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid));
          jurisdiction = new Jurisdiction(mStateHelper.GetJurisdiction(assetsDeprArea).ToIdl);
          if (jurisdiction.ToIdl == JurisdictionEnum.SWISS)
          {   // für Handel (berechnet aus Abschreibungsprozentsatz)
            using (VFixed percentage = new VFixed(deprMethodData.Percentage))
            {
              value = (decimal)constH/percentage[0].ToDecimal();
            }
            // Repeated subtraction of 12 splits the months into whole years in i and the remaining
            // months in value.
            for (i = 0; value >= normMonth; )
            {
              valueT = normMonth;
              value = value - valueT;
              i = i + 1;
            }
            mFrame.DepreciationGrid.SetLifeYears(col, ref i);
            mFrame.DepreciationGrid.SetLifeMonths(col, value);
            SetResidualLife(col);
          }
        }
      }
    }

    private void ErasePerformance(int col)
    {
      mFrame.DepreciationGrid.ClearPerformance(col);
      mFrame.DepreciationGrid.ClearResUnits(col);
    }

    private void EraseSpecDepr(int col)
    {
      mFrame.DepreciationGrid.ClearSpecDeprMethod(col);
      mFrame.DepreciationGrid.ClearSpecDeprPercent(col);
      mFrame.DepreciationGrid.ClearDateSpecDeprStart(col);
    }

    private void EraseInterest(int col)
    {
      mFrame.DepreciationGrid.ClearInterestMethod(col);
      mFrame.DepreciationGrid.ClearInterestPercent(col);
    }

    /// <summary>
    /// The message text is written first as the default. It is replaced by the localized name only
    /// when the column has a useful-life OID.
    /// </summary>
    private void ShowAvgUsefulDescr(int col)
    {
      string usefullLifeOID;
      AssetsAverageUsefullLife usefullLife;
      FixedAssetGroupArea assetGroupArea = mDepreciationsSeq[col].FixedAssetGroupArea;
      mFrame.DepreciationGrid.SetAssetDesc(col,mMessages.Strings[13]);
      usefullLifeOID = mUsefullLifeOID.Strings[col];
      if (!string.IsNullOrEmpty(usefullLifeOID))
      {
        usefullLife = new AssetsAverageUsefullLife(AssetsAverageUsefullLife.GetAverageUsefullLife(usefullLifeOID));
        mFrame.DepreciationGrid.SetAssetDesc(col, usefullLife.LocalizedName);
      }
    }

    /// <summary>
    /// When the area has no useful-life OID, the column's previous entry is kept.
    /// </summary>
    private void InitUsefulLifeFromBo(int col)
    {
      if (mDepreciationsSeq[col].FixedAssetGroupArea.HasOidUsefullLife)
      {
        mUsefullLifeOID.Strings[col] = mDepreciationsSeq[col].FixedAssetGroupArea.OidUsefullLife;
      }
    }

    /// <summary>
    /// Rebuilds the account-group list on every call, disposing the previous one first, for the
    /// company and the column's depreciation area. The wait cursor is shown only while the list is
    /// being built.
    /// </summary>
    private AccountGroupStringList InitAccountGroupComboBox(int col)
    {
      BaseWrapper.VException baseException = null;

      using (VWaitCursor wait = new VWaitCursor())
      {
        try
        {
          if (mAccountGroupStringList != null)
          {
            mAccountGroupStringList.Dispose();
          }
          mAccountGroupStringList = new VAssetAccountingStringLists.AccountGroupStringList(mStateHelper.GetCompanyShort(),
            mController.GetCachedArea(mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid).DepreciationAreaShortObject, true);
        }
        catch (VException baseException_)
        {
          baseException = baseException_;
          GeneralExceptionHandler(baseException);
        }
      }

      return mAccountGroupStringList;
    }

    private CalculationMethodStringList InitDepreciationComboBox(int col)
    {
      VException baseException = null;

      // Lists are built once per column and cached. After a failed build the unfiltered list is
      // used.
      if (mCalculationDeprMethodStringLists[col] == null)
      {
        try
        {
          mCalculationDeprMethodStringLists[col] = new VAssetAccountingStringLists.CalculationMethodStringList(MethodTypeEnum.DEPRECIATION, MethodTypeEnum.Revaluation,
            mAssetTypeEnumStringList.GetEnum(mFrame.AssetTypeComboBox.SelectedIndex),
            mController.GetCachedArea(mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid),
            true, mCompanyWithPerformance);
        }
        catch (VException baseException_)
        {
          baseException = baseException_;
          GeneralExceptionHandler(baseException);
          mCalculationDeprMethodStringLists[col] = new VAssetAccountingStringLists.CalculationMethodStringList(true);
        }
      }
      return mCalculationDeprMethodStringLists[col];
    }

    /// <summary>
    /// Unlike the depreciation list, a failed build leaves the slot null. This call then returns
    /// null and the next call tries to build the list again.
    /// </summary>
    private CalculationMethodStringList InitSpecDepreciationComboBox(int col)
    {
      VException baseException = null;

      if (mCalculationSpecDeprMethodStringLists[col] == null)
      {
        try
        {
          mCalculationSpecDeprMethodStringLists[col] = new VAssetAccountingStringLists.CalculationMethodStringList(MethodTypeEnum.SpecialDepreciation,
            mAssetTypeEnumStringList.GetEnum(mFrame.AssetTypeComboBox.SelectedIndex),
            mController.GetCachedArea(mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid), true);
        }
        catch (VException baseException_)
        {
          baseException = baseException_;
          GeneralExceptionHandler(baseException);
        }
      }
      return mCalculationSpecDeprMethodStringLists[col];
    }

    /// <summary>
    /// Builds and caches interest methods per column the same way, with the same null result after
    /// a failure.
    /// </summary>
    private CalculationMethodStringList InitImputedInterestComboBox(int col)
    {
      VException baseException = null;

      if (mCalculationInterestMethodStringLists[col] == null)
      {
        try
        {
          mCalculationInterestMethodStringLists[col] = new VAssetAccountingStringLists.CalculationMethodStringList(MethodTypeEnum.Interest,
            mAssetTypeEnumStringList.GetEnum(mFrame.AssetTypeComboBox.SelectedIndex),
            mController.GetCachedArea(mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid), true);
        }
        catch (VException baseException_)
        {
          baseException = baseException_;
          GeneralExceptionHandler(baseException);
        }
      }
      return mCalculationInterestMethodStringLists[col];
    }

    private bool IsEvenNumber(int number)
    {
      bool retVal;
      if(number % 2 == 0)
      {
        retVal = true;
      }
      else
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// Only for the Belgium jurisdiction with a useful-life OID, the entered life in months is
    /// compared against the range's minimum and maximum years times 12. A value outside that range
    /// only shows a message; the grid values are not changed. For example, min 3 and max 5 allow 36
    /// to 60 months, so 5 years 1 month (61) triggers the message.
    /// </summary>
    private void CheckUsefulLife(int col)
    {
      String schar;
      AssetsAverageUsefullLife usefullLife = null;
      VFixed max = null, min = null, maxMonths = null, minMonths = null;
      VFixed value = null;
      schar = null;
      Jurisdiction jurisdiction = null;
      jurisdiction = new Jurisdiction(mStateHelper.GetJurisdiction(mController.GetCachedArea(mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid)).ToIdl);
      if (jurisdiction.ToIdl == JurisdictionEnum.Belgium)
      {
        if (!string.IsNullOrEmpty(mUsefullLifeOID.Strings[col]))
        {
          usefullLife = new AssetsAverageUsefullLife(AssetsAverageUsefullLife.GetAverageUsefullLife(mUsefullLifeOID.Strings[col]));
          using (value = new VFixed(mFrame.DepreciationGrid.GetLifeYears(col) * 12 + mFrame.DepreciationGrid.GetLifeMonths(col)))
          {
            using (min = new VFixed((int) usefullLife.PeriodInYearsMin))
            {
              using (max = new VFixed((int) usefullLife.PeriodInYearsMax))
              {
                using (minMonths = new VFixed(min * 12))
                {
                  using (maxMonths = new VFixed(max * 12))
                  {
                    if (value < minMonths || value > maxMonths)
                    {
                      schar = string.Format(mMessages.Strings[14], min.ToString(), max.ToString());

                      MessageBox.Show(schar);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    #endregion

    #region Overrides VDetailState
    /// <summary>
    /// This allows cleanup to run and the base dispose to happen even when process-corrupting
    /// exceptions are raised during destroyComponents.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          destroyComponents();
        }
        finally
        {
          // The finally makes sure the base class is always disposed, even if destroyComponents
          // throws.
          base.Dispose(true);
        }
      }
      else
      {
        // On the finalizer path destroyComponents is skipped, and false is passed on to the base.
        base.Dispose(disposing);
      }
    }
    #endregion
	}
}
