namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a plant place (Arbeitsstätte): the plant it belongs to and its company
    /// number.
    /// </summary>
    public class PlantPlaceRoot : PData
    {
        public string OidPlant { get; set; } = "";

        public string StandardCompanyNumber { get; set; } = "";

        public string GetOidPlant() { return Text(OidPlant); }

        public string GetStandardCompanyNumber() { return Text(StandardCompanyNumber); }
    }
}
