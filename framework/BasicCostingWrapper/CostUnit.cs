using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A cost unit (a product or order costs are carried to); its list data are in
    /// CostUnitShort. Beside them it has a short name, notes, who opened and last changed it
    /// (set on Commit), its dates (start, end, closing (reorganisation), delivery to store),
    /// how it is closed (onto a cost centre or a cost unit, valued on debit and credit cost
    /// types) and the cost centre that activates it, its order number range, work, part
    /// number and factory order hierarchy, analysis codes and accounting presets, and the
    /// hierarchy groups it belongs to. The DB* properties are what the list's grid shows.
    /// </summary>
    public class CostUnit : BusinessObject
    {
        private CostUnitShort mShort = new CostUnitShort();

        [JsonProperty("CostingGroups")]
        private List<string> mOidCostingGroups = new List<string>();

        public CostUnit()
        {
        }

        public CostUnit(CostUnit other)
        {
            DataStore.CopyInto(other, this);
        }

        public CostUnitShort CostUnitShort
        {
            get
            {
                mShort.ObjectID = ObjectID;
                return mShort;
            }
            set { mShort = new CostUnitShort(value); }
        }

        [JsonIgnore]
        public string Code
        {
            get { return mShort.Code; }
            set { mShort.Code = value; }
        }

        [JsonIgnore]
        public LocalizedString Description
        {
            get { return mShort.Description; }
        }

        public string ShortName { get; set; } = "";

        public string Notes { get; set; } = "";

        public string AdvisorOpening { get; set; } = "";

        public string AdvisorLastChange { get; set; } = "";

        public DateTime LastChangeDate { get; set; } = VDate.EMPTYDATE;

        public ClosingTypeEnum ClosingType { get; set; } = ClosingTypeEnum.None;

        public DateTime StartDate { get; set; } = VDate.EMPTYDATE;

        public DateTime EndDate { get; set; } = VDate.EMPTYDATE;

        /// <summary>
        /// The day the cost unit was closed.
        /// </summary>
        public DateTime ReorgDate { get; set; } = VDate.EMPTYDATE;

        public DateTime DeliveryStoreDate { get; set; } = VDate.EMPTYDATE;

        public string ClosingCostCentre { get; set; } = "";

        public string ClosingCostUnit { get; set; } = "";

        public string ActivateCostCentre { get; set; } = "";

        public string DebitCostType { get; set; } = "";

        public string CreditCostType { get; set; } = "";

        public string OidOrderNoTypes { get; set; } = "";

        public string Work { get; set; } = "";

        public string PartNumber { get; set; } = "";

        public string FactoryOrderHierar { get; set; } = "";

        public List<string> AnalysisCodes { get; set; } = new List<string>();

        public List<AnalysisCodePreset> AnalysisCodePresets { get; set; } = new List<AnalysisCodePreset>();

        /// <summary>
        /// The hierarchy groups (their ObjectIDs) the cost unit belongs to; the list itself,
        /// changes go into the cost unit.
        /// </summary>
        [JsonIgnore]
        public List<string> OidCostingGroups
        {
            get { return mOidCostingGroups; }
        }

        /// <summary>
        /// The stored group at index of OidCostingGroups; one that is gone throws.
        /// </summary>
        public CostingGroup GetGroup(int index)
        {
            CostingGroup group = DataStore.Current.Get<CostingGroup>(mOidCostingGroups[index]);
            if (group == null)
                throw new VException("CostUnit", "The hierarchy group does not exist (any more).", 5);
            return group;
        }

        #region Grid

        [JsonIgnore]
        public string DBShortCode
        {
            get { return mShort.Code; }
        }

        [JsonIgnore]
        public string DBShortPosition
        {
            get { return mShort.Position; }
        }

        [JsonIgnore]
        public string DBShortShortName
        {
            get { return ShortName; }
        }

        [JsonIgnore]
        public string DBShortDescription
        {
            get { return mShort.Description.GetString(); }
        }

        [JsonIgnore]
        public string DBShortUnit
        {
            get { return mShort.Unit; }
        }

        [JsonIgnore]
        public string DBShortCustomerCode
        {
            get { return mShort.Customer.Code; }
        }

        [JsonIgnore]
        public string DBShortOrder
        {
            get { return mShort.Order; }
        }

        [JsonIgnore]
        public string DBShortFixedAssetCode
        {
            get { return mShort.FixedAsset.Code; }
        }

        [JsonIgnore]
        public DateTime DBShortValidFrom
        {
            get { return mShort.ValidPeriod.ValidFrom; }
        }

        [JsonIgnore]
        public DateTime DBShortValidUntil
        {
            get { return mShort.ValidPeriod.ValidUntil; }
        }

        [JsonIgnore]
        public KtrTypEnum DBShortType
        {
            get { return mShort.Type; }
        }

        [JsonIgnore]
        public KtrStateEnum DBShortState
        {
            get { return mShort.State; }
        }

        /// <summary>
        /// The code of the cost centre the unit is closed onto.
        /// </summary>
        [JsonIgnore]
        public string DBClosingCostCentre
        {
            get
            {
                CostCentreBase costCentre = DataStore.Current.Get<CostCentreBase>(ClosingCostCentre);
                return costCentre == null ? "" : costCentre.Code;
            }
        }

        /// <summary>
        /// The code of the cost unit the unit is closed onto.
        /// </summary>
        [JsonIgnore]
        public string DBClosingCostUnit
        {
            get
            {
                CostUnit costUnit = DataStore.Current.Get<CostUnit>(ClosingCostUnit);
                return costUnit == null ? "" : costUnit.Code;
            }
        }

        [JsonIgnore]
        public bool DBOptionalCostUnitCarryOver
        {
            get { return mShort.IsWithOptionalCostunitCarryOver; }
        }

        [JsonIgnore]
        public string DBManager
        {
            get { return mShort.Manager; }
        }

        [JsonIgnore]
        public string DBEMailManager
        {
            get { return mShort.EMailManager; }
        }

        #endregion

        /// <summary>
        /// The stored cost unit; one that is gone throws.
        /// </summary>
        public static CostUnit GetCostUnit(string oid)
        {
            CostUnit unit = DataStore.Current.Get<CostUnit>(oid);
            if (unit == null)
                throw new VException("CostUnit", "The cost unit does not exist (any more).", 0);
            return unit;
        }

        /// <summary>
        /// Checks and stores the cost unit: it needs a company and a code that no other cost
        /// unit of the company has, and its validity may not end before it begins (both dates
        /// empty is allowed: a logically deleted unit). The session's user is written as the
        /// one who opened (a new unit) and last changed it, today as the day of the change.
        /// </summary>
        public override void Commit()
        {
            CostUnitShort data = CostUnitShort;
            if (string.IsNullOrEmpty(data.Firma))
                throw new VException("CostUnit", "The cost unit belongs to no company.", 1);
            if (string.IsNullOrEmpty(data.Code))
                throw new VException("CostUnit", "The cost unit needs a code.", 2);
            string oid = ObjectID;
            if (DataStore.Current.Select<CostUnit>(u => u.ObjectID != oid && u.mShort.Firma == data.Firma && u.mShort.Code == data.Code).Any())
                throw new VException("CostUnit", "The code " + data.Code + " is used by another cost unit.", 3);
            if (data.ValidPeriod.ValidUntil < data.ValidPeriod.ValidFrom)
                throw new VException("CostUnit", "The cost unit's validity ends before it begins.", 4);
            User user = DataStore.Current.Get<User>(Priravio.Instance().GetUserID());
            string advisor = user == null ? "" : user.Code;
            if (IsNew())
                AdvisorOpening = advisor;
            AdvisorLastChange = advisor;
            LastChangeDate = DateTime.Today;
            base.Commit();
        }
    }
}
