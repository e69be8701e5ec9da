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
    /// The share of a partial disposal: its percentage and the acquisition value it takes.
    /// </summary>
    public class PartialDispAcqValueAndPercentage
    {
        public decimal PartDisposPercentage { get; set; }
        public decimal PartDisposAcquisitionAmount { get; set; }
    }
}
