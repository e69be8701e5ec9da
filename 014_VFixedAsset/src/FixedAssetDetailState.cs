/*
 * Builds and releases the state behind the fixed-asset detail view. The constructor first stores
 * the frame and controller. It then derives history mode from the folder type and creates the
 * helper, the enum string lists and the message texts. It adapts the frame, hiding tabs and fields
 * in history mode, and registers every text list with the translator. If any step throws, the
 * partly built object is disposed before the exception leaves the constructor. destroyComponents
 * releases what the constructor and later code allocated. GetTranslator always reads the
 * translator from the frame, so the frame must be stored before anything is registered.
 */
using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using FrameworkStringLists;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;
using CostingEditDialogs;
using CostingStringLists;
using VarCom10;
using VNomledgerDialogs;
using VAssetAccountingDialogs;
using VPersonalAccountDialogs;
using PersonalAccWrapper;
using NomledgerWrapper;
using System.Linq;
using CustomToolTipDemo;


namespace VFixedAsset
{
    /// <summary>
	/// Zustand fuer die View "VFixedAsset"
    /// </summary>
    public partial class FixedAssetDetailState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
	{
		#region Attribute

        private TVFixedAssetDetailFrame mFrame;
		private FixedAssetBaseController mController;
		/// <summary>
		/// Left null by the constructor, so any code using it must allow for it not being allocated
		/// yet.
		/// </summary>
		private FixedAssetTransactionDetailState mFixedAssetAdditionDetailState;

		/// <summary>
		/// These dialog forms, except the useful-life form, are only created when translations are
		/// being written outside history mode; in every other case they stay null.
		/// </summary>
		private TVShowAccountGroupForm mTVShowAccountGroupForm;
		private TVDepreciationPlanForm mTVDepreciationPlanForm;
		private TVReducedDepreciationForm mTVReducedDepreciationForm;
		private TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
		private TVSelectUsefullLifeForm mTVSelectUsefullLifeForm;
		private TVSelectLocationForm mTVSelectLocationForm;
		private TVSelectProjectForm mTVSelectProjectForm;
		private TVSelectPersonForm mTVSelectPersonForm;
		private TVSelectAccountForm mTVSelectAccountForm;
		private TVSelectOffsetAccountForm mTVSelectOffsetAccountForm;
		private TVSelectPersonalAccountForm mTVSelectPersonalAccountForm;
		private TVSplitDepreciationAccForm mTVSplitDepreciationAccForm;
		private TVTinyCCForm mCCDialog;
		private TVTinyCUForm mCUDialog;
		/// <summary>
		/// Kept so the constructor can derive mIsHistory; HISTORY is the only folder type that
		/// switches the view into history mode.
		/// </summary>
		private FolderEnum mFolderType;
		private Boolean mIsHistory;
		private VAssetaccountingStateHelper mStateHelper;   // Work horse
		/// <summary>
		/// Enum and lookup lists that are filled into combo boxes or handed to the translator;
		/// destroyComponents disposes each one that is not null.
		/// </summary>
		private DepreciationAreaStringList mDepreciationAreaStringList = null;
		private StatusEnumStringList mStatusEnumStringList = null;
		private AssetTypeEnumStringList mAssetTypeEnumStringList = null;
		private DepreciationStartEnumStringList mDepreciationStartEnumStringList = null;
		private MainSubEnumStringList mMainSubEnumStringList = null;
		private InsuranceVersionEnumStringList mInsuranceVersionEnumStringList = null;
		private BaseCalcIEnum1StringList mBaseCalcIEnum1StringList = null;
		/// <summary>
		/// Per-area and per-record collections, released through NetHelpers.delVec in
		/// destroyComponents.
		/// </summary>
		private List<FixedAssetArea> mDepreciationsSeq = null;
		private List<FixedAssetGroupArea> mGroupDepreciationsSeq = null;
		private List<CalculationMethodStringList> mCalculationDeprMethodStringLists = null;
		private List<CalculationMethodStringList> mCalculationSpecDeprMethodStringLists = null;
		private List<CalculationMethodStringList> mCalculationInterestMethodStringLists = null;
		private AccountGroupStringList mAccountGroupStringList = null;
		private IndexSeriesStringList mReplacementIndexSeriesStringList = null;
		private IndexSeriesStringList mInsuranceIndexSeriesStringList = null;
		private QuantityUnitStringList mQuantityUnitStringList = null;
		private InsuranceStringList mInsuranceStringList = null;
		private List<FixedAssetTransaction> mTransactions = null;
		private List<PersonalAccountShort> mSupplierAccountsSeq = null;
		private List<FACostCentre> mCostCentresSeq = null;
		private List<FAInsurance> mInsurancesSeq = null;
		private List<AnalysisSplit> mSplitAnalysisCodesSeq = null;
		
		/// <summary>
		/// Message and label texts registered with the translator under "Messages" and "Texts".
		/// </summary>
		private TTntStringList mMessages = null;
		private TTntStringList mTexts = null;
		/// <summary>
		/// Starts at -1, like mDeprGridCol and mDeprGridRow, and the constructor sets it to -1
		/// again.
		/// </summary>
		private Int32 mColBalanceSheet = -1; 
		private Boolean mCompanyWithSpecDepr = false;
		private Boolean mCompanyWithInterest = false;
		private Boolean mCompanyWithPerformance;
		private Boolean mCompanyWithIndirDeprValuationAcc = false;
		private Boolean mCompanyWithAdditionOffsetAccount = false;
		private Boolean mCompanyWithDisposalOffsetAccount = false;
		private FixedAsset mShadowBo;          // Kopie des Bos, zur Unterstuetzung der Undo-Funktion
		private AnalysisCodeTable mSplitAnalysisCodeTable = null;
		private TTntStringList mSplitAnalysisCodes = null;
		/// <summary>
		/// Starts at 1 and is reset to 1 in the constructor, so the count of depreciation areas is
		/// never 0 before other code changes it.
		/// </summary>
		private Int32 mNumOfAreas = 1;
		private Int32 mDeprGridCol = -1; 
		private Int32 mDeprGridRow = -1; 
		/// <summary>
		/// Flag arrays for the depreciation areas, together with mPerfUnits and mStatus. Each is
		/// null until assigned and is set back to null by destroyComponents rather than disposed.
		/// </summary>
		private Boolean[] mSpecialDep = null;
		private Boolean[] mCalculative = null;
		private Boolean[] mDepBelowZero = null;
		private Boolean[] mImputedInterest = null;
		private Boolean[] mReducedDepreciation = null;
		private Boolean[] mDeprMethodPercent = null;
		private Boolean[] mSpecDeprMethodPercent = null;
		private Boolean[] mDeprMethodPerformance = null;
		private Boolean[] mDeprMethodEmpty = null;
		private Boolean[] mSpecDeprMethodEmpty = null;
		private Boolean[] mInterestMethodEmpty = null;
		private Boolean[] mStatusCalc = null;
		private Boolean[] mDeprRelevantDataUnchangeable = null;
		private Boolean[] mSpecDeprRelevantDataUnchangeable = null;
		private Boolean[] mDeprBaseUser = null;
		private Boolean[] mLifetimeEditable = null;
        private Boolean[] mDifferingAssetAccount = null;
        private Boolean[] mFixDeprAmount = null;
        private VFixed[] mPerfUnits = null;
		private StatusEnum[] mStatus = null;
		/// <summary>
		/// Released in destroyComponents through an IDisposable check, which also skips it while it
		/// is still null.
		/// </summary>
		private TTntStringList mUsefullLifeOID = null;
		private Boolean mFinYearExists = false;
		private UsefullLifeCellFormatter mDetailFormatter;
		private Boolean mValidate = false;             // Are we Validating???
		private CustomizedToolTip mToolTip;


	    #endregion

		/// <summary>
		/// Erzeugt einen neuen <see cref="FixedAssetDetailState"/>
		/// </summary>
		/// <param name="frame">die DetailView</param>
		/// <param name="controller">der UI-Controller</param>
		public FixedAssetDetailState( TVFixedAssetDetailFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> defaultOption,FolderEnum folderType)
            : base(controller, defaultOption)
		{
			// Must be assigned first, because GetTranslator and most later steps read mFrame.
			mFrame = frame;
			mController = controller;
			mFixedAssetAdditionDetailState = null; // will be allocated when needed
			mFolderType = folderType;

			// Returns every lazily filled list, array and grid position to the same empty value as
			// its field initializer: null, -1 for the positions and 1 for the area count.
			mDepreciationAreaStringList = null;
			mDepreciationsSeq = null;
			mGroupDepreciationsSeq = null;
			mCalculationDeprMethodStringLists = null;
			mCalculationSpecDeprMethodStringLists = null;
			mCalculationInterestMethodStringLists = null;
			mAccountGroupStringList = null;
			mInsuranceStringList = null;
            mTransactions = null;
            mSupplierAccountsSeq = null;
			mCostCentresSeq = null;
			mInsurancesSeq = null;
            mSplitAnalysisCodesSeq = null;

			mColBalanceSheet = -1;
			mSplitAnalysisCodeTable = null;
			mSplitAnalysisCodes = null;
			mNumOfAreas = 1;
			mDeprGridCol = -1;
			mDeprGridRow = -1;
			mSpecialDep = null;
			mCalculative = null;
			mDepBelowZero = null;
			mImputedInterest = null;
			mReducedDepreciation = null;
			mDeprMethodPercent = null;
			mSpecDeprMethodPercent = null;
			mDeprMethodPerformance = null;
			mDeprMethodEmpty = null;
			mSpecDeprMethodEmpty = null;
			mInterestMethodEmpty = null;
			mStatusCalc = null;
			mDeprRelevantDataUnchangeable = null;
			mSpecDeprRelevantDataUnchangeable = null;
			mDeprBaseUser = null;
			mLifetimeEditable = null;
            mDifferingAssetAccount = null;
            mFixDeprAmount = null;
            mPerfUnits = null;
			mStatus = null;
			mUsefullLifeOID = null;
			mFinYearExists = false;
			mValidate = false;

			// Only becomes true after the last setup step has run. Any exception before that
			// leaves it false, so the finally block disposes the object and the exception still
			// propagates, since there is no catch.
			Boolean success = false;
			try
			{
				// FixedAssetAdditionDetailPopup allocate them, otherwise this leads to instable behaviour in the comboboxes
				if (mFolderType == FolderEnum.HISTORY)
				{
					mIsHistory = true;
				}
				else
				{
					mIsHistory = false;
				}
				// we need the dialog forms for translation only
                if (IsWritingTranslation() && !mIsHistory)
				{
					mTVShowAccountGroupForm = new TVShowAccountGroupForm();
					mTVDepreciationPlanForm = new TVDepreciationPlanForm();
					mTVReducedDepreciationForm = new TVReducedDepreciationForm();
					mTVFASelectFixedAssetForm = new TVFASelectFixedAssetForm();
					mTVSelectLocationForm = new TVSelectLocationForm();
					mTVSelectProjectForm = new TVSelectProjectForm();
					mTVSelectPersonForm = new TVSelectPersonForm();
					mTVSelectAccountForm = new TVSelectAccountForm();
					mTVSelectOffsetAccountForm = new TVSelectOffsetAccountForm();
					mTVSelectPersonalAccountForm = new TVSelectPersonalAccountForm(mController);
					mTVSplitDepreciationAccForm = new TVSplitDepreciationAccForm();
					mCCDialog = new TVTinyCCForm();
					mCUDialog = new TVTinyCUForm();
				}
				// Unlike the other dialog forms, this one is created in every mode.
				// destroyComponents therefore disposes it outside the translation condition.
				mTVSelectUsefullLifeForm = new TVSelectUsefullLifeForm();

				mStateHelper = new VAssetaccountingStateHelper();
				mStatusEnumStringList = new StatusEnumStringList();
				mAssetTypeEnumStringList = new AssetTypeEnumStringList();
				mDepreciationStartEnumStringList = new DepreciationStartEnumStringList();
				mMainSubEnumStringList = new MainSubEnumStringList();
				mInsuranceVersionEnumStringList = new InsuranceVersionEnumStringList();
				mBaseCalcIEnum1StringList = new BaseCalcIEnum1StringList();
				// The two index-series lists differ only in the index type they are built for.
				mReplacementIndexSeriesStringList = new IndexSeriesStringList(IndexTypeEnum.Replacement, true);
				mInsuranceIndexSeriesStringList = new IndexSeriesStringList(IndexTypeEnum.Insurance, true);
				mQuantityUnitStringList = new QuantityUnitStringList(true);

				// Entries sit in the list in the order of these Add calls. Inserting one in the
				// middle shifts the position of every later entry.
				mMessages = new TTntStringList();
				mMessages.Add("\"{0}\" must be greater than 0 and less or equal to {1}");                                      // [1509]
				mMessages.Add("Value must range between 0 and 999");                                                           // [1510]
				mMessages.Add("\"{0}\" must be greater/equal than zero");                                                      // [1511]
				mMessages.Add("Percentage must range between 0 and {0}");                                                      // [1512]
				mMessages.Add("Method \"{0}\" in depreciationcolumn \"{1}\" is no longer valid and will be removed");          // [1513]
				mMessages.Add("Shares must range between 1 and 99999999");                                                     // [1514]
				mMessages.Add("\"{0}\" must be greater/equal than \"{1}\" or empty");                                          // [1515]
				mMessages.Add("\"{0}\" must be greater than 0");                                                               // [1516]
				mMessages.Add(                                                                                                 // [1517]
					"There is already an individual Depreciation Plan for this" +
					" Fixed Asset and Depreciation Area! It will be deleted!");                                    
				mMessages.Add("\"Half-year rule\" is not allowed since {0}");                                                  // [1518]
				mMessages.Add("Please enter an Acquisition Date");                                                             // [1519]
				mMessages.Add("Replacement Index \"{0}\" in depreciationcolumn \"{1}\" is no longer valid and will be removed");// [1520]
				mMessages.Add("Percentage must range between {0} and {1}");                                                    // [1521] 
				mMessages.Add("Individual");                                                                                   // [1522] 
				mMessages.Add("Entered useful life is outside of the desired interval (between {0} and {1} years)");           // [1523]
				mMessages.Add("This Fixed Asset should be assigned to an official useful life");                               // [1524]
				mMessages.Add("Only the first 1000 characters are copied");                                                    //[1525]
				mMessages.Add("Could not retrieve data off the clipboard");                                                    //[1526]
                // This is the nineteenth entry, at zero-based position 18. It has no bracketed
                // number like the ones above.
                mMessages.Add("Group has no Asset Account !");
				mTexts = new TTntStringList();
				mTexts.Add("based on:");

				// Starts as an empty FixedAsset instance owned by this state. destroyComponents
				// disposes it if the type implements IDisposable.
				mShadowBo = new FixedAsset();

				// The formatter receives this state as its owner and is told to display zero
				// values rather than leave them blank.
				mDetailFormatter = new UsefullLifeCellFormatter(this);
				mDetailFormatter.SetShowZero(true);

				// The tabs are removed from the two page controls once, here, so they stay absent
				// for the whole lifetime of this view. Removing a page that is not in the
				// collection has no effect in WinForms.
				if (mIsHistory) // History
				{
					mFrame.PageControl1.TabPages.Remove(mFrame.DepreciationAmountsTabSheet);
					mFrame.PageControl1.TabPages.Remove(mFrame.TextTabSheet);
					mFrame.PageControl1.TabPages.Remove(mFrame.NoteTabSheet);
					mFrame.PageControl2.TabPages.Remove(mFrame.InsuranceTabSheet);
					mFrame.PageControl2.TabPages.Remove(mFrame.InventoryTabSheet);
				}
				// Each control is shown or enabled by the inverse of mIsHistory, except
				// HistoryLabel and CostCentreHistoryPanel, which follow it directly.
				mFrame.AcquisitionLabel.Visible = !mIsHistory;
				mFrame.AcquisitionDateField.Visible = !mIsHistory;
				mFrame.CommissioningLabel.Visible = !mIsHistory;
				mFrame.CommissioningDateField.Visible = !mIsHistory;
				mFrame.RetirementLabel.Visible = !mIsHistory;
				mFrame.RetirementDateField.Visible = !mIsHistory;
				mFrame.OffsetAccountsPanel.Visible = !mIsHistory;
				mFrame.SupplierPanel.Visible = !mIsHistory;
				mFrame.HistoryLabel.Visible = mIsHistory;
				// History mode keeps the panel's current height. In any other mode the panel
				// shrinks to 10 pixels, so its text area is squeezed out of the layout.
				mFrame.HistoryTextPanel.Height = mIsHistory ? mFrame.HistoryTextPanel.Height : 10;
				mFrame.AssetTypeComboBox.Enabled = !mIsHistory;
				mFrame.CostCentreDefaultPanel.Visible = !mIsHistory;
				mFrame.CostCentreHistoryPanel.Visible = mIsHistory;

				mFrame.ShortNameEdit.Enabled = !mIsHistory;

				mFrame.VLanguageStringGrid1.Enabled = !mIsHistory;

				// The combo boxes receive an array copy of the strings as they are at this moment.
				// Later changes to the string lists do not reach these items.
				mFrame.AssetTypeComboBox.Items.AddRange(mAssetTypeEnumStringList.Strings.ToArray());
				mFrame.MainSubComboBox.Items.AddRange(mMainSubEnumStringList.Strings.ToArray());
				// The quantity-unit combo is handed the list object itself, not a copy of its
				// strings.
				mFrame.QuantityUnitComboBox.VItems = mQuantityUnitStringList;

				// All add and remove actions start disabled, and the additional-accounts panel
				// starts hidden, whatever the mode.
				mFrame.AdditionalAccountsPanel.Visible = false;
				mFrame.AddSupplierAction.Enabled = false;
				mFrame.RemoveSupplierAction.Enabled = false;
				mFrame.AddCostCentreAction.Enabled = false;
				mFrame.RemoveCostCentreAction.Enabled = false;
				mFrame.AddInsuranceAction.Enabled = false;
				mFrame.RemoveInsuranceAction.Enabled = false;

				// Each list is registered under a fixed name with the translator taken from the
				// frame. Registration comes after the combo boxes have been filled.
				GetTranslator().Register(mStatusEnumStringList, "StatusEnumStringList");
				GetTranslator().Register(mAssetTypeEnumStringList, "AssetTypeEnumStringList");
				GetTranslator().Register(mDepreciationStartEnumStringList, "DepreciationStartEnumStringList");
				GetTranslator().Register(mMainSubEnumStringList, "MainSubEnumStringList");
				GetTranslator().Register(mInsuranceVersionEnumStringList, "InsuranceVersionEnumStringList");
				GetTranslator().Register(mBaseCalcIEnum1StringList, "BaseCalcIEnum1StringList");
				GetTranslator().Register(mMessages, "Messages");
				GetTranslator().Register(mTexts, "Texts");
				// The two grids supply their row-name lists for translation under their own
				// registration names.
				GetTranslator().Register(mFrame.DepreciationGrid.GetDeprRowNamesForTranslation(), "TStringList");
				GetTranslator().Register(mFrame.DepreciationAmountsGrid.GetAmountsRowNamesForTranslation(), "AmountsRowNames");
				mToolTip = new CustomizedToolTip();
				// Reached only when every step above has finished without throwing.
				success = true;
			}
			finally
			{
				if (!success)
				{
					// Releases whatever was created before the failure. Disposal must cope with
					// fields that are still null at this point.
					Dispose(true);
				}
			}
		}
        /// <summary>
        /// Releases the objects this state owns. Each field is either checked for null or tested
        /// with an is-pattern, so fields that were never created are skipped.
        /// </summary>
        private void destroyComponents() {
            // Clears the frame's state reference before any member below is released.
            mFrame.SetState(null);
            #region Delete Objekte
            // Uses the same condition that guarded creation in the constructor. mIsHistory does
            // not change in this code, so the forms are disposed only in the mode in which they
            // could have been created.
            if (IsWritingTranslation() && !mIsHistory)
            {
                if (mTVShowAccountGroupForm != null)
                {
                    mTVShowAccountGroupForm.Dispose();
                }
                if (mTVDepreciationPlanForm != null)
                {
                    mTVDepreciationPlanForm.Dispose();
                }
                if (mTVReducedDepreciationForm != null)
                {
                    mTVReducedDepreciationForm.Dispose();
                }
                if(mTVFASelectFixedAssetForm != null)
                {
                    mTVFASelectFixedAssetForm.Dispose();
                }
                if(mTVSelectLocationForm != null)
                {
                    mTVSelectLocationForm.Dispose();
                }
                if(mTVSelectProjectForm != null)
                {
                    mTVSelectProjectForm.Dispose();
                }
                if(mTVSelectPersonForm != null)
                {
                    mTVSelectPersonForm.Dispose();
                }
                if(mTVSelectAccountForm != null)
                {
                    mTVSelectAccountForm.Dispose();
                }
                if(mTVSelectOffsetAccountForm != null)
                {
                    mTVSelectOffsetAccountForm.Dispose();
                }
                if(mTVSelectPersonalAccountForm != null)
                {
                    mTVSelectPersonalAccountForm.Dispose();
                }
                if(mTVSplitDepreciationAccForm != null)
                {
                    mTVSplitDepreciationAccForm.Dispose();
                }
            }
            // Created in every mode by the constructor, so it is disposed outside the translation
            // condition.
            if (mTVSelectUsefullLifeForm != null)
            {
                mTVSelectUsefullLifeForm.Dispose();
            }
            if(mStateHelper != null)
            {
                mStateHelper.Dispose();
            }
            // The depreciation-area and account-group lists are not created by the constructor.
            // Their null checks cover a state where they were never filled.
            if(mDepreciationAreaStringList != null)
            {
                mDepreciationAreaStringList.Dispose();
            }
            if(mStatusEnumStringList != null)
            {
                mStatusEnumStringList.Dispose();
            }
            if(mAssetTypeEnumStringList != null)
            {
                mAssetTypeEnumStringList.Dispose();
            }
            if(mDepreciationStartEnumStringList != null)
            {
                mDepreciationStartEnumStringList.Dispose();
            }
            if(mMainSubEnumStringList != null)
            {
                mMainSubEnumStringList.Dispose();
            }
            if(mInsuranceVersionEnumStringList != null)
            {
                mInsuranceVersionEnumStringList.Dispose();
            }
            if(mBaseCalcIEnum1StringList != null)
            {
                mBaseCalcIEnum1StringList.Dispose();
            }
            if(mAccountGroupStringList != null)
            {
                mAccountGroupStringList.Dispose();
            }
            if(mReplacementIndexSeriesStringList != null)
            {
                mReplacementIndexSeriesStringList.Dispose();
            }
            if(mInsuranceIndexSeriesStringList != null)
            {
                mInsuranceIndexSeriesStringList.Dispose();
            }
            if(mQuantityUnitStringList != null)
            {
                mQuantityUnitStringList.Dispose();
            }
            if(mInsuranceStringList != null)
            {
                mInsuranceStringList.Dispose();
            }
            // An is-test is false for null as well as for a type that does not implement
            // IDisposable, so no separate null check is needed.
            if(mMessages is IDisposable)
            {
                ((IDisposable)mMessages).Dispose();
            }
            if(mTexts is IDisposable)
            {
                ((IDisposable)mTexts).Dispose();
            }
            if(mShadowBo is IDisposable)
            {
                ((IDisposable)mShadowBo).Dispose();
            }
            if(mSplitAnalysisCodeTable is IDisposable)
            {
                ((IDisposable)mSplitAnalysisCodeTable).Dispose();
            }
            if(mSplitAnalysisCodes is IDisposable)
            {
                ((IDisposable)mSplitAnalysisCodes).Dispose();
            }
            if(mDetailFormatter != null)
            {
                mDetailFormatter.Dispose();
            }
            if(mUsefullLifeOID is IDisposable)
            {
                ((IDisposable)mUsefullLifeOID).Dispose();
            }
            // These arrays hold plain values and need no disposal; dropping the references is all
            // the release they get.
            mSpecialDep = null;
            mCalculative = null;
            mDepBelowZero = null;
            mImputedInterest = null;
            mReducedDepreciation = null;
            mDeprMethodPercent = null;
            mSpecDeprMethodPercent = null;
            mDeprMethodPerformance = null;
            mDeprMethodEmpty = null;
            mSpecDeprMethodEmpty = null;
            mInterestMethodEmpty = null;
            mStatusCalc = null;
            mStatus = null;
            mDeprRelevantDataUnchangeable = null;
            mSpecDeprRelevantDataUnchangeable = null;
            mDeprBaseUser = null;
            mLifetimeEditable = null;
            mDifferingAssetAccount = null;
            mFixDeprAmount = null;
            mPerfUnits = null;
            // Each list is passed by ref, so the helper can act on the field itself rather than on
            // a copy of the reference.
            NetHelpers.delVec(ref mCalculationDeprMethodStringLists);
            NetHelpers.delVec(ref mCalculationSpecDeprMethodStringLists);
            NetHelpers.delVec(ref mCalculationInterestMethodStringLists);
            NetHelpers.delVec(ref mDepreciationsSeq);
            NetHelpers.delVec(ref mGroupDepreciationsSeq);
            NetHelpers.delVec(ref mSupplierAccountsSeq);
            NetHelpers.delVec(ref mCostCentresSeq);
            NetHelpers.delVec(ref mInsurancesSeq);
            NetHelpers.delVec(ref mSplitAnalysisCodesSeq);
            NetHelpers.delVec(ref mTransactions);
            #endregion
        }
        /// <summary>
        /// Gibt die ResourceStrings dieses Panels zurueck
        /// </summary>
        /// <returns>Uebersetzung (<see cref="TVTranslator"/>)</returns>
        public override TVTranslator GetTranslator()
        {
            // Reads the translator from the frame on every call rather than caching it. It works
            // only once mFrame has been assigned in the constructor.
            TVTranslator tmp = mFrame.DetailTranslator;

            return tmp;
        }
    }
}
