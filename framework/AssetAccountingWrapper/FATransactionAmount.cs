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
    /// The amount of a ledger entry in one depreciation area.
    /// </summary>
    public class FATransactionAmount
    {
        public DepreciationAreaShort DeprAreaShort { get; set; }
        public decimal Amount { get; set; }
        public VCurrency Currency { get; set; }
    }
}
