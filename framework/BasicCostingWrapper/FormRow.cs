using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A position of a report scheme: what it shows (FormRowShort), its level, the cost types it
    /// adds up per cost type hierarchy, its quantities, the columns it refers to and, for plan
    /// positions and cost rate positions, the overhead and cost rates it applies. The lists are
    /// handed out and taken as copies.
    /// </summary>
    public class FormRow
    {
        [JsonProperty("DetailCostTypes")]
        private List<CostingReportFormRowCostType> mDetailCostTypes = new List<CostingReportFormRowCostType>();

        [JsonProperty("CostingQuantities")]
        private List<CostingQuantityShort> mCostingQuantities = new List<CostingQuantityShort>();

        public FormRow()
        {
        }

        public FormRow(FormRow other)
        {
            DataStore.CopyInto(other, this);
        }

        public FormRowShort FormRowShort { get; set; } = new FormRowShort();

        public CostingReportFormLevelEnum AuswertLevel { get; set; }

        public short ReferenceColumn { get; set; }

        public short ReferenceColumn2 { get; set; }

        public short ReferenceColumn3 { get; set; }

        /// <summary>
        /// The overhead rate in per cent of a manual overhead.
        /// </summary>
        public decimal FreeValue { get; set; }

        /// <summary>
        /// The cost rate entered by hand.
        /// </summary>
        public decimal ManValue { get; set; }

        public string OidOverheadrate { get; set; } = "";

        public string OidCostrate { get; set; } = "";

        public CostingReportFormCostRateTypeEnum WhatforanCostRateType { get; set; }

        public CostingReportFormOverheadTypeEnum WhatforanOverheadType { get; set; }

        [JsonIgnore]
        public List<CostingReportFormRowCostType> DetailCostTypes
        {
            get { return new List<CostingReportFormRowCostType>(mDetailCostTypes); }
            set { mDetailCostTypes = value == null ? new List<CostingReportFormRowCostType>() : new List<CostingReportFormRowCostType>(value); }
        }

        [JsonIgnore]
        public List<CostingQuantityShort> CostingQuantities
        {
            get { return new List<CostingQuantityShort>(mCostingQuantities); }
            set { mCostingQuantities = value == null ? new List<CostingQuantityShort>() : new List<CostingQuantityShort>(value); }
        }

        /// <summary>
        /// Copies of the cost types the position adds up in the hierarchy; with all cost types
        /// (the scheme names no hierarchy that counts) those of every hierarchy.
        /// </summary>
        public List<CostTypeBaseShort> GetCostTypesForHierarchy(CostingHierarchy hierarchy, bool allCostTypes)
        {
            return mDetailCostTypes
                .Where(d => allCostTypes || (hierarchy != null && d.OidHierarchy == hierarchy.ObjectID))
                .SelectMany(d => d.CostTypes ?? new List<CostTypeBaseShort>())
                .Select(c => new CostTypeBaseShort(c)).ToList();
        }

        public void SetCostTypesForHierarchy(CostingHierarchy hierarchy, List<CostTypeBaseShort> costTypes)
        {
            RemoveCostTypesForHierarchy(hierarchy);
            if (costTypes != null && costTypes.Count > 0)
                mDetailCostTypes.Add(new CostingReportFormRowCostType { OidHierarchy = hierarchy.ObjectID, CostTypes = costTypes.Select(c => new CostTypeBaseShort(c)).ToList() });
        }

        public void RemoveCostTypesForHierarchy(CostingHierarchy hierarchy)
        {
            mDetailCostTypes.RemoveAll(d => d.OidHierarchy == hierarchy.ObjectID);
        }
    }
}
