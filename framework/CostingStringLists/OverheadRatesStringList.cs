using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The overhead rates the filter lets through, by code (the text); withEmpty puts an empty
    /// entry (no rate) first.
    /// </summary>
    public class OverheadRatesStringList : VStringList
    {
        public OverheadRatesStringList(OverheadRateFilter filter, bool withEmpty)
        {
            if (withEmpty)
                Add("", new OverheadRate());
            foreach (OverheadRate rate in OverheadRate.GetOverheadRates(filter))
                Add(rate.Code, rate);
        }

        /// <summary>
        /// The rate with the code; an unknown code throws.
        /// </summary>
        public OverheadRate GetObject(string code)
        {
            int index = IndexOf(code);
            if (index < 0)
                throw new VException("OverheadRatesStringList", "There is no overhead rate " + code + ".", 0);
            return (OverheadRate)GetObjectAt(index);
        }
    }
}
