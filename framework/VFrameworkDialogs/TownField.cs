using BaseWrapper;
using VarCom10;

namespace VFrameworkDialogs
{
    /// <summary>
    /// A town, beside its postal code field.
    /// </summary>
    public class TownField : TVEditPanel
    {
        public event OnTownChangeEvent OnBoChange;

        public PostalCodeField VPostalCodeField { get; set; }

        public PostalCodeField VPostalcodePOBField { get; set; }

        private CountryShort mCountry;

        /// <summary>
        /// The country the town lies in.
        /// </summary>
        public void SetCountryShort(CountryShort country)
        {
            mCountry = country;
        }

        protected override void PanelExited()
        {
            base.PanelExited();
            if (IsChanged())
                OnBoChange?.Invoke(this);
        }
    }
}
