using System;
using System.Collections.Generic;
using BaseWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The search job that fetches PerformanceUnits objects (see BoCallback).
    /// </summary>
    public class PerformanceUnitsCallback : BoCallback<PerformanceUnits>
    {
        public PerformanceUnitsCallback(Func<IEnumerable<PerformanceUnits>> query)
            : base(query)
        {
        }
    }
}
