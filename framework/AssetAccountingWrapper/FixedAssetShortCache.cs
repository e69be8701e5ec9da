using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// Keeps the short forms of assets a list reads by ObjectID.
    /// </summary>
    public class FixedAssetShortCache
    {
        private readonly FixedAssetCache mAssets = new FixedAssetCache();
        public FixedAssetShort GetBo(string oid) { return mAssets.GetBo(oid).FixedAssetShort; }
    }
}
