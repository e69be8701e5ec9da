using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The costing years of a company by code.
    /// </summary>
    public class CostingYearStringList : VStringList
    {
        public CostingYearStringList(CompanyShort company)
        {
            foreach (CostingYear year in CostingYear.GetCostingYearsOfCompany(company == null ? null : company.ObjectID))
                Add(year.Code, year);
        }

        /// <summary>
        /// The year at index; an index outside the list throws.
        /// </summary>
        public CostingYear GetObject(ref int index)
        {
            if (index < 0 || index >= Count)
                throw new VException("CostingYearStringList", "No costing year is chosen.", 0);
            return (CostingYear)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the year; a year the list does not hold throws.
        /// </summary>
        public int GetIndex(CostingYear year)
        {
            int index = year == null ? -1 : FindIndex(o => ((CostingYear)o).ObjectID == year.ObjectID);
            if (index < 0)
                throw new VException("CostingYearStringList", "The costing year is not in the list.", 0);
            return index;
        }
    }
}
