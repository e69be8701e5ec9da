/*
 * For each period of a financial year, sums an asset's manual depreciation or special depreciation
 * postings in one area, leaving out canceled postings and cancellations. NewAmount starts equal to
 * that sum, so a caller can edit it and compare. Both public getters share one query and do not
 * use languageOid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A period of a financial year with the (special) depreciation posted in it so far and the new amount a manual depreciation posts.
    /// </summary>
    public class ExistingDepreciation
    {
        public DateTime PeriodStart { get; set; }
        public string PeriodName { get; set; } = "";
        public decimal ExistingAmount { get; set; }
        public decimal NewAmount { get; set; }
        public bool IsTransaction { get; set; }
        /// <summary>
        /// The nullable field is what JSON stores, under the name TransactionType, so an unset type
        /// stays null. The TransactionType property returns the enum default when nothing is set.
        /// </summary>
        [JsonProperty("TransactionType")] private TransactionEnum? mTransactionType;
        [JsonIgnore] public TransactionEnum TransactionType { get { return mTransactionType.GetValueOrDefault(); } set { mTransactionType = value; } }
        [JsonIgnore] public bool HasTransactionType { get { return mTransactionType.HasValue; } }
        /// <summary>
        /// Makes HasTransactionType false again.
        /// </summary>
        public void ClearTransactionType() { mTransactionType = null; }
        public static List<ExistingDepreciation> GetExistingDepreciations(string assetOid, string depreciationAreaOid, string financialYearOid, string languageOid)
        {
        return Get(assetOid, depreciationAreaOid, financialYearOid, FixedAssetTransaction.PostingKind.Depreciation);
        }
        public static List<ExistingDepreciation> GetExistingSpecialDepreciations(string assetOid, string depreciationAreaOid, string financialYearOid, string languageOid)
        {
        return Get(assetOid, depreciationAreaOid, financialYearOid, FixedAssetTransaction.PostingKind.SpecDepreciation);
        }
        private static List<ExistingDepreciation> Get(string assetOid, string areaOid, string yearOid, FixedAssetTransaction.PostingKind kind)
        {
        // Throws a VException when the year does not exist.
        FAFinancialYear year = FAFinancialYear.GetFAFinancialYear(yearOid);
        List<FixedAssetTransaction> postings = FixedAssetTransaction.GetTransactionsOfAsset(assetOid)
        .Where(t => t.DepreciationAreaShort != null && t.DepreciationAreaShort.ObjectID == areaOid && FixedAssetTransaction.Kind(t.TransactionType) == kind && !t.IsCanceled && !t.IsCancellation).ToList();
        List<ExistingDepreciation> result = new List<ExistingDepreciation>();
        foreach (FAFinancialPeriod period in year.GetPeriods())
        {
        List<FixedAssetTransaction> inPeriod = postings.Where(t => t.TransactionDate >= period.StartDate && t.TransactionDate <= period.EndDate).ToList();
        // ExistingAmount is the sum of the signed amounts; a period without postings gets 0.
        ExistingDepreciation entry = new ExistingDepreciation { PeriodStart = period.StartDate, PeriodName = period.Name, ExistingAmount = inPeriod.Sum(t => t.Amount) };
        entry.NewAmount = entry.ExistingAmount;
        // The type shown is the last posting's in list order; periods without postings leave it
        // unset.
        if (inPeriod.Count > 0) entry.TransactionType = inPeriod.Last().TransactionType;
        result.Add(entry);
        }
        return result;
        }
    }
}
