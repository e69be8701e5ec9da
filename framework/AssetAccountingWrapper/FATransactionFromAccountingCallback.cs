using System;
using System.Collections.Generic;
using BaseWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The search job that fetches FATransactionFromAccounting objects (see BoCallback).
    /// </summary>
    public class FATransactionFromAccountingCallback : BoCallback<FATransactionFromAccounting>
    {
        public FATransactionFromAccountingCallback(Func<IEnumerable<FATransactionFromAccounting>> query)
            : base(query)
        {
        }
    }
}
