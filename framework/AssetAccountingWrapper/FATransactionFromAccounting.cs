using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A ledger entry on an asset account that waits to be posted as an asset transaction (taken over from accounting). Posting it reduces what remains of it; it is processed when nothing remains.
    /// </summary>
    public class FATransactionFromAccounting : BusinessObject
    {
        public string CompanyOid { get; set; }
        public TransactionStatusEnum TransactionStatus { get; set; } = TransactionStatusEnum.IMPORTED;
        public TransactionTypeEnum TransactionType { get; set; }
        public TransactionTypeEnum NLTransactionType { get; set; }
        public NominalLedgerItemShort AssetAccount { get; set; }
        public DateTime DocumentDate { get; set; }
        public DateTime TransactionDate { get; set; }
        public FinancialYear FinancialYear { get; set; }
        public string ReferenceNumber { get; set; } = "";
        public int SequenceNumber { get; set; }
        public int ProcessId { get; set; }
        public decimal Amount { get; set; }
        public decimal RemainingAmount { get; set; }
        public VCurrency ForeignCurrency { get; set; }
        [JsonIgnore] public bool HasForeignCurrency { get { return ForeignCurrency != null; } }
        public void ClearForeignCurrency() { ForeignCurrency = null; }
        public decimal ForeignAmount { get; set; }
        public decimal ForeignRemainingAmount { get; set; }
        public string PostingText { get; set; } = "";
        public string CostCentres { get; set; } = "";
        public List<string> CostCentreOids { get; set; } = new List<string>();
        public string CostUnits { get; set; } = "";
        public QuantityUnit QuantityUnit { get; set; }
        [JsonIgnore] public bool HasQuantityUnit { get { return QuantityUnit != null; } }
        public void ClearQuantityUnit() { QuantityUnit = null; }
        public decimal Quantity { get; set; }
        public decimal RemainingQuantity { get; set; }
        public string Note { get; set; } = "";
        public List<string> AnalysisCodes { get; set; } = new List<string>();
        public string OidNLTransaction { get; set; } = "";
        public PersonalAccountShort PersAccount { get; set; }
        [JsonIgnore] public bool HasPersAccount { get { return PersAccount != null; } }
        public void ClearPersAccount() { PersAccount = null; }
        public List<FATransactionSplit> FATransactionSplits { get; set; } = new List<FATransactionSplit>();
        public List<FATransactionAmount> FATransactionAmounts { get; set; } = new List<FATransactionAmount>();
        /// <summary>Rejected for the asset accounting (deleted from the list, kept with its note for the accounting).</summary>
        public bool Rejected { get; set; }
        public FATransactionFromAccounting() { }
        public FATransactionFromAccounting(FATransactionFromAccounting other) { if (other != null) JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace }); }

        /// <summary>The search job for the entries that fit the filter, by transaction date and sequence number.</summary>
        public static FATransactionFromAccountingCallback GetFATransactionsFromAccounting(FATransactionFromAccountingFilter filter, int maxCount)
        {
        return new FATransactionFromAccountingCallback(() =>
        {
        IEnumerable<FATransactionFromAccounting> found = DataStore.Current.Select<FATransactionFromAccounting>(t => !t.Rejected && filter.Matches(t)).OrderBy(t => t.TransactionDate).ThenBy(t => t.SequenceNumber);
        List<FATransactionFromAccounting> result = maxCount > 0 ? found.Take(maxCount).ToList() : found.ToList();
        // an entry has a code for each analysis code table of the accounting (empty where it has none)
        int tables = AnalysisCodeCategory.GetAnalysisCodeCategory(filter.Company, AnalysisCodeCategoryEnum.Accounting).CodeCategoryRelations.Count;
        foreach (FATransactionFromAccounting t in result)
        while (t.AnalysisCodes.Count < tables)
        t.AnalysisCodes.Add("");
        return result;
        });
        }

        /// <summary>The amounts of the entries summed per depreciation area.</summary>
        public static List<FATransactionAccumAmount> GetAccumulatedAmounts(List<FATransactionFromAccounting> transactions, string companyOid)
        {
        List<FATransactionAccumAmount> result = new List<FATransactionAccumAmount>();
        foreach (DepreciationArea area in DepreciationArea.GetDepreciationAreas(companyOid))
        {
        decimal sum = 0;
        foreach (FATransactionFromAccounting t in transactions)
        {
        FATransactionAmount amount = t.FATransactionAmounts.FirstOrDefault(a => a.DeprAreaShort != null && a.DeprAreaShort.ObjectID == area.ObjectID);
        sum += amount != null ? amount.Amount : t.RemainingAmount;
        }
        result.Add(new FATransactionAccumAmount { DeprAreaShort = area.DepreciationAreaShortObject, Amount = sum });
        }
        return result;
        }

        /// <summary>
        /// Rejects the entry: it leaves the list of entries waiting for asset posting and is kept
        /// with its note (the reason) for the accounting. Only an open entry nothing was posted
        /// from can be rejected.
        /// </summary>
        public override void Delete()
        {
        FATransactionFromAccounting stored = DataStore.Current.Get<FATransactionFromAccounting>(ObjectID);
        if (stored == null)
        return;
        if (stored.TransactionStatus != TransactionStatusEnum.IMPORTED || FixedAssetTransaction.GetTransactionsForTransactionFromAccounting(ObjectID, CompanyOid).Count > 0)
        throw new VException("AssetAccounting", "Only an open entry nothing was posted from can be deleted.", 0);
        stored.Note = Note;
        stored.Rejected = true;
        DataStore.Current.Commit(stored);
        }

        /// <summary>Takes the posted amount off what remains; an entry with nothing left is processed.</summary>
        public void Book(decimal amount)
        {
        FATransactionFromAccounting stored = DataStore.Current.Get<FATransactionFromAccounting>(ObjectID) ?? this;
        decimal before = stored.RemainingAmount;
        stored.RemainingAmount -= amount;
        // nothing left (a credit note remains negative until it is used up)
        if (stored.RemainingAmount == 0 || Math.Sign(stored.RemainingAmount) != Math.Sign(before))
        {
        stored.RemainingAmount = 0;
        stored.TransactionStatus = TransactionStatusEnum.PROCESSED;
        }
        stored.Commit();
        RemainingAmount = stored.RemainingAmount;
        TransactionStatus = stored.TransactionStatus;
        }
    }
}
