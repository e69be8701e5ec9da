using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// A country, with the form of its postal codes (PostalCodeLength digits; 0 takes any).
    /// </summary>
    public class CountryShort : BusinessObject
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public int PostalCodeLength { get; set; }

        public string CodeAndLocalizedDescription
        {
            get { return Code + " " + Description; }
        }

        public static List<CountryShort> GetCountries()
        {
            List<CountryShort> countries = DataStore.Current.Select<CountryShort>();
            countries.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return countries;
        }

        /// <summary>
        /// Whether postalCode has the form of this country's postal codes.
        /// </summary>
        public bool IsPostalCodeValid(string postalCode)
        {
            if (string.IsNullOrEmpty(postalCode) || PostalCodeLength == 0)
                return true;
            if (postalCode.Length != PostalCodeLength)
                return false;
            foreach (char c in postalCode)
                if (!char.IsDigit(c))
                    return false;
            return true;
        }
    }
}
