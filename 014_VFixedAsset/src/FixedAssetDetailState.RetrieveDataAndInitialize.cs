/*
 * Copies what the user entered in the fixed asset detail form back into the business object, and
 * prepares the form when the state starts. Initialize takes the selected asset from the data
 * source and, for a stored asset, reloads it or fetches its history. It then copies the asset into
 * mShadowBo and fills the frame. RetrieveData later writes the general fields, suppliers, cost
 * centres, insurances, per-area depreciation data, analysis code splits and additional texts from
 * the frame's grids into mShadowBo, and builds a new mBo from it. The remaining overrides decide
 * which actions, deletion, reload and printing are allowed, based on mIsHistory, whether the
 * object is new, and the controller state.
 */
using BaseWrapper;


using AssetAccountingWrapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using VarCom10;
using VAssetaccountingComponents;

namespace VFixedAsset
{
	//------------------------------------------------------------------
	public partial class FixedAssetDetailState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
	{
        #region RetrieveData

        /// <summary>
        /// Writes the form back only when mChanged is set; otherwise the method just shows and then
        /// disposes the wait cursor. The result is stored as a fresh mBo built from mShadowBo and
        /// handed to mDataSource, so mShadowBo must already exist, which Initialize ensures.
        /// </summary>
        public override void RetrieveData()
        {
            // A cancelled state returns before the wait cursor is created, so nothing needs
            // disposing on this path.
            if (IsCancelled())
            {
                return;
            }
            //*** SwitchsToState, search for FixedAssetShortData and FixedAssetData
            //*** -> Changes must be made at both methods
            //********************
            //Init local variables
            //********************
            FixedAssetShortData tempShortData;
            FixedAssetData tempDetailData;
            //*******
            //Spinner
            //*******
            VarCom10.VWaitCursor lWaitCursor = new VarCom10.VWaitCursor();
            // The try/finally makes sure the wait cursor is disposed even when a conversion below
            // throws something other than the VException cases that are caught locally.
            try
            {
                ////*********************************
                ////Check if working data has changed
                ////*********************************			
                if (mChanged == false)
                {
                }
                else
                {
                    // Closes any open in-place editors and leaves editor mode before the cells are
                    // read, so the grid cells are read with editing switched off.
                    mFrame.DepreciationGrid.HideInplaceEdit();
                    mFrame.DepreciationGrid.EditorMode = false;
                    mFrame.InsuranceGrid.HideInplaceEdit();
                    mFrame.InsuranceGrid.EditorMode = false;
                    //
                    //{general tabsheet - change data; bitte keine einz?ne felder "von bo uebernehmen" - wenn dann so definiert - da sonst fuehrunshinweis
                    //doppelt u danach dieser eine entfernt werden muss. Statt dessen ist dann aber super$
                    //gezielte ?erschreibung notwendig !!
                    //}
                    //
                    //**************************************************
                    //Use the history or not -> Changes must be made at both methods
                    //**************************************************
                    tempShortData = default(FixedAssetShortData);
                    tempDetailData = default(FixedAssetData);

                    // In history mode the history short and detail data of mShadowBo are the
                    // targets; otherwise the current ones are. Every tempShortData and
                    // tempDetailData assignment below goes to the set chosen here.
                    if (mIsHistory)
                    {
                        tempShortData = mShadowBo.FixedAssetShort.HistoryShortData;
                        tempDetailData = mShadowBo.HistoryData;
                    }
                    else
                    {
                        tempShortData = mShadowBo.FixedAssetShort.FixedAssetShortData;
                        tempDetailData = mShadowBo.FixedAssetData;
                    }


                    // Code and the language-specific short names go straight onto FixedAssetShort,
                    // whichever of the history or current data is active.
                    mShadowBo.FixedAssetShort.Code = mFrame.CodeEdit.Text;
                    mShadowBo.FixedAssetShort.ShortNames = mFrame.VLanguageStringGrid1.GetStrings();

                    // An empty valid-from field leaves ValidFromDate unchanged instead of trying
                    // to convert a blank date.
                    if (!string.IsNullOrEmpty(mFrame.ValidFromDateField.Text))
                    {
                        tempShortData.ValidFromDate = (DateTime)mFrame.ValidFromDateField.GetDate();
                    }


                    // The selected combo box index is turned into a MainSubEnum through the string
                    // list that maps list positions to enum values.
                    tempShortData.MainSubAsset = mMainSubEnumStringList.GetEnum(mFrame.MainSubComboBox.SelectedIndex);

                    // A main asset cannot have a parent, so any MainAsset reference left from an
                    // earlier sub-asset setting is cleared.
                    if (tempShortData.MainSubAsset == MainSubEnum.MAIN_ASSET)
                    {
                        tempDetailData.MainAsset = null;
                    }

                    mShadowBo.Note = mFrame.NoteMemo.Text;

                    mShadowBo.FixedAssetShort.AssetName = mFrame.NameMemo.Text;
                    tempShortData.FixedAssetShortCommon.FixedAssetType = mAssetTypeEnumStringList.GetEnum(mFrame.AssetTypeComboBox.SelectedIndex);

                    // Index 0 counts as "no unit", so only a positive index is looked up. A failed
                    // lookup is passed to GeneralExceptionHandler and the unit is cleared rather
                    // than left stale.
                    if (mFrame.QuantityUnitComboBox.SelectedIndex > 0)
                    {
                        try
                        {
                            int idx = mFrame.QuantityUnitComboBox.SelectedIndex;
                            // GetObject takes the index by ref, so a local copy is passed instead
                            // of the combo box property.
                            tempDetailData.FixedAssetCommona.QuantityUnit = mQuantityUnitStringList.GetObject(ref idx);
                        }
                        catch (VException exc)
                        {
                            this.GeneralExceptionHandler(exc); // just for maybe logging
                            tempDetailData.FixedAssetCommona.QuantityUnit = null;
                        }
                    }
                    else
                    {
                        tempDetailData.FixedAssetCommona.QuantityUnit = null;
                    }

                    // Quantity, dates and the free-text identifiers are copied from the form as
                    // they stand, with no further checks at this point.
                    decimal quantity = mFrame.QuantityNumberField.GetDecimal();
                    tempDetailData.FixedAssetCommona.Quantity = quantity;
                    tempShortData.AcquisitionDate = mFrame.AcquisitionDateField.GetDate();
                    tempDetailData.CommissioningDate = mFrame.CommissioningDateField.GetDate();
                    tempShortData.InventoryNumber = mFrame.InventoryNumberEdit.Text;
                    tempShortData.SerialNumber = mFrame.SerialNumberEdit.Text;
                    tempDetailData.RoomNumber = mFrame.RoomNumberEdit.Text;
                    tempDetailData.InventoryFlag = mFrame.InventoryFlagEdit.Text;
                    tempDetailData.InventoryDate = mFrame.InventoryDateField.GetDate();
                    tempDetailData.DateLabelPrinted = mFrame.DateLabelPrintedDateField.GetDate();

                    //*******************
                    //Fill supplier
                    //*******************
                    tempDetailData.FixedAssetCommona.SupplierAccount = null;
                    // SupplierAccount is reset first, so it stays null when no row is marked.
                    // Otherwise the first row whose boolean cell in column 6 is set becomes the
                    // supplier, and later marked rows are ignored. The whole list is stored as
                    // Suppliers.
                    if (mSupplierAccountsSeq != null)
                    {
                        for (int intRunIndex = 0; intRunIndex < mSupplierAccountsSeq.Count; intRunIndex++)
                        {
                            if (mFrame.SupplierGrid.GetCellValueAsBool(6, intRunIndex))
                            {
                                tempDetailData.FixedAssetCommona.SupplierAccount = mSupplierAccountsSeq[intRunIndex];
                                break;
                            }
                        }
                        tempDetailData.Suppliers = mSupplierAccountsSeq;
                    }

                    //*******************
                    //Fill cost centre
                    //******************
                    if (!mIsHistory)
                    {
                        // Cost centres are written only for current data, never for history. The
                        // main CostCentre is reset to null and is set again only when a row's
                        // boolean cell in column 3 is checked.
                        mShadowBo.FixedAssetShort.CostCentre = null;

                        // Rows are removed by selecting them and calling RemoveCostCentreAction.
                        // The loop runs from the last index down, so rows not yet visited keep
                        // their indices while earlier ones are removed.
                        if (mCostCentresSeq != null)
                        {
                            //Remove all cost centres with empty cost centre string
                            for (int intRunIndex = mCostCentresSeq.Count - 1; intRunIndex >= 0; intRunIndex--)
                            {
                                if (string.IsNullOrEmpty(mFrame.CostCentreGrid.GetCellValueAsString(0, intRunIndex)))
                                {
                                    mFrame.CostCentreGrid.SelectRow(intRunIndex);
                                    RemoveCostCentreAction();
                                }
                            }

                            //Needed to check percent sum
                            for (int intRunIndex = 0; intRunIndex < mCostCentresSeq.Count; ++intRunIndex)
                            {
                                decimal decConvertedValue;
                                // The share in column 2 is read as an integer and stored as a
                                // decimal, for example 25 becomes 25m. The loop re-reads
                                // mCostCentresSeq.Count, so it sees the list after blank rows were
                                // removed.
                                decConvertedValue = (decimal)mFrame.CostCentreGrid.GetCellValueAsInt(2, intRunIndex);
                                mCostCentresSeq[intRunIndex].Share = decConvertedValue;


                                // Every checked row overwrites CostCentre, so if several rows are
                                // checked, the last one wins.
                                if (mFrame.CostCentreGrid.GetCellValueAsBool(3, intRunIndex))
                                {
                                    mShadowBo.FixedAssetShort.CostCentre = mCostCentresSeq[intRunIndex].CostCentre;
                                }

                            }
                            // The same list that was edited in place is assigned to CostCentres,
                            // so it carries the updated shares.
                            tempDetailData.CostCentres = mCostCentresSeq;
                        }
                    }


                    //*******************
                    //Fill insurances
                    //******************
                    mInsurancesSeq = new List<FAInsurance>();
                    // mInsurancesSeq is rebuilt from scratch on each call from the grid rows.
                    // UpdateActions later uses its Count to enable or disable the remove-insurance
                    // action.
                    for (int intRunIndex = 0; intRunIndex < mFrame.InsuranceGrid.GetRowCount(); intRunIndex++)
                    {
                        try
                        {
                            // Rows whose insurance cell in column 0 is blank after trimming are
                            // skipped, so empty rows left in the grid never become FAInsurance
                            // entries.
                            if (string.IsNullOrEmpty(mFrame.InsuranceGrid.GetCellValueAsString(0, intRunIndex).Trim()))
                            {
                                continue;
                            }
                            FAInsurance tempFAInsurance = new FAInsurance();

                            // The insurance and index series are looked up by their displayed text
                            // in the matching string lists. A text that is not found makes
                            // GetObject throw VException, which the catch below handles for this
                            // row.
                            tempFAInsurance.Insurance = mInsuranceStringList.GetObject(mFrame.InsuranceGrid.GetCellValueAsString(0, intRunIndex));

                            if (string.IsNullOrEmpty(mFrame.InsuranceGrid.GetCellValueAsString(2, intRunIndex).Trim()))
                            {
                                // A blank index cell clears the index with ClearIndex instead of
                                // assigning an empty value.
                                tempFAInsurance.ClearIndex();
                            }
                            else
                            {
                                tempFAInsurance.Index = mInsuranceIndexSeriesStringList.GetObject(mFrame.InsuranceGrid.GetCellValueAsString(2, intRunIndex));
                            }
                            // The base year is read as an int and narrowed to short.
                            tempFAInsurance.BaseYear = (short)mFrame.InsuranceGrid.GetCellValueAsInt(3, intRunIndex);

                            decimal decConvertedValue;
                            // Base, manual and computed insurance values are read from columns 5,
                            // 7 and 8 as fixed-point cells and converted to decimal.
                            decConvertedValue = mFrame.InsuranceGrid.GetCellValueAsFixed(5, intRunIndex).ToDecimal();
                            tempFAInsurance.InsuranceBaseValue = decConvertedValue;


                            tempFAInsurance.Increase = mFrame.InsuranceGrid.GetCellValueAsBool(6, intRunIndex);

                            decimal decConvertedValue_1;
                            decConvertedValue_1 = mFrame.InsuranceGrid.GetCellValueAsFixed(7, intRunIndex).ToDecimal();
                            tempFAInsurance.InsuranceManualValue = decConvertedValue_1;

                            decimal decConvertedValue_2;
                            decConvertedValue_2 = mFrame.InsuranceGrid.GetCellValueAsFixed(8, intRunIndex).ToDecimal();
                            tempFAInsurance.InsuranceValue = decConvertedValue_2;


                            // Start and end dates come from columns 9 and 10 and are converted
                            // from the grid's date type to DateTime.
                            tempFAInsurance.StartDate = mFrame.InsuranceGrid.GetCellValueAsVDate(9, intRunIndex).ToDateTime();

                            tempFAInsurance.EndDate = mFrame.InsuranceGrid.GetCellValueAsVDate(10, intRunIndex).ToDateTime();
                            // Add is the last step, so a row that throws anywhere above is never
                            // added, even in part.
                            mInsurancesSeq.Add(tempFAInsurance);

                        }
                        catch (VException exc)
                        {
                            // A failed row is only passed to GeneralExceptionHandler and the loop
                            // moves on to the next row, so one bad row does not stop the others
                            // from being saved.
                            this.GeneralExceptionHandler(exc); // just for maybe logging
                        }
                    }
                    // The rebuilt list replaces FAInsurances, so rows that were skipped or failed
                    // are dropped from the stored data.
                    tempDetailData.FixedAssetCommona.FAInsurances = mInsurancesSeq;

                    // Each index stands for one depreciation area: an entry of mDepreciationsSeq,
                    // a position in DepreciationGrid and DepreciationAmountsGrid, and a header
                    // text. mUsefullLifeOID.Strings and mPerfUnits are read at the same index, so
                    // they need at least as many entries as mDepreciationsSeq.
                    for (int intRunIndex = 0; intRunIndex < mDepreciationsSeq.Count; intRunIndex++)
                    {
                        //Retrieved run: ************** new pattern for depreciation data **************


                        //********************
                        // filling FixedAssetGroup.Area
                        //********************
                        //*** depends on country tax group

                        if (mFrame.DepreciationGrid.IsAccGrpEmpty(intRunIndex))
                        {
                            // An empty account group cell clears the group. A group name that
                            // InitAccountGroupComboBox cannot resolve also clears it, silently and
                            // without a message.
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.AccountGroup = null;
                        }
                        else
                        {
                            try
                            {
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.AccountGroup = InitAccountGroupComboBox(intRunIndex).GetObject(mFrame.DepreciationGrid.GetAccGrp(intRunIndex));
                            }
                            catch (VException)
                            {
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.AccountGroup = null;
                            }
                        }

                        //********************
                        // filling "normal" members
                        //********************
                        mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.Status = mStatusEnumStringList.GetEnum(mFrame.DepreciationGrid.GetStatus(intRunIndex));



                        //********************
                        // filling "pure" members of FixedAssetGroupArea
                        //********************

                        if (mFrame.DepreciationGrid.IsDeprStartEmpty(intRunIndex))
                        {
                            // An empty start cell only sets HasDepreciationStart to false. When
                            // the cell is filled, the DepreciationStart enum is looked up from the
                            // text.
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.HasDepreciationStart = false;
                        }
                        else
                        {
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepreciationStart = mDepreciationStartEnumStringList.GetEnum(mFrame.DepreciationGrid.GetDeprStart(intRunIndex));
                        }
                        DateTime datConvertedValue;
                        datConvertedValue = mFrame.DepreciationGrid.GetDateDeprStart(intRunIndex);
                        // The start, last depreciation and retirement dates are copied from the
                        // grid for each area without checking their order.
                        mDepreciationsSeq[intRunIndex].DeprStartDate = datConvertedValue;

                        DateTime datConvertedValue_1;
                        datConvertedValue_1 = mFrame.DepreciationGrid.GetDateLastDepr(intRunIndex);
                        mDepreciationsSeq[intRunIndex].LastDeprDate = datConvertedValue_1;

                        DateTime datConvertedValue_2;
                        datConvertedValue_2 = mFrame.DepreciationGrid.GetRetirementDate(intRunIndex);
                        mDepreciationsSeq[intRunIndex].RetirementDate = datConvertedValue_2;

                        // The useful life from the grid is split into years and months and stored
                        // as shorts.
                        mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.PeriodInYears = (short)mFrame.DepreciationGrid.GetLifeYears(intRunIndex);
                        mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.PeriodInMonths = (short)mFrame.DepreciationGrid.GetLifeMonths(intRunIndex);

                        // CalculateResidualLife is treated as a month count and split into whole
                        // years and the leftover months. For example, 30 gives ResPeriodInYears 2
                        // and ResPeriodInMonths 6.
                        int intResidualLife = CalculateResidualLife(intRunIndex);
                        int intResidualPeriodInYears = intResidualLife / 12;
                        intResidualLife = intResidualLife % 12;
                        mDepreciationsSeq[intRunIndex].ResPeriodInYears = (short)intResidualPeriodInYears;
                        mDepreciationsSeq[intRunIndex].ResPeriodInMonths = (short)intResidualLife;


                        // A blank useful-life OID string for this area clears the OID. Otherwise
                        // the untrimmed string is stored.
                        if (!string.IsNullOrEmpty(mUsefullLifeOID.Strings[intRunIndex].Trim()))
                        {
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.OidUsefullLife = mUsefullLifeOID.Strings[intRunIndex];
                        }
                        else
                        {
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ClearOidUsefullLife();
                        }

                        // An empty method cell clears the method OID and sets the percent to 0.
                        if (mFrame.DepreciationGrid.IsDeprMethodEmpty(intRunIndex))
                        {
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepreciationMethodOid = "";
                            System.Decimal tempDecimal2;
                            tempDecimal2 = 0;
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepreciationPercent = tempDecimal2;
                        }
                        else
                        {
                            try
                            {
                                // The displayed method name is resolved through the combo box list
                                // built for this area, and its ObjectID is stored. The percent and
                                // fixed amount are read only after the lookup succeeds.
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepreciationMethodOid = InitDepreciationComboBox(intRunIndex).GetObject(mFrame.DepreciationGrid.GetDeprMethod(intRunIndex)).ObjectID;

                                decimal decConvertedValue_3;
                                decConvertedValue_3 = mFrame.DepreciationGrid.GetDeprPercent(intRunIndex);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepreciationPercent = decConvertedValue_3;

                                decimal decConvertedValue_4;
                                decConvertedValue_4 = mFrame.DepreciationGrid.GetFixDeprAmount(intRunIndex);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.FixDeprAmount = decConvertedValue_4;
                            }
                            catch (VException)
                            {
                                // When a method name cannot be resolved, the user sees a message
                                // built from template 4 of mMessages with the grid text and the
                                // area header. The method OID and percent are then reset, and the
                                // rest of the area is still written.
                                string strShowMessage;
                                string strGridValue;
                                string strName;
                                strGridValue = mFrame.DepreciationGrid.GetDeprMethod(intRunIndex);
                                strName = mFrame.DepreciationGrid.GetHeaderText(intRunIndex);

                                strShowMessage = string.Format(mMessages.Strings[4], strGridValue, strName);
                                VarCom10.TVMessageDialog.ShowMessage(strShowMessage);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepreciationMethodOid = string.Empty;
                                System.Decimal tempDecimal4;
                                tempDecimal4 = 0;
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepreciationPercent = tempDecimal4;
                            }
                        }

                        // The shift factor is copied for every area, whatever the method.
                        decimal decConvertedValue_5;
                        decConvertedValue_5 = mFrame.DepreciationGrid.GetFactorForShift(intRunIndex);
                        mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ShiftFactor = decConvertedValue_5;
                        System.Decimal tempDecimal6;
                        tempDecimal6 = 0;
                        // PerfInUnits and ResidualUnits start at 0. They are overwritten only for
                        // performance-type methods, so areas with any other method always save 0
                        // here.
                        mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.PerfInUnits = tempDecimal6;

                        System.Decimal tempDecimal8;
                        tempDecimal8 = 0;
                        mDepreciationsSeq[intRunIndex].ResidualUnits = tempDecimal8;
                        // Performance units apply only when the company uses performance
                        // depreciation and the area has a depreciation method. The method's type
                        // is then checked through the controller's cached method.
                        if (mCompanyWithPerformance && mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.HasDepreciationMethod)
                        {

                            CalculationMethod tempData;
                            // The method is looked up by the OID just written above. ReloadImpl
                            // clears this cache.
                            tempData = mController.GetCachedMethod(mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepreciationMethodOid);

                            if (tempData.HasDepreciationSpecificData && tempData.CalculationMethodShortObject.DepreciationType == DepreciationTypeEnum.Performance)
                            {

                                decimal decConvertedValue_7;
                                decConvertedValue_7 = mFrame.DepreciationGrid.GetPerformance(intRunIndex);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.PerfInUnits = decConvertedValue_7;

                                decimal decConvertedValue_6;
                                decConvertedValue_6 = mFrame.DepreciationGrid.GetResUnits(intRunIndex);
                                // The stored residual units are the grid's residual units plus
                                // this area's entry of mPerfUnits, added as VFixed values. For
                                // example, grid 40 plus 10 stored units gives 50. The VFixed
                                // temporary is disposed after use.
                                using (VFixed sPerfUnits = new VFixed(mPerfUnits[intRunIndex]))
                                {
                                    decimal decConvertedValue_8;
                                    decConvertedValue_8 = (decConvertedValue_6 + sPerfUnits).ToDecimal();
                                    mDepreciationsSeq[intRunIndex].ResidualUnits = decConvertedValue_8;

                                }
                            }
                        }



                        // The special depreciation method follows the same pattern as the normal
                        // one: empty clears the OID and percent, and a name that cannot be
                        // resolved shows message template 4 and clears them.
                        if (mFrame.DepreciationGrid.IsSpecDeprMethodEmpty(intRunIndex))
                        {
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.SpecDepreciationMethodOid = "";
                            System.Decimal tempDecimal10;
                            tempDecimal10 = 0;
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.SpecDepreciationPercent = tempDecimal10;
                        }
                        else
                        {
                            try
                            {
                                // SpecDeprStartDate is read only when the special method resolves,
                                // so in the empty and failure branches it keeps its previous
                                // value.
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.SpecDepreciationMethodOid = InitSpecDepreciationComboBox(intRunIndex).GetObject(mFrame.DepreciationGrid.GetSpecDeprMethod(intRunIndex)).ObjectID;

                                decimal decConvertedValue_9;
                                decConvertedValue_9 = mFrame.DepreciationGrid.GetSpecDeprPercent(intRunIndex);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.SpecDepreciationPercent = decConvertedValue_9;

                                DateTime datConvertedValue_3;
                                datConvertedValue_3 = mFrame.DepreciationGrid.GetDateSpecDeprStart(intRunIndex);
                                mDepreciationsSeq[intRunIndex].SpecDeprStartDate = datConvertedValue_3;
                            }
                            catch (VException)
                            {
                                string strShowMessage;
                                string strGridValue;
                                string strName;
                                strGridValue = mFrame.DepreciationGrid.GetSpecDeprMethod(intRunIndex);
                                strName = mFrame.DepreciationGrid.GetHeaderText(intRunIndex);

                                strShowMessage = string.Format(mMessages.Strings[4], strGridValue, strName);
                                VarCom10.TVMessageDialog.ShowMessage(strShowMessage);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.SpecDepreciationMethodOid = string.Empty;
                                System.Decimal tempDecimal14;
                                tempDecimal14 = 0;
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.SpecDepreciationPercent = tempDecimal14;
                            }
                        }

                        // The below-zero flag and the residual value are copied directly for each
                        // area.
                        mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepBelowZero = mFrame.DepreciationGrid.GetDeprZero(intRunIndex);

                        decimal decConvertedValue_10;
                        decConvertedValue_10 = mFrame.DepreciationGrid.GetResValue(intRunIndex);
                        mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.DepResValue = decConvertedValue_10;

                        // An empty replacement index clears it. An index name that cannot be
                        // resolved shows message template 11 with the grid text and area header,
                        // then clears the index.
                        if (mFrame.DepreciationGrid.IsReplIndEmpty(intRunIndex))
                        {
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ReplacementIndex = null;
                        }
                        else
                        {
                            try
                            {
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ReplacementIndex = mReplacementIndexSeriesStringList.GetObject(mFrame.DepreciationGrid.GetReplInd(intRunIndex));
                            }
                            catch (VException)
                            {
                                string strShowMessage;
                                string strGridValue;
                                string strName;
                                strGridValue = mFrame.DepreciationGrid.GetReplInd(intRunIndex);
                                strName = mFrame.DepreciationGrid.GetHeaderText(intRunIndex);

                                strShowMessage = string.Format(mMessages.Strings[11], strGridValue, strName);
                                VarCom10.TVMessageDialog.ShowMessage(strShowMessage);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ReplacementIndex = null;
                            }
                        }

                        // The imputed interest method works like the depreciation method: empty or
                        // unresolved clears the OID and sets the percent to 0. The unresolved case
                        // reuses message template 4.
                        if (mFrame.DepreciationGrid.IsInterestMethodEmpty(intRunIndex))
                        {
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ImputedInterestMethodOid = "";
                            System.Decimal tempDecimal24;
                            tempDecimal24 = 0;
                            mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ImputedInterestPercent = tempDecimal24;
                        }
                        else
                        {
                            try
                            {
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ImputedInterestMethodOid = InitImputedInterestComboBox(intRunIndex).GetObject(mFrame.DepreciationGrid.GetInterestMethod(intRunIndex)).ObjectID;

                                decimal decConvertedValue_11;
                                decConvertedValue_11 = mFrame.DepreciationGrid.GetInterestPercent(intRunIndex);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ImputedInterestPercent = decConvertedValue_11;
                            }
                            catch (VException)
                            {
                                string strShowMessage;
                                string strGridValue;
                                string strName;
                                strGridValue = mFrame.DepreciationGrid.GetInterestMethod(intRunIndex);
                                strName = mFrame.DepreciationGrid.GetHeaderText(intRunIndex);

                                strShowMessage = string.Format(mMessages.Strings[4], strGridValue, strName);
                                VarCom10.TVMessageDialog.ShowMessage(strShowMessage);
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ImputedInterestMethodOid = "";
                                System.Decimal tempDecimal30;
                                tempDecimal30 = 0;
                                mDepreciationsSeq[intRunIndex].FixedAssetGroupArea.ImputedInterestPercent = tempDecimal30;
                            }
                        }

                        // The processing date and the interruption from/to dates are copied
                        // without being checked against each other.
                        DateTime datConvertedValue_4;
                        datConvertedValue_4 = mFrame.DepreciationGrid.GetProcessingDate(intRunIndex);
                        mDepreciationsSeq[intRunIndex].ProcessingDate = datConvertedValue_4;

                        DateTime datConvertedValue_5;
                        datConvertedValue_5 = mFrame.DepreciationGrid.GetDeprInterruptFrom(intRunIndex);
                        mDepreciationsSeq[intRunIndex].InterruptDeprFromDate = datConvertedValue_5;

                        DateTime datConvertedValue_6;
                        datConvertedValue_6 = mFrame.DepreciationGrid.GetDeprInterruptTo(intRunIndex);
                        mDepreciationsSeq[intRunIndex].InterruptDeprToDate = datConvertedValue_6;

                        //********************
                        // filling FixedAssetGroup.Area
                        //********************

                        decimal decConvertedValue_12;
                        // These amounts are read from DepreciationAmountsGrid rather than
                        // DepreciationGrid, at the same area index.
                        decConvertedValue_12 = mFrame.DepreciationAmountsGrid.GetReplValue(intRunIndex);
                        mDepreciationsSeq[intRunIndex].ReplValue = decConvertedValue_12;

                        decimal decConvertedValue_15;
                        decConvertedValue_15 = mFrame.DepreciationAmountsGrid.GetHistAcquValue(intRunIndex);
                        mDepreciationsSeq[intRunIndex].HistAcquValue = decConvertedValue_15;

                        decimal decConvertedValue_18;
                        decConvertedValue_18 = mFrame.DepreciationAmountsGrid.GetAcquValue(intRunIndex);
                        mDepreciationsSeq[intRunIndex].AcqusitionValue = decConvertedValue_18;

                        decimal decConvertedValue_19;
                        decConvertedValue_19 = mFrame.DepreciationAmountsGrid.GetNetBookValue(intRunIndex);
                        mDepreciationsSeq[intRunIndex].NetBookValue = decConvertedValue_19;

                        // TaxAcquValue is reset to 0 for every area. Only the area whose index
                        // equals mColBalanceSheet, in a jurisdiction that uses a tax acquisition
                        // value, gets the grid's value.
                        System.Decimal tempDecimal31;
                        tempDecimal31 = 0;
                        mDepreciationsSeq[intRunIndex].TaxAcquValue = tempDecimal31;

                        if (mStateHelper.GetJurisdiction().UsesTaxAcquisitionValue && intRunIndex == mColBalanceSheet)
                        {
                            decimal decConvertedValue_17;
                            decConvertedValue_17 = mFrame.DepreciationAmountsGrid.GetTaxAcquValue(intRunIndex);
                            mDepreciationsSeq[intRunIndex].TaxAcquValue = decConvertedValue_17;
                        }
                        //Retrieved run: ************** new pattern for depreciation data **************
                    }

                    //*******************
                    //Fill analysis code splits
                    //******************
                    tempDetailData.FixedAssetCommona.AnalysisCodes = mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);
                    // Analysis codes are always taken from their grid. The split list is updated
                    // only when mSplitAnalysisCodesSeq exists, and it is assigned to
                    // AnalysisSplitList even when it is null.
                    if (mSplitAnalysisCodesSeq != null)
                    {
                        // The in-place editor of the split grid is closed first, so the cell
                        // values read below come with editing switched off.
                        mFrame.AnalysisCodeSplitGrid.HideInplaceEdit();
                        mFrame.AnalysisCodeSplitGrid.EditorMode = false;

                        //Remove all analysis code splits with empty analysis code string
                        for (int intRunIndex = mSplitAnalysisCodesSeq.Count - 1; intRunIndex >= 0; intRunIndex--)
                        {
                            // Splits whose code cell in column 1 is blank are removed from the
                            // last row down, through selection and RemoveAnalysisCodeSplitAction,
                            // the same way as cost centres.
                            if (string.IsNullOrEmpty(mFrame.AnalysisCodeSplitGrid.GetCellValueAsString(1, intRunIndex)))
                            {
                                mFrame.AnalysisCodeSplitGrid.SelectRow(intRunIndex);
                                RemoveAnalysisCodeSplitAction();
                            }
                        }

                        //Needed to check percent sum
                        for (int intRunIndex = 0; intRunIndex < mSplitAnalysisCodesSeq.Count; ++intRunIndex)
                        {
                            // The code and the integer share are written back onto each remaining
                            // split, for example a share cell of 50 becomes 50m.
                            mSplitAnalysisCodesSeq[intRunIndex].AnalysisCode = mFrame.AnalysisCodeSplitGrid.GetCellValueAsVString(1, intRunIndex).ToString();
                            decimal decConvertedValue;
                            decConvertedValue = (decimal)mFrame.AnalysisCodeSplitGrid.GetCellValueAsInt(2, intRunIndex);
                            mSplitAnalysisCodesSeq[intRunIndex].Share = decConvertedValue;


                        }
                    }
                    tempDetailData.AnalysisSplitList = mSplitAnalysisCodesSeq;

                    //***************************
                    //Set additional textlist
                    //***************************
                    tempShortData.AdditionalTexts = new List<AdditionalText>();
                    // Additional texts are rebuilt from the text grid. Rows that are blank after
                    // trimming are skipped, and kept rows are stored untrimmed.
                    for (int textIndex = 0; textIndex < mFrame.TextGrid.GetRowCount(); textIndex++)
                    {
                        if (!string.IsNullOrEmpty(mFrame.TextGrid.GetCellValueAsString(0, textIndex).Trim()))
                        {
                            AdditionalText tempAdditionalText = new AdditionalText();
                            tempAdditionalText.AddText = mFrame.TextGrid.GetCellValueAsString(0, textIndex);
                            tempShortData.AdditionalTexts.Add(tempAdditionalText);
                        }
                    }
                    // A new list of the same area objects is stored, so later Add or Remove calls
                    // on mDepreciationsSeq do not change FixedAssetAreasList.
                    tempDetailData.FixedAssetAreasList = new List<FixedAssetArea>(mDepreciationsSeq);

                    // The retirement flag on mShadowBo follows whether the short data's
                    // RetirementDate is a non-empty date. This method does not set that date
                    // itself.
                    if (!VCostingHelper.MAWrapperHelper.IsEmptyDate(tempShortData.RetirementDate))
                    {
                        mShadowBo.IsRetierment = true;
                    }
                    else
                    {
                        mShadowBo.IsRetierment = false;
                    }

                    //*******************
                    //Create new fixed asset
                    //******************
                    mBo = new FixedAsset(mShadowBo);

                    //********************
                    //Update list in area
                    //********************
                    mDataSource.SetSelectedBo(mBo);
                    // A linked addition detail state, if present, reloads after the new mBo has
                    // been made the selected object, so it reads the updated asset.
                    if (mFixedAssetAdditionDetailState != null)
                    {
                        mFixedAssetAdditionDetailState.ReloadBoFromDetail();
                    }
                }
            }
            finally
            {
                // The wait cursor is disposed on every path out of the try block, including
                // exceptions.
                if (lWaitCursor != null)
                    lWaitCursor.Dispose();
            }

        }

        #endregion

		/// <summary>
		/// Initializes this state: e.g. the unique state type O_INITIALIZE for a state of type
		/// VCombinedState.
		/// </summary>
        public override void Initialize()
        {

            //setze die richtigen Dof und Bo-Parameter in das Detail - Window
            mFrame.SetState(this);

            //**************
            //script add, Add supplier not called by enabled
            //**************
            mFrame.AddSupplierAction.Enabled = true;

            // The add actions are enabled up front. UpdateActions later ties them to whether this
            // is the current state.
            mFrame.AddCostCentreAction.Enabled = true;

            mFrame.AddInsuranceAction.Enabled = true;
            //**************


            CheckCompany();

            //***************************
            //Sandclock cursor starts
            //***************************
            VarCom10.VWaitCursor lWaitCursor = new VarCom10.VWaitCursor();


            // The wait cursor covers loading, filling and the action update. The finally block
            // disposes it even when InitFromGroupAndTransaction rethrows.
            try
            {
                mBo = mDataSource.GetSelected();
                // Only stored objects are reloaded. A load failure is passed to
                // GeneralExceptionHandler and the method goes on with whatever mBo holds at that
                // point.
                if (mBo.IsNew() == false)
                {
                    try
                    {
                        if (mIsHistory == true)
                        {
                            // In history mode mBo is replaced by the history object fetched
                            // through the ObjectID of its short data, rather than reloaded in
                            // place.
                            mBo = FixedAsset.GetFixedAssetHistory(mBo.FixedAssetShort.ObjectID);
                        }
                        else
                        {
                            mBo.Reload();
                        }

                        // GetParent runs for both history and current objects, inside the same
                        // VException handling.
                        mBo.GetParent();
                    }
                    catch (VException exception)
                    {
                        this.GeneralExceptionHandler(exception);
                    }
                    // After loading, the changed flag is cleared, so RetrieveData does not write
                    // the form back until the user edits something.
                    SetChanged(false);
                }

                // The document controller gets the loaded object before the frame is refreshed, so
                // the refresh reflects that object.
                mDocumentController.SetBoInterface(mBo);
                mFrame.Refresh();

                // A new, non-history asset opens on the general tab with the valid-from date
                // disabled and gets its initial values from the account group and transaction.
                if (mBo.IsNew() && mIsHistory == false)
                {
                    mFrame.PageControl1.ActivePage = mFrame.GeneralTabSheet;

                    // Disabling the field keeps a new asset's valid-from date from being entered
                    // on this form.
                    mFrame.ValidFromDateField.Enabled = false;
                    //Script add for automatic group and Subsidy
                    //*******************
                    //Fill initial setup from accountgroup and lasttransactionfrom
                    //*******************
                    try
                    {
                        InitFromGroupAndTransaction();
                    }
                    catch (VException exception)
                    {
                        this.GeneralExceptionHandler(exception);
                        // Unlike the load errors above, a failure here is handled and then
                        // rethrown. The steps after it, including the shadow copy and FillData,
                        // are then skipped.
                        throw;
                    }
                }
                else
                {
                    // For stored or history assets, whether the code can be edited comes from the
                    // asset accounting setup, and the valid-from date can be edited only outside
                    // history mode.
                    mFrame.CodeEdit.Enabled = mStateHelper.GetAssetaccountingSetup().AssetCodeChangable;
                    //*********
                    //SetBo: Use commonpart of history
                    //*********
                    mFrame.ValidFromDateField.Enabled = (mIsHistory == false);
                }

                //*******************
                //Create shadoe object as a copy of bo to get no overwritten data on object changed
                //*******************
                mShadowBo = new FixedAsset(mBo);

                //*******************
                //Fill data
                //*******************
                FillData();


                //**********
                //Build up excel file with all important information, Base for filename
				//**********
				string strTitle = mStateHelper.GetCompanyShort().ShortName;
				// The export title is the company short name, the asset code and the short name,
				// separated by six spaces each, and is attached to both grids for their Excel
				// export.
				strTitle += "      "+mFrame.CodeEdit.Text + "      " + mFrame.ShortNameEdit.Text;
				mFrame.DepreciationGrid.AdditionalExcelInfo = strTitle;
				mFrame.DepreciationAmountsGrid.AdditionalExcelInfo = strTitle;

                // Actions are recalculated last, once mBo, mShadowBo and the filled lists are in
                // place.
                mDocumentController.UpdateActions();
            }
            finally
            {
                // Same disposal rule as in RetrieveData: the cursor goes away on success and on
                // failure.
                if (lWaitCursor != null)
                    lWaitCursor.Dispose();
            }
        }



		//Method: Update_Actions
		//------------------------------------------------------------------------------------
		public override void UpdateActions()
        {

            //'script add
            mFrame.AddSupplierAction.Enabled = this.IsCurrentState();
            // Each add action depends only on whether this is the current state. Each remove
            // action also needs a non-null, non-empty list, so an empty grid never offers removal.
            mFrame.RemoveSupplierAction.Enabled = IsCurrentState() && (mSupplierAccountsSeq != null) && (mSupplierAccountsSeq.Count > 0);

            mFrame.AddCostCentreAction.Enabled = this.IsCurrentState();
            mFrame.RemoveCostCentreAction.Enabled = IsCurrentState() && (mCostCentresSeq != null) && (mCostCentresSeq.Count > 0);

            mFrame.AddInsuranceAction.Enabled = this.IsCurrentState();
            mFrame.RemoveInsuranceAction.Enabled = IsCurrentState() && (mInsurancesSeq != null) && (mInsurancesSeq.Count > 0);

            mFrame.AddAnalysisCodeSplitAction.Enabled = this.IsCurrentState();
            mFrame.RemoveAnalysisCodeSplitAction.Enabled = IsCurrentState() && (mSplitAnalysisCodesSeq != null) && (mSplitAnalysisCodesSeq.Count > 0);
        } //Method: Update_Actions



		//Method: Is_Deleteable
		//------------------------------------------------------------------------------------
		/// <returns> boolean </returns>
		public override bool IsDeleteable()
        {
            bool tempIsDeletable;
            // The first history item can never be deleted. Every other case can be deleted only
            // when the object is already stored and the controller reports the OPEN state. For
            // example, a new asset in an OPEN controller is not deletable.
            if ((mIsHistory == true && this.IsFirstItem()) == false)
            {
                if ((this.IsBoNew() == false && this.mController.GetType() == FixedAssetController.State.OPEN))
                {
                    tempIsDeletable = true;
                }
                else
                {
                    tempIsDeletable = false;
                }
            }
            else
            {
            tempIsDeletable = false;
            };
            return tempIsDeletable;
        } //Method: Is_Deleteable
		//Method: Is_Reloadable
		//------------------------------------------------------------------------------------
		/// <returns> boolean </returns>
		public override bool IsReloadable()
        {
            bool tempIsReloadable;
            // Only stored objects can be reloaded, since a new object has nothing to reload from.
            tempIsReloadable = (this.IsBoNew() == false);
            return tempIsReloadable;
        } //Method: Is_Reloadable

		//Method: Reload_Impl
		//------------------------------------------------------------------------------------
		public override void ReloadImpl()
        {
            VarCom10.VWaitCursor lWaitCursor = new VarCom10.VWaitCursor();
            try
            {
                // ForceReload refreshes the business object. The company short data is then
                // replaced by a fresh CompanyShort, the quantity units are reloaded, the
                // controller caches (including the method cache used by RetrieveData) are cleared,
                // and the method string lists are rebuilt.
                mBo.ForceReload();
                CompanyShort tempCompanyShort = new CompanyShort();
                mStateHelper.SetCompanyShort(tempCompanyShort);
                mFrame.QuantityUnitComboBox.Reload();
                mController.ClearCaches();
                CreateMethodStringlists();
            }
            finally
            {
                if (lWaitCursor != null)
                    lWaitCursor.Dispose();
            }
        } //Method: Reload_Impl

		//Method: Is_Printable
		//------------------------------------------------------------------------------------
		/// <returns> boolean </returns>
		public override bool IsPrintable()
        {
            bool tempIsPrintable;
            // Printing needs a stored object and is never offered in history mode.
            tempIsPrintable = this.IsBoNew() == false && mIsHistory == false;
            return tempIsPrintable;
        } //Method: Is_Printable
    }
}
