using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A document's toolbar. The buttons named in LicensedButtons need a licence of their own:
    /// without it they are not shown.
    /// </summary>
    public class TVToolBar : ToolStrip
    {
        private List<string> mLicensedButtons;

        public List<string> LicensedButtons
        {
            get { return mLicensedButtons; }
            set
            {
                mLicensedButtons = value;
                ApplyLicences();
            }
        }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            ApplyLicences();
        }

        private void ApplyLicences()
        {
            if (mLicensedButtons == null)
                return;
            foreach (ToolStripItem item in Items)
                if (mLicensedButtons.Contains(item.Name) && !Stubs.LicenseSource.IsLicensed(item.Name))
                    item.Visible = false;
        }
    }
}
