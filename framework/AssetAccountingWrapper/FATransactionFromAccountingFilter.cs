/*
 * Decides whether one ledger entry waiting for asset posting passes the criteria of a list.
 * Matches tests the criteria in turn and returns false at the first one that fails. A criterion
 * that is not set does not restrict: a null company or year, an unset nullable enum, an empty
 * reference or analysis code, a zero amount, an empty date, or an empty list. The three nullable
 * enum criteria are serialized from their private fields, so an unset criterion is still unset
 * after a JSON round trip.
 */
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
    /// Which ledger entries waiting for asset posting a list shows; empty or cleared criteria do not restrict.
    /// </summary>
    public class FATransactionFromAccountingFilter
    {
        public CompanyShort Company { get; set; }
        public FinancialYear FinancialYear { get; set; }
        /// <summary>
        /// The nullable field holds the criterion; the property reads the enum's default value when
        /// it is unset, so only HasTransactionType tells whether it filters.
        /// </summary>
        [JsonProperty("TransactionType")] private TransactionTypeEnum? mTransactionType;
        [JsonIgnore] public TransactionTypeEnum TransactionType { get { return mTransactionType.GetValueOrDefault(); } set { mTransactionType = value; } }
        [JsonIgnore] public bool HasTransactionType { get { return mTransactionType.HasValue; } }
        public void ClearTransactionType() { mTransactionType = null; }
        [JsonProperty("TransactionStatus")] private TransactionStatusEnum? mTransactionStatus;
        [JsonIgnore] public TransactionStatusEnum TransactionStatus { get { return mTransactionStatus.GetValueOrDefault(); } set { mTransactionStatus = value; } }
        [JsonIgnore] public bool HasTransactionStatus { get { return mTransactionStatus.HasValue; } }
        public void ClearTransactionStatus() { mTransactionStatus = null; }
        [JsonProperty("ReferenceNoOperation")] private AttributeOperationEnum? mReferenceNoOperation;
        [JsonIgnore] public AttributeOperationEnum ReferenceNoOperation { get { return mReferenceNoOperation.GetValueOrDefault(); } set { mReferenceNoOperation = value; } }
        [JsonIgnore] public bool HasReferenceNoOperation { get { return mReferenceNoOperation.HasValue; } }
        public void ClearReferenceNoOperation() { mReferenceNoOperation = null; }
        public string ReferenceNumber { get; set; } = "";
        public DateTime FromTransactionDate { get; set; }
        public DateTime ToTransactionDate { get; set; }
        public DateTime FromDocumentDate { get; set; }
        public DateTime ToDocumentDate { get; set; }
        public string FromSequenceNo { get; set; } = "";
        public string ToSequenceNo { get; set; } = "";
        public decimal FromAmount { get; set; }
        public decimal ToAmount { get; set; }
        public List<NominalLedgerItemShort> AssetAccounts { get; set; } = new List<NominalLedgerItemShort>();
        public List<ObjectID> OidsCostCentres { get; set; } = new List<ObjectID>();
        public List<string> AnalysisCodes { get; set; } = new List<string>();
        public bool Matches(FATransactionFromAccounting t)
        {
        if (Company != null && t.CompanyOid != Company.ObjectID) return false;
        // Once a year is set, an entry without a financial year never passes.
        if (FinancialYear != null && (t.FinancialYear == null || t.FinancialYear.ObjectID != FinancialYear.ObjectID)) return false;
        if (HasTransactionType && t.TransactionType != TransactionType) return false;
        if (HasTransactionStatus && t.TransactionStatus != TransactionStatus) return false;
        if (!string.IsNullOrEmpty(ReferenceNumber))
        {
        string r = t.ReferenceNumber ?? "";
        // Without an operation the reference must be equal; any operation other than Equal or
        // StartsWith means "contains". For example, with StartsWith "INV" passes "INV-7" but not
        // "X-INV".
        AttributeOperationEnum op = HasReferenceNoOperation ? ReferenceNoOperation : AttributeOperationEnum.Equal;
        if (op == AttributeOperationEnum.Equal ? r != ReferenceNumber : op == AttributeOperationEnum.StartsWith ? !r.StartsWith(ReferenceNumber) : r.IndexOf(ReferenceNumber) < 0) return false;
        }
        if (!In(t.TransactionDate, FromTransactionDate, ToTransactionDate) || !In(t.DocumentDate, FromDocumentDate, ToDocumentDate)) return false;
        int from, to;
        // The sequence bounds are text, and a bound that does not parse as an integer (empty, or
        // "A1") does not restrict. With "5" to "9", entries 5 through 9 pass.
        if (int.TryParse(FromSequenceNo, out from) && t.SequenceNumber < from) return false;
        if (int.TryParse(ToSequenceNo, out to) && t.SequenceNumber > to) return false;
        // A bound of zero counts as no bound.
        if (FromAmount != 0 && t.Amount < FromAmount) return false;
        if (ToAmount != 0 && t.Amount > ToAmount) return false;
        if (AssetAccounts != null && AssetAccounts.Count > 0 && (t.AssetAccount == null || !AssetAccounts.Any(a => a.ObjectID == t.AssetAccount.ObjectID))) return false;
        // An entry passes if it carries at least one of the listed cost centres.
        if (OidsCostCentres != null && OidsCostCentres.Count > 0 && !OidsCostCentres.Any(o => t.CostCentreOids.Contains(o.Value))) return false;
        // Analysis codes are compared by position. A set code at index i needs the entry to have a
        // code at i that is equal to it.
        if (AnalysisCodes != null)
        for (int i = 0; i < AnalysisCodes.Count; i++)
        if (!string.IsNullOrEmpty(AnalysisCodes[i]) && (i >= t.AnalysisCodes.Count || t.AnalysisCodes[i] != AnalysisCodes[i])) return false;
        return true;
        }
        private static bool In(DateTime value, DateTime from, DateTime to)
        {
        // An empty date leaves that side open, and both bounds are inclusive.
        return (from == VDate.EMPTYDATE || value >= from) && (to == VDate.EMPTYDATE || value <= to);
        }
    }
}
