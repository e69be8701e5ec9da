/*
 * Lays out four text edits for a postal address with their labels in three rows: street, then
 * postal code beside city, then district. A text change in any edit raises OnChange. Setting Left0
 * or Width0 runs Arrange again, so the layout follows at once. SetPostalAddress fills the edits
 * from an address, and GetPostalAddress builds a new address from them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PersonnelWrapper;
using VarCom10;

namespace PComponents
{
    /// <summary>
    /// The postal address of a personnel frame: street, postal code and city, district.
    /// OnChange tells that a field changed; a required panel marks street, postal code and
    /// city while they are empty.
    /// </summary>
    public class TPAddressPanel : UserControl
    {
        private readonly Label mStreetLabel = new Label { Text = "Straße", TextAlign = ContentAlignment.MiddleRight };
        private readonly Label mCityLabel = new Label { Text = "PLZ / Ort", TextAlign = ContentAlignment.MiddleRight };
        private readonly Label mDistrictLabel = new Label { Text = "Ortsteil", TextAlign = ContentAlignment.MiddleRight };
        private readonly TVEdit mStreetEdit = new TVEdit { Name = "StreetVEdit" };
        private readonly TVEdit mPostalCodeEdit = new TVEdit { Name = "PostalCodeVEdit" };
        private readonly TVEdit mCityEdit = new TVEdit { Name = "CityVEdit" };
        private readonly TVEdit mDistrictEdit = new TVEdit { Name = "DistrictVEdit" };
        /// <summary>
        /// Left edge of the edits; each label fills the space to its left, less a 4-pixel gap.
        /// </summary>
        private int mLeft0 = 150;
        private int mWidth0 = 356;

        public event EventHandler OnChange;

        public TPAddressPanel()
        {
            Controls.AddRange(new Control[] { mStreetLabel, mCityLabel, mDistrictLabel, mStreetEdit, mPostalCodeEdit, mCityEdit, mDistrictEdit });
            // Every edit, district included, forwards its text changes as OnChange with this panel
            // as sender, so filling the fields through SetPostalAddress raises it too.
            foreach (TVEdit edit in new[] { mStreetEdit, mPostalCodeEdit, mCityEdit, mDistrictEdit })
                edit.TextChanged += (s, e) => OnChange?.Invoke(this, EventArgs.Empty);
            Arrange();
        }

        private void Arrange()
        {
            int y = 0;
            foreach (Label label in new[] { mStreetLabel, mCityLabel, mDistrictLabel })
            {
                // Rows are 21 pixels high and 24 apart. With Left0 at 150 a label is 146 wide, and
                // a Left0 below 4 gives zero width instead of a negative one.
                label.SetBounds(0, y, Math.Max(mLeft0 - 4, 0), 21);
                y += 24;
            }
            mStreetEdit.SetBounds(mLeft0, 0, mWidth0, 21);
            mPostalCodeEdit.SetBounds(mLeft0, 24, 60, 21);
            // The city edit starts 64 pixels in, after the 60-pixel postal code and a 4-pixel gap,
            // and takes the rest of Width0: at 356 it is 292 wide.
            mCityEdit.SetBounds(mLeft0 + 64, 24, Math.Max(mWidth0 - 64, 0), 21);
            mDistrictEdit.SetBounds(mLeft0, 48, mWidth0, 21);
        }

        public TVEdit StreetVEdit { get { return mStreetEdit; } }

        public TVEdit PostalCodeVEdit { get { return mPostalCodeEdit; } }

        public TVEdit CityVEdit { get { return mCityEdit; } }

        public TVEdit DistrictVEdit { get { return mDistrictEdit; } }

        /// <summary>
        /// Where the fields begin.
        /// </summary>
        public int Left0
        {
            get { return mLeft0; }
            set
            {
                mLeft0 = value;
                Arrange();
            }
        }

        /// <summary>
        /// How wide the fields are.
        /// </summary>
        public int Width0
        {
            get { return mWidth0; }
            set
            {
                mWidth0 = value;
                Arrange();
            }
        }

        public bool Required
        {
            get { return mStreetEdit.Required; }
            set
            {
                // District is left out, so it is never marked required; the getter reads only the
                // street edit.
                mStreetEdit.Required = value;
                mPostalCodeEdit.Required = value;
                mCityEdit.Required = value;
            }
        }

        public void SetPostalAddress(PostalAddress address)
        {
            // A null address clears all four fields.
            address = address ?? new PostalAddress();
            mStreetEdit.Text = address.GetStreet();
            mPostalCodeEdit.Text = address.GetPostalCode();
            mCityEdit.Text = address.GetCity();
            mDistrictEdit.Text = address.GetDistrict();
        }

        /// <summary>
        /// A new address (the caller owns it) with the fields' values.
        /// </summary>
        public void GetPostalAddress(ref PostalAddress address)
        {
            // Whatever the variable held before is replaced by a new address, not filled in.
            address = new PostalAddress();
            address.SetStreet(mStreetEdit.Text);
            address.SetPostalCode(mPostalCodeEdit.Text);
            address.SetCity(mCityEdit.Text);
            address.SetDistrict(mDistrictEdit.Text);
        }
    }
}
