using FrameworkWrapper;
using VarCom10;

namespace WeltaTo
{
    public partial class RepresentativeListState
    {
        public RepresentativeListState(TWeltaToListFrame frame, RepresentativeController controller)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mGrid = frame.Grid;

            mStringList = new TTntStringList();
            mStringList.Add("Do you really want to anonymize the selected representative?");
            GetTranslator().Register(mStringList, "mStringList");

            // Both the CSV export and the anonymization run through the print path.
            SetPrintHelper(new VPrintHelper(this, controller));
        }

        /// <summary>
        /// Anonymizing needs the current user's data-protection right.
        /// </summary>
        private void CheckGDPRRights()
        {
            User user = User.GetCurrentUser();
            mUserHasGDPRRights = user != null && user.HasDataProtectionRight;
        }
    }
}
