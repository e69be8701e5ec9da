using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A manual (special) depreciation of an asset over the periods of a financial year: each period whose new amount differs from the existing one gets a posting of the difference.
    /// </summary>
    public class NewManualDepreciation
    {
        public List<ExistingDepreciation> ExistingDepreciations { get; set; } = new List<ExistingDepreciation>();
        public FixedAssetTransaction FixedAssetTransaction { get; set; }
        public void CreateManualDeprTransaction(string assetOid, string financialYearOid)
        {
        FixedAsset asset = FixedAsset.GetFixedAsset(assetOid);
        List<FixedAssetTransaction> postings = new List<FixedAssetTransaction>();
        foreach (ExistingDepreciation period in ExistingDepreciations)
        {
        decimal difference = period.NewAmount - period.ExistingAmount;
        if (difference == 0 || !period.IsTransaction)
        continue;
        FixedAssetTransaction posting = new FixedAssetTransaction(FixedAssetTransaction);
        posting.ObjectID = null;
        posting.Amount = difference;
        posting.TransactionDate = new DateTime(period.PeriodStart.Year, period.PeriodStart.Month, DateTime.DaysInMonth(period.PeriodStart.Year, period.PeriodStart.Month));
        posting.ProcessingDate = posting.TransactionDate;
        postings.Add(posting);
        }
        if (postings.Count == 0)
        throw new VException("AssetAccounting", "No depreciation will be posted.", 0);
        FixedAssetTransaction.SetFixedAssetTransactions(asset, postings, null, null);
        }
    }
}
