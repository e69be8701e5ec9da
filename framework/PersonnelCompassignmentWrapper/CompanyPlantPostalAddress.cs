using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The postal address of a company or plant.
    /// </summary>
    public class CompanyPlantPostalAddress : PData
    {
        public PostalAddress PostalAddress { get; set; } = new PostalAddress();

        public PostalAddress GetPostalAddress() { return PostalAddress ?? new PostalAddress(); }
    }
}
