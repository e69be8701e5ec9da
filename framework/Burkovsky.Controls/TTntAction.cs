using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
    /// <summary>
    /// A command that menu items, tool buttons and buttons are bound to (through
    /// TTntActionList.SetAction): they follow its Enabled and Checked state and run Execute
    /// when clicked.
    /// </summary>
    public class TTntAction : Component
    {
        private bool mEnabled = true;
        private bool mChecked;

        public string ID { get; set; }

        public string Text { get; set; }

        public string ToolTipText { get; set; }

        public string Category { get; set; }

        public int ImageIndex { get; set; } = -1;

        public Keys ShortcutKeys { get; set; }

        /// <summary>
        /// The action list that holds this action.
        /// </summary>
        public object ActionList { get; set; }

        public event EventHandler Execute;

        /// <summary>
        /// Raised when Enabled or Checked change, so the bound items can follow.
        /// </summary>
        public event EventHandler StateChanged;

        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value)
                    return;
                mEnabled = value;
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool mVisible = true;

        /// <summary>
        /// Whether the bound items are shown.
        /// </summary>
        public bool Visible
        {
            get { return mVisible; }
            set
            {
                if (mVisible == value)
                    return;
                mVisible = value;
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool Checked
        {
            get { return mChecked; }
            set
            {
                if (mChecked == value)
                    return;
                mChecked = value;
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Whether the action runs (its Execute handlers).
        /// </summary>
        internal bool Executing { get; private set; }

        /// <summary>
        /// Runs the action as a click on a bound item does: nothing happens while it is disabled.
        /// </summary>
        public bool DoExecute()
        {
            if (!mEnabled || Execute == null)
                return false;
            bool executing = Executing;
            Executing = true;
            try
            {
                Execute(this, EventArgs.Empty);
            }
            finally
            {
                Executing = executing;
            }
            return true;
        }
    }
}
