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
    /// What the short form of an asset shows of its values: asset type and the totals over its areas.
    /// </summary>
    public class FixedAssetShortCommon
    {
        public FixedAssetShortCommon()
        {
        }

        public FixedAssetShortCommon(FixedAssetShortCommon other)
        {
            if (other != null)
                JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this);
        }

        public int FixedAssetType { get; set; }
        public decimal AcqusitionValue { get; set; }
        public decimal TotalDepreciation { get; set; }
        public decimal TotalSpecDepreciation { get; set; }
        public decimal NetBookValue { get; set; }
    }
}
