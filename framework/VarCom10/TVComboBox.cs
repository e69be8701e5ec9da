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

        public string LicenseCode { get; set; }

        public bool Required { get; set; }

        public Color RequiredColor { get; set; }

        public int OldIndex { get; set; }

        /// <summary>
        /// Removes all items.
        /// </summary>
        public void Clear()
        {
            Items.Clear();
        }

        /// <summary>
        /// The list whose texts are the items.
        /// </summary>
        public VStringList VItems
        {
            get { return mVItems; }
            set
            {
                mVItems = value;
                Items.Clear();
                if (value != null)
                    Items.AddRange(value.Strings.ToArray());
            }
        }
    }
}
