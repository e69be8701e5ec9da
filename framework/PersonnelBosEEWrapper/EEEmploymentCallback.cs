using System;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The employments a search finds, handed to a list one by one while the search runs in the
    /// background.
    /// </summary>
    public class EEEmploymentCallback : VCallback<EEEmployment>
    {
        public EEEmploymentCallback(int maxHits, Action<VCallback<EEEmployment>> search)
            : base(maxHits, search)
        {
        }
    }
}
