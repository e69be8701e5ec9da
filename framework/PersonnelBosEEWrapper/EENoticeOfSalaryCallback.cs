using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The notices a search found, handed over one by one.
    /// </summary>
    public class EENoticeOfSalaryCallback : VCallback<EENoticeOfSalary>
    {
        public EENoticeOfSalaryCallback(IEnumerable<EENoticeOfSalary> results, int maxHits)
            : base(results, maxHits)
        {
        }
    }
}
