using System;

namespace InformationWrapper
{
    /// <summary>
    /// The last calculation of a company's key figure for a financial year, currency and
    /// budget.
    /// </summary>
    public class KPIResult
    {
        public string FinancialYearOid { get; set; }

        public KPICompanyCurrencyIdlEnum Currency { get; set; }

        public string BudgetOid { get; set; }

        public decimal Value { get; set; }

        public decimal BudgetValue { get; set; }

        public DateTime? ValueDate { get; set; }

        public DateTime? BudgetDate { get; set; }

        public bool IsFor(string financialYearOid, KPICompanyCurrencyIdlEnum currency, string budgetOid)
        {
            return FinancialYearOid == financialYearOid && Currency == currency && (BudgetOid ?? "") == (budgetOid ?? "");
        }
    }
}
