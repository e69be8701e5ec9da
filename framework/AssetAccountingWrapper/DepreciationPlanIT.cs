using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A year of a depreciation plan (reduced depreciation in the first years, e.g. Italian rules): the percentage of that year.
    /// </summary>
    public class DepreciationPlanIT
    {
        public int Year { get; set; }
        public decimal Percentage { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// The plan of the method from the year of startDate: its reduced percentage for its first
        /// years, then its normal percentage, until 100 % are planned.
        /// </summary>
        public static List<DepreciationPlanIT> GetInitialDeprPlanIT(string companyOid, string methodOid, string startDate, string lastDeprDate)
        {
        CalculationMethod method = CalculationMethod.GetCalculationMethod(methodOid);
        DateTime start;
        if (!DateTime.TryParse(startDate, CultureInfo.CurrentCulture, DateTimeStyles.None, out start))
        start = DateTime.Today;
        DepreciationPlanMethodData data = method.HasDepreciationPlanSpecificData ? method.DepreciationPlanSpecificData : new DepreciationPlanMethodData();
        decimal normal = data.Percentage != 0 ? data.Percentage : (method.HasDepreciationSpecificData ? method.DepreciationSpecificData.Percentage : 0);
        List<DepreciationPlanIT> plan = new List<DepreciationPlanIT>();
        if (normal <= 0)
        return plan;
        decimal planned = 0;
        for (int year = start.Year; planned < 100 && plan.Count < 100; year++)
        {
        decimal percent = plan.Count < data.ReducedYears ? data.ReducedPercentage : normal;
        percent = Math.Min(percent, 100 - planned);
        plan.Add(new DepreciationPlanIT { Year = year, Percentage = percent });
        planned += percent;
        }
        return plan;
        }

        /// <summary>
        /// The plan with the years from the one of planDate on planned anew so that the percentages
        /// again add up to 100 %.
        /// </summary>
        public static List<DepreciationPlanIT> GetUpdatedDeprPlanIT(List<DepreciationPlanIT> plan, string companyOid, string planDate)
        {
        DateTime date;
        if (!DateTime.TryParse(planDate, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
        date = DateTime.Today;
        List<DepreciationPlanIT> kept = plan.Where(p => p.Year < date.Year).Select(p => new DepreciationPlanIT { Year = p.Year, Percentage = p.Percentage, Amount = p.Amount }).ToList();
        List<DepreciationPlanIT> rest = plan.Where(p => p.Year >= date.Year).ToList();
        decimal planned = kept.Sum(p => p.Percentage);
        decimal rate = rest.Count == 0 ? 0 : rest.Last().Percentage;
        foreach (DepreciationPlanIT p in rest)
        {
        if (planned >= 100) break;
        decimal percent = Math.Min(p.Percentage, 100 - planned);
        kept.Add(new DepreciationPlanIT { Year = p.Year, Percentage = percent, Amount = p.Amount });
        planned += percent;
        }
        for (int year = (kept.Count == 0 ? date.Year : kept.Last().Year + 1); planned < 100 && rate > 0 && kept.Count < 100; year++)
        {
        decimal percent = Math.Min(rate, 100 - planned);
        kept.Add(new DepreciationPlanIT { Year = year, Percentage = percent });
        planned += percent;
        }
        return kept;
        }
    }
}
