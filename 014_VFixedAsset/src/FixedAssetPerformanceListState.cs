/*
 * Shows, for the fixed asset selected in a shared data source, a read-only grid of
 * PerformanceUnits rows filtered by a depreciation area combo and a financial year combo.
 * Initialize re-reads the selected asset, rebuilds the area list and picks an area. Load then
 * pulls rows through the callback built by GetCallback and GetFilterData, and FillData writes each
 * selected row into nine grid columns. Create builds a new row whose total units come from the
 * matching asset area, inserts it at the current position and switches to the next state. Save and
 * Delete mark the list unloaded so it is fetched again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using VWE.Framework.Base;
using VWE.Framework.Base.Classes;

using BaseWrapper;
using VarCom10;
using ForwardSoftware.Windows.Forms;

using AssetAccountingWrapper;
using FrameworkWrapper;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;

namespace VFixedAsset
{  
  /*!
  \remarks 
  @brief %FixedAssetPerformanceListState contains the logic of the TVFixedAssetPerformanceListFrame
  */   
  public class FixedAssetPerformanceListState : NewCallbackListState<PerformanceUnits, PerformanceUnitsCallback, EmptyData>
  {
    internal FixedAssetBaseController mController;
        private TVFixedAssetPerformanceListFrame mFrame;
        private VAssetaccountingStateHelper mStateHelper;
        private DeprAreaWithUnitDepreciationStringList mDepreciationAreaStringList;
        private FAFinancialYearStringList mFinancialYearStringList;
        private PerformanceUnitsAllocationEnumStringList mAllocationEnumStringList;
        /// <summary>
        /// Holds the selected fixed asset; Initialize reloads it and GetPerfInUnits reads its area
        /// data.
        /// </summary>
        private DataSource<FixedAsset, FATransactionFromAccounting> mDataSource;
        private TTntStringList mMessages;
        /// <summary>
        /// Copy of the asset last shown; Initialize compares it with the data source selection to
        /// decide whether to reset the header and the area index.
        /// </summary>
        private FixedAsset mFixedAsset;
        /// <summary>
        /// Area combo index remembered between Initialize calls; reset to 0 when a different asset
        /// is shown and clamped if the area list has shrunk.
        /// </summary>
        private int mAreaItemIndex;

    public static string STATE_ID = "FixedAssetPerformanceListState";  
    private List<string> mPeriods;
    
    public FixedAssetPerformanceListState(TVFixedAssetPerformanceListFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource)
      : base(controller)
    {
      mFrame = frame;
      mController = controller;
      mDataSource = dataSource;
      mGrid = frame.Grid;
      mStateHelper = new VAssetaccountingStateHelper();
      mAllocationEnumStringList = new PerformanceUnitsAllocationEnumStringList();
      mMessages = new TTntStringList();
      // Entry 0 is shown by Initialize when the asset has no area that depreciates by performance
      // units.
      mMessages.Add("No depreciation area of this fixed asset depreciates by performance units");
      mPeriods = new List<string>();
      mFixedAsset = new FixedAsset();
    }

    public override TVTranslator GetTranslator()
    {
      TVTranslator Result = mFrame.ListTranslator;
      return Result;
    }
    
    public override string GetId()
    {
      string Result = STATE_ID;
      return Result;
    }
    
    /// <summary>
    /// Asks for the rows matching the current asset, area and year filter in the current language;
    /// the filter needs a selected area, so this relies on IsReloadable having checked the area
    /// combo.
    /// </summary>
    public override PerformanceUnitsCallback GetCallback()
    {
      PerformanceUnitsFilter lFilter = null;
      
      lFilter = GetFilterData();
      
      PerformanceUnitsCallback Result = PerformanceUnits.GetPerformanceUnitss(lFilter, LocaleManager.Instance().GetCurrentLanguage().ObjectID, 0);
      return Result;
    }
    
    public override void FillData()
    {
      PerformanceUnits lPrct = null;
      Guard lGuard = null;
      
            lPrct = null;
      
      // Without a valid selected row there is nothing to write, so the grid is left as it is.
      if (! IsValid())
        return;
      
      // Fill header data
      decimal lValue;
      
      using (lGuard = new Guard(mDocumentController))
      {
        mFrame.ShortNameEdit.Text = mFixedAsset.FixedAssetShort.LocalizedShortName;
        
        // Fill data in grid
        lPrct = (PerformanceUnits) GetSelected();
        
        // Column layout: 0 year code, 1 text, 2 allocation text, 3 percent, 4 accumulated units, 5
        // total units, 6 remaining units, 7 accumulated depreciation, 8 completely-depreciated
        // flag; GridGetFormat formats columns 3 to 8 to match.
        mGrid.SetCellValue(0, mPos, lPrct.FinancialYear.Code);
        mGrid.SetCellValue(1, mPos, lPrct.Text);
        mGrid.SetCellValue(2, mPos, mAllocationEnumStringList.GetString(lPrct.Allocation));
        
        lValue = lPrct.Percent;
        mGrid.SetCellValue(3, mPos, lValue);
        
        
        lValue = lPrct.AccumulatedUnits;
        mGrid.SetCellValue(4, mPos, lValue);
        
        lValue = lPrct.TotalUnits;
        mGrid.SetCellValue(5, mPos, lValue);
        
        lValue = lPrct.RemainUnits;
        mGrid.SetCellValue(6, mPos, lValue);
        
        lValue = lPrct.AccumulatedDepreciation;
        mGrid.SetCellValue(7, mPos, lValue);
        
        
        mGrid.SetCellValue(8, mPos, lPrct.IsCompletelyDepreciated);
      }
    }
    
    
    public override void RetrieveData()
    {
    }
    
    
    public override void Initialize()
    {
      string lContent = null;
      Guard vGuard2 = null;
      
      mFrame.SetState(this);
      mGrid.SetState(this);
      
      // Refreshes the financial year list for the current company before the area list is rebuilt.
      CheckCompany();
      
      mFrame.DepreciationAreasComboBox.Enabled = true;
      mFrame.FinancialYearComboBox.Enabled = true;
      
      mFrame.PageControl1.ShowPage(mFrame.ChartTabSheet);
      // Reloads the selected asset so the comparison and the area list below use its current
      // stored state.
      mDataSource.GetSelected().Reload();
      if (! mFixedAsset.IsEqual(mDataSource.GetSelected()))
      {
        SetLoaded(false);
        mFixedAsset = new FixedAsset(mDataSource.GetSelected());
        mFrame.CodeEdit.Text = mFixedAsset.Code;
        mFrame.ShortNameEdit.Text = mFixedAsset.LocalizedShortName;
        
        lContent = mStateHelper.GetCompanyShort().ShortName;
        // Excel header reads company short name, six spaces, asset code, six spaces, short name.
        lContent = (lContent + "      ") + mFrame.CodeEdit.Text;
        lContent = (lContent + "      ") + mFrame.ShortNameEdit.Text;
        
        mGrid.AdditionalExcelInfo = lContent;
        mAreaItemIndex = 0;
      }
      
      // The area list depends on the asset, so it is rebuilt on every Initialize; the old one is
      // disposed first.
      if (mDepreciationAreaStringList != null)
        mDepreciationAreaStringList.Dispose();
      
      mDepreciationAreaStringList = new DeprAreaWithUnitDepreciationStringList(mFixedAsset.FixedAssetShort, false);
      mFrame.DepreciationAreasComboBox.VItems = mDepreciationAreaStringList;
      
      mFrame.PageControl1.HidePage(mFrame.ChartTabSheet);
      
      // With no performance-unit area, rows are cleared, both combos are disabled and IsCreateable
      // and IsReloadable become false through SelectedIndex -1.
      if (mDepreciationAreaStringList.Count == 0)
      {
        ClearBos();
        SetLoaded(false);
        mFrame.DepreciationAreasComboBox.SelectedIndex = -1;
        mFrame.DepreciationAreasComboBox.Enabled = false;
        mFrame.FinancialYearComboBox.Enabled = false;
        TVMessageDialog.ShowMessage(mMessages.Strings[0]);
      }
      else
      {
        // Example: index 3 with a two-entry list gives 3 > 1, so selection falls back to the first
        // area.
        if (mAreaItemIndex > mDepreciationAreaStringList.Count - 1)
          mAreaItemIndex = 0;
        
        mFrame.DepreciationAreasComboBox.SelectedIndex = mAreaItemIndex;
        
        // The change handler runs inside a Guard on the document controller, and it skips clearing
        // rows and switching to the grid tab whenever the controller reports it is in an update.
        using (vGuard2 = new Guard(mDocumentController))
        {
          DepreciationAreasComboBoxChange();
        }
      }
      
      // Rows load only when an area is selected, which the empty-list branch above prevents.
      if (IsReloadable())
        Load();
      
      mDocumentController.UpdateActions();
    }
    
    public override void NextState(int stateId)
    {
      if (! IsStateEnabled(stateId))
        return;
      
      // The running row callback is stopped before handing control to the target state.
      StopCallback();
      
      mDocumentController.SetState(GetState(stateId));
    }
    
    public override void UpdateActions()
    {
      mFrame.NewAction.Enabled = IsCreateable();
      mFrame.DeleteAction.Enabled = IsDeleteable();
      mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
    }
    
    public override bool IsCreateable()
    {
      bool Result = (mFrame.DepreciationAreasComboBox.SelectedIndex > -1) ;
      return Result;
    }
    
    public override bool IsDeleteable()
    {
      // A row that is already depreciated cannot be deleted.
      bool Result = IsValid() && (! ((PerformanceUnits) GetSelected()).IsDepreciated) ;
      return Result;
    }
    
    public override bool IsReloadable()
    {
      bool Result = (mFrame.DepreciationAreasComboBox.SelectedIndex > -1) ;
      return Result;
    }
    
    public override void Load()
    {
      // The grid tab is brought to the front before a fresh load.
      if (! mLoaded)
        mFrame.PageControl1.ActivePage = mFrame.GridTabSheet;
      
      base.Load();
    }
    
    
    public override bool IsPrintable()
    {
      // Printing is offered only while the chart tab is visible.
      bool Result = mFrame.ChartTabSheet.Visible;
      return Result;
    }
    
    public override void Print()
    {
      PrintChartActionExecute();
    }
    
    public override void Create()
    {
      PerformanceUnits lPerformanceUnits = null;
      Guard vGuard2 = null;
      VException lVException = null;
      
      try
      {
        lPerformanceUnits = new PerformanceUnits();
        int lAreaIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
        // The new row belongs to the area selected in the combo; TotalUnits is then taken from
        // that area's performance units.
        lPerformanceUnits.DepreciationAreaShortObject = mDepreciationAreaStringList.GetObject(ref lAreaIndex).DepreciationAreaShortObject;
        GetPerfInUnits(lPerformanceUnits);
        
        using (vGuard2 = new Guard(mDocumentController))
        {
          // Row list may not exist yet if nothing has loaded, so it is created before use.
          if (mBos == null)
            mBos = new List<PerformanceUnits>();
          
          if (mBos.Count == 0)
          {
            mBos.Add(lPerformanceUnits);
            mPos = 0;
          }
          else
          {
            // With rows present but no valid selection, the new row goes to the top; otherwise it
            // is inserted above the selected row, shifting it down.
            if (! IsValid())
              mPos = 0;

            mBos.Insert(mPos,lPerformanceUnits);
            
            // Fügt im Grid eine neue Zeile zu der nächsten Position normal (ohne Daten) ein
            mGrid.InsertRow(mPos);
          }
          
          // Selektiert die Zeile in der Tabelle
          mGrid.SelectRow(mPos);
          // The new row stays selected and is handed to the next state for entry.
          mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
        }
      }
      catch (InternalException)
      {
      }
      catch (VException E)
      {
        lVException = E;
        LoadExceptionHandler(lVException);
      }
      
      // Actions are refreshed whether or not creation succeeded, since both exception kinds are
      // caught above.
      mDocumentController.UpdateActions();
    }
    
    public override void Delete()
    {
      DoDelete();
      
      // When the delete left no valid selection, the grid's editor is hidden.
      if (! IsValid())
        mGrid.HideEditor();
      
      mDocumentController.UpdateActions();
      // Unloaded so the next load fetches rows again instead of reusing the cached list.
      SetLoaded(false);
    }
    
    public override void Save()
    {
      base.Save();
      
      // Marks the list stale and re-enters this state so the saved row is fetched again.
      SetLoaded(false);
      mDocumentController.SetState(this);
    }
    
    public override void SaveImpl()
    {
      // A new row is committed together with the asset it belongs to; an existing row needs only
      // the language.
      if (GetSelected().IsNew())
        GetSelected().Commit(mFixedAsset.FixedAssetShort, LocaleManager.Instance().GetCurrentLanguage().ObjectID);
      else
        GetSelected().Commit(LocaleManager.Instance().GetCurrentLanguage().ObjectID);
    }
    
    public override bool GridIsCellEditable(int col, int row)
    {
      // Every cell is read-only; rows are edited in the next state.
      bool Result = false;
      return Result;
    }

    public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
    {
      // Shifted so column 3 is case 0. Example: column 7 gives 4, numeric with 2 decimals; columns
      // 4 to 6 are numeric with default decimals; column 8 is a checkbox; columns 0 to 2 give
      // negative values and keep their format.
      switch (col - 3)
            {
              case 0:
              case 4:
                  Format = VFormatType.Numeric;
                  DecimalPlaces = 2;
                  break;
              case 1:
              case 2:
              case 3:
                  Format = VFormatType.Numeric;
                  break;
              case 5:
                  Format = VFormatType.Checkbox;
                  break;
      }
    }
    
    public override bool CheckCompany()
    {
      CompanyShort lCompanyTo = null;
      
      // Company-dependent setup runs only when the base check succeeds.
      bool Result = base.CheckCompany();
      
      if (Result)
      {
        lCompanyTo = mDocumentController.GetCurrentCompany();
        mStateHelper.SetCompanyShort(lCompanyTo);
        
        if (mFinancialYearStringList != null)
          mFinancialYearStringList.Dispose();
        
        // The year list is rebuilt for the current company and its first entry selected;
        // GetFilterData treats index 0 as no year limit.
        mFinancialYearStringList = new FAFinancialYearStringList(lCompanyTo, true);
        mFrame.FinancialYearComboBox.VItems = mFinancialYearStringList;
        mFrame.FinancialYearComboBox.SelectedIndex = 0;
      }
      
      return Result;
    }
    
    public void DepreciationAreasComboBoxChange()
    {
      VException lVException;
      DepreciationAreaShort lDeprAreaShort = null;
      
      lVException = null;
      
      // Outside an update the old rows no longer match the new area, so they are cleared and the
      // grid tab shown.
      if (! mDocumentController.IsInUpdate())
      {
        ClearBos();
        mFrame.PageControl1.ActivePage = mFrame.GridTabSheet;
      }
      
      try
      {
        int lAreaIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
        lDeprAreaShort = mDepreciationAreaStringList.GetObject(ref lAreaIndex).DepreciationAreaShortObject;
        // The currency shown is that of the selected area.
        mFrame.CurrencyEdit.Text = lDeprAreaShort.Currency.Code;
        
        // Remembered so the next Initialize restores this area.
        mAreaItemIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
      }
      catch (VException E)
      {
        lVException = E;
        GeneralExceptionHandler(lVException);
      }
    }
    
    public void BuildChart()
    {
    }
    
    
    public void PrintChartActionExecute()
    {
    }
    
    public void Performance3DCheckBoxClick()
    {
    }
    
    public void PerformanceCompressCheckBoxClick()
    {
    }
    
    public void ChartPrevActionExecute()
    {
    }
    
    public void ChartNextActionExecute()
    {
    }
    
    public bool PageControl1Changing()
    {
      // True only when no rows are held.
      bool Result = (mBos == null || mBos.Count <= 0) ;
      return Result;
    }
    
    private void ClearChart()
    {
    }
    
    private void ResetChart()
    {
    }
    
    private void ChartTitle()
    {
    }
    
    private void UpdateChartActions()
    {
    }
    
    private PerformanceUnitsFilter GetFilterData()
    {
      PerformanceUnitsFilter Result = null;
      FAFinancialYearShort lFinYear = null;
      
      var lFilter = new PerformanceUnitsFilter();
      lFilter.OidFixedAsset = mFixedAsset.ObjectID;
      int lAreaIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
      lFilter.OidDepreciationArea = mDepreciationAreaStringList.GetObject(ref lAreaIndex).ObjectID;
      // Default upper date bound, used when the year combo is at index 0 or the year lookup
      // throws.
      lFilter.ToProcessingDate = Defines.MAXDATE;
      Result = lFilter;
      
      try
      {
        // An index above 0 limits rows to those up to the chosen year's end date.
        if (mFrame.FinancialYearComboBox.SelectedIndex > 0)
        {
          int lYearIndex = mFrame.FinancialYearComboBox.SelectedIndex;
          lFinYear = mFinancialYearStringList.GetObject(ref lYearIndex);
          Result.ToProcessingDate = lFinYear.EndDate;
        }
      }
      catch (VException)
      {
      }
      
      return Result;
    }
    
    
    private void GetPerfInUnits(PerformanceUnits aPerformanceUnits)
    {
      int lCount = -1;
      FixedAssetGroupArea lFixAssetGroupArea = null;
      List<FixedAssetArea> lFixedAssetAreas = null;
      bool lIsFound;
      FixedAssetData mFixedAssetData = null;
      
      lFixedAssetAreas = null;
      lFixAssetGroupArea = null;
      lIsFound = false;
      
      mFixedAssetData = mDataSource.GetSelected().FixedAssetData;
      lFixedAssetAreas = mFixedAssetData.FixedAssetAreasList;
      
      // Searches the selected asset's areas for the one whose group area has the combo's
      // depreciation area; the loop stops at the first match.
      for (lCount = 0; lCount < lFixedAssetAreas.Count; lCount++)
      {
        lFixAssetGroupArea = new FixedAssetGroupArea(lFixedAssetAreas[lCount].FixedAssetGroupArea);
        
        int lAreaIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
        if (lFixAssetGroupArea.DepreciationAreaOid == mDepreciationAreaStringList.GetObject(ref lAreaIndex).ObjectID)
        {
          lIsFound = true;
          break;
        }
        
      }
      
      if (lIsFound)
      {
        // TotalUnits is set only on a match; with none found it keeps the value the new object was
        // created with.
        aPerformanceUnits.TotalUnits = (decimal) lFixAssetGroupArea.PerfInUnits;
      }
      
      // The area list is released through the helper after the search.
      NetHelpers.delVec<FixedAssetArea>(ref lFixedAssetAreas);
    }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                try
                {

                    DisposeMembers();
                }
                finally
                {
                    // Runs in finally so the base is disposed even if releasing members throws.
                    base.Dispose(true);
                }
            else
                base.Dispose(false);
        }

        private void DisposeMembers()
        {
            // Stops the callback and detaches the frame before the lists it may use are disposed.
            StopCallback();
            mFrame.SetState(null);
            if (mStateHelper != null)
                mStateHelper.Dispose();
            // The message list and the asset copy are disposed only if they implement IDisposable.
            IDisposable disposable1 = mMessages as IDisposable;
            if (disposable1 != null)
                disposable1.Dispose();
            if (mDepreciationAreaStringList != null)
                mDepreciationAreaStringList.Dispose();
            if (mFinancialYearStringList != null)
                mFinancialYearStringList.Dispose();
            if (mAllocationEnumStringList != null)
                mAllocationEnumStringList.Dispose();
            IDisposable disposable3 = mFixedAsset as IDisposable;
            if (disposable3 != null)
                disposable3.Dispose();
            
            NetHelpers.delVec<string>(ref mPeriods);
        }
    }
}
