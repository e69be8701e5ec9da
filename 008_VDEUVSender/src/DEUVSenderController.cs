/*
 * Controller for the DEUV sender form that owns the helper objects the form works with: a
 * value-type user search form, eight enum string lists and two dialogs. All of them are created
 * once in the constructor and handed out unchanged by the accessors. Dispose releases the search
 * form, the string lists and the communication dialog before the base class. The controller also
 * turns off company selection, reports through IsHEEnabled whether the current list state is
 * valid, and offers a static helper that yields a sorting with no elements.
 */
using System;
using System.Runtime.InteropServices;
using VarCom10;
using PersonnelGui;
namespace VDEUVSender
{
public class DEUVSenderController : VPDocumentController
{
    //Forward declarations
    // declaration of the form this controller is working for
    private TVDEUVSenderForm mForm;
    /// <summary>
    /// Created once in the constructor and disposed first in Dispose; the string list fields below
    /// follow the same pattern.
    /// </summary>
    private PForms.TVValueTypeUserSearchForm mTVValueTypeUserSearchForm;
    private PersonnelStringLists.NumberOfUEnumStringList mNumberOfUEnumStringList;
    private PersonnelStringLists.TypeOfDeliveryEnumStringList mTypeOfDeliveryEnumStringList;
    private PersonnelStringLists.TotalsFormationEnumStringList mTotalsFormationEnumStringList;
    private PersonnelStringLists.CheckToExceedanceEnumStringList mCheckToExceedanceEnumStringList;
    private PersonnelStringLists.CountOfAbsentDaysEnumStringList mCountOfAbsentDaysEnumStringList;
    private PersonnelStringLists.TruncationByCalculationOfPartTimeWorkEnumStringList mTruncationByCalculationOfPartTimeWorkEnumStringList;
    private PersonnelStringLists.CutOfSocialInsuranceDaysEnumStringList mCutOfSocialInsuranceDaysEnumStringList;
    private PersonnelStringLists.CutOfTaxacationDaysEnumStringList mCutOfTaxacationDaysEnumStringList;
    private TCreateFileForCommunicationOkCancelDialog mCreateFileForCommunicationOkCancelDialog;
    private AskDsbdEventDateDialog mAskDsbdEventDateDialog;

    //
    // lifecycle
    //

    public DEUVSenderController(TVDEUVSenderForm document) : base(document) 
    {
        // The form is stored before the try, so it is set even if creating a helper fails.
        mForm = document;
        // succeeded becomes true only after every helper is created. If any constructor throws,
        // the finally calls the base class's Dispose(true) and the exception still propagates to
        // the caller.
        bool succeeded = false;
        try
        {
            // create Forms here
            mTVValueTypeUserSearchForm = new PForms.TVValueTypeUserSearchForm();
            mNumberOfUEnumStringList = new PersonnelStringLists.NumberOfUEnumStringList();
            mTypeOfDeliveryEnumStringList = new PersonnelStringLists.TypeOfDeliveryEnumStringList();
            mTotalsFormationEnumStringList = new PersonnelStringLists.TotalsFormationEnumStringList();
            mCheckToExceedanceEnumStringList = new PersonnelStringLists.CheckToExceedanceEnumStringList();
            mCountOfAbsentDaysEnumStringList = new PersonnelStringLists.CountOfAbsentDaysEnumStringList();
            mTruncationByCalculationOfPartTimeWorkEnumStringList = new PersonnelStringLists.TruncationByCalculationOfPartTimeWorkEnumStringList();
            mCutOfSocialInsuranceDaysEnumStringList = new PersonnelStringLists.CutOfSocialInsuranceDaysEnumStringList();
            mCutOfTaxacationDaysEnumStringList = new PersonnelStringLists.CutOfTaxacationDaysEnumStringList();
            mCreateFileForCommunicationOkCancelDialog = new TCreateFileForCommunicationOkCancelDialog();
            mAskDsbdEventDateDialog = new AskDsbdEventDateDialog();
            succeeded = true;
        }
        finally
        {
            if( !succeeded )
            {
                base.Dispose(true);
            }
        }
    }

    //
    // optional methods
    //

    // dispose translated data
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Managed members are disposed only on the explicit path; each is null-checked so that
		// disposal tolerates fields that were never assigned.
		if( disposing )
		{
	        try
	        {
	            // remove forms here
	            if( mTVValueTypeUserSearchForm != null )
	            {
	                mTVValueTypeUserSearchForm.Dispose();
	            }
	            if( mNumberOfUEnumStringList != null )
	            {
	                mNumberOfUEnumStringList.Dispose();
	            }
	            if( mTypeOfDeliveryEnumStringList != null )
	            {
	                mTypeOfDeliveryEnumStringList.Dispose();
	            }
	            if( mTotalsFormationEnumStringList != null )
	            {
	                mTotalsFormationEnumStringList.Dispose();
	            }
	            if( mCheckToExceedanceEnumStringList != null )
	            {
	                mCheckToExceedanceEnumStringList.Dispose();
	            }
	            if( mCountOfAbsentDaysEnumStringList != null )
	            {
	                mCountOfAbsentDaysEnumStringList.Dispose();
	            }
	            if( mTruncationByCalculationOfPartTimeWorkEnumStringList != null )
	            {
	                mTruncationByCalculationOfPartTimeWorkEnumStringList.Dispose();
	            }
	            if( mCutOfSocialInsuranceDaysEnumStringList != null )
	            {
	                mCutOfSocialInsuranceDaysEnumStringList.Dispose();
	            }
	            if( mCutOfTaxacationDaysEnumStringList != null )
	            {
	                mCutOfTaxacationDaysEnumStringList.Dispose();
	            }
	            if( mCreateFileForCommunicationOkCancelDialog != null )
	            {
	                mCreateFileForCommunicationOkCancelDialog.Dispose();
	            }
	        }
	        finally
	        {
	            // The base class is disposed in finally, so it runs even if one of the member
	            // disposals throws.
	            base.Dispose( disposing );
	        }
        }
		else
		{
		    // On the finalizer path only the base class is disposed; the managed members are not
		    // touched.
		    base.Dispose( disposing );
		}
    }

    #region Accessors

    // Gibt die Instanz der Klasse "PForms.TVValueTypeUserSearchForm" zurück.
    public PForms.TVValueTypeUserSearchForm GetValueTypeUserSearchForm()
    {
        return mTVValueTypeUserSearchForm;
    }

    // Gibt die Instanz der Klasse "PersonnelStringLists.NumberOfUEnumStringList" zurück.
    public PersonnelStringLists.NumberOfUEnumStringList GetNumberOfUEnumStringList()
    {
        return mNumberOfUEnumStringList;
    }

    // Gibt die Instanz der Klasse "PersonnelStringLists.TypeOfDeliveryEnumStringList" zurück.
    public PersonnelStringLists.TypeOfDeliveryEnumStringList GetTypeOfDeliveryEnumStringList()
    {
        return mTypeOfDeliveryEnumStringList;
    }

    // Gibt die Instanz der Klasse "PersonnelStringLists.TotalsFormationEnumStringList" zurück.
    public PersonnelStringLists.TotalsFormationEnumStringList GetTotalsFormationEnumStringList()
    {
        return mTotalsFormationEnumStringList;
    }

    // Gibt die Instanz der Klasse "PersonnelStringLists.CheckToExceedanceEnumStringList" zurück.
    public PersonnelStringLists.CheckToExceedanceEnumStringList GetCheckToExceedanceEnumStringList()
    {
        return mCheckToExceedanceEnumStringList;
    }

    // Gibt die Instanz der Klasse "PersonnelStringLists.CountOfAbsentDaysEnumStringList" zurück.
    public PersonnelStringLists.CountOfAbsentDaysEnumStringList GetCountOfAbsentDaysEnumStringList()
    {
        return mCountOfAbsentDaysEnumStringList;
    }

    // Gibt die Instanz der Klasse "PersonnelStringLists.TruncationByCalculationOfPartTimeWorkEnumStringList" zurück.
    public PersonnelStringLists.TruncationByCalculationOfPartTimeWorkEnumStringList GetTruncationByCalculationOfPartTimeWorkEnumStringList()
    {
        return mTruncationByCalculationOfPartTimeWorkEnumStringList;
    }

    // Gibt die Instanz der Klasse "PersonnelStringLists.CutOfSocialInsuranceDaysEnumStringList" zurück.
    public PersonnelStringLists.CutOfSocialInsuranceDaysEnumStringList GetCutOfSocialInsuranceDaysEnumStringList()
    {
        return mCutOfSocialInsuranceDaysEnumStringList;
    }

    // Gibt die Instanz der Klasse "PersonnelStringLists.CutOfTaxacationDaysEnumStringList" zurück.
    public PersonnelStringLists.CutOfTaxacationDaysEnumStringList GetCutOfTaxacationDaysEnumStringList()
    {
        return mCutOfTaxacationDaysEnumStringList;
    }

    /// <summary>
    /// Returns, through the ref parameter, a new sorting built from a temporary one whose elements
    /// were set to null. Bit 1 in created records that the result has been handed to the caller, so
    /// the outer finally can dispose it if a later step fails.
    /// </summary>
    public static void GetSortierung(ref BaseWrapper.Sortierung sortierung)
    {
        uint created   = 0;
        bool succeeded = false;
        BaseWrapper.Sortierung sortierung_tmp = null;
        try
        {
            // build sorting
            BaseWrapper.Sortierung cSortierung = new BaseWrapper.Sortierung();
            try
            {
                sortierung_tmp = cSortierung;
                sortierung_tmp.SetSortierungElements(null);
                // result1 is a separate instance, and cSortierung is disposed in the inner
                // finally, so only result1 reaches the caller.
                BaseWrapper.Sortierung result1 = new BaseWrapper.Sortierung(sortierung_tmp);
                created |= 1;
                sortierung = result1;

            }
            finally
            {
                ((IDisposable)cSortierung).Dispose();
            }
            succeeded = true;
        }
        finally
        {
            // Example: the result is assigned and created becomes 1, then disposing cSortierung
            // throws. succeeded is still false and 1 & 1 is non-zero, so the bit is cleared to 0
            // and the caller's sortierung is disposed before the exception propagates.
            if( !succeeded && ( created & 1 ) != 0 )
            {
                created &= ~1u;
                ((IDisposable)sortierung).Dispose();
            }
        }
    }

    //
    // interface
    //

    // company selection is enabled?
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsCompanySelectionEnabled()
    {
        // Always false, so this controller never offers company selection.
        bool result1 = false;
        return result1;
    }

    #endregion
    #region Choosers
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsHEEnabled()
    {
        bool result1;
        // The id check guards the cast. A null state, or one with any other id, yields false
        // without casting, and only the state with id DEUVSenderListState0 is asked IsValid.
        if (mState != null && mState.GetId() == "DEUVSenderListState0")
        {
            result1 = ((DEUVSenderListState)mState).IsValid();
        }
        else
        {
            result1 = false;
        }

        return result1;
    }
    #endregion

    // Gibt die Instanz der Klasse "TCreateFileForCommunicationOkCancelDialog" zurück.
    public TCreateFileForCommunicationOkCancelDialog GetCreateFileForCommunicationOkCancelDialog()
    {
        // Returns the same instance, created in the constructor, on every call.
        return mCreateFileForCommunicationOkCancelDialog;
    }

    // Gibt die Instanz der Klasse "AskDsbdEventDateDialog" zurück.
    public AskDsbdEventDateDialog GetAskDsbdEventDateDialog()
    {
        // The same dialog instance is returned on every call; its Shown handler clears the date
        // field, so each showing starts empty.
        return mAskDsbdEventDateDialog;
    }
}
}
