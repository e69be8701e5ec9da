/*
 * Answers the base controller's toolbar queries for a fixed-asset transactions form. Back and New
 * are looked up on the form's client toolbar by button name, while Clear and Continue always
 * report not pressed.
 */
using AssetAccountingWrapper;

namespace VFixedAsset
{
    public class FixedAssetTransactionsController : FixedAssetBaseController
    {
        /// <summary>
        /// Kept with its concrete form type so the overrides can reach the toolbar and its buttons.
        /// </summary>
        private TVFixedAssetTransactionsForm mForm;

        public FixedAssetTransactionsController(TVFixedAssetTransactionsForm document) : base(document)
        {
            mForm = document;
        }

        public override bool IsBackToolButtonPressed()
        {
            var buttonPressed = mForm.ClientToolBar.IsButtonPressed(mForm.BackToolButton.Name);
            return buttonPressed;
        }

        public override bool IsClearToolButtonPressed()
        {
            // No toolbar lookup is made here.
            const bool buttonPressed = false;
            return buttonPressed;
        }

        public override bool IsContinueToolButtonPressed()
        {
            const bool buttonPressed = false;
            return buttonPressed;
        }

        public override bool IsNewToolButtonPressed()
        {
            var buttonPressed = mForm.ClientToolBar.IsButtonPressed(mForm.NewButton.Name);
            return buttonPressed;
        }
    }
}
