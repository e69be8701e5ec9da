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
    /// A ledger entry of a multi-allocation with the asset postings made of it.
    /// </summary>
    public class MultiSelection
    {
        public FATransactionFromAccounting AccTransaction { get; set; }
        public List<FixedAssetTransaction> Transactions { get; set; } = new List<FixedAssetTransaction>();
    }
}
