using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The plan variants of a company for a costing year.
    /// </summary>
    public class PlanVariantStringList : VStringList
    {
        public PlanVariantStringList(CompanyShort company, CostingYear year)
        {
            foreach (PlanVariant variant in PlanVariant.GetPlanVariants(company == null ? null : company.ObjectID, year == null ? null : year.ObjectID))
                Add(variant.Code + " " + variant.Description, variant);
        }

        /// <summary>
        /// The plan variant at index; an index outside the list throws.
        /// </summary>
        public PlanVariant GetObject(ref int index)
        {
            if (index < 0 || index >= Count)
                throw new VException("PlanVariantStringList", "No plan variant is chosen.", 0);
            return (PlanVariant)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the plan variant, or -1.
        /// </summary>
        public int GetIndex(PlanVariant variant)
        {
            return variant == null ? -1 : GetIndexByOid(variant.ObjectID);
        }

        public int GetIndexByOid(string oid)
        {
            return FindIndex(o => ((PlanVariant)o).ObjectID == oid);
        }
    }
}
