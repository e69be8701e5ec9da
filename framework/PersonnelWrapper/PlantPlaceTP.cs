namespace PersonnelWrapper
{
    /// <summary>
    /// The attributes of a plant place (one version): its address.
    /// </summary>
    public class PlantPlaceTP : PData
    {
        public PostalAddress Address { get; set; } = new PostalAddress();

        public PostalAddress GetAddress() { return Address ?? new PostalAddress(); }
    }
}
