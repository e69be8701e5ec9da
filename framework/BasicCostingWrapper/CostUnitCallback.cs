using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The job that loads the cost units of a list; it can be stopped between two units.
    /// </summary>
    public class CostUnitCallback : VListCallback<CostUnit>
    {
        public CostUnitCallback(Func<IEnumerable<CostUnit>> fetch, Func<IEnumerable<CostUnit>, IEnumerable<CostUnit>> order = null)
            : base(fetch, order)
        {
        }
    }
}
