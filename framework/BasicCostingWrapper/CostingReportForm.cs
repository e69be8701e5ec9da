using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A costing report scheme (the rows and layout of a cost report); its list data are in
    /// CostingReportFormShort. It holds its positions (ReportRows), the cost type hierarchies
    /// whose cost types the positions add up (or all cost types), and is kept per company.
    /// Lists are handed out and taken as copies.
    /// </summary>
    public class CostingReportForm : BusinessObject
    {
        private CostingReportFormShort mShort = new CostingReportFormShort();

        [JsonProperty("OidCostTypeHierarchies")]
        private List<string> mOidHierarchies = new List<string>();

        [JsonProperty("ReportRows")]
        private List<CostingReportFormRow> mRows = new List<CostingReportFormRow>();

        public CostingReportForm()
        {
        }

        public CostingReportForm(CostingReportForm other)
        {
            DataStore.CopyInto(other, this);
        }

        public CostingReportFormShort CostingReportFormShort
        {
            get
            {
                mShort.ObjectID = ObjectID;
                return mShort;
            }
            set { mShort = new CostingReportFormShort(value); }
        }

        /// <summary>
        /// Whether the positions take their cost types from all cost types of the company rather
        /// than from a hierarchy (once set, a scheme keeps it).
        /// </summary>
        public bool AllCostTypes { get; set; }

        [JsonIgnore]
        public List<CostingHierarchy> CostTypeHierarchies
        {
            get { return mOidHierarchies.Select(o => DataStore.Current.Get<CostingHierarchy>(o)).Where(h => h != null).ToList(); }
            set { mOidHierarchies = value == null ? new List<string>() : value.Select(h => h.ObjectID).ToList(); }
        }

        [JsonIgnore]
        public List<CostingReportFormRow> ReportRows
        {
            get { return new List<CostingReportFormRow>(mRows); }
            set { mRows = value == null ? new List<CostingReportFormRow>() : new List<CostingReportFormRow>(value); }
        }

        /// <summary>
        /// The schemes of the company, by name.
        /// </summary>
        public static List<CostingReportForm> GetCostingReportForms(string oidCompany)
        {
            return DataStore.Current.Select<CostingReportForm>(f => f.mShort.OidCompany == oidCompany)
                .OrderBy(f => f.mShort.ReportName, System.StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// Takes the stored scheme anew (a scheme that is gone throws).
        /// </summary>
        public void ForceReload(CompanyShort company)
        {
            CostingReportForm stored = DataStore.Current.Get<CostingReportForm>(ObjectID);
            if (stored == null)
                throw new VException("CostingReportForm", "The report scheme does not exist (any more).", 0);
            DataStore.CopyInto(stored, this);
        }

        public void Reload(CompanyShort company)
        {
            ForceReload(company);
        }

        /// <summary>
        /// Stores the scheme in the company: it needs a name no other scheme of the company has,
        /// and a cost type hierarchy unless it takes all cost types.
        /// </summary>
        public void Commit(CompanyShort company)
        {
            mShort.OidCompany = company.ObjectID;
            string name = (mShort.ReportName ?? "").Trim();
            if (name.Length == 0)
                throw new VException("CostingReportForm", "The report scheme needs a name.", 1);
            string oid = ObjectID;
            if (DataStore.Current.Select<CostingReportForm>(f => f.ObjectID != oid && f.mShort.OidCompany == company.ObjectID && f.mShort.ReportName == mShort.ReportName).Any())
                throw new VException("CostingReportForm", "The company has another report scheme named " + mShort.ReportName + ".", 2);
            if (!AllCostTypes && mOidHierarchies.Count == 0)
                throw new VException("CostingReportForm", "The report scheme needs a cost type hierarchy.", 3);
            base.Commit();
        }

        /// <summary>
        /// Deletes the scheme, unless a report preset of the company prints with it.
        /// </summary>
        public void Delete(CompanyShort company)
        {
            string oid = ObjectID;
            CostingReportPreset preset = DataStore.Current.Select<CostingReportPreset>(p => p.OidCompany == company.ObjectID && p.ReportScheme != null && p.ReportScheme.ObjectID == oid).FirstOrDefault();
            if (preset != null)
                throw new VException("CostingReportForm", "The report scheme is used by the report " + preset.ReportName + ".", 4);
            base.Delete();
        }
    }
}
