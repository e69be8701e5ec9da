using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonalAccWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The data of a cost unit that lists and other objects use: the company (Firma), the
    /// code and the description, its kind and state, its validity (open end: VDate.MAXDATE),
    /// the report scheme, unit, position, order number, customer and fixed asset, the
    /// optional carry-over and the manager.
    /// </summary>
    public class CostUnitShort : BWBoInterface
    {
        public CostUnitShort()
        {
        }

        public CostUnitShort(CostUnitShort other)
        {
            DataStore.CopyInto(other, this);
        }

        public string ObjectID { get; set; }

        public string Firma { get; set; }

        public string Code { get; set; } = "";

        public LocalizedString Description { get; set; } = new LocalizedString();

        public KtrTypEnum Type { get; set; } = KtrTypEnum.Standard;

        public KtrStateEnum State { get; set; } = KtrStateEnum.ALL_BOOKINGS;

        public ValidityPeriod ValidPeriod { get; set; } = new ValidityPeriod { ValidUntil = VDate.MAXDATE };

        public string OidStandardReportForm { get; set; } = "";

        public string Unit { get; set; } = "";

        public string Position { get; set; } = "";

        public string Order { get; set; } = "";

        public KoreCustomerShort Customer { get; set; } = new KoreCustomerShort();

        public KoreFixedAssetShort FixedAsset { get; set; } = new KoreFixedAssetShort();

        public bool IsWithOptionalCostunitCarryOver { get; set; }

        public string Manager { get; set; } = "";

        public string EMailManager { get; set; } = "";

        public bool IsNew()
        {
            return string.IsNullOrEmpty(ObjectID);
        }

        /// <summary>
        /// Whether the cost unit is valid on date: from ValidFrom to ValidUntil. An empty
        /// ValidUntil ends before every date, so a unit whose dates were both emptied (a
        /// logical delete) is valid on no day.
        /// </summary>
        public bool IsValidOn(DateTime date)
        {
            return ValidPeriod.ValidFrom <= date.Date && date.Date <= ValidPeriod.ValidUntil;
        }

        /// <summary>
        /// The cost units of the company, by code.
        /// </summary>
        public static List<CostUnitShort> GetCostUnitShorts(string oidCompany)
        {
            return DataStore.Current.Select<CostUnit>(u => u.CostUnitShort.Firma == oidCompany)
                .Select(u => u.CostUnitShort).OrderBy(u => u.Code, System.StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// The job that loads the cost units the filter lets through, by code: those of the
        /// filter's company and of the consolidation company it belongs to. They are read one
        /// by one, so that a stopped load ends with those read so far.
        /// </summary>
        public static CostUnitCallback GetAllCostUnitsForDisplayWithFilter(CostUnitFilter filter)
        {
            return new CostUnitCallback(() =>
            {
                CompanyShort company = DataStore.Current.Get<CompanyShort>(filter.OidFirma);
                string group = company == null ? null : company.OidConsolidationCompany;
                return DataStore.Current.SelectEach<CostUnit>(u => (u.CostUnitShort.Firma == filter.OidFirma || (!string.IsNullOrEmpty(group) && u.CostUnitShort.Firma == group)) && filter.Matches(u));
            }, units => units.OrderBy(u => u.Code, StringComparer.Ordinal));
        }
    }
}
