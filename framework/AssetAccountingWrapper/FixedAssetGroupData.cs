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
    /// The data a group hands on to the assets created in it: the area parameters, common data and how codes are numbered.
    /// </summary>
    public class FixedAssetGroupData
    {
        public List<FixedAssetGroupArea> FixedAssetGroupAreasList { get; set; } = new List<FixedAssetGroupArea>();
        public FixedAssetCommon FixedAssetCommonb { get; set; } = new FixedAssetCommon();
        public NumberAllocationEnum NumberAllocation { get; set; }
        public int NextNumber { get; set; } = 1;
        public string CodePrefix { get; set; } = "";
        public string AssetNote { get; set; } = "";
        /// <summary>Whether the group numbers the codes of its assets.</summary>
        [JsonIgnore] public bool HasAutomaticNumber { get { return NumberAllocation == NumberAllocationEnum.nrallocSeq; } }
    }
}
