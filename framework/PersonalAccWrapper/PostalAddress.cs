/*
 * Plain holder of the parts of a postal address, copied part by part by its copy constructor.
 */
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// A postal address: name (may span lines), street, postal code, town, region, country.
    /// </summary>
    public class PostalAddress
    {
        /// <summary>
        /// Every part starts null; GetShortAddress then joins null, ", " and null and trims the
        /// result to an empty string.
        /// </summary>
        public PostalAddress()
        {
        }

        public PostalAddress(PostalAddress other)
        {
            // A null other leaves every part null, as a new address does.
            if (other == null)
                return;
            Name = other.Name;
            Street = other.Street;
            PostalCode = other.PostalCode;
            Town = other.Town;
            Region = other.Region;
            Country = other.Country;
        }

        public string Name { get; set; }

        public string Street { get; set; }

        public string PostalCode { get; set; }

        public string Town { get; set; }

        public string Region { get; set; }

        public CountryShort Country { get; set; }
    }
}
