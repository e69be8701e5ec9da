namespace BasicCostingWrapper
{
    /// <summary>
    /// A search for customers: the company and the beginning of the code.
    /// </summary>
    public class KoreCustomerFilter
    {
        public string OidFirma { get; set; }

        public string FromCode { get; set; } = "";
    }
}
