using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The selection of a report preset beside its chosen cost centres, cost units and groups:
    /// code ranges, managers (advisors), analysis codes ("TABLE=CODE"), and the cost unit
    /// filters (states, customers, order numbers and types, validity and closing dates).
    /// </summary>
    public class CostingReportFilter
    {
        public CostingReportFilter()
        {
        }

        public CostingReportFilter(CostingReportFilter other)
        {
            DataStore.CopyInto(other, this);
        }

        public List<string> AnalysisCodesCostingSplit { get; set; } = new List<string>();

        public List<string> AnalysisCodesCostCentres { get; set; } = new List<string>();

        public List<string> AnalysisCodesCostUnits { get; set; } = new List<string>();

        public List<string> OrderNoTypes { get; set; } = new List<string>();

        public List<string> Managers { get; set; } = new List<string>();

        public List<string> GroupManagers { get; set; } = new List<string>();

        public List<string> CUManagers { get; set; } = new List<string>();

        public List<string> CUGroupManagers { get; set; } = new List<string>();

        public List<string> KtrCustomers { get; set; } = new List<string>();

        public List<KtrStateEnum> KtrStateEnums { get; set; } = new List<KtrStateEnum>();

        public string OidExtendedFilter { get; set; }

        public string OrderNoFrom { get; set; } = "";

        public string OrderNoTo { get; set; } = "";

        public DateTime DateValidFrom { get; set; } = VDate.EMPTYDATE;

        public DateTime DateValidTo { get; set; } = VDate.EMPTYDATE;

        public DateTime ClosingDateFrom { get; set; } = VDate.EMPTYDATE;

        public DateTime ClosingDateTo { get; set; } = VDate.EMPTYDATE;

        public string CostCentreFrom { get; set; } = "";

        public string CostCentreTo { get; set; } = "";

        public string CostUnitFrom { get; set; } = "";

        public string CostUnitTo { get; set; } = "";
    }
}
