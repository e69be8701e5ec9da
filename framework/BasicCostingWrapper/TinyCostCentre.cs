namespace BasicCostingWrapper
{
    /// <summary>
    /// The few data of a cost centre that a hierarchy item shows.
    /// </summary>
    public class TinyCostCentre
    {
        public string ObjectID { get; set; }

        public string Code { get; set; }

        public string Shortname { get; set; }
    }
}
