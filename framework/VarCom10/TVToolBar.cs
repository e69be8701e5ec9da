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

        private string mPressed;

        /// <summary>
        /// Whether the button of the given name is the one being pressed (from its mouse-down), or
        /// its command runs however it was given (the button, its place in the overflow menu, a
        /// menu item, a shortcut).
        /// </summary>
        public bool IsButtonPressed(string name)
        {
            return (mPressed != null && mPressed == name) || TTntActionList.IsExecuting(Items[name]);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ToolStripItem item = GetItemAt(e.Location);
            mPressed = item == null ? null : item.Name;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);
            }
            finally
            {
                mPressed = null;
            }
        }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            e.Item.VisibleChanged += (s, a) => ApplyLicences();
            ApplyLicences();
        }

        private bool mDisposing;

        /// <summary>
        /// From here on the toolbar is not laid out: its items go (Dispose), or it is finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            mDisposing = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// A button meant to show its image alone shows its caption while it has no image (the
        /// program ships no toolbar images). A toolbar being disposed or finalized (also when
        /// the program ends, whatever is finalized first) is not laid out.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            if (mDisposing || System.Environment.HasShutdownStarted)
                return;
            foreach (ToolStripItem item in Items)
                if (item.DisplayStyle == ToolStripItemDisplayStyle.Image && item.Image == null)
                    item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            base.OnLayout(e);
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
