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
    /// The parameters of a depreciation method: its rate in percent.
    /// </summary>
    public class DepreciationMethodData
    {
        public decimal Percentage { get; set; }
        public decimal FixAmount { get; set; }
    }
}
