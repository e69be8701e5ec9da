using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A share of an employment charged to one employee group (percent).
    /// </summary>
    public class PartEmployeeGroup : PData
    {
        public string OidEmployeeGroup { get; set; } = "";

        public VFixed Percentage { get; set; } = new VFixed();
    }
}
