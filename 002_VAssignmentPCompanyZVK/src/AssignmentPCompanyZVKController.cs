/*
 * Document controller of the ZVK assignment form. It creates the recipient, plant and bank search
 * dialogs and the certificate-kind string list once, and each getter returns that same instance to
 * every state that asks. IsHEEnabled decides from the current state whether the history actions
 * are available. Dispose releases the shared dialogs and the list before the base controller is
 * disposed.
 */
using System;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PForms;
using VarCom10;

namespace VAssignmentPCompanyZVK
{
    /// <summary>
    /// Runs the document of the ZVK assignments: the list, its history and the detail; holds
    /// the search dialogs and string lists the states share.
    /// </summary>
    public class AssignmentPCompanyZVKController : VPDocumentController
    {
        /// <summary>
        /// The form this controller was built for; the same object is passed to the base
        /// constructor.
        /// </summary>
        private TVAssignmentPCompanyZVKForm mForm;
        private TVRecipientSearchForm mRecipientSearchForm;
        private TVPlantSearchForm mPlantSearchForm;
        private TVBankSearchForm mBankSearchForm;
        private PossibleCertificateEnumStringList mPossibleCertificateEnumStringList;

        public AssignmentPCompanyZVKController(TVAssignmentPCompanyZVKForm document)
            : base(document)
        {
            mForm = document;
            mRecipientSearchForm = new TVRecipientSearchForm();
            mPlantSearchForm = new TVPlantSearchForm();
            mBankSearchForm = new TVBankSearchForm();
            mPossibleCertificateEnumStringList = new PossibleCertificateEnumStringList();
        }

        public TVRecipientSearchForm GetRecipientSearchForm()
        {
            return mRecipientSearchForm;
        }

        public TVPlantSearchForm GetPlantSearchForm()
        {
            return mPlantSearchForm;
        }

        public TVBankSearchForm GetBankSearchForm()
        {
            return mBankSearchForm;
        }

        public VEnumStringList<PossibleCertificateEnum> GetPossibleCertificateEnumStringList()
        {
            return mPossibleCertificateEnumStringList;
        }

        /// <summary>
        /// The company combo box is shown in every state of this document.
        /// </summary>
        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// The history actions: in the list with an assignment selected, and in the history.
        /// </summary>
        public bool IsHEEnabled()
        {
            // Any state that is not an AssignmentPCompanyZVKListState gives false. In the main
            // list (type LIST) an assignment must be selected; in a list of any other type, such
            // as the history, the result is true without that check.
            AssignmentPCompanyZVKListState list = mState as AssignmentPCompanyZVKListState;
            return list != null && (list.GetListType() != StateType.LIST || list.IsValid());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The shared dialogs and the list are owned here, so they are disposed here and
                // not by the states that use them.
                mRecipientSearchForm.Dispose();
                mPlantSearchForm.Dispose();
                mBankSearchForm.Dispose();
                mPossibleCertificateEnumStringList.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
