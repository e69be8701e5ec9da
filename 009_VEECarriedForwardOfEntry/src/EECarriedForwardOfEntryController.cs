/*
 * Drives a document form: the constructor keeps the form and creates an employee search form, a
 * church tax list, a tax bracket list and an empty VDate, which the getters hand out and Dispose
 * releases. IsCreateable refuses creation for a valid new detail state opened from an entry. A
 * flag set through SetNewAfterDislocation is stored for callers to read back. A static helper
 * returns a new empty Sortierung, built by copying a temporary that is then disposed.
 */
using System;


using PersonnelGui;
using VarCom10;
using PersonnelWrapper;
using PersonnelBosEEWrapper;
using BaseWrapper;
using PersonnelGlobalWrapper;
using System.Windows.Forms;
using PersonnelStringLists;
using PForms;

namespace VEECarriedForwardOfEntry
{
	public class EECarriedForwardOfEntryController : VPWfDocumentController{
	/// <summary>  
	/// Utility method which can be used to sort wrapper objects. An empty sort definition is
	/// created and given to the sort parameter object. 
	/// </summary>
	/// <param name="b"> Sortierung for sorting lists of this table's wrapper objects.
	/// </param>
	public static void GetSortierung (ref Sortierung b)
	{
		// Bit 1 records that b has been assigned, so the catch block disposes b only once this
		// method has handed it out.
		uint  assignedOutArgs = 0U;
		Sortierung s = null;
		try
		{
			Sortierung emptySortierung = new Sortierung ();
			try
			{
				s = emptySortierung;
				s.SetSortierungElements (null);
				// The copy becomes the result, while the temporary s is disposed in the finally
				// block whether or not this step succeeds.
				Sortierung sortierung = new Sortierung (s);
				assignedOutArgs |= 1U;
				b = sortierung;
			}
			finally
			{
				if (s != null)
				{
					((IDisposable) s).Dispose ();
				}
			}
		}
		catch
		{
			if (((assignedOutArgs & 1U) != 0U))
			{
				// Clears the assigned flag before disposing b; the original exception is then
				// rethrown unchanged.
				assignedOutArgs &= 4294967294U;
				((IDisposable) b).Dispose ();
			}
			throw;
		}
	}

    TVEECarriedForwardOfEntryForm mForm;
    readonly BaseWrapper.VDate mVDate;

    public EECarriedForwardOfEntryController(TVEECarriedForwardOfEntryForm form)
        : base(form)
    {
        mForm = form;
        mVDate = new BaseWrapper.VDate(BaseWrapper.VDate.EMPTYDATE);
        mVEmployeeSearchForm = new TVEmployeeSearchForm();
        mChurchTaxEnumStringList = new PersonnelStringLists.ChurchTaxEnumStringList();
        mTaxBracketStringList = new PersonnelStringLists.TaxBracketStringList();
    }
    #region Variables for Company Selection
		
    /// <summary>
    /// Always returns true, so company selection stays enabled for this document.
    /// </summary>
    public override bool IsCompanySelectionEnabled()
    {
        bool ret = true;

        return ret;
    }
        
        
    #endregion

		TVEmployeeSearchForm mVEmployeeSearchForm;
		
    public TVEmployeeSearchForm GetEmployeeSearchForm()
    {
        TVEmployeeSearchForm ret = this.mVEmployeeSearchForm;

        return ret;
    }
		
		
	  public override bool IsCreateable () {
			bool ret;
			// Creation is refused only when all three hold: the state is an
			// EECarriedForwardOfEntryDetailState, it is valid and new, and IsFromEntry is set. A
			// null state or any other state type allows creation.
			EECarriedForwardOfEntryDetailState state = mState as EECarriedForwardOfEntryDetailState;
			if ((state != null)
						&& (state.IsValid ()
						&& (state.IsNew () && this.IsFromEntry))) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		} // IsCreateable
		
		PersonnelStringLists.ChurchTaxEnumStringList mChurchTaxEnumStringList;

    public PersonnelStringLists.ChurchTaxEnumStringList GetChurchTaxEnumStringList()
    {
        PersonnelStringLists.ChurchTaxEnumStringList ret = this.mChurchTaxEnumStringList;

        return ret;
    }
		
		PersonnelStringLists.TaxBracketStringList mTaxBracketStringList;

    public PersonnelStringLists.TaxBracketStringList GetTaxBracketStringList()
    {
        PersonnelStringLists.TaxBracketStringList ret = this.mTaxBracketStringList;

        return ret;
    }
		/// <summary>
		/// Only stored and returned here, through SetNewAfterDislocation and
		/// GetNewAfterDislocation.
		/// </summary>
		bool mNewAfterDislocation;

    public void SetNewAfterDislocation(bool b)
    {
        this.mNewAfterDislocation = b;
    }

    public bool GetNewAfterDislocation()
    {
        bool ret = this.mNewAfterDislocation;

        return ret;
    }
    /// <summary>
    /// Owned objects are released first, then base disposal runs, and mVDate is disposed last in an
    /// inner finally so it is released even if base disposal throws. When disposing is false, only
    /// the base runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing) {
            try {
                {
                    IDisposable idisp;
                    if (null != (idisp = this.mVEmployeeSearchForm as IDisposable)) {
                        idisp.Dispose();
                    }
                }
                {
                    IDisposable idisp;
                    if (null != (idisp = this.mChurchTaxEnumStringList as IDisposable)) {
                        idisp.Dispose();
                    }
                }
                {
                    IDisposable idisp;
                    if (null != (idisp = this.mTaxBracketStringList as IDisposable)) {
                        idisp.Dispose();
                    }
                }
            } finally {
                try {
                    base.Dispose(disposing);
                } finally {
                    ((IDisposable)this.mVDate).Dispose();
                }
            }
        }
        else
        {
            base.Dispose(disposing);
        }
    }
}
}
