using System;
using System.Collections.Generic;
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
    /// A share of an area's depreciation posted to another account.
    /// </summary>
    public class SplitDepreciationAccount
    {
        public NominalLedgerItemShort DepreciationAccount { get; set; }
        public decimal Share { get; set; }
    }
}
