namespace BasicCostingWrapper
{
    /// <summary>
    /// The fixed asset a cost unit is subordinate to (kept by the asset accounting).
    /// </summary>
    public class KoreFixedAssetShort
    {
        public string ObjectID { get; set; }

        public string Code { get; set; } = "";
    }
}
