using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// An order number range (kept by the costing setup): its code and what it is for.
    /// </summary>
    public class OrderNoTypes : BusinessObject
    {
        public string Code { get; set; } = "";

        public string Description { get; set; } = "";

        public OrderNoTypeEnum OrderNoType { get; set; }

        /// <summary>
        /// All order number ranges, by code.
        /// </summary>
        public static List<OrderNoTypes> GetAllOrderNoTypes()
        {
            return DataStore.Current.Select<OrderNoTypes>().OrderBy(t => t.Code, System.StringComparer.Ordinal).ToList();
        }
    }
}
