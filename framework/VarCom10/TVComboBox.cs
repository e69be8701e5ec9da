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

        public int ItemIndex { get; set; }

        /// <summary>
        /// The height the designer gives the items. A combo that draws its items itself sizes
        /// them so; this one leaves them to the system (Mono draws no item text in a list whose
        /// item height was set).
        /// </summary>
        public new int ItemHeight { get; set; }

        public string LicenseCode { get; set; }

        public bool Required { get; set; }

        public Color RequiredColor { get; set; }

        public int OldIndex { get; set; }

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
