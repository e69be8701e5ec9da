using System;
using System.Collections.Generic;
using BaseWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The search job that fetches FixedAssetTransaction objects (see BoCallback).
    /// </summary>
    public class FixedAssetTransactionCallback : BoCallback<FixedAssetTransaction>
    {
        public FixedAssetTransactionCallback(Func<IEnumerable<FixedAssetTransaction>> query)
            : base(query)
        {
        }
    }
}
