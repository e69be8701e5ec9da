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
    /// The detail data of an asset: its areas, common data, suppliers, cost centres and analysis splits.
    /// </summary>
    public class FixedAssetData
    {
        public List<FixedAssetArea> FixedAssetAreasList { get; set; } = new List<FixedAssetArea>();
        public FixedAssetCommon FixedAssetCommona { get; set; } = new FixedAssetCommon();
        public List<PersonalAccountShort> Suppliers { get; set; } = new List<PersonalAccountShort>();
        public List<FACostCentre> CostCentres { get; set; } = new List<FACostCentre>();
        public List<AnalysisSplit> AnalysisSplitList { get; set; } = new List<AnalysisSplit>();
        public FixedAssetShort MainAsset { get; set; }
        [JsonIgnore] public bool HasMainAsset { get { return MainAsset != null; } }
        public void ClearMainAsset() { MainAsset = null; }
        public DateTime CommissioningDate { get; set; }
        public string RoomNumber { get; set; } = "";
        public string InventoryFlag { get; set; } = "";
        public DateTime InventoryDate { get; set; }
        public DateTime DateLabelPrinted { get; set; }
        /// <summary>
        /// One area (with the parameters of its depreciation area, taken from the company's area)
        /// for each depreciation area of the company: the areas of a new asset.
        /// </summary>
        public static List<FixedAssetArea> GetFixedAssetAreaSeq(CompanyShort company)
        {
        List<FixedAssetArea> areas = new List<FixedAssetArea>();
        foreach (DepreciationArea area in DepreciationArea.GetDepreciationAreas(company == null ? null : company.ObjectID))
        areas.Add(new FixedAssetArea { FixedAssetGroupArea = new FixedAssetGroupArea { DepreciationAreaOid = area.ObjectID, DepBelowZero = area.DepBelowZero } });
        return areas;
        }
    }
}
