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
    /// The parameters of a special-depreciation method: its rate in percent.
    /// </summary>
    public class SpecDepreciationMethodData
    {
        public decimal Percentage { get; set; }
        public List<decimal> Percents { get; set; } = new List<decimal>();
    }
}
