using PersonnelWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// The root of an occupation group: its key.
    /// </summary>
    public class OccupationGroupRoot : PData
    {
        public string AKey { get; set; } = "";

        public string GetAKey() { return Text(AKey); }
    }
}
