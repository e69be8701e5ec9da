/*
 * Lists the periods of one financial year by name, each paired with its FAFinancialPeriod. With
 * withEmpty, an entry with no object comes first and shifts every period's index up by one.
 */
using System;
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The periods (months) of a financial year.
    /// </summary>
    public class FAFinancialYearPeriodStringList : VStringList
    {
        public FAFinancialYearPeriodStringList(FAFinancialYear year, bool withEmpty)
        {
            if (withEmpty)
                Add("", null);
            foreach (FAFinancialPeriod period in year.GetPeriods())
                Add(period.Name, period);
        }

        /// <summary>
        /// The index is passed by ref but never changed here; the cast yields null for the empty
        /// entry's stored null.
        /// </summary>
        public FAFinancialPeriod GetObject(ref int index)
        {
            return (FAFinancialPeriod)GetObjectAt(index);
        }
    }
}
