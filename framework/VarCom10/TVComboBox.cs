using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A combo box whose items may come from a VStringList (VItems).
    /// </summary>
    public class TVComboBox : ComboBox
    {
        private VStringList mVItems;

        public Color AdditionalColor { get; set; }

        public char Delimiter { get; set; }

        public int DropDownColumns { get; set; }

        /// <summary>
        /// The selected item (the same as SelectedIndex).
        /// </summary>
        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        /// <summary>
        /// The height the designer gives the items. A combo that draws its items itself sizes
        /// them so; this one leaves them to the system (Mono draws no item text in a list whose
        /// item height was set).
        /// </summary>
        public new int ItemHeight { get; set; }

        public string LicenseCode { get; set; }

        private bool mRequired;

        /// <summary>
        /// A required box shows RequiredColor while nothing (or the first, empty entry) is
        /// chosen.
        /// </summary>
        public bool Required
        {
            get { return mRequired; }
            set
            {
                mRequired = value;
                ShowRequired();
            }
        }

        public Color RequiredColor { get; set; } = SystemColors.Info;

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            ShowRequired();
            base.OnSelectedIndexChanged(e);
        }

        private void ShowRequired()
        {
            BackColor = mRequired && SelectedIndex <= 0 ? RequiredColor : SystemColors.Window;
        }

        public int OldIndex { get; set; }

        /// <summary>
        /// An owner-drawn combo shows each item's parts (split at Delimiter) in DropDownColumns
        /// columns of equal width.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                string text = GetItemText(Items[e.Index]);
                int columns = Delimiter == '\0' ? 1 : System.Math.Max(1, DropDownColumns);
                string[] parts = columns == 1 ? new[] { text } : text.Split(new[] { Delimiter }, columns);
                int width = e.Bounds.Width / columns;
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                for (int i = 0; i < parts.Length; i++)
                    TextRenderer.DrawText(e.Graphics, parts[i].Trim(), e.Font ?? Font, new Rectangle(e.Bounds.X + i * width, e.Bounds.Y, width, e.Bounds.Height), color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Removes all items.
        /// </summary>
        public void Clear()
        {
            Items.Clear();
        }

        /// <summary>
        /// The selected item; an index outside the items selects none (as -1 does).
        /// </summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; }
        }

        /// <summary>
        /// The list whose texts are the items; null (as the designer sets it) keeps the items
        /// given otherwise.
        /// </summary>
        /// <summary>
        /// Reads the list anew and shows its texts, keeping the selected index where possible.
        /// </summary>
        public void Reload()
        {
            if (mVItems == null)
                return;
            int index = SelectedIndex;
            mVItems.Reload();
            VItems = mVItems;
            SelectedIndex = index < Items.Count ? index : -1;
        }

        public VStringList VItems
        {
            get { return mVItems; }
            set
            {
                mVItems = value;
                if (value == null)
                    return;
                Items.Clear();
                Items.AddRange(value.Strings.ToArray());
            }
        }
    }
}
