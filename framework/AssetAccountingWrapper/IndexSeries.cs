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
    /// A price index series (insurance or replacement value).
    /// </summary>
    public class IndexSeries : BusinessObject
    {
        public string CompanyOid { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public IndexTypeEnum IndexType { get; set; }
        public IndexBaseCalcEnum BaseForCalc { get; set; }
        /// <summary>The index of each year.</summary>
        public Dictionary<int, decimal> Values { get; set; } = new Dictionary<int, decimal>();
        /// <summary>The index of the year, else of the latest year before it (0: none).</summary>
        public decimal GetIndexValue(int year)
        {
        return Values.Where(v => v.Key <= year).OrderByDescending(v => v.Key).Select(v => v.Value).FirstOrDefault();
        }
        public static List<IndexSeries> GetIndexSeries(string companyOid, IndexTypeEnum type)
        {
        return DataStore.Current.Select<IndexSeries>(i => i.CompanyOid == companyOid && i.IndexType == type).OrderBy(i => i.Code).ToList();
        }
    }
}
