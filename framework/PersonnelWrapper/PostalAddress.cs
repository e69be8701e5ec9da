/*
 * Holds a postal address as four strings whose getters and setters turn null into an empty string.
 */
namespace PersonnelWrapper
{
    /// <summary>
    /// A postal address of the personnel objects: street, postal code, city and district.
    /// </summary>
    public class PostalAddress : PData
    {
        public PostalAddress()
        {
        }

        /// <summary>
        /// Copies every value of other through PData.Assign; a null other leaves all fields empty.
        /// TakeValues starts from this copy, so the district survives an import that only
        /// overwrites street, postal code and city.
        /// </summary>
        public PostalAddress(PostalAddress other)
        {
            Assign(other);
        }

        public string Street { get; set; } = "";

        public string PostalCode { get; set; } = "";

        public string City { get; set; } = "";

        public string District { get; set; } = "";

        public string GetStreet() { return Text(Street); }

        /// <summary>
        /// Null is stored as an empty string.
        /// </summary>
        public void SetStreet(string value) { Street = Text(value); }

        public string GetPostalCode() { return Text(PostalCode); }

        public void SetPostalCode(string value) { PostalCode = Text(value); }

        public string GetCity() { return Text(City); }

        public void SetCity(string value) { City = Text(value); }

        public string GetDistrict() { return Text(District); }

        public void SetDistrict(string value) { District = Text(value); }
    }
}
