/*
 * Shows the depreciation journal of the selected fixed asset for one depreciation area and a span
 * of financial-year periods, as eight two-column grids whose column 0 holds translated row labels
 * and column 1 the values. The constructor builds and translates the label lists. Initialize binds
 * the frame, lets CheckCompany rebuild the area, year and period choices for the current company,
 * reloads the asset, fetches a DepreciationJournal and calls FillData to copy it into the grids.
 * The combo-box handlers cascade from year to period and end in Reload, while the format and
 * formatter callbacks style column 1 of the grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using VWE.Framework.Base;
using VarCom10;
using BaseWrapper;
using VAssetAccountingStringLists;
using VAssetaccountingSetup;
using AssetAccountingWrapper;
using System.Windows.Forms;

namespace VFixedAsset
{
	/// <summary>
	/// A read-only detail state: it reports itself neither deletable nor printable, and
	/// RetrieveData and ReloadImpl are empty, so values only flow from the journal into the frame.
	/// </summary>
	public class FixedAssetJournalState : VNewDetailState< FixedAsset, FATransactionFromAccounting >
	{
		/// <summary>
		/// Public static and not readonly, so it can be reassigned; GetId returns whatever it holds
		/// at the time of the call.
		/// </summary>
		public static string STATE_ID = "FixedAssetJournalState";
		
        /// <summary>
        /// Its grids and combo boxes are filled by this state, and its DetailTranslator is also the
        /// translator used for the row labels, so this field must be set before GetTranslator is
        /// called.
        /// </summary>
        private TVFixedAssetJournalFrame mFrame;
        private FixedAssetBaseController mController;
        /// <summary>
        /// Holds the company and a date for CheckCompany and resolves the financial year to
        /// preselect from them.
        /// </summary>
        private VAssetaccountingStateHelper mStateHelper;
        /// <summary>
        /// These three lists are bound as combo-box items; they stay null until CheckCompany or
        /// FinancialYearComboBoxChange builds them, and each rebuild disposes the previous list
        /// first.
        /// </summary>
        private DepreciationAreaStringList mDepreciationAreaStringList;
        private FAFinancialYearStringList mFinancialYearStringList;
        private FAFinancialYearPeriodStringList mFinancialYearPeriodStringList;
        /// <summary>
        /// Fetched in Initialize and read by FillData, so FillData depends on Initialize having set
        /// it.
        /// </summary>
        private DepreciationJournal mDepreciationJournal;
        /// <summary>
        /// Row labels per grid, as SetRowHeaders maps them: G1 acquisition value, G2 net book
        /// value, G3 base for depreciation, G4 depreciation, G5 interest, G6 full disposal, G7
        /// depreciation base, G8 grant. Their order must match the row indices FillData writes.
        /// </summary>
        private TTntStringList mG1Names;
        private TTntStringList mG2Names;
        private TTntStringList mG3Names;
        private TTntStringList mG4Names;
        private TTntStringList mG5Names;
        private TTntStringList mG6Names;
        private TTntStringList mG7Names;
        private TTntStringList mG8Names;
        
		/// <summary>
		/// Builds the label lists and writes the translated labels into column 0 of the grids; no
		/// data is loaded until Initialize runs.
		/// </summary>
		public FixedAssetJournalState( TVFixedAssetJournalFrame frame,
                                       FixedAssetBaseController controller,
                                       DataSource< FixedAsset, FATransactionFromAccounting > transactionLines )
			: base( controller, transactionLines )
		{
            // Assigned first because GetTranslator reads mFrame.DetailTranslator, which the
            // registration below needs.
            mFrame = frame;
            mController = controller;
            mDepreciationAreaStringList = null;
            mFinancialYearStringList = null;
            mFinancialYearPeriodStringList = null;
            
            try
            {
                mStateHelper = new VAssetaccountingStateHelper();
                // Label order is the row order: for example "Transfer" is row 3, which FillData
                // fills with AcqValue_AssetTransfer.
                mG1Names            = new TTntStringList();
                mG1Names.Add( "Beginning of Year" );
                mG1Names.Add( "Addition" );
                mG1Names.Add( "Disposal" );
                mG1Names.Add( "Transfer" );
                mG1Names.Add( "End of Period" );
                mG2Names            = new TTntStringList();
                mG2Names.Add( "Beginning of Year" );
                mG2Names.Add( "End of Period" );
                mG3Names            = new TTntStringList();
                mG3Names.Add( "Beginning of Year" );
                mG3Names.Add( "End of Period" );
                mG4Names            = new TTntStringList();
                mG4Names.Add( "Beginning of Year" );
                mG4Names.Add( "Autom. Depreciation" );
                mG4Names.Add( "Manual Depreciation" );
                mG4Names.Add( "Autom. Special Depreciation" );
                mG4Names.Add( "Manual Special Depreciation" );
                mG4Names.Add( "Write-down to Current Value" );
                mG4Names.Add( "Write-up" );
                mG4Names.Add( "Transfer Depreciation" );
                mG4Names.Add( "Disposal Depreciation" );
                mG4Names.Add( "End of Period" );
                mG5Names            = new TTntStringList();
                mG5Names.Add( "Beginning of Year" );
                mG5Names.Add( "Interest" );
                mG5Names.Add( "End of Period" );
                mG6Names            = new TTntStringList();
                mG6Names.Add( "Disposal Date" );
                mG6Names.Add( "Disposal Residual Value" );
                mG6Names.Add( "Sales Value" );
                mG6Names.Add( "Expense" );
                mG6Names.Add( "Revenue" );
                mG7Names            = new TTntStringList();
                mG7Names.Add( "Usefull Life" );
                mG7Names.Add( "Remaining Life" );
                mG7Names.Add( "Depreciation Type" );
                mG7Names.Add( "Depreciation Rate" );
                mG7Names.Add( "Special Depreciation Type" );
                mG7Names.Add( "Special Depreciation Rate" );
                mG7Names.Add( "Interest Calculation Type" );
                mG7Names.Add( "Interest Rate" );
                mG8Names            = new TTntStringList();
                mG8Names.Add( "Beginning of Year" );
                mG8Names.Add( "Grant" );
                mG8Names.Add( "End of Period" );
                // Each list is registered under its own name, and Execute applies the translations
                // before SetRowHeaders copies the labels into the grids.
                GetTranslator().Register( mG1Names, "G1Names" );
                GetTranslator().Register( mG2Names, "G2Names" );
                GetTranslator().Register( mG3Names, "G3Names" );
                GetTranslator().Register( mG4Names, "G4Names" );
                GetTranslator().Register( mG5Names, "G5Names" );
                GetTranslator().Register( mG6Names, "G6Names" );
                GetTranslator().Register( mG7Names, "G7Names" );
                GetTranslator().Register( mG8Names, "G8Names" );
                GetTranslator().Execute();
                SetRowHeaders();
            }
            catch
            {
                // Calls base.Dispose directly rather than the override, so ReleaseResources does
                // not run on a partly built state; the exception is then rethrown to the caller.
                base.Dispose( true );
                throw;
            }
        }
        
        /// <summary>
        /// Unbinds the frame from this state and disposes each owned list; the as IDisposable
        /// checks turn a field that is still null, such as a list CheckCompany never built, into a
        /// skip.
        /// </summary>
        private void ReleaseResources()
		{
            mFrame.SetState( null );
            
            IDisposable dispose;
            dispose = mStateHelper as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mDepreciationAreaStringList as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mFinancialYearStringList as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mFinancialYearPeriodStringList as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mG1Names as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mG2Names as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mG3Names as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mG4Names as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mG5Names as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mG6Names as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mG7Names as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
            dispose = mG8Names as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
		}

        
        /// <summary>
        /// The frame's translator is shared, so labels registered here are translated together with
        /// the rest of the frame.
        /// </summary>
        public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}

        public override string GetId()
		{
			return STATE_ID;
		}
        
        /// <summary>
        /// Finds the asset's area that belongs to the depreciation area selected in the combo box,
        /// then writes the journal values and that area's depreciation settings into column 1 of
        /// every grid.
        /// </summary>
        public override void FillData()
		{
            // The guard lives for the whole fill and is disposed in the finally block, including
            // on the early return when no area matches.
            VarCom10.Guard guardFillData = new VarCom10.Guard( mDocumentController );
            try
            {
                // The labels are written again on every fill, not only in the constructor.
                SetRowHeaders();
                FixedAssetShortData shortData = mBo.FixedAssetShort.FixedAssetShortData;
                FixedAssetData assetData = mBo.FixedAssetData;
                List<FixedAssetArea> areas = null;
                FixedAssetGroupArea groupArea = null;
                int i = 0;
                DepreciationArea selectedArea = null;
                VException e = null;

                mFrame.CodeEdit.Text = mBo.Code;
                mFrame.ShortNameEdit.Text = mBo.LocalizedShortName;

                //// Get The right information for the choosen Depreciation Area
                
                i = 0;
                try
                {
                    areas = assetData.FixedAssetAreasList;
                    // Stops at the first area whose group area points at the selected depreciation
                    // area, leaving i at its index. For example, with three areas and a match at
                    // index 1, i is 1 and areas[1] supplies the residual period below; with no
                    // match i ends at areas.Count.
                    for ( ; i < areas.Count; i++ )
                    {
                        groupArea = areas[ i ].FixedAssetGroupArea;
                        int areaIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
                        selectedArea = mDepreciationAreaStringList.GetObject( ref areaIndex );
                        if ( groupArea.DepreciationAreaOid == selectedArea.ObjectID ) break;
                    }
                }
                catch ( VException ex )
                {
                    // A VException is reported through GeneralExceptionHandler and not rethrown,
                    // so execution continues to the count check.
                    e = ex;
                    GeneralExceptionHandler( e );
                }
                // No matching area: the grids keep whatever they showed before and nothing is
                // written.
                if ( i >= areas.Count ) 
                {
                    NetHelpers.delVec( ref areas );
                    return;
                }
        
                //// Fill the Fixed Asset journal
        
				mFrame.AcquisitionValueGrid.SetCellValue( 1, 0, mDepreciationJournal.AcqValue_BegOfYear );
				mFrame.AcquisitionValueGrid.SetCellValue( 1, 1, mDepreciationJournal.AcqValue_Addition );
				mFrame.AcquisitionValueGrid.SetCellValue( 1, 2, mDepreciationJournal.AcqValue_Disposal );
				mFrame.AcquisitionValueGrid.SetCellValue( 1, 3, mDepreciationJournal.AcqValue_AssetTransfer );
				mFrame.AcquisitionValueGrid.SetCellValue( 1, 4, mDepreciationJournal.AcqValue_EndOfPeriod );
				// Clearing the selection and setting CurrentCell to null, repeated after each
				// grid, leaves no cell highlighted once the values are in.
				mFrame.AcquisitionValueGrid.ClearSelection();
				mFrame.AcquisitionValueGrid.CurrentCell = null;
				
				mFrame.NetBookValueGrid.SetCellValue( 1, 0, mDepreciationJournal.NetBookValue_BegOfYear );
				mFrame.NetBookValueGrid.SetCellValue( 1, 1, mDepreciationJournal.NetBookValue_EndOfPeriod );
				mFrame.NetBookValueGrid.ClearSelection();
				mFrame.NetBookValueGrid.CurrentCell = null;
				
				mFrame.BaseForDeprGrid.SetCellValue( 1, 0, mDepreciationJournal.BaseForDepr_BegOfYear );
				mFrame.BaseForDeprGrid.SetCellValue( 1, 1, mDepreciationJournal.BaseForDepr_EndOfPeriod );
				mFrame.BaseForDeprGrid.ClearSelection();
				mFrame.BaseForDeprGrid.CurrentCell = null;
				
				mFrame.GrantGrid.SetCellValue( 1, 0, mDepreciationJournal.Grant_BegOfYear );
				mFrame.GrantGrid.SetCellValue( 1, 1, mDepreciationJournal.Grant_Value );
				mFrame.GrantGrid.SetCellValue( 1, 2, mDepreciationJournal.Grant_EndOfPeriod );
				mFrame.GrantGrid.ClearSelection();
				mFrame.GrantGrid.CurrentCell = null;
				
				mFrame.DepreciationGrid.SetCellValue( 1, 0, mDepreciationJournal.DeprValue_DeprBegOfYear );
				mFrame.DepreciationGrid.SetCellValue( 1, 1, mDepreciationJournal.DeprValue_AutomDepr );
				mFrame.DepreciationGrid.SetCellValue( 1, 2, mDepreciationJournal.DeprValue_ManualDepr );
				mFrame.DepreciationGrid.SetCellValue( 1, 3, mDepreciationJournal.DeprValue_AutomSpecDepr );
				mFrame.DepreciationGrid.SetCellValue( 1, 4, mDepreciationJournal.DeprValue_ManualSpecDepr );
				mFrame.DepreciationGrid.SetCellValue( 1, 5, mDepreciationJournal.DeprValue_WriteDown );
				mFrame.DepreciationGrid.SetCellValue( 1, 6, mDepreciationJournal.DeprValue_WriteUp );
				mFrame.DepreciationGrid.SetCellValue( 1, 7, mDepreciationJournal.DeprValue_Transfer );
				mFrame.DepreciationGrid.SetCellValue( 1, 8, mDepreciationJournal.DeprValue_Disposal );
				mFrame.DepreciationGrid.SetCellValue( 1, 9, mDepreciationJournal.DeprValue_DeprEndOfPeriod );
				mFrame.DepreciationGrid.ClearSelection();
				mFrame.DepreciationGrid.CurrentCell = null;
				
				mFrame.InterestGrid.SetCellValue( 1, 0, mDepreciationJournal.Interests_BegOfYear );
				mFrame.InterestGrid.SetCellValue( 1, 1, mDepreciationJournal.Interests_Value );
				mFrame.InterestGrid.SetCellValue( 1, 2, mDepreciationJournal.Interests_EndOfPeriod );
				mFrame.InterestGrid.ClearSelection();
				mFrame.InterestGrid.CurrentCell = null;
				
				// Row 0 comes from the asset's short data rather than the journal;
				// FullDisposalGridGetFormat formats that row as a date and the other rows as
				// numbers.
				mFrame.FullDisposalGrid.SetCellValue( 1, 0, shortData.RetirementDate );
				mFrame.FullDisposalGrid.SetCellValue( 1, 1, mDepreciationJournal.FullDisp_NetBookValue );
				mFrame.FullDisposalGrid.SetCellValue( 1, 2, mDepreciationJournal.FullDisp_SalesValue );
				mFrame.FullDisposalGrid.SetCellValue( 1, 3, mDepreciationJournal.FullDisp_Expense );
				mFrame.FullDisposalGrid.SetCellValue( 1, 4, mDepreciationJournal.FullDisp_Revenue );
				mFrame.FullDisposalGrid.ClearSelection();
				mFrame.FullDisposalGrid.CurrentCell = null;
				
		        // Years and months are joined as text, e.g. PeriodInYears 5 and PeriodInMonths 0
		        // give "5 / 0"; row 0 uses the group area's period.
		        mFrame.DepreciationBaseGrid.SetCellValue(	1,
															0,
															groupArea.PeriodInYears.ToString() + " / " + groupArea.PeriodInMonths.ToString() );
		        // Row 1 shows the residual period of the matched asset area, areas[i], in the same
		        // "years / months" form.
		        mFrame.DepreciationBaseGrid.SetCellValue(	1,
															1,
															areas[ i ].ResPeriodInYears.ToString() + " / " + areas[ i ].ResPeriodInMonths.ToString() );
		        // A single space is shown when the group area has no method or when the method
		        // lookup throws a VException, which is swallowed.
		        string s = " ";
		        if ( groupArea.HasDepreciationMethod )
		        {
		        	try
		        	{
		        		s = CalculationMethodShort.GetCalcMethodShort( groupArea.DepreciationMethodOid ).Code;
		        	}
		        	catch ( VException )
		        	{
		        	}
		        }
		        mFrame.DepreciationBaseGrid.SetCellValue( 1, 2, s );
		        // The rate is written as a decimal; rows 3, 5 and 7 get two decimals and a " %"
		        // suffix from DepreciationBaseGridGetCellFormatter.
		        decimal d = groupArea.DepreciationPercent;
		        mFrame.DepreciationBaseGrid.SetCellValue( 1, 3, d );
		        
		        s = " " ;
		        if ( groupArea.HasSpecDepreciationMethod )
		        {
		        	try
		        	{
		        		s = CalculationMethodShort.GetCalcMethodShort( groupArea.SpecDepreciationMethodOid ).Code;
		        	}
		        	catch ( VException )
		        	{
		        	}
		        }
		        mFrame.DepreciationBaseGrid.SetCellValue( 1, 4, s );
		        d = groupArea.SpecDepreciationPercent;
		        mFrame.DepreciationBaseGrid.SetCellValue( 1, 5, d );
		
		        s = " ";
		        if ( groupArea.HasImputedInterestMethod )
		        {
		        	try
		        	{
		        		s = CalculationMethodShort.GetCalcMethodShort( groupArea.ImputedInterestMethodOid ).Code;
		        	}
		        	catch ( VException )
		        	{
		        	}
		        }
		        mFrame.DepreciationBaseGrid.SetCellValue( 1, 6, s );
		        d = groupArea.ImputedInterestPercent;
		        mFrame.DepreciationBaseGrid.SetCellValue( 1, 7, d );
		        
		        mFrame.DepreciationBaseGrid.ClearSelection();
		        mFrame.DepreciationBaseGrid.CurrentCell = null;
		        
                // The areas list is passed to NetHelpers.delVec on this path and on the early
                // return above.
                NetHelpers.delVec( ref areas );
            }
            finally
            {
                guardFillData.Dispose();
            }
        }
        
		/// <summary>
		/// Empty: the journal is read-only, so nothing is written back from the frame.
		/// </summary>
		public override void RetrieveData()
		{
		}


        /// <summary>
        /// Loads the selected asset and its journal, then fills the frame and refreshes the
        /// actions.
        /// </summary>
        public override void Initialize()
		{
            mFrame.SetState( this );
            // CheckCompany runs before the fetch below because it builds the area and period lists
            // the fetch reads.
            CheckCompany();
            
			// mBo must be set before the fetch, since its ObjectID selects the asset whose journal
			// is loaded.
			mBo = mDataSource.GetSelected(); 
			mDocumentController.SetBoInterface( mBo );
            
			mBo.Reload();
			
	        //// Fill Depreciation Journal
	        
            DateTime startDate, endDate;
	        int area;
	        try
	        {
        		// The range runs from the start of period 0 to the end of the selected period:
        		// with period 3 selected, the journal covers periods 0 through 3 of the chosen
        		// year.
        		int index = 0;
	        	index = mFrame.PeriodComboBox.SelectedIndex;
	        	endDate = mFinancialYearPeriodStringList.GetObject( ref index ).EndDate;
		        index = 0;
		        startDate = mFinancialYearPeriodStringList.GetObject( ref index ).StartDate;
		        
		        area = mFrame.DepreciationAreasComboBox.SelectedIndex;
		        // The current language's ObjectID is passed along, so the journal is requested for
		        // the language now in use.
		        mDepreciationJournal = DepreciationJournal.GetDepreciationJournal(	this.mBo.ObjectID,
		                                                                  			mDepreciationAreaStringList.GetObject( ref area ).ObjectID,
		                                                                  			startDate, endDate,
		                                                                  			LocaleManager.Instance().GetCurrentLanguage().ObjectID );
	        }
	        catch ( VException )
	        {
	        	throw;
	        }

	        // FillData needs mDepreciationJournal, so it runs only after the fetch succeeds;
	        // UpdateActions follows once the data is shown.
	        FillData();
	        mDocumentController.UpdateActions();
		}
        
        
        /// <summary>
        /// The sub-asset state is enabled only when an asset is loaded, that asset is a main asset,
        /// and the base class allows it; every other state id defers to the base.
        /// </summary>
        public override bool IsStateEnabled( int stateId )
		{
			bool isStateEnabled = base.IsStateEnabled( stateId );
			
            if ( stateId == StateNavigation.SUBASSET_STATE )
            {
				return (    mBo != null
				         && mBo.FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET
				         && isStateEnabled );
            }
            
			return isStateEnabled;
		}
        
        
        /// <summary>
        /// Creation is refused when the controller's GetType() returns 2; in every other case the
        /// base class decides.
        /// </summary>
        public override bool IsCreateable()
		{
            if ( mController.GetType() == 2 )
            {
                return false;
            }
            
			return base.IsCreateable();
		}
        
        
        public override bool IsDeleteable()
		{
			return false;
		}
        
        
		public override bool IsReloadable()
		{
			return true;
		}
        
		
		/// <summary>
		/// Empty, so this state adds no work of its own to a reload.
		/// </summary>
		public override void ReloadImpl()
		{
		}


		public override bool IsPrintable()
		{
			return false;
		}
		
		
		/// <summary>
		/// Shows the currency code of the newly selected depreciation area and reloads; a
		/// VException is reported through GeneralExceptionHandler instead of being thrown to the
		/// frame.
		/// </summary>
		public void DepreciationAreasComboBoxChange()
		{
            BaseWrapper.VException e = null;
            try
            {
                int areaIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
                DepreciationAreaShort selectedArea = mDepreciationAreaStringList.GetObject( ref areaIndex ).DepreciationAreaShortObject;

				mFrame.CurrencyEdit.Text = selectedArea.Currency.Code;

				// The wait cursor is disposed in the finally block, so it is released even when
				// Reload throws.
				VWaitCursor mcursor = new VWaitCursor();
				try
				{
					Reload();
				}
				finally
				{
					mcursor.Dispose();
				}
            }
            catch ( BaseWrapper.VException ex )
            {
                e = ex;
                GeneralExceptionHandler( e );
            }
		}
        

        /// <summary>
        /// Loads the selected financial year, rebuilds the period list for it, selects the last
        /// period and reloads through PeriodComboBoxChange.
        /// </summary>
        public void FinancialYearComboBoxChange()
		{
            BaseWrapper.VException e = null;
            try
            {
                int yearIndex = mFrame.FinancialYearComboBox.SelectedIndex;
                FAFinancialYear finYear = FAFinancialYear.GetFAFinancialYear( mFinancialYearStringList.GetObject( ref yearIndex ).ObjectID );
                if ( mFinancialYearPeriodStringList != null )
                {
                    // The old period list is owned by this state and is disposed before it is
                    // replaced.
                    mFinancialYearPeriodStringList.Dispose();
                }
                mFinancialYearPeriodStringList = new FAFinancialYearPeriodStringList( finYear, false );
                mFrame.PeriodComboBox.VItems = mFinancialYearPeriodStringList;
                // Selects the last period: with 12 periods the index is 11, and an empty list
                // gives -1.
                mFrame.PeriodComboBox.SelectedIndex = mFinancialYearPeriodStringList.Count - 1;
                // Called directly so the reload for the new period happens as part of this change.
                this.PeriodComboBoxChange();
            }
            catch ( BaseWrapper.VException ex )
            {
                e = ex;
                GeneralExceptionHandler( e );
            }
		}
        
        
        /// <summary>
        /// Reloads under a wait cursor after the period changes; a VException is reported, not
        /// rethrown.
        /// </summary>
        public void PeriodComboBoxChange()
		{
            BaseWrapper.VException e = null;
            try
            {
				VWaitCursor mcursor = new VWaitCursor();
				try
				{
					Reload();
				}
				finally
				{
					mcursor.Dispose();
				}
            }
            catch ( BaseWrapper.VException ex )
            {
                e = ex;
                GeneralExceptionHandler( e );
            }
		}
        
        
		/// <summary>
		/// Column 1 of the value grids is numeric with two decimals; for other columns both ref
		/// parameters keep the caller's values.
		/// </summary>
		public void GridGetFormat( int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			if (col == 1)
			{
				Format = VFormatType.Numeric;
				DecimalPlaces = 2;
			}
		}
		
		
		/// <summary>
		/// A bold copy of the current font is set for column 1 only, so the values stand out from
		/// the labels.
		/// </summary>
		public void GridGetCellColor( DataGridViewCellFormattingEventArgs e )
		{
			if( e.ColumnIndex == 1 )
			{
				e.CellStyle.Font = new Font( e.CellStyle.Font, FontStyle.Bold );
			}
		}


		/// <summary>
		/// In column 1, row 0 holds the retirement date and is formatted as a date; the other rows
		/// are money values with two decimals.
		/// </summary>
		public void FullDisposalGridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			if (col == 1)
			{
				if (row == 0)
				{
					Format = VFormatType.Date;
				}
				else
				{
					Format = VFormatType.Numeric;
					DecimalPlaces = 2;
				}
			}
		}
		
		
		/// <summary>
		/// Returns null for every cell, so the full-disposal grid uses its default formatting.
		/// </summary>
		public VCellFormatter FullDisposalGridGetCellFormatter( int col, int row )
		{
			VCellFormatter formatter = null;
			
			formatter = null;

			return formatter;
		}		
		
		
		/// <summary>
		/// Empty: the ref parameters are left as the caller passed them for every cell.
		/// </summary>
		public void DepreciationBaseGridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
		}
		
		
		/// <summary>
		/// Gives the rate rows of column 1 (rows 3, 5 and 7: depreciation, special depreciation and
		/// interest rate) two decimals and a " %" suffix; every other cell gets null and default
		/// formatting.
		/// </summary>
		public VCellFormatter DepreciationBaseGridGetCellFormatter( int col, int row )
		{
			var vFormatterPercent = new VFixedCellFormatter();
			VCellFormatter formatter = null;
			
			formatter = null;

			if ( col == 1 )
			{
				switch( row )
				{
					case 3:
					case 5:
					case 7:
						vFormatterPercent.SetDecimalPlaces( 2 );
						string suffix = " %";
						// SetSuffix takes its argument by ref, so the suffix must be held in a
						// local variable.
						vFormatterPercent.SetSuffix( ref suffix );
						formatter = vFormatterPercent;
						break;
					default:
						break;
				}
			}
			
			return formatter;
		}
		
		
		/// <summary>
		/// Rebuilds the area and financial-year choices for the current company and preselects an
		/// area, year and period, falling back step by step when a lookup throws a VException.
		/// </summary>
		private void CheckCompany()
		{
            CompanyShort company = null;
            company = mDocumentController.GetCurrentCompany();
            VDate dateToUse;
            // The lists are rebuilt only when the helper's CheckCompany returns true; otherwise
            // the existing lists and selections stay as they are.
            if ( mStateHelper.CheckCompany( company ) )
            {
                mStateHelper.SetCompanyShort( company );
                
                if ( mDepreciationAreaStringList != null )
                {
                    mDepreciationAreaStringList.Dispose();
                }
                mDepreciationAreaStringList = new DepreciationAreaStringList( company, false, true );
                mFrame.DepreciationAreasComboBox.VItems = mDepreciationAreaStringList;
                try
                {
                    // The balance-sheet area is preselected; if finding it throws a VException,
                    // the first area is selected instead.
                    mFrame.DepreciationAreasComboBox.SelectedIndex = mDepreciationAreaStringList.GetIndex( mDepreciationAreaStringList.GetAreaBalanceSheet() );
                }
                catch ( VException )
                {
                    mFrame.DepreciationAreasComboBox.SelectedIndex = 0;
                }
                
                if ( mFinancialYearStringList != null )
                {
                    mFinancialYearStringList.Dispose();
                }
                mFinancialYearStringList = new FAFinancialYearStringList( company, false );
                mFrame.FinancialYearComboBox.VItems = mFinancialYearStringList;
                
                // A default VDate is handed to the helper and disposed right after the call.
                dateToUse = new VDate();
				try
				{
					mStateHelper.SetDate( dateToUse );
				}
				finally
				{
					dateToUse.Dispose();
				}
				
                try
                {
                    // First choice: the financial year the helper resolves; if this throws, the
                    // last open year is tried next.
                    mFrame.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex( mStateHelper.GetFinancialYearShort() );
                    this.FinancialYearComboBoxChange();
                }
                catch ( VException )
                {
                    try    
                    {
                        // Second choice: the last open financial year, with the helper's date set
                        // to that year's end date.
                        mFrame.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex( mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort );
                        dateToUse = new VDate( mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate );
                        try
                        {
                        	mStateHelper.SetDate( dateToUse );	
                        }
                        finally
                        {
                        	dateToUse.Dispose();
                        }
                        this.FinancialYearComboBoxChange();
                    }
                    catch ( VException )
                    {
                    	// Last resort: the first year is selected and the period combo box is
                    	// disabled.
                    	mFrame.FinancialYearComboBox.SelectedIndex = 0;
                    	FinancialYearComboBoxChange();
                    	mFrame.PeriodComboBox.Enabled = false;
                    }
                }
                // The area is taken once the periods exist, since its change reloads the journal.
                this.DepreciationAreasComboBoxChange();
            }
		}
		
		
		/// <summary>
		/// Copies each label list into column 0, one row per label, so each grid needs at least as
		/// many rows as its list has labels.
		/// </summary>
		private void SetRowHeaders()
		{
			int i;
			
        	for ( i = 0; i < mG1Names.Count; i++ )
        	{  
	        	mFrame.AcquisitionValueGrid.SetCellValue( 0, i, mG1Names.Strings[ i ] );
        	}
        	
        	for ( i = 0; i < mG2Names.Count; i++ )
        	{  
	        	mFrame.NetBookValueGrid.SetCellValue( 0, i, mG2Names.Strings[ i ] );
        	}
        	
        	for ( i = 0; i < mG3Names.Count; i++ )
        	{  
	        	mFrame.BaseForDeprGrid.SetCellValue( 0, i, mG3Names.Strings[ i ] );
        	}
        	
        	for ( i = 0; i < mG4Names.Count; i++ )
        	{  
	        	mFrame.DepreciationGrid.SetCellValue( 0, i, mG4Names.Strings[ i ] );
        	}
     
        	for ( i = 0; i < mG5Names.Count; i++ )
        	{  
	        	mFrame.InterestGrid.SetCellValue( 0, i, mG5Names.Strings[ i ] );
        	}
        	
        	for ( i = 0; i < mG6Names.Count; i++ )
        	{  
	        	mFrame.FullDisposalGrid.SetCellValue( 0, i, mG6Names.Strings[ i ] );
        	}
        	
        	for ( i = 0; i < mG7Names.Count; i++ )
        	{  
	        	mFrame.DepreciationBaseGrid.SetCellValue( 0, i, mG7Names.Strings[ i ] );
        	}
        	
        	for ( i = 0; i < mG8Names.Count; i++ )
        	{  
	        	mFrame.GrantGrid.SetCellValue( 0, i, mG8Names.Strings[ i ] );
        	}
        	
		}


		/// <summary>
		/// Managed lists are released only when disposing is true; the finalizer path goes straight
		/// to base.Dispose(false).
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				try
				{
					// The finally block makes base.Dispose(true) run even if releasing a list
					// throws.
					ReleaseResources();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
	}
}
