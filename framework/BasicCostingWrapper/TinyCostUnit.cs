namespace BasicCostingWrapper
{
    /// <summary>
    /// The few data of a cost unit that a hierarchy item shows.
    /// </summary>
    public class TinyCostUnit
    {
        public string ObjectID { get; set; }

        public string Code { get; set; }

        public string ShortName { get; set; }
    }
}
