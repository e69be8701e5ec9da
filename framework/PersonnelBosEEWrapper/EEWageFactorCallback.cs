using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The employees' wage factors a search found, handed over one by one.
    /// </summary>
    public class EEWageFactorCallback : VCallback<EEWageFactor>
    {
        public EEWageFactorCallback(IEnumerable<EEWageFactor> results, int maxHits)
            : base(results, maxHits)
        {
        }
    }
}
