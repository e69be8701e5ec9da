using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// An edit with a search button: OnButtonClick when the button is clicked, OnPanelExit when
    /// the user leaves the panel, OnEditChange when the text changes.
    /// </summary>
    public class TVEditPanel : UserControl
    {
        private readonly TVEdit mEdit;
        private readonly Button mButton;

        public event PanelExitEventHandler OnPanelExit;
        public event ButtonClickEventHandler OnButtonClick;
        public event ChangeEventHandler OnEditChange;

        public TVEditPanel()
        {
            mButton = new Button { Dock = DockStyle.Right, Width = 22, Text = "...", TabStop = false };
            mEdit = new TVEdit { Dock = DockStyle.Fill };
            Controls.Add(mEdit);
            Controls.Add(mButton);
            mButton.Click += (s, e) => ButtonClicked();
            mEdit.TextChanged += (s, e) => OnEditChange?.Invoke(this);
        }

        public TVEdit EditControl
        {
            get { return mEdit; }
        }

        public Button ButtonControl
        {
            get { return mButton; }
        }

        public Image Bitmap
        {
            get { return mButton.Image; }
            set { mButton.Image = value; }
        }

        public int MaxLength
        {
            get { return mEdit.MaxLength; }
            set { mEdit.MaxLength = value; }
        }

        public bool Required
        {
            get { return mEdit.Required; }
            set { mEdit.Required = value; }
        }

        public Color RequiredColor
        {
            get { return mEdit.RequiredColor; }
            set { mEdit.RequiredColor = value; }
        }

        public override string Text
        {
            get { return mEdit.Text; }
            set { mEdit.Text = value; }
        }

        /// <summary>
        /// Whether the user typed since the text was last set by code.
        /// </summary>
        public bool IsChanged()
        {
            return mEdit.IsChanged();
        }

        /// <summary>
        /// The button was clicked: OnButtonClick is told.
        /// </summary>
        protected virtual void ButtonClicked()
        {
            OnButtonClick?.Invoke(this);
        }

        /// <summary>
        /// The user left the panel: OnPanelExit is told.
        /// </summary>
        protected virtual void PanelExited()
        {
            OnPanelExit?.Invoke(this);
        }

        /// <summary>
        /// Runs the exit handlers as leaving the panel does.
        /// </summary>
        public void PerformExit()
        {
            PanelExited();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            PanelExited();
            mEdit.ResetChanged();
        }
    }
}
