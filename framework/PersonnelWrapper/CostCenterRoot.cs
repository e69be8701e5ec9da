namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a cost centre: the company and its key.
    /// </summary>
    public class CostCenterRoot : PData
    {
        public string OidPCompany { get; set; } = "";

        public string CostCenter { get; set; } = "";

        public string GetOidPCompany() { return Text(OidPCompany); }

        public string GetCostCenter() { return Text(CostCenter); }
    }
}
