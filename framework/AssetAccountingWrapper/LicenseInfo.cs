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
    /// How many assets the licence allows and how many there are: the licensed number plus 10 % may be used; beyond the licensed number creation is still possible with a note, beyond the tolerance it is refused (ATTENTION).
    /// </summary>
    public class LicenseInfo
    {
        public LicenseStateEnum LicenseState { get; set; }
        public decimal CountAll { get; set; }
        public decimal CountLicensed { get; set; }
        public decimal CountMax { get; set; }
        public decimal CountActive { get; set; }
        public decimal CountDifference { get; set; }
        /// <summary>The licence code of the number of assets (its value: the licensed number).</summary>
        public const string LicenseCode = "ARAA01";

        /// <summary>
        /// The counts of the licence and the state that follows: the licensed number comes from the
        /// licence source (no licence: none licensed), the active assets from the store.
        /// </summary>
        public static LicenseInfo GetLicenseInfo()
        {
        List<FixedAsset> assets = DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.ASSET);
        int licensed = Stubs.LicenseSource.IsLicensed(LicenseCode) ? int.MaxValue : 0;
        LicenseInfo info = new LicenseInfo();
        info.CountAll = assets.Count;
        info.CountActive = assets.Count(a => !a.IsRetierment);
        info.CountLicensed = licensed == int.MaxValue ? 0 : licensed;
        info.CountMax = Math.Floor(info.CountLicensed * 1.1m);
        info.CountDifference = info.CountMax - info.CountActive;
        if (licensed == int.MaxValue)
        info.LicenseState = LicenseStateEnum.CONDITION_NOT_FULFILLED;
        else if (info.CountActive + 1 > info.CountMax)
        info.LicenseState = LicenseStateEnum.ATTENTION;
        else if (info.CountActive + 1 > info.CountLicensed)
        info.LicenseState = LicenseStateEnum.INFORMATION;
        else
        info.LicenseState = LicenseStateEnum.CONDITION_NOT_FULFILLED;
        return info;
        }
    }
}
