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
    /// The parameters of an imputed-interest method: its rate in percent.
    /// </summary>
    public class ImputedInterestMethodData
    {
        public decimal Percentage { get; set; }
    }
}
