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
    /// A share of an asset split to an analysis code.
    /// </summary>
    public class AnalysisSplit
    {
        public string AnalysisCode { get; set; }
        public decimal Share { get; set; }
    }
}
