using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// Which performance-unit records of an asset a list shows.
    /// </summary>
    public class PerformanceUnitsFilter
    {
        public string OidFixedAsset { get; set; }
        public string OidDepreciationArea { get; set; }
        public DateTime ToProcessingDate { get; set; }
    }
}
