using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The foundation data of a company (one version).
    /// </summary>
    public class CompanyFoundation : PData
    {
        public Foundation Foundation { get; set; } = new Foundation();

        public Foundation GetFoundation() { return Foundation ?? new Foundation(); }
    }
}
