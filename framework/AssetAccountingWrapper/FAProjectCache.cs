using System;
using System.Collections.Generic;
using System.IO;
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
    /// Keeps the FAProject objects a list or document reads by ObjectID (see BoCache).
    /// </summary>
    public class FAProjectCache : BoCache<FAProject>
    {

    }
}
