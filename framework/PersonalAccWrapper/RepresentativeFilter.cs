using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// What a search for representatives looks for: code (start of), company, address type
    /// (All: any), and whether only region managers are wanted.
    /// </summary>
    public class RepresentativeFilter
    {
        public string Code { get; set; }

        public CompanyShort Company { get; set; }

        public AddressTypeEnum AddressType { get; set; }

        public bool IsRegionManager { get; set; }
    }
}
