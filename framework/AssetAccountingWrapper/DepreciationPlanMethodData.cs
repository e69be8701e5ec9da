using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The parameters of a depreciation plan (reduced depreciation over the first years).
    /// </summary>
    public class DepreciationPlanMethodData
    {
        public decimal Percentage { get; set; }
        public decimal ReducedPercentage { get; set; }
        public int ReducedYears { get; set; }
        public List<decimal> Percents { get; set; } = new List<decimal>();
    }
}
