using BaseWrapper;
using VarCom10;

namespace VFrameworkDialogs
{
    /// <summary>
    /// A postal code, checked against the country set with SetCountryShort when the user
    /// leaves it.
    /// </summary>
    public class PostalCodeField : TVEditPanel
    {
        private CountryShort mCountry;

        public event OnBoChangePostalCode OnBoChange;

        public TownField VTownField { get; set; }

        public void SetCountryShort(CountryShort country)
        {
            mCountry = country;
        }

        /// <summary>
        /// Whether the postal code has the form of the country's postal codes.
        /// </summary>
        public bool IsValid()
        {
            return mCountry == null || mCountry.IsPostalCodeValid(Text);
        }

        protected override void PanelExited()
        {
            base.PanelExited();
            if (!IsChanged())
                return;
            if (!IsValid())
                TVMessageDialog.ShowMessage("The postal code " + Text + " does not fit the country " + mCountry.CodeAndLocalizedDescription + ".");
            OnBoChange?.Invoke(this);
        }
    }
}
