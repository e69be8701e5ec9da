using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The periods of a costing year ("code start - end"); withEmpty puts an empty entry first,
    /// withoutClosingPeriods leaves the closing periods out.
    /// </summary>
    public class CostingYearPeriodStringList : VStringList
    {
        private readonly List<CostingPeriod> mPeriods = new List<CostingPeriod>();

        public CostingYearPeriodStringList(CostingYear year, bool withEmpty, bool withoutClosingPeriods)
            : this(year == null ? new List<CostingPeriod>() : year.GetPeriods(false), withEmpty, withoutClosingPeriods)
        {
        }

        /// <summary>
        /// The list of the given periods (those of another list, GetBos).
        /// </summary>
        public CostingYearPeriodStringList(List<CostingPeriod> periods, bool withEmpty, bool withoutClosingPeriods)
        {
            if (withEmpty)
                Add("", null);
            foreach (CostingPeriod period in periods.Where(p => !withoutClosingPeriods || !p.IsClosingPeriod))
            {
                mPeriods.Add(period);
                Add(period.Code + " " + period.StartDate.ToString("dd.MM.yyyy") + " - " + period.EndDate.ToString("dd.MM.yyyy"), period);
            }
        }

        /// <summary>
        /// Copies of the periods of the list.
        /// </summary>
        public List<CostingPeriod> GetBos()
        {
            return mPeriods.Select(p => new CostingPeriod(p)).ToList();
        }

        /// <summary>
        /// The period at index; an index outside the list (or the empty entry) throws.
        /// </summary>
        public CostingPeriod GetObject(ref int index)
        {
            CostingPeriod period = index < 0 || index >= Count ? null : (CostingPeriod)GetObjectAt(index);
            if (period == null)
                throw new VException("CostingYearPeriodStringList", "No period is chosen.", 0);
            return new CostingPeriod(period);
        }

        /// <summary>
        /// The index of the period; a period the list does not hold throws.
        /// </summary>
        public int GetIndex(CostingPeriod period)
        {
            int index = period == null ? -1 : FindIndex(o => period.IsEqual(o as CostingPeriod));
            if (index < 0)
                throw new VException("CostingYearPeriodStringList", "The period is not in the list.", 0);
            return index;
        }
    }
}
