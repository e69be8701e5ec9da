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
    /// A cost centre an asset is charged to, with its share in percent; a new one has a new,
    /// not yet chosen cost centre.
    /// </summary>
    public class FACostCentre
    {
        public CostCentreBase CostCentre { get; set; } = new CostCentreBase();
        public decimal Share { get; set; }
        public bool IsMain { get; set; }
    }
}
