using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Framework.BusinessObjects;
using FrameworkWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A cost centre of a company. Its code, names and flags are kept in versions (the
    /// history, CostCentreIdentifier); Identifier is the version valid today, and the one
    /// changes are made to: on Commit it replaces its stored version, or becomes a new
    /// version when its FromDate was moved. Beside that a cost centre has its validity, its
    /// manager or leading advisor, the advisors with access, its accounting rules (cost
    /// types), hierarchy groups, analysis codes and presets, a preset cost unit, and the
    /// incoming apportionment (up to five cost types with per cent and allocation type).
    /// </summary>
    public class CostCentreBase : BusinessObject, ICCBBo
    {
        [JsonProperty("Histories")]
        private List<CostCentreIdentifier> mHistories = new List<CostCentreIdentifier>();

        [JsonProperty("AnalysisCodes")]
        private List<string> mAnalysisCodes = new List<string>();

        [JsonProperty("AnalysisCodePresets")]
        private List<AnalysisCodePreset> mAnalysisCodePresets = new List<AnalysisCodePreset>();

        [JsonProperty("AccountingRules")]
        private List<string> mOidAccountingRules = new List<string>();

        [JsonProperty("CostingGroups")]
        private List<string> mOidCostingGroups = new List<string>();

        [JsonProperty("Advisors")]
        private List<string> mOidAdvisors = new List<string>();

        private CostCentreIdentifier mIdentifier;

        public CostCentreBase()
        {
        }

        public CostCentreBase(CostCentreBase other)
        {
            DataStore.CopyInto(other, this);
            mIdentifier = other == null || other.mIdentifier == null ? null : new CostCentreIdentifier(other.mIdentifier);
        }

        public string OidCompany { get; set; }

        [GridColumn("CCBRealTypeNames")]
        public CCBTypeEnum CCBType { get; set; } = CCBTypeEnum.PROFIT_CENTRE;

        /// <summary>
        /// The text of the type, as the type lists show it; setting a text sets the type.
        /// </summary>
        [JsonIgnore]
        public string CCBRealTypeNames
        {
            get { return CostingTexts.GetText(CCBType); }
            set
            {
                CCBTypeEnum type = CostingTexts.GetCCBType(value);
                if (type != CCBTypeEnum.NONE)
                    CCBType = type;
            }
        }

        public DateTime FromDate { get; set; } = VDate.EMPTYDATE;

        public DateTime UntilDate { get; set; } = VDate.MAXDATE;

        /// <summary>
        /// The manager (the leading advisor's code when there is one).
        /// </summary>
        public string Head { get; set; } = "";

        public string EMailManager { get; set; } = "";

        public string OidAdvisorLeader { get; set; } = "";

        public string OidStandardReportForm { get; set; } = "";

        public string Note { get; set; } = "";

        public bool IsCostUnitObligatory { get; set; }

        public CostUnitShort DefaultCostUnit { get; set; } = new CostUnitShort();

        public string OidSecondaryCostType { get; set; } = "";

        public string OidSecondaryCostType2 { get; set; } = "";

        public string OidSecondaryCostType3 { get; set; } = "";

        public string OidSecondaryCostType4 { get; set; } = "";

        public string OidSecondaryCostType5 { get; set; } = "";

        public decimal PercentageForCT1 { get; set; }

        public decimal PercentageForCT2 { get; set; }

        public decimal PercentageForCT3 { get; set; }

        public decimal PercentageForCT4 { get; set; }

        public decimal PercentageForCT5 { get; set; }

        public CostAllocationTypeEnum CostAllocationType1 { get; set; }

        public CostAllocationTypeEnum CostAllocationType2 { get; set; }

        public CostAllocationTypeEnum CostAllocationType3 { get; set; }

        public CostAllocationTypeEnum CostAllocationType4 { get; set; }

        public CostAllocationTypeEnum CostAllocationType5 { get; set; }

        #region Version

        /// <summary>
        /// The version changes are made to: the one valid today (else the first); a new cost
        /// centre starts with an empty one.
        /// </summary>
        [JsonIgnore]
        public CostCentreIdentifier Identifier
        {
            get
            {
                if (mIdentifier == null)
                {
                    CostCentreIdentifier current = mHistories.Where(v => v.FromDate <= DateTime.Today).OrderBy(v => v.FromDate).LastOrDefault()
                        ?? mHistories.OrderBy(v => v.FromDate).FirstOrDefault();
                    mIdentifier = current == null ? new CostCentreIdentifier() : new CostCentreIdentifier(current);
                }
                return mIdentifier;
            }
            set { mIdentifier = value; }
        }

        [JsonIgnore]
        public string Code
        {
            get { return Identifier.Code; }
            set { Identifier.Code = value ?? ""; }
        }

        [JsonIgnore]
        public string Shortname
        {
            get { return Identifier.Shortname; }
            set { Identifier.Shortname = value ?? ""; }
        }

        [JsonIgnore]
        public LocalizedString Description
        {
            get { return Identifier.Description; }
        }

        /// <summary>
        /// The description in the user interface's language (a grid column).
        /// </summary>
        [JsonIgnore]
        public string DBDescription
        {
            get { return Identifier.Description.GetString(); }
            set { Identifier.Description.SetString(value); }
        }

        /// <summary>
        /// Copies of the versions, by FromDate.
        /// </summary>
        public List<CostCentreIdentifier> GetHistories()
        {
            return mHistories.OrderBy(v => v.FromDate).Select(v => new CostCentreIdentifier(v)).ToList();
        }

        /// <summary>
        /// Replaces the version with the same ObjectID (or the same FromDate) by version, or
        /// adds it as a new one.
        /// </summary>
        internal void PutVersion(CostCentreIdentifier version)
        {
            CostCentreIdentifier copy = new CostCentreIdentifier(version);
            int index = mHistories.FindIndex(v => !string.IsNullOrEmpty(copy.ObjectID) && v.ObjectID == copy.ObjectID);
            if (index < 0)
            {
                index = mHistories.FindIndex(v => v.FromDate == copy.FromDate);
                if (index >= 0)
                    copy.ObjectID = mHistories[index].ObjectID;
            }
            if (string.IsNullOrEmpty(copy.ObjectID))
                copy.ObjectID = Guid.NewGuid().ToString();
            if (index >= 0)
                mHistories[index] = copy;
            else
                mHistories.Add(copy);
            mIdentifier = null;
            NormalizeVersions();
        }

        internal void RemoveVersion(CostCentreIdentifier version)
        {
            int index = mHistories.FindIndex(v => v.ObjectID == version.ObjectID);
            if (index < 0)
                return;
            if (mHistories.Count == 1)
                throw new VException("CostCentreBase", "The only version of a cost centre can't be deleted.", 5);
            mHistories.RemoveAt(index);
            mIdentifier = null;
            NormalizeVersions();
        }

        /// <summary>
        /// Orders the versions; each ends the day before the next begins, the last one never.
        /// </summary>
        private void NormalizeVersions()
        {
            mHistories = mHistories.OrderBy(v => v.FromDate).ToList();
            for (int i = 0; i < mHistories.Count; i++)
                mHistories[i].UntilDate = i + 1 < mHistories.Count ? mHistories[i + 1].FromDate.AddDays(-1) : VDate.MAXDATE;
        }

        /// <summary>
        /// Takes the changed Identifier into the versions: its own version when its FromDate
        /// is unchanged, else a new version from that date.
        /// </summary>
        private void MergeIdentifier()
        {
            if (mIdentifier == null)
                return;
            CostCentreIdentifier identifier = mIdentifier;
            CostCentreIdentifier stored = mHistories.FirstOrDefault(v => v.ObjectID == identifier.ObjectID);
            if (stored != null && stored.FromDate != identifier.FromDate)
                identifier.ObjectID = null;
            PutVersion(identifier);
        }

        #endregion

        #region Lists

        [JsonIgnore]
        public List<string> AnalysisCodes
        {
            get { return new List<string>(mAnalysisCodes); }
            set { mAnalysisCodes = value == null ? new List<string>() : new List<string>(value); }
        }

        [JsonIgnore]
        public List<AnalysisCodePreset> AnalysisCodePresets
        {
            get { return mAnalysisCodePresets.Select(p => new AnalysisCodePreset { Preset = p.Preset, IsActivated = p.IsActivated }).ToList(); }
            set { mAnalysisCodePresets = value == null ? new List<AnalysisCodePreset>() : value.Select(p => new AnalysisCodePreset { Preset = p.Preset, IsActivated = p.IsActivated }).ToList(); }
        }

        /// <summary>
        /// The cost types the cost centre may be booked with (those still stored).
        /// </summary>
        [JsonIgnore]
        public List<CostTypeBaseShort> AccountingRules
        {
            get
            {
                return mOidAccountingRules.Select(oid => DataStore.Current.Get<CostTypeBase>(oid)).Where(c => c != null)
                    .Select(c => c.CostTypeBaseShortObj).ToList();
            }
            set { mOidAccountingRules = value == null ? new List<string>() : value.Select(c => c.ObjectID).ToList(); }
        }

        /// <summary>
        /// The hierarchy groups the cost centre belongs to (one per hierarchy at most); the
        /// cost centre's own list.
        /// </summary>
        [JsonIgnore]
        public List<string> OidCostingGroups
        {
            get { return mOidCostingGroups; }
            set { mOidCostingGroups = value == null ? new List<string>() : new List<string>(value); }
        }

        [JsonIgnore]
        public List<string> OidAdvisors
        {
            get { return new List<string>(mOidAdvisors); }
        }

        /// <summary>
        /// The advisors with access to the cost centre (those still stored).
        /// </summary>
        [JsonIgnore]
        public List<Advisor> AdvisorsForCostCentres
        {
            get { return mOidAdvisors.Select(oid => DataStore.Current.Get<Advisor>(oid)).Where(a => a != null).ToList(); }
            set { mOidAdvisors = value == null ? new List<string>() : value.Select(a => a.ObjectID).Distinct().ToList(); }
        }

        #endregion

        /// <summary>
        /// Whether the cost centre is valid on date.
        /// </summary>
        public bool IsValidOn(DateTime date)
        {
            return (FromDate == VDate.EMPTYDATE || FromDate <= date.Date) && (UntilDate == VDate.EMPTYDATE || date.Date <= UntilDate);
        }

        /// <summary>
        /// Checks and stores the cost centre with its changed version: it needs a company, a
        /// code no other cost centre of the company has, a validity that does not end before
        /// it begins, and apportionment per cent that are not negative.
        /// </summary>
        public override void Commit()
        {
            if (string.IsNullOrEmpty(OidCompany))
                throw new VException("CostCentreBase", "The cost centre belongs to no company.", 1);
            MergeIdentifier();
            string code = Code;
            if (string.IsNullOrEmpty(code))
                throw new VException("CostCentreBase", "The cost centre needs a code.", 2);
            string oid = ObjectID, company = OidCompany;
            if (DataStore.Current.Select<CostCentreBase>(c => c.ObjectID != oid && c.OidCompany == company && c.Code == code).Any())
                throw new VException("CostCentreBase", "The code " + code + " is used by another cost centre.", 3);
            if (UntilDate != VDate.EMPTYDATE && UntilDate < FromDate)
                throw new VException("CostCentreBase", "The cost centre's validity ends before it begins.", 4);
            if (new[] { PercentageForCT1, PercentageForCT2, PercentageForCT3, PercentageForCT4, PercentageForCT5 }.Any(p => p < 0))
                throw new VException("CostCentreBase", "An apportionment per cent is negative.", 6);
            base.Commit();
        }

        /// <summary>
        /// Reads the stored cost centre again (dropping changes that were not stored).
        /// </summary>
        public void Reload()
        {
            DataStore.CopyInto(GetStored(this), this);
            mIdentifier = null;
        }

        internal static CostCentreBase GetStored(CostCentreBase costCentre)
        {
            CostCentreBase stored = costCentre == null || costCentre.IsNew() ? null : DataStore.Current.Get<CostCentreBase>(costCentre.ObjectID);
            if (stored == null)
                throw new VException("CostCentreBase", "The cost centre is not stored (any more).", 7);
            return stored;
        }

        /// <summary>
        /// The cost centres the filter lets through, by code: those of the filter's company and
        /// of the consolidation company it belongs to.
        /// </summary>
        public static List<CostCentreBase> GetCostCentresBase(CostCentreBaseFilter filter)
        {
            CompanyShort company = DataStore.Current.Get<CompanyShort>(filter.OidCompany);
            string group = company == null ? null : company.OidConsolidationCompany;
            return DataStore.Current.Select<CostCentreBase>(c => (c.OidCompany == filter.OidCompany || (!string.IsNullOrEmpty(group) && c.OidCompany == group)) && filter.Matches(c))
                .OrderBy(c => c.Code, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// Whether the session's user may change who has access to the company's cost centres:
        /// the user must be one of its advisors for all cost centres.
        /// </summary>
        public static bool GetUserHasRightForCostCentreAccessEditing(string oidCompany)
        {
            string user = Priravio.Instance().GetUserID();
            return !string.IsNullOrEmpty(user) && Advisor.GetAdvisors(oidCompany).Any(a => a.OidUser == user && a.HasAccessToAllCostCentres);
        }
    }
}
