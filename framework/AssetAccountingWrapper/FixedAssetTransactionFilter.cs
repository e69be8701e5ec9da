using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// Which postings of an asset a list shows: area, processing dates, cancelled and balanced ones.
    /// </summary>
    public class FixedAssetTransactionFilter
    {
        public string FixedAssetOid { get; set; }
        public string DepreciationAreaOid { get; set; } = "";
        public DateTime FromProcessingDate { get; set; }
        public DateTime ToProcessingDate { get; set; }
        public bool ShowCanceled { get; set; }
        public bool HideBalanced { get; set; }
    }
}
