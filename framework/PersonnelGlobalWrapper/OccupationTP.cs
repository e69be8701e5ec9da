using PersonnelWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// The attributes of an occupation or occupation group (one version): its descriptions for
    /// men and for women.
    /// </summary>
    public class OccupationTP : PData
    {
        public string MLongDescription { get; set; } = "";

        public string FLongDescription { get; set; } = "";

        public string GetMLongDescription() { return Text(MLongDescription); }

        public string GetFLongDescription() { return Text(FLongDescription); }
    }
}
