using System;
using System.Collections.Generic;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The financial years of a company (with an empty year first when asked for).
    /// </summary>
    public class FinancialYearStringList : VStringList
    {
        public FinancialYearStringList(CompanyShort company, bool withEmptyYear)
        {
            if (withEmptyYear)
                Add("", new FinancialYear());
            foreach (FinancialYear year in FinancialYear.GetFinancialYears(company.ObjectID))
                Add(year.Code, year);
        }

        public FinancialYear GetObject(ref int index)
        {
            return (FinancialYear)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the year that holds date (an empty date stands for today), or -1.
        /// </summary>
        public int GetIndexOf(VDate date)
        {
            DateTime day = date == null || date.IsEmpty() ? DateTime.Today : date.GetDate();
            return FindIndex(o => !((FinancialYear)o).IsNew() && ((FinancialYear)o).Contains(day));
        }

        public int GetIndex(FinancialYear year)
        {
            return year == null ? -1 : GetIndexByOid(year.ObjectID);
        }

        public int GetIndexByOid(string oid)
        {
            return FindIndex(o => ((FinancialYear)o).ObjectID == oid);
        }
    }
}
