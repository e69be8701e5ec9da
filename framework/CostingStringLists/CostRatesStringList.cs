using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The cost rates the filter lets through, by code (the text); withEmpty puts an empty entry
    /// (no rate) first.
    /// </summary>
    public class CostRatesStringList : VStringList
    {
        public CostRatesStringList(CostRateFilter filter, bool withEmpty)
        {
            if (withEmpty)
                Add("", new CostRate());
            foreach (CostRate rate in CostRate.GetCostRates(filter))
                Add(rate.Code, rate);
        }

        /// <summary>
        /// The rate with the code; an unknown code throws.
        /// </summary>
        public CostRate GetObject(string code)
        {
            int index = IndexOf(code);
            if (index < 0)
                throw new VException("CostRatesStringList", "There is no cost rate " + code + ".", 0);
            return (CostRate)GetObjectAt(index);
        }
    }
}
