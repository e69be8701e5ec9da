using System;
using System.Linq;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The financial years of a company (withEmpty: an empty entry first, "no limit"), or
    /// those from the year of a date on.
    /// </summary>
    public class FAFinancialYearStringList : VBoStringList<FAFinancialYearShort>
    {
        private readonly CompanyShort mCompany;
        private readonly bool mWithEmpty;

        public FAFinancialYearStringList(CompanyShort company, bool withEmpty)
            : this(company, null, withEmpty)
        {
        }

        public FAFinancialYearStringList(CompanyShort company, VDate from, bool withEmpty)
        {
            mCompany = company;
            mWithEmpty = withEmpty;
            SetDate(from);
        }

        /// <summary>
        /// Lists the years that end on or after date (all for no date).
        /// </summary>
        public void SetDate(VDate date)
        {
            DateTime from = date == null ? DateTime.MinValue : date.GetDate();
            Fill(FAFinancialYearShort.GetFAFinancialYearShorts(mCompany).Where(y => y.EndDate >= from), y => y.Code, mWithEmpty);
        }
    }
}
