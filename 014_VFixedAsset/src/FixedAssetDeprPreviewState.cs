/*
 * Shows a depreciation preview for one fixed asset in one chosen depreciation area, as a grid of
 * period rows and a bar chart. Initialize reloads the selected asset and compares it with a cached
 * copy. Only when the asset has changed does it run Load, which sets the area, the start date and
 * the end date, fetches the preview rows into mPreviewSeq, and then runs FillData to copy those
 * rows into the grid and draw the chart. mDeprStartDate and mFYEndDate are shared state that is
 * changed in place. The frame calls the public handlers for its combo boxes, fields, grid and
 * pages, and the version, year count and sort choices are saved per user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VarCom10;
using Setting = BaseWrapper.Setting;
using VDate = BaseWrapper.VDate;
using VException = BaseWrapper.VException;
using VString = BaseWrapper.VString;
using CompanyShort = BaseWrapper.CompanyShort;
using Priravio = BaseWrapper.Priravio;
using LocaleManager = BaseWrapper.LocaleManager;
using VBusinessGraphics;
using VAssetaccountingSetup;
using DateHelper = BaseWrapper.DateHelper;
using VAssetAccountingStringLists;
using VCostingHelper;
using AssetAccountingWrapper;

namespace VFixedAsset
{
  public class FixedAssetDeprPreviewState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
  {
    public static String STATE_ID = "FixedAssetDeprPreviewState";
    internal FixedAssetBaseController mController;
    TVFixedAssetDeprPreviewFrame mFrame;
    VAssetaccountingStateHelper mStateHelper = null;
    DepreciationAreaStringList mDepreciationAreaStringList = null;
    PreviewVersionEnumStringList mPreviewVersionEnumStringList = null;
    SortEnumStringList mSortEnumStringList = null;
    /// <summary>
    /// Preview rows from the last Load, in grid row order; FillData, BuildChart and
    /// PageControl1Changing all read this list.
    /// </summary>
    List<DepreciationPreview> mPreviewSeq = null;
    /// <summary>
    /// Readonly only fixes the reference: the date itself is overwritten through op_Assign by
    /// DepreciationAreasComboBoxChange, so it is disposed separately in Dispose.
    /// </summary>
    readonly VDate mDeprStartDate = null;
    /// <summary>
    /// End of the current financial year. SetFYEndDate sets it, and FillData then moves it forward
    /// one year at a time while it walks the rows, so its value depends on which of the two ran
    /// last.
    /// </summary>
    readonly VDate mFYEndDate = null;
    FixedAsset mFixedAsset = null;
    /// <summary>
    /// Chart series names, indexed by RowHeaders: index 0 (RowValue) is "Net book value" and index
    /// 1 (RowResidualValue) is "Depreciation", so the Add order in the constructor must match the
    /// enum.
    /// </summary>
    TTntStringList mRowNames = null;
    int mColorIndex = 0;
    bool mAreaWithSpecDepr = false;

    /// <summary>
    /// The enum values are grid column indices, 0 to 12; FillData and GridDrawCell also use column
    /// 13, just after ColDeprPercent, for the new-financial-year marker.
    /// </summary>
    enum AreaColumns
    {
      ColDate, ColResLife, ColAcquisitionValue, ColReplacementValue, ColDepreciation, ColSpecDep, ColInterest,
      ColNetBookValue, ColTotalDepr, ColTotalSpecDep, ColTotalInterest, ColSpecDepUaOid, ColDeprPercent
    }

    enum RowHeaders
    {
      RowValue, RowResidualValue
    }

    public FixedAssetDeprPreviewState(TVFixedAssetDeprPreviewFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> source)
      : base(controller, source)
    {
      mFrame = frame;
      mController = controller;
      mStateHelper = new VAssetaccountingStateHelper();
      mPreviewVersionEnumStringList = new PreviewVersionEnumStringList();
      mSortEnumStringList = new SortEnumStringList();
      mPreviewSeq = new List<DepreciationPreview>();
      mDeprStartDate = new VDate(VDate.EMPTYDATE);
      mFYEndDate = new VDate(VDate.EMPTYDATE);
      mRowNames = new TTntStringList();
      mRowNames.Add("Net book value");
      mRowNames.Add("Depreciation");
      // The combo box lists are bound before GetSettings runs, so a stored index can be checked
      // against the list sizes. VersionComboBoxChange runs afterwards, so the year and until-date
      // fields are enabled to match the restored version.
      mFrame.VersionComboBox.VItems = mPreviewVersionEnumStringList;
      mFrame.VersionComboBox.SelectedIndex = 0;
      mFrame.SortComboBox.VItems = mSortEnumStringList;
      mFrame.SortComboBox.SelectedIndex = 0;
      GetSettings();
      VersionComboBoxChange();
    }

    private void DisposeMembers()
    {
      // The frame is detached from this state before anything else is released, so frame events
      // cannot reach the members that are disposed next.
      mFrame.SetState(null);
      mStateHelper?.Dispose();
      mDepreciationAreaStringList?.Dispose();
      mPreviewVersionEnumStringList?.Dispose();
      mSortEnumStringList?.Dispose();
      mRowNames?.Dispose();
      mFixedAsset?.Dispose();
      NetHelpers.delVec(ref mPreviewSeq);
    }

    public override TVTranslator GetTranslator()
    {
      return mFrame.DetailTranslator;
    }

    public override String GetId()
    {
      return STATE_ID;
    }

    /// <summary>
    /// Copies mPreviewSeq into the grid, one row per preview entry, then rebuilds the chart and its
    /// title from the filled grid.
    /// </summary>
    public override void FillData()
    {
      Guard lvGuard = null;

      using (Guard lvG = new Guard(mDocumentController))
      {
        lvGuard = lvG;

        ((TextBox)mFrame.CodeEdit).Text = mBo.Code;
        ((TextBox)mFrame.ShortNameEdit).Text = mBo.LocalizedShortName;
        // The grid is emptied even when mPreviewSeq is empty, so an earlier preview never stays on
        // screen.
        mFrame.Grid.Empty();

        for (int lvI = 0; lvI < mPreviewSeq.Count; lvI++)
        {
          // Only rows after the first are appended; the flag passed to AppendRow is true only for
          // the last row.
          if (lvI > 0)
          {
            Boolean lvTemp = lvI == mPreviewSeq.Count - 1;
            mFrame.Grid.AppendRow(lvTemp);
          }

          int lvAddDays = 0;
          // This marks the first row of a new financial year. With ByDate and an end date of
          // 31.12.2024, rows dated 30.11.2024 and 31.12.2024 stay unmarked. A row dated 31.01.2025
          // is later than the end date, so the end date moves to 31.12.2025 and that row is
          // marked. With ByMonth, a row is marked when its month matches the month of the end
          // date. This needs mFYEndDate to have been set through GetFromDate first.
          if ((mSortEnumStringList.GetEnum(mFrame.SortComboBox.SelectedIndex) == SortEnum.ByDate && mPreviewSeq[lvI].ToDate > mFYEndDate.ToDateTime()) ||
            (mSortEnumStringList.GetEnum(mFrame.SortComboBox.SelectedIndex) == SortEnum.ByMonth && mPreviewSeq[lvI].ToDate.Month == mFYEndDate.GetMonth()))
          {
            mFYEndDate.op_Assign(mFYEndDate.AddYear(1));
            // The first row is never marked, so no line is drawn above it even when it crosses a
            // year end.
            if (lvI > 0)
            {
              lvAddDays = 1;
            }
          }
          // Column 13 holds 0 or 1; GridDrawCell draws a separating line above each row that holds
          // 1.
          mFrame.Grid.SetCellValue(13, lvI, lvAddDays);

          DateTime lvDate = mPreviewSeq[lvI].ToDate;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColDate, lvI, lvDate);
          mFrame.Grid.SetCellValue((int)AreaColumns.ColResLife, lvI, (int)mPreviewSeq[lvI].ResLife);
          Decimal lvDebet = mPreviewSeq[lvI].AcquisitionValue;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColAcquisitionValue, lvI, lvDebet);
          Decimal lvReplacementValue = mPreviewSeq[lvI].ReplacementValue;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColReplacementValue, lvI, lvReplacementValue);
          Decimal lvDepreciation = mPreviewSeq[lvI].Depreciation;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColDepreciation, lvI, lvDepreciation);
          Decimal lvSpecDepr = mPreviewSeq[lvI].SpecDepreciation;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColSpecDep, lvI, lvSpecDepr);
          Decimal lvInterest = mPreviewSeq[lvI].Interest;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColInterest, lvI, lvInterest);
          Decimal lvNetBookValue = mPreviewSeq[lvI].NetBookValue;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColNetBookValue, lvI, lvNetBookValue);
          Decimal lvTotalDepreciation = mPreviewSeq[lvI].TotalDepreciation;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColTotalDepr, lvI, lvTotalDepreciation);
          Decimal lvTotalSpecDepUa = mPreviewSeq[lvI].TotalSpecDepreciation;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColTotalSpecDep, lvI, lvTotalSpecDepUa);
          Decimal lvTotalInterest = mPreviewSeq[lvI].TotalInterest;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColTotalInterest, lvI, lvTotalInterest);
          mFrame.Grid.SetCellValue((int)AreaColumns.ColSpecDepUaOid, lvI, mPreviewSeq[lvI].DepreciationMethodID);
          Decimal lvDepreciationPercent = mPreviewSeq[lvI].DepreciationPercent;
          mFrame.Grid.SetCellValue((int)AreaColumns.ColDeprPercent, lvI, lvDepreciationPercent);
        }

        BuildChart();
        ChartTitle();
      }
    }

    public override void RetrieveData()
    {
    }

    /// <summary>
    /// Each call reloads the selected asset. The preview is only recalculated when there is no
    /// cached copy (first use, or after ReloadImpl) or the reloaded asset no longer equals that
    /// copy.
    /// </summary>
    public override void Initialize()
    {
      String lvFaCompanyId = null;

      mFrame.SetState(this);
      // The company check runs before the asset is read, so the depreciation area list matches the
      // current company before Load uses it.
      CheckCompany();
      mBo = mDataSource.GetSelected();
      mDocumentController.SetBoInterface(mBo);
      mBo.Reload();

      if (mFixedAsset == null || !mFixedAsset.IsEqual(mBo))
      {
        Load();

        mFixedAsset?.Dispose();
        mFixedAsset = new FixedAsset(mBo);

        FillData();
        // The export header has the form company short name, code and short name, separated by six
        // spaces each. It is read from the edits that FillData has just filled.
        lvFaCompanyId = mStateHelper.GetCompanyShort().ShortName;
        lvFaCompanyId = lvFaCompanyId + "      " + ((TextBox)mFrame.CodeEdit).Text;
        lvFaCompanyId = lvFaCompanyId + "      " + ((TextBox)mFrame.ShortNameEdit).Text;
        mFrame.Grid.AdditionalExcelInfo = lvFaCompanyId;
      }

      mDocumentController.UpdateActions();

      return;
    }

    public override Boolean IsStateEnabled(int stateId)
    {
      Boolean lvBool = base.IsStateEnabled(stateId);

      // The sub-asset state is only reachable from a main asset, and only when the base class also
      // allows it.
      if (stateId == StateNavigation.SUBASSET_STATE)
      {
        return (mBo != null && mBo.FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET && lvBool);
      }

      return lvBool;
    }

    public override Boolean IsCreateable()
    {
      // A preview opened from the depreciation calculation cannot create records; every other
      // controller type uses the base rule.
      if (mController.GetType() == ControllerType.FixedAssetDeprPreviewFromDeprCalc)
      {
        return false;
      }

      return base.IsCreateable();
    }

    public override Boolean IsDeleteable()
    {
      return false;
    }

    public override Boolean IsReloadable()
    {
      return true;
    }

    public override void ReloadImpl()
    {
      // Dropping the cached copy forces the next Initialize to run Load and FillData again, even
      // if the reloaded asset looks the same.
      mFixedAsset?.Dispose();
      mFixedAsset = null;
      mBo.ForceReload();
    }

    public override void EndLocaleUpdate()
    {
      mDocumentController.ResetUpdate();
      VDate lvTemp = null;

      if (mBo == null)
      {
        return;
      }
      // The returned start date is only needed for its side effect: GetFromDate recomputes
      // mFYEndDate, which FillData then advances. The date itself is disposed at once.
      GetFromDate(ref lvTemp);
      lvTemp.Dispose();
      FillData();
      // The changed flag saved before the update is restored. If it was set, the edited business
      // object is rebuilt from mTempBo.
      this.SetChanged(mChangedBackup);
      if (this.IsChanged())
      {
        mBo = new FixedAsset(mTempBo);
      }
      mDocumentController.UpdateActions();
    }

    public override Boolean IsPrintable()
    {
      return false;
    }

    public override void TranslationStarted()
    {
      // Rebuilding the items with the current (translated) strings would reset the selection, so
      // each index is saved first and put back afterwards.
      int oldIndex = mFrame.VersionComboBox.SelectedIndex;
      mFrame.VersionComboBox.Items.Clear();
      mFrame.VersionComboBox.Items.AddRange(mPreviewVersionEnumStringList.Strings.ToArray());
      mFrame.VersionComboBox.SelectedIndex = oldIndex;

      oldIndex = mFrame.SortComboBox.SelectedIndex;
      mFrame.SortComboBox.Items.Clear();
      mFrame.SortComboBox.Items.AddRange(mSortEnumStringList.Strings.ToArray());
      mFrame.SortComboBox.SelectedIndex = oldIndex;
    }

    /// <summary>
    /// Runs when the depreciation area changes. It shows only the columns that area uses, shows the
    /// area's currency, and finds the asset's own area record to get the last depreciation date and
    /// the depreciation start date.
    /// </summary>
    public void DepreciationAreasComboBoxChange()
    {
      int lvIndex;
      int lvIx;
      DepreciationArea lvDepreciationArea = null;
      List<FixedAssetArea> lvFixedAssetAreasList = null;
      FixedAssetGroupArea lvFixedAssetGroupArea = null;
      VException lvException = null;
      VDate lvDeprStartDateTemp = null;

      // Outside a controller update, the old grid and preview rows are thrown away and the grid
      // page is brought to the front. Load calls this method under a Guard and clears mPreviewSeq
      // itself.
      if (!mDocumentController.IsInUpdate())
      {
        mFrame.Grid.Empty();
        NetHelpers.delVec(ref mPreviewSeq);
        mPreviewSeq = new List<DepreciationPreview>();
        mFrame.PageControl1.ActivePage = mFrame.GridTabSheet;
      }
      mFrame.LastDepreciationDateField.Text = "";

      using (lvDeprStartDateTemp = new VDate())
      {
        // The start date is reset before the lookup, so if the asset has no record for the area,
        // or an exception is thrown, it keeps this new VDate instead of the previous area's date.
        mDeprStartDate.op_Assign(lvDeprStartDateTemp);

        try
        {
          lvIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
          lvDepreciationArea = mDepreciationAreaStringList.GetObject(ref lvIndex);

          // All optional columns are hidden first and then shown again from the area flags.
          // Calculative shows the replacement value, SpecialDep shows both special-depreciation
          // columns, and ImputedInterest shows both interest columns.
          mFrame.Grid.HideColumn((int)AreaColumns.ColReplacementValue);
          mFrame.Grid.HideColumn((int)AreaColumns.ColSpecDep);
          mFrame.Grid.HideColumn((int)AreaColumns.ColInterest);
          mFrame.Grid.HideColumn((int)AreaColumns.ColTotalSpecDep);
          mFrame.Grid.HideColumn((int)AreaColumns.ColTotalInterest);
          if (lvDepreciationArea.Calculative)
          {
            mFrame.Grid.UnHideColumn((int)AreaColumns.ColReplacementValue);
          }
          if (lvDepreciationArea.DepreciationAreaShortObject.SpecialDep)
          {
            mFrame.Grid.UnHideColumn((int)AreaColumns.ColSpecDep);
            mFrame.Grid.UnHideColumn((int)AreaColumns.ColTotalSpecDep);
          }
          if (lvDepreciationArea.DepreciationAreaShortObject.ImputedInterest)
          {
            mFrame.Grid.UnHideColumn((int)AreaColumns.ColInterest);
            mFrame.Grid.UnHideColumn((int)AreaColumns.ColTotalInterest);
          }

          ((TextBox)mFrame.CurrencyEdit).Text = lvDepreciationArea.DepreciationAreaShortObject.Currency.Code;
          lvFixedAssetAreasList = null;
          lvFixedAssetGroupArea = null;
          lvFixedAssetAreasList = mBo.FixedAssetData.FixedAssetAreasList;
          // The loop stops at the first asset area whose cached depreciation area equals the
          // selected one. If none matches, lvIx ends equal to the count.
          for (lvIx = 0; lvIx < lvFixedAssetAreasList.Count; lvIx++)
          {
            lvFixedAssetGroupArea = new FixedAssetGroupArea(lvFixedAssetAreasList[lvIx].FixedAssetGroupArea);
            if (mController.GetCachedArea(lvFixedAssetGroupArea.DepreciationAreaOid).IsEqual(lvDepreciationArea))
            {
              break;
            }
          }
          // With no matching area, the method returns with the last depreciation date field empty
          // and mDeprStartDate left at its reset value.
          if (lvIx >= lvFixedAssetAreasList.Count)
          {
            NetHelpers.delVec(ref lvFixedAssetAreasList);
            return;
          }
          mFrame.LastDepreciationDateField.SetDate(lvFixedAssetAreasList[lvIx].LastDeprDate);
          using (VDate lvTmpDate1 = new VDate((DateTime)lvFixedAssetAreasList[lvIx].DeprStartDate))
          {
            mDeprStartDate.op_Assign(lvTmpDate1);
          }
          // The year-count field is only enabled for the yearly version, so the until date is only
          // recalculated from the year count in that case.
          if (mFrame.NumberYearsNumberField.Enabled)
          {
            NumberYearsNumberFieldExit();
          }
          NetHelpers.delVec(ref lvFixedAssetAreasList);
        }

        catch (VException lvException1)
        {
          lvException = lvException1;
          GeneralExceptionHandler(lvException);
        }
      }
    }

    public void VersionComboBoxChange()
    {
      // The yearly version works from a year count and leaves the until date disabled. Any other
      // version works from an until date and sets the year count to 0. A year count of 0 in yearly
      // mode becomes 10.
      if (mFrame.VersionComboBox.SelectedIndex == mPreviewVersionEnumStringList.GetIndex(PreviewVersionEnum.Yearly))
      {
        mFrame.NumberYearsNumberField.Enabled = true;
        mFrame.UntilDateField.Enabled = false;
        if (mFrame.NumberYearsNumberField.GetInt() == 0)
        {
          mFrame.NumberYearsNumberField.SetInt(10);
        }
      }
      else
      {
        mFrame.NumberYearsNumberField.Enabled = false;
        mFrame.NumberYearsNumberField.SetInt(0);
        mFrame.UntilDateField.Enabled = true;
      }
    }

    /// <summary>
    /// Turns the year count into an until date counted from the financial year end. GetFromDate
    /// first recomputes mFYEndDate for the current start date.
    /// </summary>
    public void NumberYearsNumberFieldExit()
    {
      VDate lvDeprStartDate = null;
      int lvNumberYears = mFrame.NumberYearsNumberField.GetInt();

      GetFromDate(ref lvDeprStartDate);
      Boolean lvIfDeprStartDateEqFYEndDate;
      using (lvDeprStartDate)
      {
        // If the start date differs from the financial year end (by VDate's inequality), the
        // current year counts as the first year. So 10 years from an end date of 31.12.2024 gives
        // 31.12.2033; when the dates are equal, the result is 31.12.2034.
        lvIfDeprStartDateEqFYEndDate = lvDeprStartDate != mFYEndDate;
      }
      if (lvIfDeprStartDateEqFYEndDate)
      {
        lvNumberYears = lvNumberYears - 1;
      }
      mFrame.UntilDateField.SetDate(mFYEndDate.AddYear(lvNumberYears));
    }

    public void UntilDateFieldExit()
    {
      VDate lvDeprStartDate;
      VDate lvDeprStartDateTemp1 = null;
      VDate lvDeprStartDateTemp2 = null;
      VDate lvStartDate = null;

      // In yearly mode the until date comes from NumberYearsNumberFieldExit, so it is left
      // unchanged here.
      if (mFrame.VersionComboBox.SelectedIndex == mPreviewVersionEnumStringList.GetIndex(PreviewVersionEnum.Yearly))
      {
        return;
      }

      // Without a depreciation start date no range can be formed, so the until date is cleared.
      if (mDeprStartDate == VDate.EMPTYDATE)
      {
        mFrame.UntilDateField.SetDate(VDate.EMPTYDATE);
        return;
      }

      using (lvStartDate = new VDate())
      {
        lvDeprStartDateTemp1 = lvStartDate;
        // The preview starts the day after the last depreciation. If there has been no
        // depreciation yet, it starts at the depreciation start date.
        if (mFrame.LastDepreciationDateField.GetVDate() == VDate.EMPTYDATE)
        {
          lvDeprStartDateTemp1.op_Assign(mDeprStartDate);
        }
        else
        {
          lvDeprStartDateTemp1.op_Assign(mFrame.LastDepreciationDateField.GetVDate().AddDay(1));
        }
        // The entered until date is moved to the last day of its month, then kept between two
        // limits. For a start of 15.06.2024, an entry of 10.01.2024 is earlier than the start, so
        // it becomes 15.05.2025 moved to month end, 31.05.2025. The upper limit is 15.05.2024,
        // moved to 31.05.2024, plus ten years, giving 31.05.2034, so an entry in 2040 becomes
        // 31.05.2034.
        using (lvDeprStartDateTemp2 = new VDate(mFrame.UntilDateField.GetVDate().GetLastDayOfMonth()))
        {
          lvDeprStartDate = lvDeprStartDateTemp2;
          if (lvDeprStartDate < lvDeprStartDateTemp1)
          {
            lvDeprStartDate.op_Assign(lvDeprStartDateTemp1.AddMonth(11).GetLastDayOfMonth());
          }

          using (VDate lvMaxDate = new VDate(lvDeprStartDateTemp1.SubMonth(1).GetLastDayOfMonth().AddYear(10)))
          {
            if (lvDeprStartDate > lvMaxDate)
            {
              lvDeprStartDate.op_Assign(lvMaxDate);
            }

            mFrame.UntilDateField.SetDate(lvDeprStartDate);
          }
        }
      }
    }

    /// <summary>
    /// The grid calls this for each cell. Amount columns use the Integer format with 2 decimal
    /// places. ColSpecDepUaOid, ColDeprPercent and any other column fall to default and leave
    /// Format and DecimalPlaces unchanged.
    /// </summary>
    public void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
    {
      switch (col)
      {
        case (int)AreaColumns.ColDate:
          Format = VFormatType.Date;

          break;

        case (int)AreaColumns.ColResLife:
          Format = VFormatType.Integer;

          break;

        case (int)AreaColumns.ColAcquisitionValue:
        case (int)AreaColumns.ColReplacementValue:
        case (int)AreaColumns.ColDepreciation:
        case (int)AreaColumns.ColSpecDep:
        case (int)AreaColumns.ColInterest:
        case (int)AreaColumns.ColNetBookValue:
        case (int)AreaColumns.ColTotalDepr:
        case (int)AreaColumns.ColTotalSpecDep:
        case (int)AreaColumns.ColTotalInterest:
          Format = VFormatType.Integer;
          DecimalPlaces = 2;

          break;

        default:
          break;
      }
      return;
    }

    /// <summary>
    /// Only the depreciation percent column gets a formatter, with two decimals and a " %" suffix,
    /// such as "12.50 %"; every other column gets null.
    /// </summary>
    public VCellFormatter GridGetCellFormatter(int col, int row)
    {
      VFixedCellFormatter lvFixedCellFormatter = null;
      VCellFormatter lvCellFormatter = null;

      lvFixedCellFormatter = new VFixedCellFormatter();

      lvCellFormatter = null;
      if (col == (int)AreaColumns.ColDeprPercent)
      {
        lvFixedCellFormatter.SetDecimalPlaces(2);
        String lvSuffix = " %";
        lvFixedCellFormatter.SetSuffix(ref lvSuffix);
        lvCellFormatter = lvFixedCellFormatter;
      }

      return lvCellFormatter;
    }

    public void GridClickCell()
    {
    }

    /// <summary>
    /// A row that starts a new financial year (1 in column 13) is set apart by a line above it.
    /// </summary>
    public void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
    {
      // Header cells (negative indices) and unmarked rows are left to the grid's normal painting.
      // The display row is mapped to its data row, so the marker stays with its row when the grid
      // order differs from the data order.
      if (e.RowIndex < 0 || e.ColumnIndex < 0 || mFrame.Grid.GetCellValueAsInt(13, mFrame.Grid.CellToDataRowIndex(e.RowIndex)) != 1)
      {
        return;
      }
      // The cell is painted in full first and the line is drawn on top. Setting Handled stops the
      // grid from painting the cell again over the line.
      e.Paint(e.CellBounds, DataGridViewPaintParts.All);
      e.Graphics.DrawLine(Pens.Black, e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Top);
      e.Handled = true;
    }

    public Boolean PageControl1Changing()
    {
      if (mDocumentController.IsInUpdate())
      {
        return false;
      }

      // True cancels the change (the frame sets e.Cancel): the page may change while preview rows
      // exist or an update is running.
      if (mPreviewSeq != null && mPreviewSeq.Count > 0)
      {
        return false;
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// Saves the version index, the year count and the sort index as strings in section "Init",
    /// under the current user and the key "FixedAssetDeprPreview". GetSettings reads the same three
    /// entries back.
    /// </summary>
    public void StoreSettings()
    {
      Setting lvSetting = null;
      List<Setting> lvSettings = null;
      VString lvUserID = null;

      lvSettings = new List<Setting>();

      lvSetting = null;
      lvSetting = new Setting();
      lvSetting.SetSection("Init");
      lvSetting.SetIdent("Version");
      int lvTemp = mFrame.VersionComboBox.SelectedIndex;

      using (VString lvValue1 = new VString("" + lvTemp))
      {
        lvSetting.SetValue(lvValue1);
      }

      lvSettings.Add(lvSetting);

      lvSetting = new Setting();
      lvSetting.SetSection("Init");
      lvSetting.SetIdent("Years");
      int lvTemp1 = mFrame.NumberYearsNumberField.GetInt();

      using (VString lvValue2 = new VString("" + lvTemp1))
      {
        lvSetting.SetValue(lvValue2);
      }

      lvSettings.Add(lvSetting);

      lvSetting = new Setting();
      lvSetting.SetSection("Init");
      lvSetting.SetIdent("Sort");
      int lvTemp2 = mFrame.SortComboBox.SelectedIndex;

      using (VString lvValue3 = new VString("" + lvTemp2))
      {
        lvSetting.SetValue(lvValue3);
      }

      lvSettings.Add(lvSetting);

      using (lvUserID = new VString(Priravio.Instance().GetUserID()))
      {
        Setting.Save(lvSettings, lvUserID.ToString(), "FixedAssetDeprPreview");
        NetHelpers.delVec(ref lvSettings);
      }
    }

    /// <summary>
    /// Builds two bar series with one point per preview row, labelled with the date in that grid
    /// row, so the grid must already be filled. The red series is depreciation plus special
    /// depreciation and the khaki series is net book value. Both decimal values are converted to
    /// double.
    /// </summary>
    private void BuildChart()
    {
      TVBarChartSeries lvSeries_1 = null, lvSeries_2 = null;
      String lvLegendLabel = null;
      double lvValue = 0.0;

      lvSeries_1 = null;
      lvSeries_2 = null;
      ClearChart();
      if (mPreviewSeq.Count > 0)
      {
        Color lvColor1 = Color.Red;
        lvSeries_1 = new TVBarChartSeries(TVBarChartStyle.BAR, mRowNames.Strings[(int)RowHeaders.RowResidualValue], lvColor1);
        lvSeries_1.ChartValues = new KeyValuePair<String, Double>[mPreviewSeq.Count];
        Color lvColor2 = Color.Khaki;
        lvSeries_2 = new TVBarChartSeries(TVBarChartStyle.BAR, mRowNames.Strings[(int)RowHeaders.RowValue], lvColor2);
        lvSeries_2.ChartValues = new KeyValuePair<String, Double>[mPreviewSeq.Count];

        for (int lvI = 0; lvI < mPreviewSeq.Count; lvI++)
        {
          lvLegendLabel = DateHelper.GetViewDate(mFrame.Grid.GetCellValueAsVDate((int)AreaColumns.ColDate, lvI));
          Decimal lvConvert = mPreviewSeq[lvI].Depreciation;
          Decimal lvSpecDepr = mPreviewSeq[lvI].SpecDepreciation;
          lvValue = System.Convert.ToDouble(lvConvert) + System.Convert.ToDouble(lvSpecDepr);
          KeyValuePair<String, Double> lvTempPair1 = new System.Collections.Generic.KeyValuePair<String, Double>(lvLegendLabel, lvValue);
          lvSeries_1.ChartValues[lvI] = lvTempPair1;
          lvValue = System.Convert.ToDouble(mPreviewSeq[lvI].NetBookValue);
          KeyValuePair<String, Double> lvTempPair2 = new System.Collections.Generic.KeyValuePair<String, Double>(lvLegendLabel, lvValue);
          lvSeries_2.ChartValues[lvI] = lvTempPair2;
        }
        mFrame.DepreciationChart.AddSeries(lvSeries_1);
        mFrame.DepreciationChart.AddSeries(lvSeries_2);
        // The chart shows at most 10 points at a time, so long previews use the chart's own paging
        // or scrolling.
        mFrame.DepreciationChart.ChartMaxVisibleSeriesValues = 10;
      }
    }

    private void ClearChart()
    {
      mFrame.DepreciationChart.Clear();
    }

    /// <summary>
    /// The title is the chart tab's text followed by the dates of the first and last grid rows,
    /// with the currency code as the Y label and the date column header as the X label.
    /// </summary>
    private void ChartTitle()
    {
      mFrame.DepreciationChart.ChartTitleText = mFrame.DepreciationChartTabSheet.Text + " " +
         DateHelper.GetViewDate(mFrame.Grid.GetCellValueAsVDate((int)AreaColumns.ColDate, 0)) +
         " - " + DateHelper.GetViewDate(mFrame.Grid.GetCellValueAsVDate((int)AreaColumns.ColDate, mFrame.Grid.GetRowCount() - 1));
      mFrame.DepreciationChart.ChartYLabel = ((TextBox)mFrame.CurrencyEdit).Text;
      mFrame.DepreciationChart.ChartXLabel = mFrame.Grid.GetHeaderText((int)AreaColumns.ColDate);
    }

    /// <summary>
    /// Recalculates the preview: sets the area and start date, normalizes the until date, then
    /// fetches rows for the asset, the area, the version, the start and until dates as strings, the
    /// sort order and the current language. A failed fetch is reported and leaves an empty list, so
    /// FillData still gets a valid list.
    /// </summary>
    private void Load()
    {
      VDate lvDeprStartDate = null;
      VWaitCursor lvWaitCursor = null;
      Guard lvGuard = null;
      VException lvException = null;

      using (VWaitCursor lvTempWaitCursor = new VWaitCursor())
      {
        lvWaitCursor = lvTempWaitCursor;

        using (Guard lvG = new Guard(mDocumentController))
        {
          lvGuard = lvG;
          DepreciationAreasComboBoxChange();
        }

        // The until date is normalized after the area has set mDeprStartDate and before it is read
        // for the query.
        UntilDateFieldExit();
        NetHelpers.delVec(ref mPreviewSeq);

        try
        {
          GetFromDate(ref lvDeprStartDate);
          using (lvDeprStartDate)
          {
            int lvTemp = mFrame.DepreciationAreasComboBox.SelectedIndex;
            mPreviewSeq = DepreciationPreview.GetDepreciationPreviews(mBo.ObjectID, mDepreciationAreaStringList.GetObject(ref lvTemp).ObjectID,
             mPreviewVersionEnumStringList.GetEnum(mFrame.VersionComboBox.SelectedIndex), lvDeprStartDate.ToString(), mFrame.UntilDateField.GetVDate().ToString(),
             mSortEnumStringList.GetEnum(mFrame.SortComboBox.SelectedIndex), LocaleManager.Instance().GetCurrentLanguage().ObjectID);
          }
        }
        catch (VException lvException1)
        {
          lvException = lvException1;

          GeneralExceptionHandler(lvException);

          mPreviewSeq = new List<DepreciationPreview>();
        }

        // With no preview rows the chart has nothing to show, so the grid page is activated. This
        // runs under a Guard, like the area change above.
        if (mPreviewSeq.Count == 0)
        {
          using (Guard lvG = new Guard(mDocumentController))
          {
            mFrame.PageControl1.ActivePage = mFrame.GridTabSheet;
          }
        }
      }
    }

    /// <summary>
    /// The area list is only rebuilt when the state helper's company check returns true. The
    /// balance sheet area is preselected, and the first entry is used if the helper throws a
    /// VException.
    /// </summary>
    private void CheckCompany()
    {
      CompanyShort lvCompanyShort = null;

      lvCompanyShort = mDocumentController.GetCurrentCompany();
      if (mStateHelper.CheckCompany(lvCompanyShort))
      {
        lvCompanyShort = mDocumentController.GetCurrentCompany();
        mStateHelper.SetCompanyShort(lvCompanyShort);
        mDepreciationAreaStringList?.Dispose();
        mDepreciationAreaStringList = new DepreciationAreaStringList(lvCompanyShort, false, true);
        mFrame.DepreciationAreasComboBox.VItems = mDepreciationAreaStringList;
        try
        {
          mFrame.DepreciationAreasComboBox.SelectedIndex = mDepreciationAreaStringList.GetIndex(mDepreciationAreaStringList.GetAreaBalanceSheet());
        }
        catch (VException)
        {
          mFrame.DepreciationAreasComboBox.SelectedIndex = 0;
        }
      }
    }

    /// <summary>
    /// The start date is the last depreciation date if one is set, otherwise mDeprStartDate. One
    /// copy goes to SetFYEndDate, which disposes it, and a second copy is returned, which the
    /// caller must dispose.
    /// </summary>
    private void GetFromDate(ref VDate retVDate)
    {
      VDate lvDeprStartDate = null;
      UInt32 lvResultFlags = 0U;
      VDate lvResultVDate1 = null;
      VDate lvResultVDate2;

      using (VDate lvTempDeprDate = new VDate(mFrame.LastDepreciationDateField.GetVDate()))
      {
        lvDeprStartDate = lvTempDeprDate;

        try
        {
          if (lvDeprStartDate == VDate.EMPTYDATE)
          {
            lvDeprStartDate.op_Assign(mDeprStartDate);
          }

          lvResultVDate1 = new VDate(lvDeprStartDate);
          SetFYEndDate(lvResultVDate1);

          lvResultVDate2 = new VDate(lvDeprStartDate);

          // Bit 1 records that retVDate now holds a date owned by this method, so the catch block
          // only disposes it when it has been assigned.
          lvResultFlags = lvResultFlags | 1U;
          retVDate = lvResultVDate2;
        }
        catch
        {
          if ((lvResultFlags & 1U) != 0U)
          {
            lvResultFlags = lvResultFlags & ~1U;
            retVDate.Dispose();
          }
          throw;
        }
      }
    }

    /// <summary>
    /// Sets mFYEndDate to the end of the financial year that contains date. If no year is found, it
    /// tries the next day. If that also throws, mFYEndDate keeps the new VDate set at the start.
    /// The second attempt changes date itself.
    /// </summary>
    private void SetFYEndDate(VDate date)
    {
      VDate lvFYEndDateTemp = null;
      VDate lvEndDateTemp = null;
      VDate lvEndDateTemp1 = null;
      FAFinancialYearShort lvFinancialYearShort = null;
      FAFinancialYearShort lvFinancialYearShort1 = null;

      try
      {
        using (VDate lvFYEndDateTemp2 = new VDate())
        {
          lvFYEndDateTemp = lvFYEndDateTemp2;
          // mFYEndDate is cleared first, so a failed lookup never leaves the end date of a
          // previous call.
          mFYEndDate.op_Assign(lvFYEndDateTemp);
        }

        mStateHelper.SetDate(date);

        try
        {
          lvFinancialYearShort = mStateHelper.GetFinancialYearShort();
          using (VDate lvTemp = new VDate(lvFinancialYearShort.EndDate))
          {
            lvEndDateTemp = lvTemp;
            mFYEndDate.op_Assign(lvEndDateTemp);
          }
        }
        catch (VException)
        {
          date.op_Assign(date.AddDay(1));
          mStateHelper.SetDate(date);

          try
          {
            lvFinancialYearShort1 = mStateHelper.GetFinancialYearShort();
            using (VDate lvTemp = new VDate(lvFinancialYearShort1.EndDate))
            {
              lvEndDateTemp1 = lvTemp;
              mFYEndDate.op_Assign(lvEndDateTemp1);
            }
          }
          catch (VException)
          {
          }
        }
      }
      finally
      {
        // This method takes ownership of date and always disposes it.
        date?.Dispose();
      }
    }

    /// <summary>
    /// Applies the saved settings. Version and sort indices outside their lists fall back to 0; the
    /// year count is applied as stored.
    /// </summary>
    private void GetSettings()
    {
      VString lvUserID = null;
      List<Setting> lvSettings = null;

      using (VString lvTempUserID = new VString(Priravio.Instance().GetUserID()))
      {
        lvUserID = lvTempUserID;
        lvSettings = Setting.GetSettings(lvUserID.ToString(), "FixedAssetDeprPreview");

        for (int lvI = 0; lvI < lvSettings.Count; lvI++)
        {
          if (lvSettings[lvI].GetSection() == "Init" && lvSettings[lvI].GetIdent() == "Version")
          {
            mFrame.VersionComboBox.SelectedIndex = MAStringHelper.ToInt(lvSettings[lvI].GetValue());
            if (mFrame.VersionComboBox.SelectedIndex < 0 ||
                mFrame.VersionComboBox.SelectedIndex >= mPreviewVersionEnumStringList.Count)
            {
              mFrame.VersionComboBox.SelectedIndex = 0;
            }
          }
          if (lvSettings[lvI].GetSection() == "Init" && lvSettings[lvI].GetIdent() == "Years")
          {
            mFrame.NumberYearsNumberField.SetInt(MAStringHelper.ToInt(lvSettings[lvI].GetValue()));
          }
          if (lvSettings[lvI].GetSection() == "Init" && lvSettings[lvI].GetIdent() == "Sort")
          {
            mFrame.SortComboBox.SelectedIndex = MAStringHelper.ToInt(lvSettings[lvI].GetValue());
            if (mFrame.SortComboBox.SelectedIndex < 0 ||
                mFrame.SortComboBox.SelectedIndex >= mSortEnumStringList.Count)
            {
              mFrame.SortComboBox.SelectedIndex = 0;
            }
          }
        }
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(Boolean disposing)
    {
      // The finally chain makes every step run even if an earlier one throws: members first, then
      // the base state, then the two readonly dates. The dates are disposed last because they are
      // not released by DisposeMembers.
      if (disposing)
      {
        try
        {
          DisposeMembers();
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            try
            {
              mFYEndDate.Dispose();
            }
            finally
            {
              mDeprStartDate.Dispose();
            }
          }
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
  }
}
