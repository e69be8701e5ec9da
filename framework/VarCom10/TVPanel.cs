/*
 * A panel that paints, over its usual background, a sunken 3D border when asked and its caption,
 * left-aligned, vertically centred and inset three pixels on each side.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A panel of a frame.
    /// </summary>
    public class TVPanel : Panel
    {
        public bool ShouldTranslate { get; set; }

        private string mCaption;

        /// <summary>
        /// A text the panel shows (a value for reading only).
        /// </summary>
        public string Caption
        {
            get { return mCaption; }
            set
            {
                mCaption = value;
                // Repaints so the new caption shows at once rather than at the next repaint.
                Invalidate();
            }
        }

        public bool ShowBorderFrame { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background is painted first so the border and caption are drawn on top of it.
            base.OnPaint(e);
            if (ShowBorderFrame)
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.SunkenOuter);
            if (!string.IsNullOrEmpty(mCaption))
                TextRenderer.DrawText(e.Graphics, mCaption, Font, Rectangle.Inflate(ClientRectangle, -3, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
