using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A share of an employment charged to one cost unit (percent).
    /// </summary>
    public class PartCostUnit : PData
    {
        public string OidCostUnit { get; set; } = "";

        public VFixed Percentage { get; set; } = new VFixed();
    }
}
