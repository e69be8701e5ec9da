/*
 * Holds one entry of a useful-life table, with a localized name and periods in years and months.
 * Entries are read by ObjectID, where a missing one throws VException, or listed in full ordered
 * by code.
 */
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
    /// An entry of the table of average useful lives (by kind of asset): its name and the range of years.
    /// </summary>
    public class AssetsAverageUsefullLife : BusinessObject
    {
        public string Code { get; set; }
        public LocalizedString Name { get; set; } = new LocalizedString();
        public short PeriodInYears { get; set; }
        public short PeriodInMonths { get; set; }
        public short PeriodInYearsMin { get; set; }
        public short PeriodInYearsMax { get; set; }
        public AssetsAverageUsefullLife() { }
        /// <summary>
        /// The Replace setting makes Json.NET build a new LocalizedString instead of filling the
        /// one the initializer created, so the copy neither shares other's name nor merges into it.
        /// </summary>
        public AssetsAverageUsefullLife(AssetsAverageUsefullLife other) { if (other != null) JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace }); }
        /// <summary>
        /// Gives an empty string when Name has been set to null, for example by JSON that holds
        /// null.
        /// </summary>
        [JsonIgnore] public string LocalizedName { get { return Name == null ? "" : Name.GetString(); } }
        public static AssetsAverageUsefullLife GetAverageUsefullLife(string oid)
        {
        AssetsAverageUsefullLife life = DataStore.Current.Get<AssetsAverageUsefullLife>(oid);
        if (life == null) throw new VException("AssetAccounting", "The useful-life entry does not exist.", 0);
        return life;
        }
        public static List<AssetsAverageUsefullLife> GetAll() { return DataStore.Current.Select<AssetsAverageUsefullLife>().OrderBy(l => l.Code).ToList(); }
    }
}
