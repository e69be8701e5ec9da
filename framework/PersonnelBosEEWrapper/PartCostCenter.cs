using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A share of an employment charged to one cost centre (percent).
    /// </summary>
    public class PartCostCenter : PData
    {
        public string OidCostCenter { get; set; } = "";

        public VFixed Percentage { get; set; } = new VFixed();
    }
}
