using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A version of a cost centre: the code, names and flags valid from FromDate until
    /// UntilDate (the day before the next version begins). Its ObjectID names the version
    /// within its cost centre.
    /// </summary>
    public class CostCentreIdentifier : BusinessObject
    {
        public CostCentreIdentifier()
        {
        }

        public CostCentreIdentifier(CostCentreIdentifier other)
        {
            DataStore.CopyInto(other, this);
        }

        public string Code { get; set; } = "";

        public string Shortname { get; set; } = "";

        public LocalizedString Description { get; set; } = new LocalizedString();

        public DateTime FromDate { get; set; } = VDate.EMPTYDATE;

        public DateTime UntilDate { get; set; } = VDate.MAXDATE;

        /// <summary>
        /// Whether the cost centre's costs are all fixed costs (for direct costing).
        /// </summary>
        public bool IsCompletelyFix { get; set; }

        /// <summary>
        /// Whether the preset cost unit may not be changed in an entry.
        /// </summary>
        public bool IsCostUnitFix { get; set; }

        /// <summary>
        /// Stores this version in the stored cost centre (replacing the version with the same
        /// ObjectID, or as a new one) and gives the cost centre's versions.
        /// </summary>
        public List<CostCentreIdentifier> Save(CostCentreBase costCentre)
        {
            CostCentreBase stored = CostCentreBase.GetStored(costCentre);
            stored.PutVersion(this);
            stored.Commit();
            return stored.GetHistories();
        }

        /// <summary>
        /// Removes this version from the stored cost centre and gives the remaining versions;
        /// the only version can't be removed.
        /// </summary>
        public List<CostCentreIdentifier> Delete(CostCentreBase costCentre)
        {
            CostCentreBase stored = CostCentreBase.GetStored(costCentre);
            stored.RemoveVersion(this);
            stored.Commit();
            return stored.GetHistories();
        }
    }
}
