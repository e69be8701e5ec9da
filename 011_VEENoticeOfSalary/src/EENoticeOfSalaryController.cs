using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace VEENoticeOfSalary
{
    /// <summary>
    /// Runs the document of the employees' notices: the list and the history of the notice
    /// selected there; holds the search forms and the notice types the states share.
    /// </summary>
    public class EENoticeOfSalaryController : VPWfDocumentController
    {
        private TVEENoticeOfSalaryForm mForm;
        private TVEmployeeSearchForm mVEmployeeSearchForm;
        private TVDesignationsSearchForm mVDesignationsSearchForm;
        private DesignationStringList mDesignationStringList;

        public EENoticeOfSalaryController(TVEENoticeOfSalaryForm form)
            : base(form)
        {
            mForm = form;
            mVEmployeeSearchForm = new TVEmployeeSearchForm();
            mVDesignationsSearchForm = new TVDesignationsSearchForm();
        }

        public TVEmployeeSearchForm GetEmployeeSearchForm()
        {
            return mVEmployeeSearchForm;
        }

        public TVDesignationsSearchForm GetDesignationsSearchForm()
        {
            return mVDesignationsSearchForm;
        }

        /// <summary>
        /// The notice types of the current company valid today (made anew for another company).
        /// </summary>
        public DesignationStringList GetDesignationStringList()
        {
            string oidPCompany = GetCurrentCompany().ObjectID;
            if (mDesignationStringList == null || mDesignationStringList.GetOidPCompany() != oidPCompany)
            {
                if (mDesignationStringList != null)
                    mDesignationStringList.Dispose();
                mDesignationStringList = new DesignationStringList(oidPCompany, TypeOfDesignationEnum.tyodNoticeOfSalary, new BaseWrapper.VDate(System.DateTime.Today));
            }
            return mDesignationStringList;
        }

        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// The history views: in the list with a notice selected, and in the history.
        /// </summary>
        public bool IsHEEnabled()
        {
            EENoticeOfSalaryCBListState list = mState as EENoticeOfSalaryCBListState;
            return list != null ? list.IsValid() : mState is EENoticeOfSalaryListState;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mVEmployeeSearchForm.Dispose();
                mVDesignationsSearchForm.Dispose();
                if (mDesignationStringList != null)
                    mDesignationStringList.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
