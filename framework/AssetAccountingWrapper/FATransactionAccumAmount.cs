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
    /// The summed amount of several ledger entries in one depreciation area.
    /// </summary>
    public class FATransactionAccumAmount
    {
        public DepreciationAreaShort DeprAreaShort { get; set; }
        public decimal Amount { get; set; }
    }
}
