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
    /// A cost centre an asset is charged to, with its share in percent.
    /// </summary>
    public class FACostCentre
    {
        public CostCentreBase CostCentre { get; set; }
        public decimal Share { get; set; }
        public bool IsMain { get; set; }
    }
}
