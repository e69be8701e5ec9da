namespace PersonnelWrapper
{
    /// <summary>
    /// The attributes of a plant (one version): its key and description.
    /// </summary>
    public class Plant : PData
    {
        public string PlantKey { get; set; } = "";

        public string LongDescription { get; set; } = "";

        public string GetPlantKey() { return Text(PlantKey); }

        public string GetLongDescription() { return Text(LongDescription); }
    }
}
