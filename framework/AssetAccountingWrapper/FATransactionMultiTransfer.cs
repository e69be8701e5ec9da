using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The invoice postings of one depreciation area that a multi-transfer moves together.
    /// </summary>
    public class FATransactionMultiTransfer
    {
        public DepreciationAreaShort DepreciationAreaShort { get; set; }
        public List<FixedAssetTransaction> Transactions { get; set; } = new List<FixedAssetTransaction>();
        public decimal Amount { get; set; }
    }
}
