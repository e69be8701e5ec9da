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
    /// The licensed modules and editions of the installation: every question goes to the licence source.
    /// </summary>
    public class LicenseAndISWInfo
    {
        public static LicenseAndISWInfo GetLicenseAndISWInfo() { return new LicenseAndISWInfo(); }
        public bool IsLicensed(string code) { return Stubs.LicenseSource.IsLicensed(code); }
        /// <summary>The edition for the Malaysian market.</summary>
        public bool IsDalbeza() { return Stubs.LicenseSource.IsLicensed("DALBEZA"); }
        /// <summary>The edition with the external-audit features.</summary>
        public bool IsVelvitra() { return Stubs.LicenseSource.IsLicensed("VELVITRA"); }
    }
}
