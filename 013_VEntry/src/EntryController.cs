/*
 * Holds, for the lifetime of one entry form, the search dialogs and value lists the form's fields
 * use, plus the valid-from date, the type and the workflow name that the form sets and reads back.
 * Every helper object is created eagerly in the constructor. The getters hand out the same shared
 * instance each time, so the controller stays the only owner. Disposal runs through Dispose(true),
 * which frees the helpers first, then the base controller, then the company settings and the date.
 * Each step is guarded by finally, so a failing step does not stop the later ones.
 */
using System;
using System.Collections.Generic;

namespace VEntry
{
    public class EntryController : PersonnelGui.VPWfDocumentController
    {
        private TVEntryForm mForm;
        private PForms.TVMigrationEmployeeSearchForm mVMigrationEmployeeSearchForm;
        private PForms.TVEmployeeSearchForm mVEmployeeSearchForm;
        private PForms.TVPlantSearchForm mVPlantSearchForm;
        private PForms.TVDesignationsSearchForm mVDesignationsSearchForm;
        private PForms.TVCostCenterSearchForm mVCostCenterSearchForm;
        private PForms.TVCostUnitSearchForm mVCostUnitSearchForm;
        private PForms.TVPersonInChargeSearchForm mVPersonInChargeSearchForm;
        private PForms.TVStateSearchForm mVStateSearchForm;
        private PForms.TVPostalCodeSearchForm mVPostalCodeSearchForm;
        private string mOid;
        /// <summary>
        /// Readonly, so one date object lives for the whole controller. SetValidFrom changes its
        /// value in place, GetValidFrom hands out new objects built from it, and Dispose frees it
        /// as the very last step.
        /// </summary>
        private readonly BaseWrapper.VDate mValidFrom;
        private string mEntry;
        private PersonnelGui.StateType mType;
        private PersonnelStringLists.SexStringList mSexStringList;
        private PersonnelStringLists.NamePrefixStringList mNamePrefixStringList;
        private PersonnelStringLists.NameAffixStringList mNameAffixStringList;
        private PersonnelStringLists.FormOfAddressEnumStringList mFormOfAddressEnumStringList;
        private PersonnelStringLists.CivilStatusStringList mCivilStatusStringList;
        private PForms.TVOccupationSearchForm mVOccupationSearchForm;
        private PForms.TVOccupationGroupSearchForm mVOccupationGroupSearchForm;
        /// <summary>
        /// Created in the constructor and disposed in Dispose after the base controller, not in
        /// DisposeMembers.
        /// </summary>
        private readonly PersonnelCompassignmentWrapper.CCompanySettings mCCompanySettings;
        /// <summary>
        /// Typed as a string list that may not implement IDisposable, so DisposeMembers disposes it
        /// only through a runtime interface check.
        /// </summary>
        private VarCom10.TTntStringList mStringList;
        /// <summary>
        /// Not set in the constructor, so SetWorkflowString has to run before GetWorkflowString
        /// reads its Length.
        /// </summary>
        private string mWorkflowString;
        private PForms.TVPlantPlaceSearchForm mVPlantPlaceSearchForm;
        private PersonnelStringLists.InsolvencyEntryReasonEnumStringList mInsolvencyEntryReasonEnumStringList;

        /// <summary>
        /// Passes the form to the base controller and keeps a typed reference for IsEintritt. The
        /// date starts as the empty date. Because every search form and string list is created
        /// here, the getters never return null before disposal.
        /// </summary>
        public EntryController(TVEntryForm form)
            : base(form)
        {
            mForm = form;
            mValidFrom = new BaseWrapper.VDate(BaseWrapper.VDate.EMPTYDATE);
            mCCompanySettings = new PersonnelCompassignmentWrapper.CCompanySettings();
            mVMigrationEmployeeSearchForm = new PForms.TVMigrationEmployeeSearchForm();
            mVEmployeeSearchForm = new PForms.TVEmployeeSearchForm();
            mVPlantSearchForm = new PForms.TVPlantSearchForm();
            mVDesignationsSearchForm = new PForms.TVDesignationsSearchForm();
            mVCostCenterSearchForm = new PForms.TVCostCenterSearchForm();
            mVCostUnitSearchForm = new PForms.TVCostUnitSearchForm();
            mVPersonInChargeSearchForm = new PForms.TVPersonInChargeSearchForm();
            mVStateSearchForm = new PForms.TVStateSearchForm();
            mVPostalCodeSearchForm = new PForms.TVPostalCodeSearchForm();
            mVOccupationSearchForm = new PForms.TVOccupationSearchForm();
            mVOccupationGroupSearchForm = new PForms.TVOccupationGroupSearchForm();
            mVPlantPlaceSearchForm = new PForms.TVPlantPlaceSearchForm();
            mSexStringList = new PersonnelStringLists.SexStringList();
            mNamePrefixStringList = new PersonnelStringLists.NamePrefixStringList();
            mNameAffixStringList = new PersonnelStringLists.NameAffixStringList();
            mFormOfAddressEnumStringList = new PersonnelStringLists.FormOfAddressEnumStringList();
            mCivilStatusStringList = new PersonnelStringLists.CivilStatusStringList();
            mInsolvencyEntryReasonEnumStringList = new PersonnelStringLists.InsolvencyEntryReasonEnumStringList();
        }

        /// <summary>
        /// Called only from Dispose(true). Each helper is checked for null and then disposed. The
        /// company settings and the valid-from date are left out here, because Dispose frees them
        /// after the base controller.
        /// </summary>
        private void DisposeMembers()
        {
            if (mVMigrationEmployeeSearchForm != null)
            {
                mVMigrationEmployeeSearchForm.Dispose();
            }
            if (mVEmployeeSearchForm != null)
            {
                mVEmployeeSearchForm.Dispose();
            }
            if (mVPlantSearchForm != null)
            {
                mVPlantSearchForm.Dispose();
            }
            if (mVPersonInChargeSearchForm != null)
            {
                mVPersonInChargeSearchForm.Dispose();
            }
            if (mVDesignationsSearchForm != null)
            {
                mVDesignationsSearchForm.Dispose();
            }
            if (mVCostCenterSearchForm != null)
            {
                mVCostCenterSearchForm.Dispose();
            }
            if (mVCostUnitSearchForm != null)
            {
                mVCostUnitSearchForm.Dispose();
            }
            if (mVStateSearchForm != null)
            {
                mVStateSearchForm.Dispose();
            }
            if (mVPostalCodeSearchForm != null)
            {
                mVPostalCodeSearchForm.Dispose();
            }
            if (mSexStringList != null)
            {
                mSexStringList.Dispose();
            }
            if (mNamePrefixStringList != null)
            {
                mNamePrefixStringList.Dispose();
            }
            if (mNameAffixStringList != null)
            {
                mNameAffixStringList.Dispose();
            }
            if (mFormOfAddressEnumStringList != null)
            {
                mFormOfAddressEnumStringList.Dispose();
            }
            if (mCivilStatusStringList != null)
            {
                mCivilStatusStringList.Dispose();
            }
            if (mVOccupationSearchForm != null)
            {
                mVOccupationSearchForm.Dispose();
            }
            if (mVOccupationGroupSearchForm != null)
            {
                mVOccupationGroupSearchForm.Dispose();
            }
            // The as cast yields null both when the field was never assigned and when its runtime
            // type does not implement IDisposable; in either case nothing is disposed.
            IDisposable stringList = mStringList as IDisposable;
            if (stringList != null)
            {
                stringList.Dispose();
            }
            if (mVPlantPlaceSearchForm != null)
            {
                mVPlantPlaceSearchForm.Dispose();
            }
            if (mInsolvencyEntryReasonEnumStringList != null)
            {
                mInsolvencyEntryReasonEnumStringList.Dispose();
            }
        }

        /// <summary>
        /// Fills the caller's ref with a new Sortierung built from a template whose element list
        /// was set to null. The template is disposed in the finally block whatever happens. If an
        /// exception escapes after the new object was assigned, the catch disposes that object
        /// before rethrowing. The caller therefore owns a live result only when the call returns
        /// normally, and must dispose it then.
        /// </summary>
        public static void GetSortierung(ref BaseWrapper.Sortierung sortierung)
        {
            bool assigned = false;
            try
            {
                BaseWrapper.Sortierung template = new BaseWrapper.Sortierung();
                try
                {
                    template.SetSortierungElements((List<BaseWrapper.SortierungElement>)null);
                    sortierung = new BaseWrapper.Sortierung(template);
                    // The flag is set right after the assignment, so the catch below only disposes
                    // an object that really reached the caller's ref.
                    assigned = true;
                }
                finally
                {
                    ((IDisposable)template).Dispose();
                }
            }
            catch
            {
                if (assigned)
                {
                    assigned = false;
                    ((IDisposable)sortierung).Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// Like the other getters in this class, returns the shared instance owned by the
        /// controller rather than a new one. Callers must not dispose it, because DisposeMembers
        /// does.
        /// </summary>
        public PForms.TVMigrationEmployeeSearchForm GetMigrationEmployeeSearchForm()
        {
            PForms.TVMigrationEmployeeSearchForm searchForm = mVMigrationEmployeeSearchForm;
            return searchForm;
        }

        public PForms.TVEmployeeSearchForm GetEmployeeSearchForm()
        {
            PForms.TVEmployeeSearchForm searchForm = mVEmployeeSearchForm;
            return searchForm;
        }

        public PForms.TVPlantSearchForm GetPlantSearchForm()
        {
            PForms.TVPlantSearchForm searchForm = mVPlantSearchForm;
            return searchForm;
        }

        public PForms.TVPersonInChargeSearchForm GetPersonInChargeSearchForm()
        {
            PForms.TVPersonInChargeSearchForm searchForm = mVPersonInChargeSearchForm;
            return searchForm;
        }

        public PForms.TVDesignationsSearchForm GetDesignationsSearchForm()
        {
            PForms.TVDesignationsSearchForm searchForm = mVDesignationsSearchForm;
            return searchForm;
        }

        public PForms.TVCostCenterSearchForm GetCostCenterSearchForm()
        {
            PForms.TVCostCenterSearchForm searchForm = mVCostCenterSearchForm;
            return searchForm;
        }

        public PForms.TVCostUnitSearchForm GetCostUnitSearchForm()
        {
            PForms.TVCostUnitSearchForm searchForm = mVCostUnitSearchForm;
            return searchForm;
        }

        public PForms.TVStateSearchForm GetStateSearchForm()
        {
            PForms.TVStateSearchForm searchForm = mVStateSearchForm;
            return searchForm;
        }

        public PForms.TVPostalCodeSearchForm GetPostalCodeSearchForm()
        {
            PForms.TVPostalCodeSearchForm searchForm = mVPostalCodeSearchForm;
            return searchForm;
        }

        public PersonnelStringLists.FormOfAddressEnumStringList GetFormOfAddressEnumStringList()
        {
            PersonnelStringLists.FormOfAddressEnumStringList stringList = mFormOfAddressEnumStringList;
            return stringList;
        }

        public PersonnelStringLists.CivilStatusStringList GetCivilStatusStringList()
        {
            PersonnelStringLists.CivilStatusStringList stringList = mCivilStatusStringList;
            return stringList;
        }

        /// <summary>
        /// Replaces the caller's ref with a new VDate constructed from the stored date rather than
        /// with the stored instance itself, so the caller owns the result and must dispose it.
        /// </summary>
        public void GetValidFrom(ref BaseWrapper.VDate validFrom)
        {
            validFrom = new BaseWrapper.VDate(mValidFrom);
        }

        /// <summary>
        /// Takes ownership of the argument. Its value is assigned into the stored date, and the
        /// argument is then disposed in the finally block even when the assignment throws, so
        /// callers must not use or dispose it afterwards. A null argument skips the dispose step.
        /// </summary>
        public void SetValidFrom(BaseWrapper.VDate validFrom)
        {
            try
            {
                mValidFrom.op_Assign(validFrom);
            }
            finally
            {
                if (validFrom != null)
                {
                    validFrom.Dispose();
                }
            }
        }

        public void SetType(PersonnelGui.StateType type)
        {
            mType = type;
        }

        public PersonnelStringLists.InsolvencyEntryReasonEnumStringList GetInsolvencyEntryReasonEnumStringList()
        {
            PersonnelStringLists.InsolvencyEntryReasonEnumStringList stringList = mInsolvencyEntryReasonEnumStringList;
            return stringList;
        }

        /// <summary>
        /// Always allows choosing a company for this document.
        /// </summary>
        public override bool IsCompanySelectionEnabled()
        {
            bool enabled = true;
            return enabled;
        }

        public PersonnelStringLists.SexStringList GetSexStringList()
        {
            PersonnelStringLists.SexStringList stringList = mSexStringList;
            return stringList;
        }

        public PersonnelStringLists.NamePrefixStringList GetNamePrefixStringList()
        {
            PersonnelStringLists.NamePrefixStringList stringList = mNamePrefixStringList;
            return stringList;
        }

        public PersonnelStringLists.NameAffixStringList GetNameAffixStringList()
        {
            PersonnelStringLists.NameAffixStringList stringList = mNameAffixStringList;
            return stringList;
        }

        public PForms.TVOccupationSearchForm GetOccupationSearchForm()
        {
            PForms.TVOccupationSearchForm searchForm = mVOccupationSearchForm;
            return searchForm;
        }

        public PForms.TVOccupationGroupSearchForm GetOccupationGroupSearchForm()
        {
            PForms.TVOccupationGroupSearchForm searchForm = mVOccupationGroupSearchForm;
            return searchForm;
        }

        public void SetWorkflowString(string workflowString)
        {
            mWorkflowString = workflowString;
        }

        /// <summary>
        /// Returns the stored name, or a fixed default when an empty string was stored. For
        /// example, after SetWorkflowString("") this returns the default, and after
        /// SetWorkflowString("X") it returns "X".
        /// </summary>
        public string GetWorkflowString()
        {
            string workflowString;
            if (mWorkflowString.Length > 0)
            {
                workflowString = mWorkflowString;
            }
            else
            {
                workflowString = "Workflow des Standard-Eintritt";
            }
            return workflowString;
        }

        public PForms.TVPlantPlaceSearchForm GetPlantPlaceSearchForm()
        {
            PForms.TVPlantPlaceSearchForm searchForm = mVPlantPlaceSearchForm;
            return searchForm;
        }

        public bool IsEintritt()
        {
            // Decides the mode by an exact comparison of the form caption with one fixed title, so
            // any other caption text makes this return false.
            bool isEintritt = mForm.Text == "Mitarbeiter - Eintritt";
            return isEintritt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeMembers();
                }
                finally
                {
                    // The base controller is disposed even if one of the helpers threw in
                    // DisposeMembers.
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        // The inner finally makes sure the date is disposed even when disposing
                        // the company settings throws.
                        try
                        {
                            ((IDisposable)mCCompanySettings).Dispose();
                        }
                        finally
                        {
                            ((IDisposable)mValidFrom).Dispose();
                        }
                    }
                }
            }
            else
            {
                // On the finalizer path only the base is told, and none of the owned managed
                // objects are touched.
                base.Dispose(false);
            }
        }
    }
}
