using System;
using VarCom10;
using BaseWrapper;
using PComponents;
using PersonnelBosEEWrapper;
using PersonnelGui;
using FrameworkWrapper;

namespace VSelfservice
{
  public class SelfserviceController: VPDocumentController
    {
        private TVSelfserviceForm mForm;
    //@cs:Members

    //@ce:Members

        //@generated("Members")
        private PForms.TVEmployeeSearchForm mVEmployeeSearchForm;

        private readonly BaseWrapper.VDate mVDate;
        //@generated("Members [End]")

        public SelfserviceController(TVSelfserviceForm form)
            : base(form)
        {
            mForm = form;
            mVEmployeeSearchForm = new PForms.TVEmployeeSearchForm();
            mVDate = new BaseWrapper.VDate(BaseWrapper.VDate.EMPTYDATE);
        }

        //@generated("Operations")


        private void Dispose()
        {
            if (mVEmployeeSearchForm != null)
            {
                mVEmployeeSearchForm.Dispose();
            }
        }


        //@generated("Operations [End]")
        //@cs:Operations

        public override bool IsCompanySelectionEnabled()
        {
            bool result = true;
            return result;
        }




        //@cs:Operations [End]
        /*
           Denote if the human resource filtering operation is enabled in the human resource filter menu.
       * @return true - Filtering is enabled.
       *         false - Filtering is not possible
       */
        public bool IsHEEnabled()
        {
            if (mState != null && mState.GetId() == "SelfserviceListState0")
            {
                return ((SelfserviceListState)mState).IsValid();
            }

            return false;
        }

        public PForms.TVEmployeeSearchForm GetEmployeeSearchForm()
        {
            PForms.TVEmployeeSearchForm result = mVEmployeeSearchForm;
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Dispose();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)mVDate).Dispose();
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
