using System;
using System.Collections.Generic;
using BaseWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The search job that fetches FixedAsset objects (see BoCallback).
    /// </summary>
    public class FixedAssetShortCallback : BoCallback<FixedAsset>
    {
        public FixedAssetShortCallback(Func<IEnumerable<FixedAsset>> query)
            : base(query)
        {
        }
    }
}
