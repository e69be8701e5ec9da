using PersonnelWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// The root of an occupation: its key and the group it belongs to.
    /// </summary>
    public class OccupationRoot : PData
    {
        public string AKey { get; set; } = "";

        public string OidOccupationGroup { get; set; } = "";

        public string GetAKey() { return Text(AKey); }

        public string GetOidOccupationGroup() { return Text(OidOccupationGroup); }
    }
}
