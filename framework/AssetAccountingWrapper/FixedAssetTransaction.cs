/*
 * Represents one posting on one depreciation area of an asset, and carries out what that posting
 * does to the asset's values. PostOn numbers each posting per company and stores it. It either
 * applies the posting to the area through Apply or, for a cancellation, undoes the original
 * through Reverse; Kind groups the many transaction types into the few cases both of them switch
 * on. Reposts and multi-transfer disposals out of an asset produce counter postings, which are
 * posted on the receiving asset afterwards, and PostSplits repeats a ledger entry's postings on
 * the other assets of its split. GetFixedAssetTransactions recomputes running totals over an
 * asset's postings for lists, and SetFixedAssetTransaction edits a stored posting by reversing it
 * and applying it again.
 */
using System;
using System.Collections.Generic;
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
    /// A posting on an asset in one depreciation area (addition, disposal, transfer, depreciation, write-up/-down, grant, revaluation ...). Posting changes the values of the asset's area (SetFixedAssetTransactions); a cancellation posts the reversed amount and marks the original.
    /// </summary>
    public class FixedAssetTransaction : BusinessObject
    {
        /// <summary>
        /// PostOn overwrites these three from the asset posted on, whatever the caller set.
        /// FixedAssetCode keeps the code as it was at posting time, and RestoreMasterData uses it
        /// to put back a code that a number change replaced.
        /// </summary>
        public string FixedAssetOid { get; set; }
        public string CompanyOid { get; set; }
        public string FixedAssetCode { get; set; } = "";
        /// <summary>
        /// PostOn sets this to one above the highest number of any posting of the company, so
        /// numbers run per company, not per asset; the company's first posting gets 1.
        /// </summary>
        public int TransactionNumber { get; set; }
        public TransactionEnum TransactionType { get; set; }
        public TransactionTypeEnum NLTransactionType { get; set; }
        public DateTime TransactionDate { get; set; }
        public DateTime DocumentDate { get; set; }
        /// <summary>
        /// PostOn sets this to TransactionDate when it is left at VDate.EMPTYDATE. The list's
        /// processing-date filter compares against this field.
        /// </summary>
        public DateTime ProcessingDate { get; set; }
        public DateTime CommissioningDate { get; set; }
        public DateTime LastDeprDate { get; set; }
        public string ReferenceNumber { get; set; } = "";
        public string PostingText { get; set; } = "";
        public string SummarizedPostingText { get; set; } = "";
        public string Note { get; set; } = "";
        /// <summary>
        /// The sign depends on the type. A repost or multi-transfer disposal out of the asset is
        /// negative, and write-ups are entered negative; disposals are read by magnitude. A
        /// FullGoneOf overwrites it with minus the area's acquisition value.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal SalesAmount { get; set; }
        public decimal Grant { get; set; }
        /// <summary>
        /// This is input for an ExistingAddition and for a repost into an asset. For a repost out
        /// or a partial disposal, Apply computes it as the depreciation that leaves with the value,
        /// and a cancellation reverses exactly this stored figure.
        /// </summary>
        public decimal DepreciationAmount { get; set; }
        public decimal SpecDepreciationAmount { get; set; }
        /// <summary>
        /// For a Revaluation, this is added to the area's TotalDepreciation and taken off its book
        /// value; the list's running totals count it the same way.
        /// </summary>
        public decimal ReserveAmount { get; set; }
        /// <summary>
        /// On a FullGoneOf, Apply sets this to the area's book value before the disposal. In lists
        /// it is overwritten with the running book value up to this posting.
        /// </summary>
        public decimal NetBookValue { get; set; }
        /// <summary>
        /// For a Revaluation, a non-zero value becomes the area's residual value (DepResValue);
        /// zero leaves that value unchanged.
        /// </summary>
        public decimal NetBookValueBeginFY { get; set; }
        public decimal PartDisposalPercent { get; set; }
        public decimal PartDisposalNetBookValue { get; set; }
        public decimal PartDisposNetBookValue { get; set; }
        /// <summary>
        /// On a FullGoneOf left at zero, Apply sets this to SalesAmount minus the book value that
        /// leaves. For example, a sale of 800 from an area with a book value of 1,000 gives -200.
        /// </summary>
        public decimal ProfitOrLoss { get; set; }
        public decimal AmountNotUsedDeprIT { get; set; }
        /// <summary>
        /// These running totals are filled only by GetFixedAssetTransactions for display; posting
        /// never reads them.
        /// </summary>
        public decimal AccumulatedAcquisitionAmount { get; set; }
        public decimal AccumulatedDepreciationAmount { get; set; }
        public decimal AccumulatedSpecDepreciationAmount { get; set; }
        public decimal AccumulatedInterest { get; set; }
        public decimal AccumulatedGrant { get; set; }
        /// <summary>
        /// This moves the asset's quantity only when the posting's area is the asset's first area
        /// (IsFirstArea); postings in other areas leave the quantity alone.
        /// </summary>
        public decimal Quantity { get; set; }
        public QuantityUnit QuantityUnit { get; set; }
        [JsonIgnore] public bool HasQuantityUnit { get { return QuantityUnit != null; } }
        public void ClearQuantityUnit() { QuantityUnit = null; }
        /// <summary>
        /// On a repost into an asset, this decides whether the quantity raises the receiving
        /// asset's quantity; Reverse honours the same flag.
        /// </summary>
        public bool IsQuantityForToFixedAsset { get; set; }
        /// <summary>
        /// Read only for a CreditNote: when it is false, the credit note lowers the acquisition
        /// value without taking any depreciation along.
        /// </summary>
        public bool CalculateDisposalDepr { get; set; }
        /// <summary>
        /// Required: PostOn refuses a posting without an area, or one whose area the asset has no
        /// values in.
        /// </summary>
        public DepreciationAreaShort DepreciationAreaShort { get; set; }
        public FAFinancialYearShort FinancialYear { get; set; }
        public List<VString> AnalysisCodesObj { get; set; } = new List<VString>();
        /// <summary>
        /// Also serves as a transfer's new asset account. ChangeMasterData writes it to the area
        /// and, for the first area, to the asset itself.
        /// </summary>
        public NominalLedgerItemShort AssetAccount { get; set; }
        [JsonIgnore] public bool HasAssetAccount { get { return AssetAccount != null; } }
        public void ClearAssetAccount() { AssetAccount = null; }
        /// <summary>
        /// The ...Old references record what a transfer replaced. RememberMasterData fills the
        /// empty ones from the asset before ChangeMasterData writes the new values, and a
        /// cancellation writes the old ones back.
        /// </summary>
        public NominalLedgerItemShort AssetAccountOld { get; set; }
        [JsonIgnore] public bool HasAssetAccountOld { get { return AssetAccountOld != null; } }
        public void ClearAssetAccountOld() { AssetAccountOld = null; }
        public NominalLedgerItemShort AccValuationDeprNew { get; set; }
        [JsonIgnore] public bool HasAccValuationDeprNew { get { return AccValuationDeprNew != null; } }
        public void ClearAccValuationDeprNew() { AccValuationDeprNew = null; }
        public NominalLedgerItemShort AccValuationDeprOld { get; set; }
        [JsonIgnore] public bool HasAccValuationDeprOld { get { return AccValuationDeprOld != null; } }
        public void ClearAccValuationDeprOld() { AccValuationDeprOld = null; }
        public AccountGroup AccountGroupNew { get; set; }
        [JsonIgnore] public bool HasAccountGroupNew { get { return AccountGroupNew != null; } }
        public void ClearAccountGroupNew() { AccountGroupNew = null; }
        public AccountGroup AccountGroupOld { get; set; }
        [JsonIgnore] public bool HasAccountGroupOld { get { return AccountGroupOld != null; } }
        public void ClearAccountGroupOld() { AccountGroupOld = null; }
        /// <summary>
        /// The group the asset moves to; ChangeMasterData makes it the asset's parent.
        /// </summary>
        public FixedAssetShort AssetGroupNew { get; set; }
        [JsonIgnore] public bool HasAssetGroupNew { get { return AssetGroupNew != null; } }
        public void ClearAssetGroupNew() { AssetGroupNew = null; }
        public FixedAssetShort AssetGroupOld { get; set; }
        [JsonIgnore] public bool HasAssetGroupOld { get { return AssetGroupOld != null; } }
        public void ClearAssetGroupOld() { AssetGroupOld = null; }
        public CostCentreBase CostCentreNew { get; set; }
        [JsonIgnore] public bool HasCostCentreNew { get { return CostCentreNew != null; } }
        public void ClearCostCentreNew() { CostCentreNew = null; }
        public CostCentreBase CostCentreOld { get; set; }
        [JsonIgnore] public bool HasCostCentreOld { get { return CostCentreOld != null; } }
        public void ClearCostCentreOld() { CostCentreOld = null; }
        public FALocation LocationNew { get; set; }
        [JsonIgnore] public bool HasLocationNew { get { return LocationNew != null; } }
        public void ClearLocationNew() { LocationNew = null; }
        public FALocation LocationOld { get; set; }
        [JsonIgnore] public bool HasLocationOld { get { return LocationOld != null; } }
        public void ClearLocationOld() { LocationOld = null; }
        public PersonalAccountShort SupplierAccount { get; set; }
        [JsonIgnore] public bool HasSupplierAccount { get { return SupplierAccount != null; } }
        public void ClearSupplierAccount() { SupplierAccount = null; }
        public FixedAssetShort FixedAssetTransferFrom { get; set; }
        [JsonIgnore] public bool HasFixedAssetTransferFrom { get { return FixedAssetTransferFrom != null; } }
        public void ClearFixedAssetTransferFrom() { FixedAssetTransferFrom = null; }
        /// <summary>
        /// For a negative repost or a Disposal, this names the asset that receives the counter
        /// posting. It is ignored when it names the asset being posted on.
        /// </summary>
        public FixedAssetShort FixedAssetTransferTo { get; set; }
        [JsonIgnore] public bool HasFixedAssetTransferTo { get { return FixedAssetTransferTo != null; } }
        public void ClearFixedAssetTransferTo() { FixedAssetTransferTo = null; }
        /// <summary>
        /// The field is nullable so that "not given" differs from the enum's default value. Only
        /// this field is serialized, under the name IncreaseLife; the public property returns the
        /// default while the field is unset. The other nullable enum fields below follow the same
        /// pattern.
        /// </summary>
        [JsonProperty("IncreaseLife")] private IncreaseLifeEnum? mIncreaseLife;
        [JsonIgnore] public IncreaseLifeEnum IncreaseLife { get { return mIncreaseLife.GetValueOrDefault(); } set { mIncreaseLife = value; } }
        [JsonIgnore] public bool HasIncreaseLife { get { return mIncreaseLife.HasValue; } }
        public void ClearIncreaseLife() { mIncreaseLife = null; }
        /// <summary>
        /// For ActivateAssetUnderCons, this is the whole life in months, split into years and
        /// months. Otherwise it is how far the remaining life changes, according to IncreaseLife.
        /// </summary>
        public short IncreasePeriodInMonths { get; set; }
        /// <summary>
        /// HasDepreciationMethod tests this field rather than the property. Reading the property
        /// fills the field with a new CalculationMethodShort, and after that HasDepreciationMethod
        /// is true.
        /// </summary>
        [JsonProperty("DepreciationMethodShort")] private CalculationMethodShort mDepreciationMethodShort;
        /// <summary>The new method; asked for while there is none, it is created (to be given its ObjectID).</summary>
        [JsonIgnore] public CalculationMethodShort DepreciationMethodShort { get { return mDepreciationMethodShort ?? (mDepreciationMethodShort = new CalculationMethodShort()); } set { mDepreciationMethodShort = value; } }
        [JsonIgnore] public bool HasDepreciationMethod { get { return mDepreciationMethodShort != null; } }
        public void ClearDepreciationMethod() { mDepreciationMethodShort = null; }
        /// <summary>
        /// PostSplits passes the row's processing time to a split asset's posting only when the
        /// original posting carries one.
        /// </summary>
        [JsonProperty("ProcessingTime")] private CreditNoteProcessingTimeEnum? mProcessingTime;
        [JsonIgnore] public CreditNoteProcessingTimeEnum ProcessingTime { get { return mProcessingTime.GetValueOrDefault(); } set { mProcessingTime = value; } }
        [JsonIgnore] public bool HasProcessingTime { get { return mProcessingTime.HasValue; } }
        public void ClearProcessingTime() { mProcessingTime = null; }
        [JsonProperty("ReserveCreation")] private ReserveCreationEnum? mReserveCreation;
        [JsonIgnore] public ReserveCreationEnum ReserveCreation { get { return mReserveCreation.GetValueOrDefault(); } set { mReserveCreation = value; } }
        [JsonIgnore] public bool HasReserveCreation { get { return mReserveCreation.HasValue; } }
        public void ClearReserveCreation() { mReserveCreation = null; }
        [JsonProperty("DeterminationDisposalValue")] private DeterminationDisposalValueEnum? mDeterminationDisposalValue;
        [JsonIgnore] public DeterminationDisposalValueEnum DeterminationDisposalValue { get { return mDeterminationDisposalValue.GetValueOrDefault(); } set { mDeterminationDisposalValue = value; } }
        [JsonIgnore] public bool HasDeterminationDisposalValue { get { return mDeterminationDisposalValue.HasValue; } }
        public void ClearDeterminationDisposalValue() { mDeterminationDisposalValue = null; }
        [JsonProperty("AutomDepreciationValue")] private AutomaticDepreciationTypeEnum? mAutomDepreciationValue;
        [JsonIgnore] public AutomaticDepreciationTypeEnum AutomDepreciationValue { get { return mAutomDepreciationValue.GetValueOrDefault(); } set { mAutomDepreciationValue = value; } }
        [JsonIgnore] public bool HasAutomDepreciationValue { get { return mAutomDepreciationValue.HasValue; } }
        public void ClearAutomDepreciationValue() { mAutomDepreciationValue = null; }
        public FullDisposDeprecUntilEnum FullDisposDepreciation { get; set; }
        public DepreciationFromUntilEnum PartialDisposDepreciation { get; set; }
        public bool SingleAllocation { get; set; }
        public bool BasedOnExternalAudit { get; set; }
        /// <summary>
        /// A booked posting is refused by SetFixedAssetTransaction.
        /// </summary>
        public bool IsBooked { get; set; }
        /// <summary>
        /// PostOn sets this on the original when its cancellation is posted. A canceled posting
        /// cannot be canceled again or changed, and the list hides it unless ShowCanceled is set.
        /// </summary>
        public bool IsCanceled { get; set; }
        /// <summary>
        /// Marks the reversing posting: PostOn then undoes the original instead of applying this
        /// posting's own amounts.
        /// </summary>
        public bool IsCancellation { get; set; }
        public bool Post { get; set; } = true;
        public int SequenceNumber { get; set; }
        public int OrderNumber { get; set; }
        public bool ChangeAssetNumber { get; set; }
        public string NewAssetNumber { get; set; } = "";
        /// <summary>
        /// On a cancellation, this holds a copy of the original with that copy's own
        /// CorrTransaction cleared, so copies do not nest. On a counter posting, it holds a copy of
        /// the posting out of the other asset. The list uses it to take back an original's effect
        /// and to pair balanced postings.
        /// </summary>
        public FixedAssetTransaction CorrTransaction { get; set; }
        /// <summary>
        /// Links the posting to the ledger entry it was made from;
        /// GetTransactionsForTransactionFromAccounting selects by this ID together with the
        /// company.
        /// </summary>
        public string FATransactionFromAccountingOid { get; set; }

        public FixedAssetTransaction() { }
        /// <summary>
        /// Copies through a JSON round trip, so private [JsonProperty] fields come along and
        /// [JsonIgnore] properties are rebuilt from them. Replace makes nested objects and lists
        /// new instances instead of merging them into the defaults that the initializers set.
        /// </summary>
        public FixedAssetTransaction(FixedAssetTransaction other) { if (other != null) JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace }); }

        /// <summary>How a posting changes the values of an area.</summary>
        public enum PostingKind { Addition, Disposal, Transfer, Grant, Depreciation, SpecDepreciation, WriteDown, WriteUp, Other }

        /// <summary>
        /// Apply, Reverse and the list totals all switch on this mapping, so moving a type here
        /// changes all three alike. Types not listed, Revaluation among them, fall to Other.
        /// ActivateAssetUnderCons counts as an addition here, although Apply and Reverse handle it
        /// before they consult Kind.
        /// </summary>
        public static PostingKind Kind(TransactionEnum type)
        {
        switch (type)
        {
        case TransactionEnum.ACQUISITION: case TransactionEnum.AP_INVOICE: case TransactionEnum.AP_PARTPMT: case TransactionEnum.Addition:
        case TransactionEnum.NewAddition: case TransactionEnum.ExistingAddition: case TransactionEnum.PartialAddition: case TransactionEnum.NewAdditionSplit:
        case TransactionEnum.PartialAdditionSplit: case TransactionEnum.PostCapitalization: case TransactionEnum.PurchaseInvoice: case TransactionEnum.NonScheduledAddition:
        case TransactionEnum.UnderConstruction: case TransactionEnum.ActivateAssetUnderCons: case TransactionEnum.AfaPlanaddition: case TransactionEnum.AFAPlanA:
        case TransactionEnum.TE_FIXED_RE_POSTING: case TransactionEnum.TE_FIXED_PARTIAL_RE_POSTING: case TransactionEnum.TE_FIXED_REPOST_ADDITION:
        return PostingKind.Addition;
        case TransactionEnum.CreditNote: case TransactionEnum.CreditNoteSplit: case TransactionEnum.FullCreditNote: case TransactionEnum.FullGoneOf:
        case TransactionEnum.PartialGoneOf: case TransactionEnum.Disposal: case TransactionEnum.AP_INVOICEREDUCTION:
        return PostingKind.Disposal;
        case TransactionEnum.TRANSFERFA: case TransactionEnum.MULTITRANSFERFA: case TransactionEnum.ExistingTransfer: case TransactionEnum.ExistingTransport:
        case TransactionEnum.GroupTransfer: case TransactionEnum.Group_Account: case TransactionEnum.Group_C_Centre: case TransactionEnum.CentreTransfer:
        case TransactionEnum.NominalLedgerTransfer: case TransactionEnum.TRANSFERFIXUNTIL:
        return PostingKind.Transfer;
        case TransactionEnum.Grant:
        return PostingKind.Grant;
        case TransactionEnum.ManualDepreciation: case TransactionEnum.Depreciation: case TransactionEnum.DepreciationCorrection:
        case TransactionEnum.PAYMENTPLANDEPRECIATION: case TransactionEnum.DEPRECIATIONCALCULATIONFREERUN:
        return PostingKind.Depreciation;
        case TransactionEnum.ManualSpecialDepreciation: case TransactionEnum.SpecialDepreciation: case TransactionEnum.AutomaticSpecialDepreciation:
        return PostingKind.SpecDepreciation;
        case TransactionEnum.WriteDown:
        return PostingKind.WriteDown;
        case TransactionEnum.WriteUp:
        return PostingKind.WriteUp;
        default:
        return PostingKind.Other;
        }
        }

        /// <summary>
        /// This includes the three repost types, which Apply and Reverse treat apart from other
        /// additions.
        /// </summary>
        public static bool IsAddition(TransactionEnum type) { return Kind(type) == PostingKind.Addition; }

        /// <summary>The postings of an asset, oldest first.</summary>
        public static List<FixedAssetTransaction> GetTransactionsOfAsset(string assetOid)
        {
        // Ordering by date and then by number puts postings of the same day in the order they were
        // posted.
        return DataStore.Current.Select<FixedAssetTransaction>(t => t.FixedAssetOid == assetOid).OrderBy(t => t.TransactionDate).ThenBy(t => t.TransactionNumber).ToList();
        }

        /// <summary>The asset postings made from the ledger entry.</summary>
        public static List<FixedAssetTransaction> GetTransactionsForTransactionFromAccounting(string accTransactionOid, string companyOid)
        {
        // Ordered by number, which is the order in which PostOn posted them.
        return DataStore.Current.Select<FixedAssetTransaction>(t => t.FATransactionFromAccountingOid == accTransactionOid && t.CompanyOid == companyOid).OrderBy(t => t.TransactionNumber).ToList();
        }

        /// <summary>
        /// The search job for the postings that fit the filter, sorted by transaction date (and
        /// document number), with the accumulated amounts of the area up to each posting as the
        /// list shows them, so that its last row (newest first: its first row) has the area's values.
        /// </summary>
        public static FixedAssetTransactionCallback GetFixedAssetTransactions(FixedAssetTransactionFilter filter, SortEnum sort, int maxCount)
        {
        // Nothing is read here: the whole list is built inside the delegate given to the callback.
        return new FixedAssetTransactionCallback(() =>
        {
        // in the list's order (newest first is this order reversed)
        List<FixedAssetTransaction> all = GetTransactionsOfAsset(filter.FixedAssetOid)
        .Where(t => string.IsNullOrEmpty(filter.DepreciationAreaOid) || (t.DepreciationAreaShort != null && t.DepreciationAreaShort.ObjectID == filter.DepreciationAreaOid))
        .OrderBy(t => t.TransactionDate).ThenBy(t => sort == SortEnum.DATEANDDOCUMENTNUMBER ? t.ReferenceNumber : "").ToList();
        // The running totals start at zero and cover every posting that passes the area filter,
        // including those that the date, canceled and balanced filters drop later, so each row
        // includes everything before it. With no area given, all areas are summed together.
        decimal acq = 0, depr = 0, spec = 0, grant = 0, repl = 0;
        foreach (FixedAssetTransaction t in all)
        {
        // a cancellation takes back what its original did
        FixedAssetTransaction b = t.IsCancellation && t.CorrTransaction != null ? t.CorrTransaction : t;
        // A cancellation counts its original's type and amounts with sign -1, so an original and
        // its cancellation net to zero. For example, a depreciation of 100 and its cancellation
        // leave depr at 0.
        decimal sign = b == t ? 1 : -1;
        switch (Kind(b.TransactionType))
        {
        case PostingKind.Addition:
        // A repost out (a negative amount) lowers both acquisition value and depreciation, as
        // Apply does. For example, -300 with a depreciation of 90 gives acq -300 and depr -90.
        if (IsRepost(b.TransactionType) && b.Amount < 0) { acq -= sign * Math.Abs(b.Amount); depr -= sign * b.DepreciationAmount; break; }
        acq += sign * b.Amount;
        // Only reposts into the asset and ExistingAddition bring depreciation along; a plain
        // addition adds value only.
        if (IsRepost(b.TransactionType) || b.TransactionType == TransactionEnum.ExistingAddition) depr += sign * b.DepreciationAmount;
        if (b.TransactionType == TransactionEnum.ExistingAddition) { spec += sign * b.SpecDepreciationAmount; grant += sign * b.Grant; }
        break;
        case PostingKind.Transfer: acq += sign * b.Amount; break;
        case PostingKind.Disposal:
        // The magnitude is removed whatever its sign, together with the depreciation share stored
        // on the posting. A FullGoneOf also removes special depreciation and grants, because Apply
        // stored them on it.
        acq -= sign * Math.Abs(b.Amount); depr -= sign * b.DepreciationAmount;
        if (b.TransactionType == TransactionEnum.FullGoneOf) { spec -= sign * b.SpecDepreciationAmount; grant -= sign * b.Grant; }
        break;
        case PostingKind.Grant: grant += sign * b.Amount; break;
        // Write-downs are counted in the depreciation total here, although Apply keeps them in a
        // separate area total; write-ups lower that total by their magnitude.
        case PostingKind.Depreciation: case PostingKind.WriteDown: depr += sign * b.Amount; break;
        case PostingKind.WriteUp: depr -= sign * Math.Abs(b.Amount); break;
        case PostingKind.SpecDepreciation: spec += sign * b.Amount; break;
        default:
        // a revaluation raises the value and corrects the depreciation, as Apply does
        if (b.TransactionType == TransactionEnum.Revaluation) { repl += sign * b.Amount; depr += sign * b.ReserveAmount; }
        break;
        }
        t.AccumulatedAcquisitionAmount = acq; t.AccumulatedDepreciationAmount = depr; t.AccumulatedSpecDepreciationAmount = spec; t.AccumulatedGrant = grant;
        // For example, acquisition 1,000, revaluation 200 and depreciation 300, with no special
        // depreciation or grants, give 1,000 + 200 - 300 = 900.
        t.NetBookValue = acq + repl - depr - spec - grant;
        }
        // balanced: a posting another one (no cancellation) settles, as a transfer out, and that one
        HashSet<string> balanced = new HashSet<string>();
        // A posting is paired with the one its CorrTransaction points to when both belong to this
        // asset and it is not a cancellation. A counter posting points to an original on another
        // asset, so it is never paired.
        foreach (FixedAssetTransaction t in all.Where(t => t.CorrTransaction != null && !t.IsCancellation && t.CorrTransaction.FixedAssetOid == t.FixedAssetOid))
        {
        balanced.Add(t.ObjectID);
        balanced.Add(t.CorrTransaction.ObjectID);
        }
        // VDate.EMPTYDATE in either bound leaves that side open. Canceled originals and their
        // cancellations are hidden together unless ShowCanceled is set.
        IEnumerable<FixedAssetTransaction> found = all.Where(t =>
        (filter.FromProcessingDate == VDate.EMPTYDATE || t.ProcessingDate >= filter.FromProcessingDate)
        && (filter.ToProcessingDate == VDate.EMPTYDATE || t.ProcessingDate <= filter.ToProcessingDate)
        && (filter.ShowCanceled || !(t.IsCanceled || t.IsCancellation))
        && !(filter.HideBalanced && balanced.Contains(t.ObjectID)));
        // Only ByMonth gives newest first; every other sort stays oldest first.
        // DATEANDDOCUMENTNUMBER additionally orders by reference within a date.
        if (sort == SortEnum.ByMonth)
        found = found.Reverse();
        // The limit is applied after sorting, so ByMonth keeps the newest maxCount rows and other
        // sorts keep the oldest; zero or less means no limit.
        if (maxCount > 0) found = found.Take(maxCount);
        return found.ToList();
        });
        }

        /// <summary>
        /// Posts the postings on the asset: each is numbered and stored and changes the values of
        /// its area (and the master data for transfers). A cancellation (a posting marked
        /// IsCancellation, made from the posting it reverses) undoes what the original did and
        /// marks it canceled. A repost out of the asset posts its counter posting on the asset it
        /// goes to. Postings made from a ledger entry reduce what remains of it; sub assets that
        /// are disposed with the asset are marked disposed too.
        /// </summary>
        public static void SetFixedAssetTransactions(FixedAsset asset, List<FixedAssetTransaction> transactions, FATransactionFromAccounting accTransaction, List<FixedAssetShort> subAssets)
        {
        SetFixedAssetTransactions(asset, transactions, accTransaction, subAssets, true);
        }

        /// <summary>
        /// Posts the transactions; without applyValues they are only stored (the values of a new
        /// asset already hold its first postings).
        /// </summary>
        internal static void SetFixedAssetTransactions(FixedAsset asset, List<FixedAssetTransaction> transactions, FATransactionFromAccounting accTransaction, List<FixedAssetShort> subAssets, bool applyValues)
        {
        // The given asset is posted first, so its postings get lower numbers than those of the
        // split assets.
        PostOn(asset, transactions, accTransaction, subAssets, applyValues);
        if (accTransaction != null)
        PostSplits(asset, transactions, accTransaction);
        }

        /// <summary>
        /// A ledger entry split over several assets: the postings given are those of the first
        /// asset of the split; each further asset (an existing one, or a new one in the group of
        /// its head row, under the code of its row) gets the same postings for its own amount and
        /// quantity.
        /// </summary>
        private static void PostSplits(FixedAsset first, List<FixedAssetTransaction> transactions, FATransactionFromAccounting accTransaction)
        {
        List<FATransactionSplit> splits = accTransaction.FATransactionSplits ?? new List<FATransactionSplit>();
        FATransactionSplit head = null, firstChild = null;
        foreach (FATransactionSplit split in splits)
        {
        // A head row is never posted; it only gives the group for new assets, and it affects only
        // the rows that come after it.
        if (split.Type == SplitRowTypeEnum.head)
        {
        head = split;
        continue;
        }
        // The first non-head row belongs to the asset the caller posted on. It is only remembered
        // as the base that later rows are scaled against.
        if (firstChild == null)
        {
        firstChild = split;
        continue;
        }
        FixedAsset target;
        if (split.HasOidFixedAsset)
        target = FixedAsset.GetFixedAsset(split.OidFixedAsset);
        else
        {
        // A new asset goes into the head row's group when there is one, otherwise into the first
        // asset's parent. It takes the first asset's short name and acquisition date and is
        // committed so that PostOn accepts it.
        FixedAsset group = FixedAsset.GetFixedAsset(head != null && head.HasGroup ? head.Group.ObjectID : first.FixedAssetShort.ParentOid);
        target = group.CreateAsset();
        // A blank row code takes the group's next automatic code; a given code is trimmed.
        target.FixedAssetShort.Code = string.IsNullOrEmpty(split.Code) ? FixedAsset.GetNextCode(group) : split.Code.Trim();
        target.FixedAssetShort.ShortNames.SetString(first.LocalizedShortName);
        target.FixedAssetShort.FixedAssetShortData.AcquisitionDate = first.FixedAssetShort.FixedAssetShortData.AcquisitionDate;
        target.Commit();
        }
        List<FixedAssetTransaction> postings = new List<FixedAssetTransaction>();
        foreach (FixedAssetTransaction t in transactions)
        {
        // ObjectID and CorrTransaction are cleared so that each copy is stored as a new posting,
        // not linked to any other.
        FixedAssetTransaction posting = new FixedAssetTransaction(t) { ObjectID = null, CorrTransaction = null };
        // The amount is scaled by this row's share of the first row: a posting of 1,000 with a
        // first row of 400 and this row at 200 gives 500. When the first row's amount is 0, this
        // row's amount is taken as it is.
        posting.Amount = firstChild.Amount == 0 ? split.Amount : DepreciationSchedule.Round(t.Amount * split.Amount / firstChild.Amount);
        // Quantity and processing time come from the row only where the original posting carries
        // them.
        if (t.HasQuantityUnit) posting.Quantity = split.Quantity;
        if (t.HasProcessingTime) posting.ProcessingTime = split.ProcessTime;
        postings.Add(posting);
        }
        // No sub assets are passed, so sub assets are not retired here. The ledger entry is passed
        // again, so each split asset's balance-sheet amounts are booked against it as well.
        PostOn(target, postings, accTransaction, null, true);
        }
        }

        private static void PostOn(FixedAsset asset, List<FixedAssetTransaction> transactions, FATransactionFromAccounting accTransaction, List<FixedAssetShort> subAssets, bool applyValues)
        {
        // Postings are keyed by the asset's ObjectID, so the asset must already exist in the
        // store.
        if (asset == null || asset.IsNew())
        throw new VException("AssetAccounting", "The fixed asset must be stored before it is posted on.", 0);
        // This is the highest number of the company so far, or 0 if there is none; the postings of
        // this call then take the next numbers in turn, so a maximum of 41 gives 42, 43 and so on.
        int number = DataStore.Current.Select<FixedAssetTransaction>(t => t.CompanyOid == asset.CompanyOid).Select(t => t.TransactionNumber).DefaultIfEmpty(0).Max();
        // The sum of the amounts posted in balance-sheet areas, or in areas not found in the
        // store; it is handed to accTransaction.Book at the end.
        decimal used = 0;
        List<FixedAssetTransaction> counterPostings = new List<FixedAssetTransaction>();
        foreach (FixedAssetTransaction t in transactions)
        {
        // These checks run per posting inside the loop, so postings earlier in the list are
        // already committed when a later one throws.
        if (t.DepreciationAreaShort == null)
        throw new VException("AssetAccounting", "A posting has no depreciation area.", 0);
        FixedAssetArea area = asset.GetArea(t.DepreciationAreaShort.ObjectID);
        if (area == null)
        throw new VException("AssetAccounting", "The fixed asset has no values in the depreciation area " + t.DepreciationAreaShort.Code + ".", 0);
        FixedAssetTransaction original = null;
        if (t.IsCancellation)
        {
        // The original is taken from the attached CorrTransaction when that is stored; otherwise
        // the cancellation's own ObjectID is looked up as the original.
        string originalOid = t.CorrTransaction != null && !t.CorrTransaction.IsNew() ? t.CorrTransaction.ObjectID : t.ObjectID;
        original = originalOid == null ? null : DataStore.Current.Get<FixedAssetTransaction>(originalOid);
        if (original == null)
        throw new VException("AssetAccounting", "The posting to be canceled does not exist (any more).", 0);
        // This keeps each posting cancelable only once, and a cancellation cannot itself be
        // canceled.
        if (original.IsCanceled || original.IsCancellation)
        throw new VException("AssetAccounting", "The posting " + original.TransactionNumber + " is canceled already or is a cancellation.", 0);
        }
        // These are overwritten from the asset, so a posting prepared for one asset and posted on
        // another, as split and counter postings are, takes on the new asset's identity.
        t.FixedAssetOid = asset.ObjectID;
        t.CompanyOid = asset.CompanyOid;
        t.FixedAssetCode = asset.Code;
        t.TransactionNumber = ++number;
        if (t.ProcessingDate == VDate.EMPTYDATE) t.ProcessingDate = t.TransactionDate;
        // When the caller gave no financial year, it is found from the transaction date in the
        // asset's company.
        if (t.FinancialYear == null) t.FinancialYear = FAFinancialYearShort.GetFAFinancialYearShortForDate(new CompanyShort { ObjectID = asset.CompanyOid }, t.TransactionDate);
        if (accTransaction != null) t.FATransactionFromAccountingOid = accTransaction.ObjectID;
        // A cancellation reverses its original whether or not applyValues is set; without
        // applyValues, any other posting is only numbered and stored.
        if (original != null)
        {
        // Reverse works on the area the cancellation names, so the cancellation must carry its
        // original's area. The original is marked and committed before the cancellation itself is
        // stored.
        Reverse(asset, area, original);
        original.IsCanceled = true;
        DataStore.Current.Commit(original);
        // The copy lets the list read the original's type and amounts; clearing its own
        // CorrTransaction keeps the copies from nesting.
        t.CorrTransaction = new FixedAssetTransaction(original) { CorrTransaction = null };
        }
        else if (applyValues)
        Apply(asset, area, t);
        // ObjectID is cleared so that the posting is always stored as a new record, even when it
        // was passed in with an ID.
        t.ObjectID = null;
        DataStore.Current.Commit(t);
        // what leaves this asset for another (a repost, the disposal of a multi-transfer) goes
        // into that asset (a multi-transfer as its transfer)
        if (original == null && (IsRepost(t.TransactionType) || t.TransactionType == TransactionEnum.Disposal) && t.Amount < 0 && t.HasFixedAssetTransferTo && t.FixedAssetTransferTo.ObjectID != asset.ObjectID)
        {
        // The counter posting mirrors amount and quantity, so +300 arrives where -300 left. It
        // also keeps the DepreciationAmount that Apply has just set, which the receiving repost
        // then adds.
        FixedAssetTransaction counter = new FixedAssetTransaction(t) { ObjectID = null, Amount = -t.Amount, Quantity = -t.Quantity, CorrTransaction = new FixedAssetTransaction(t) { CorrTransaction = null } };
        // A disposal's counter posting arrives as MULTITRANSFERFA, so the receiving asset books it
        // as a transfer (value plus any master data it carries) rather than as an addition.
        if (t.TransactionType == TransactionEnum.Disposal) counter.TransactionType = TransactionEnum.MULTITRANSFERFA;
        // Counter postings are posted only after this asset is committed. On the receiving asset
        // the amount is positive and the target is that asset itself, so no further counter
        // posting arises.
        counterPostings.Add(counter);
        }
        DepreciationArea depreciationArea = DataStore.Current.Get<DepreciationArea>(t.DepreciationAreaShort.ObjectID);
        // An area that is not found in the store counts as a balance-sheet area.
        if (depreciationArea == null || depreciationArea.BelongsToBalanceSheet) used += t.Amount;
        }
        // The asset is committed once after all postings, so the area changes from the whole list
        // are stored together.
        asset.Commit();
        // Sub assets are retired only when the asset is retired after these postings. Each takes
        // the asset's retirement date and is committed on its own.
        if (subAssets != null && asset.IsRetierment)
        foreach (FixedAssetShort sub in subAssets)
        {
        FixedAsset subAsset = FixedAsset.GetFixedAsset(sub.ObjectID);
        subAsset.IsRetierment = true;
        subAsset.FixedAssetShort.FixedAssetShortData.RetirementDate = asset.FixedAssetShort.FixedAssetShortData.RetirementDate;
        subAsset.Commit();
        }
        // Grouping by receiving asset gives each asset a single call with all its postings. That
        // call carries no ledger entry, so these amounts are not booked a second time.
        foreach (IGrouping<string, FixedAssetTransaction> target in counterPostings.GroupBy(c => c.FixedAssetTransferTo.ObjectID))
        SetFixedAssetTransactions(FixedAsset.GetFixedAsset(target.Key), target.ToList(), null, null);
        // Book is called once per PostOn, with the balance-sheet total of this asset's postings.
        if (accTransaction != null)
        accTransaction.Book(used);
        }

        /// <summary>
        /// These are the types that move value between assets; Apply, Reverse and the list handle
        /// them before their addition kind.
        /// </summary>
        private static bool IsRepost(TransactionEnum type)
        {
        return type == TransactionEnum.TE_FIXED_RE_POSTING || type == TransactionEnum.TE_FIXED_PARTIAL_RE_POSTING || type == TransactionEnum.TE_FIXED_REPOST_ADDITION;
        }

        /// <summary>
        /// Takes the part of the area's depreciation that goes with the acquisition value
        /// leaving it (in the proportion of the value to the area's acquisition value).
        /// </summary>
        private static decimal DepreciationShare(FixedAssetArea area, decimal value)
        {
        // The share is capped at 1, so removing more than the area holds takes at most all of its
        // depreciation. For example, acquisition 1,000, depreciation 400 and a value of 250 give a
        // share of 0.25 and a result of 100. A zero acquisition value gives 0.
        decimal share = area.AcqusitionValue == 0 ? 0 : Math.Min(1, value / area.AcqusitionValue);
        return DepreciationSchedule.Round(area.TotalDepreciation * share);
        }

        private static void Apply(FixedAsset asset, FixedAssetArea area, FixedAssetTransaction t)
        {
        // Changes the area, and for the first area the asset's quantity, and writes the amounts it
        // derives back onto the posting; Reverse later undoes exactly those amounts. It must
        // therefore run before the posting is committed.
        decimal amount = t.Amount;
        if (IsRepost(t.TransactionType))
        {
        if (amount < 0)
        {
        // out of this asset: the value leaves with its share of the depreciation
        decimal value = Math.Abs(amount);
        // For example, an area at 1,000 with depreciation 400 and a repost of -250 out:
        // depreciation 100 leaves, the area drops to 750 and 300, and the book value falls by 150.
        t.DepreciationAmount = DepreciationShare(area, value);
        area.AcqusitionValue -= value; area.TotalDepreciation -= t.DepreciationAmount; area.NetBookValue -= value - t.DepreciationAmount;
        if (IsFirstArea(asset, area)) asset.FixedAssetData.FixedAssetCommona.Quantity -= Math.Abs(t.Quantity);
        }
        else
        {
        // into this asset (the counter posting): value and depreciation come along
        area.AcqusitionValue += amount; area.HistAcquValue += amount; area.TotalDepreciation += t.DepreciationAmount; area.NetBookValue += amount - t.DepreciationAmount;
        // A repost into an area that has no depreciation start date starts its depreciation on the
        // posting date.
        if (area.DeprStartDate == VDate.EMPTYDATE) area.DeprStartDate = t.TransactionDate;
        // The quantity rises only when the posting says it belongs to the receiving asset.
        if (IsFirstArea(asset, area) && t.IsQuantityForToFixedAsset) asset.FixedAssetData.FixedAssetCommona.Quantity += Math.Abs(t.Quantity);
        }
        return;
        }
        if (t.TransactionType == TransactionEnum.ActivateAssetUnderCons)
        {
        // the asset under construction starts to depreciate: its status, life and method
        RememberMasterData(asset, area, t);
        // The replaced master data is kept on the posting before it is overwritten. Reverse
        // restores it together with the UNDERCONSTRUCTION status, but leaves life, method and
        // depreciation start as the activation set them.
        ChangeMasterData(asset, area, t);
        area.FixedAssetGroupArea.Status = StatusEnum.ACTIVE;
        area.DeprStartDate = t.TransactionDate;
        if (t.IncreasePeriodInMonths > 0)
        {
        // For example, 30 months gives 2 years and 6 months, set as both the total life and the
        // remaining life.
        area.FixedAssetGroupArea.PeriodInYears = (short)(t.IncreasePeriodInMonths / 12); area.FixedAssetGroupArea.PeriodInMonths = (short)(t.IncreasePeriodInMonths % 12);
        area.ResPeriodInYears = area.FixedAssetGroupArea.PeriodInYears; area.ResPeriodInMonths = area.FixedAssetGroupArea.PeriodInMonths;
        }
        if (t.HasDepreciationMethod) area.FixedAssetGroupArea.DepreciationMethodOid = t.DepreciationMethodShort.ObjectID;
        return;
        }
        switch (Kind(t.TransactionType))
        {
        case PostingKind.Addition:
        // Raises acquisition value, historical acquisition value and book value alike, for every
        // type that Kind groups as an addition.
        area.AcqusitionValue += amount; area.HistAcquValue += amount; area.NetBookValue += amount;
        if (t.TransactionType == TransactionEnum.ExistingAddition)
        {
        // an asset taken over with the depreciation and grants it has had so far
        area.TotalDepreciation += t.DepreciationAmount; area.TotalSpecDepreciation += t.SpecDepreciationAmount; area.TotalGrants += t.Grant;
        // For example, a value of 1,000 with depreciation 300, special depreciation 50 and grants
        // 100 ends at a book value of 550.
        area.NetBookValue -= t.DepreciationAmount + t.SpecDepreciationAmount + t.Grant;
        }
        // The first posting that adds value sets the area's depreciation start and, if it is still
        // empty, the asset's acquisition date; later additions keep both.
        if (area.DeprStartDate == VDate.EMPTYDATE) area.DeprStartDate = t.TransactionDate;
        if (asset.FixedAssetShort.FixedAssetShortData.AcquisitionDate == VDate.EMPTYDATE) asset.FixedAssetShort.FixedAssetShortData.AcquisitionDate = t.TransactionDate;
        if (IsFirstArea(asset, area)) asset.FixedAssetData.FixedAssetCommona.Quantity += t.Quantity;
        break;
        case PostingKind.Disposal:
        if (t.TransactionType == TransactionEnum.FullGoneOf)
        {
        // what leaves is kept on the posting (its cancellation restores it)
        t.Amount = -area.AcqusitionValue; t.DepreciationAmount = area.TotalDepreciation; t.SpecDepreciationAmount = area.TotalSpecDepreciation;
        t.Grant = area.TotalGrants; t.NetBookValue = area.NetBookValue;
        if (t.ProfitOrLoss == 0) t.ProfitOrLoss = t.SalesAmount - area.NetBookValue;
        // The retirement date is the processing date when one is set, otherwise the transaction
        // date.
        area.IsFullDisposed = true; area.RetirementDate = t.ProcessingDate == VDate.EMPTYDATE ? t.TransactionDate : t.ProcessingDate;
        area.AcqusitionValue = 0; area.NetBookValue = 0; area.TotalDepreciation = 0; area.TotalSpecDepreciation = 0; area.TotalGrants = 0;
        // Retiring one area marks the whole asset retired; Reverse clears that only when no area
        // is fully disposed any more.
        asset.IsRetierment = true;
        asset.FixedAssetShort.FixedAssetShortData.RetirementDate = area.RetirementDate;
        }
        else
        {
        // a partial disposal takes its share of the depreciation along; a credit note only when
        // it is to be treated like a disposal
        decimal value = Math.Abs(amount);
        // For example, with an area at 1,000 and depreciation 400, a partial disposal of 250 takes
        // 100 of depreciation and the book value falls by 150. A CreditNote without
        // CalculateDisposalDepr takes 0, and the book value falls by 250.
        t.DepreciationAmount = t.TransactionType == TransactionEnum.CreditNote && !t.CalculateDisposalDepr ? 0 : DepreciationShare(area, value);
        area.AcqusitionValue -= value; area.TotalDepreciation -= t.DepreciationAmount;
        area.NetBookValue -= value - t.DepreciationAmount;
        if (IsFirstArea(asset, area)) asset.FixedAssetData.FixedAssetCommona.Quantity -= Math.Abs(t.Quantity);
        }
        break;
        case PostingKind.Transfer:
        // Only acquisition value and book value move; depreciation stays. The replaced master data
        // is remembered first so that a cancellation can put it back.
        area.AcqusitionValue += amount; area.NetBookValue += amount;
        RememberMasterData(asset, area, t);
        ChangeMasterData(asset, area, t);
        break;
        case PostingKind.Grant:
        area.TotalGrants += amount; area.NetBookValue -= amount;
        break;
        case PostingKind.Depreciation:
        area.TotalDepreciation += amount; area.NetBookValue -= amount;
        // LastDeprDate only moves forward, so posting an older depreciation leaves it unchanged.
        if (t.TransactionDate > area.LastDeprDate) area.LastDeprDate = t.TransactionDate;
        break;
        case PostingKind.SpecDepreciation:
        area.TotalSpecDepreciation += amount; area.NetBookValue -= amount;
        break;
        case PostingKind.WriteDown:
        // Write-downs go into their own total, not into TotalDepreciation.
        area.TotalWriteDownCurrValue += amount; area.NetBookValue -= amount;
        break;
        // Math.Abs makes a write-up raise the value whichever sign it was entered with.
        case PostingKind.WriteUp:
        // write-ups are entered as negative amounts
        area.TotalWriteUp += Math.Abs(amount); area.NetBookValue += Math.Abs(amount);
        break;
        default:
        if (t.TransactionType == TransactionEnum.Revaluation)
        {
        // the new value, the depreciation corrected (the correction is entered negative), a new
        // residual value
        area.ReplValue += amount; area.NetBookValue += amount;
        area.TotalDepreciation += t.ReserveAmount; area.NetBookValue -= t.ReserveAmount;
        // A zero NetBookValueBeginFY leaves the residual value unchanged.
        if (t.NetBookValueBeginFY != 0) area.FixedAssetGroupArea.DepResValue = t.NetBookValueBeginFY;
        }
        break;
        }
        if (t.HasIncreaseLife && t.IncreasePeriodInMonths != 0)
        {
        // This runs for any kind that reaches here. REM_LIFE replaces the remaining life with the
        // given months, and any other value adds them: 3 years 4 months plus 8 months gives 4
        // years 0 months.
        int months = area.ResPeriodInYears * 12 + area.ResPeriodInMonths + (t.IncreaseLife == IncreaseLifeEnum.REM_LIFE ? 0 : t.IncreasePeriodInMonths);
        if (t.IncreaseLife == IncreaseLifeEnum.REM_LIFE) months = t.IncreasePeriodInMonths;
        area.ResPeriodInYears = (short)(months / 12); area.ResPeriodInMonths = (short)(months % 12);
        }
        if (t.HasDepreciationMethod)
        area.FixedAssetGroupArea.DepreciationMethodOid = t.DepreciationMethodShort.ObjectID;
        }

        /// <summary>
        /// Keeps on the posting what a transfer replaces (where it does not say so already), so
        /// that its cancellation can restore it.
        /// </summary>
        private static void RememberMasterData(FixedAsset asset, FixedAssetArea area, FixedAssetTransaction t)
        {
        // Only the Old fields the caller left empty are filled, so an old value given on the
        // posting wins. The old asset account falls back to the asset's own account when the area
        // has none.
        FixedAssetShort data = asset.FixedAssetShort;
        if (t.HasAssetGroupNew && !t.HasAssetGroupOld && data.ParentOid != null)
        {
        FixedAsset group = DataStore.Current.Get<FixedAsset>(data.ParentOid);
        if (group != null) t.AssetGroupOld = group.FixedAssetShort;
        }
        if (t.HasCostCentreNew && !t.HasCostCentreOld) t.CostCentreOld = data.CostCentre;
        if (t.HasLocationNew && !t.HasLocationOld) t.LocationOld = data.Location;
        if (t.HasAssetAccount && !t.HasAssetAccountOld) t.AssetAccountOld = area.FixedAssetGroupArea.AssetAccount ?? data.AssetAccount;
        if (t.HasAccValuationDeprNew && !t.HasAccValuationDeprOld) t.AccValuationDeprOld = area.FixedAssetGroupArea.AccValuationDepr;
        if (t.HasAccountGroupNew && !t.HasAccountGroupOld) t.AccountGroupOld = area.FixedAssetGroupArea.AccountGroup;
        }

        private static void ChangeMasterData(FixedAsset asset, FixedAssetArea area, FixedAssetTransaction t)
        {
        // Group, cost centre, location and code change the asset as a whole, whatever area the
        // posting is in. The valuation account and account group change only this area, and the
        // asset account also changes the asset when this is the first area.
        if (t.HasAssetGroupNew) asset.FixedAssetShort.ParentOid = t.AssetGroupNew.ObjectID;
        if (t.HasCostCentreNew) asset.FixedAssetShort.CostCentre = t.CostCentreNew;
        if (t.HasLocationNew) asset.FixedAssetShort.LocationOid = t.LocationNew.ObjectID;
        if (t.HasAssetAccount) { if (IsFirstArea(asset, area)) asset.FixedAssetShort.AssetAccount = t.AssetAccount; area.FixedAssetGroupArea.AssetAccount = t.AssetAccount; }
        if (t.HasAccValuationDeprNew) area.FixedAssetGroupArea.AccValuationDepr = t.AccValuationDeprNew;
        if (t.HasAccountGroupNew) area.FixedAssetGroupArea.AccountGroup = t.AccountGroupNew;
        // The code is trimmed; the former code stays on the posting in FixedAssetCode for
        // RestoreMasterData.
        if (t.ChangeAssetNumber && !string.IsNullOrEmpty(t.NewAssetNumber)) asset.FixedAssetShort.Code = t.NewAssetNumber.Trim();
        }

        /// <summary>
        /// Undoes what the posting did to the area (its cancellation).
        /// </summary>
        private static void Reverse(FixedAsset asset, FixedAssetArea area, FixedAssetTransaction original)
        {
        // Mirrors Apply case by case, using the amounts Apply stored on the posting, so those
        // derived fields must not change between posting and cancellation.
        decimal amount = original.Amount;
        bool first = IsFirstArea(asset, area);
        if (IsRepost(original.TransactionType))
        {
        // The sign is +1 for a repost out, whose value returns, and -1 for a repost in, whose
        // value leaves again. For example, -250 with depreciation 100 puts 250, 100 and 150 back.
        decimal value = Math.Abs(amount), depreciation = original.DepreciationAmount, sign = amount < 0 ? 1 : -1;
        area.AcqusitionValue += sign * value; area.TotalDepreciation += sign * depreciation; area.NetBookValue += sign * (value - depreciation);
        // Historical acquisition value rose only on the way in, so only that case lowers it.
        if (amount > 0) area.HistAcquValue -= value;
        if (first && (amount < 0 || original.IsQuantityForToFixedAsset)) asset.FixedAssetData.FixedAssetCommona.Quantity += sign * Math.Abs(original.Quantity);
        return;
        }
        if (original.TransactionType == TransactionEnum.ActivateAssetUnderCons)
        {
        RestoreMasterData(asset, area, original);
        // The status goes back to under construction, together with the master data the activation
        // replaced.
        area.FixedAssetGroupArea.Status = StatusEnum.UNDERCONSTRUCTION;
        return;
        }
        switch (Kind(original.TransactionType))
        {
        case PostingKind.Disposal:
        if (original.TransactionType == TransactionEnum.FullGoneOf)
        {
        // The full values come back from what Apply stored on the FullGoneOf posting; for example,
        // an amount of -1,000 restores an acquisition value of 1,000.
        area.AcqusitionValue = Math.Abs(amount); area.TotalDepreciation = original.DepreciationAmount; area.TotalSpecDepreciation = original.SpecDepreciationAmount;
        area.TotalGrants = original.Grant; area.NetBookValue = original.NetBookValue;
        area.IsFullDisposed = false; area.RetirementDate = VDate.EMPTYDATE;
        // The asset stays retired as long as any of its areas is still fully disposed.
        if (asset.FixedAssetData.FixedAssetAreasList.All(a => !a.IsFullDisposed))
        {
        asset.IsRetierment = false;
        asset.FixedAssetShort.FixedAssetShortData.RetirementDate = VDate.EMPTYDATE;
        }
        }
        else
        {
        decimal value = Math.Abs(amount);
        area.AcqusitionValue += value; area.TotalDepreciation += original.DepreciationAmount; area.NetBookValue += value - original.DepreciationAmount;
        if (first) asset.FixedAssetData.FixedAssetCommona.Quantity += Math.Abs(original.Quantity);
        }
        break;
        case PostingKind.Transfer:
        area.AcqusitionValue -= amount; area.NetBookValue -= amount;
        RestoreMasterData(asset, area, original);
        break;
        case PostingKind.Addition:
        area.AcqusitionValue -= amount; area.HistAcquValue -= amount; area.NetBookValue -= amount;
        if (original.TransactionType == TransactionEnum.ExistingAddition)
        {
        area.TotalDepreciation -= original.DepreciationAmount; area.TotalSpecDepreciation -= original.SpecDepreciationAmount; area.TotalGrants -= original.Grant;
        area.NetBookValue += original.DepreciationAmount + original.SpecDepreciationAmount + original.Grant;
        }
        // For the first area, the quantity that was added is taken off again.
        if (first) asset.FixedAssetData.FixedAssetCommona.Quantity -= original.Quantity;
        break;
        case PostingKind.Grant:
        area.TotalGrants -= amount; area.NetBookValue += amount;
        break;
        case PostingKind.Depreciation:
        area.TotalDepreciation -= amount; area.NetBookValue += amount;
        break;
        case PostingKind.SpecDepreciation:
        area.TotalSpecDepreciation -= amount; area.NetBookValue += amount;
        break;
        case PostingKind.WriteDown:
        area.TotalWriteDownCurrValue -= amount; area.NetBookValue += amount;
        break;
        case PostingKind.WriteUp:
        area.TotalWriteUp -= Math.Abs(amount); area.NetBookValue -= Math.Abs(amount);
        break;
        default:
        if (original.TransactionType == TransactionEnum.Revaluation)
        {
        area.ReplValue -= amount; area.NetBookValue -= amount;
        area.TotalDepreciation -= original.ReserveAmount; area.NetBookValue += original.ReserveAmount;
        }
        break;
        }
        // Only an ADD is undone here; a REM_LIFE replacement stays, because the former remaining
        // life is not kept. The result never goes below zero months.
        if (original.HasIncreaseLife && original.IncreaseLife == IncreaseLifeEnum.ADD && original.IncreasePeriodInMonths != 0)
        {
        int months = Math.Max(0, area.ResPeriodInYears * 12 + area.ResPeriodInMonths - original.IncreasePeriodInMonths);
        area.ResPeriodInYears = (short)(months / 12); area.ResPeriodInMonths = (short)(months % 12);
        }
        }

        private static void RestoreMasterData(FixedAsset asset, FixedAssetArea area, FixedAssetTransaction t)
        {
        // Cost centre, location, valuation account and account group are set back even when the
        // old value is null, which clears them. Group and asset account are set back only when an
        // old value was kept.
        if (t.HasAssetGroupNew && t.HasAssetGroupOld) asset.FixedAssetShort.ParentOid = t.AssetGroupOld.ObjectID;
        if (t.HasCostCentreNew) asset.FixedAssetShort.CostCentre = t.CostCentreOld;
        if (t.HasLocationNew) asset.FixedAssetShort.LocationOid = t.HasLocationOld ? t.LocationOld.ObjectID : null;
        if (t.HasAssetAccount && t.HasAssetAccountOld) { if (IsFirstArea(asset, area)) asset.FixedAssetShort.AssetAccount = t.AssetAccountOld; area.FixedAssetGroupArea.AssetAccount = t.AssetAccountOld; }
        if (t.HasAccValuationDeprNew) area.FixedAssetGroupArea.AccValuationDepr = t.AccValuationDeprOld;
        if (t.HasAccountGroupNew) area.FixedAssetGroupArea.AccountGroup = t.AccountGroupOld;
        // FixedAssetCode holds the code from posting time, so the code returns to what it was
        // before the number change.
        if (t.ChangeAssetNumber && !string.IsNullOrEmpty(t.NewAssetNumber) && !string.IsNullOrEmpty(t.FixedAssetCode)) asset.FixedAssetShort.Code = t.FixedAssetCode;
        }

        private static bool IsFirstArea(FixedAsset asset, FixedAssetArea area)
        {
        // Compares by reference against the first entry of the area list. With no areas this is
        // false, so no quantity changes.
        return asset.FixedAssetData.FixedAssetAreasList.Count > 0 && asset.FixedAssetData.FixedAssetAreasList[0] == area;
        }

        /// <summary>
        /// Stores the changes of a posted posting. Where its values changed (an addition the area
        /// has only additions besides), what it did to the asset is undone and done again with
        /// the new values.
        /// </summary>
        public void SetFixedAssetTransaction(FixedAsset asset)
        {
        // This instance carries the edited values; the stored record is loaded by ObjectID, and
        // only selected fields are copied onto it.
        FixedAssetTransaction stored = DataStore.Current.Get<FixedAssetTransaction>(ObjectID);
        if (stored == null)
        throw new VException("AssetAccounting", "The posting does not exist (any more).", 0);
        if (stored.IsBooked || stored.IsCanceled || stored.IsCancellation)
        throw new VException("AssetAccounting", "A booked or canceled posting cannot be changed.", 0);
        bool valuesChanged = stored.Amount != Amount || stored.DepreciationAmount != DepreciationAmount || stored.SpecDepreciationAmount != SpecDepreciationAmount
        || stored.Grant != Grant || stored.Quantity != Quantity;
        if (valuesChanged)
        {
        // Reposts and every non-addition type refuse value changes. For an addition, the stored
        // values are reversed and the new ones applied; an addition of 1,000 edited to 1,200
        // leaves the area 200 higher.
        if (Kind(stored.TransactionType) != PostingKind.Addition || IsRepost(stored.TransactionType))
        throw new VException("AssetAccounting", "Only the values of an addition can be changed.", 0);
        FixedAsset owner = FixedAsset.GetFixedAsset(stored.FixedAssetOid);
        FixedAssetArea area = owner.GetArea(stored.DepreciationAreaShort.ObjectID);
        Reverse(owner, area, stored);
        stored.Amount = Amount; stored.DepreciationAmount = DepreciationAmount; stored.SpecDepreciationAmount = SpecDepreciationAmount;
        stored.Grant = Grant; stored.Quantity = Quantity;
        Apply(owner, area, stored);
        // The asset is committed first; the posting is committed below together with its text
        // fields.
        owner.Commit();
        }
        // These fields change the stored posting without touching the area's values.
        stored.PostingText = PostingText; stored.Note = Note; stored.ReferenceNumber = ReferenceNumber; stored.DocumentDate = DocumentDate;
        stored.AnalysisCodesObj = AnalysisCodesObj; stored.SupplierAccount = SupplierAccount; stored.Post = Post;
        stored.QuantityUnit = QuantityUnit; stored.NetBookValueBeginFY = NetBookValueBeginFY; stored.SalesAmount = SalesAmount; stored.ReserveAmount = ReserveAmount;
        stored.BasedOnExternalAudit = BasedOnExternalAudit;
        DataStore.Current.Commit(stored);
        }

        /// <summary>
        /// The share of the acquisition value a partial disposal takes: by percent, or by quantity
        /// of the asset's quantity.
        /// </summary>
        public static PartialDispAcqValueAndPercentage GetPartialAcquisitionValue(string assetOid, DateTime documentDate, DateTime transactionDate, string percentage, decimal quantity, string financialYearOid)
        {
        FixedAsset asset = FixedAsset.GetFixedAsset(assetOid);
        decimal percent;
        // Parsed in the current culture. Text that does not parse leaves percent at 0, and the
        // quantity then decides.
        decimal.TryParse(percentage, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out percent);
        decimal total = asset.FixedAssetData.FixedAssetCommona.Quantity;
        // For example, 5 of 20 units gives 25%. When both a percent and a quantity are given, the
        // percent wins.
        if (percent == 0 && quantity != 0 && total != 0)
        percent = Math.Round(quantity / total * 100, 4);
        // Always the first area's acquisition value, or 0 when there is no area; for example, 25%
        // of 8,000 gives 2,000.
        FixedAssetArea area = asset.FixedAssetData.FixedAssetAreasList.FirstOrDefault();
        decimal acquisition = area == null ? 0 : area.AcqusitionValue;
        return new PartialDispAcqValueAndPercentage { PartDisposPercentage = percent, PartDisposAcquisitionAmount = DepreciationSchedule.Round(acquisition * percent / 100) };
        }

        /// <summary>
        /// How many months a post-capitalisation of amount lengthens the remaining life of the area:
        /// in the proportion of the amount to the book value.
        /// </summary>
        public static int GetRemainingLifeIncreaseInMonths(decimal amount, DateTime documentDate, string assetOid, string depreciationAreaOid)
        {
        FixedAssetArea area = FixedAsset.GetFixedAsset(assetOid).GetArea(depreciationAreaOid);
        // There is no gain in remaining life for a missing area or for a book value of zero or
        // less.
        if (area == null || area.NetBookValue <= 0)
        return 0;
        int remaining = area.ResPeriodInYears * 12 + area.ResPeriodInMonths;
        // For example, 48 months remaining, an amount of 500 and a book value of 2,000 give 48 ×
        // 0.25 = 12 months.
        return (int)Math.Round(remaining * amount / area.NetBookValue, MidpointRounding.AwayFromZero);
        }

        /// <summary>The next code the group numbers its assets with.</summary>
        public static string GetNextAutomaticFixedAssetNumber(string companyOid, string groupOid)
        {
        return FixedAsset.GetNextCode(FixedAsset.GetFixedAsset(groupOid));
        }

        public override void Dispose() { }
    }
}
