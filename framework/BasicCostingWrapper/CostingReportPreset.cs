using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A costing report preset of a company: the scheme it prints, its columns, the cost centres,
    /// cost units or groups it reports on with their filters, and its print options. References
    /// to cost centres, cost units, groups and companies are kept by ObjectID; lists are handed
    /// out and taken as copies. Print computes the report from the costing postings
    /// (CostingReportCalculation) and hands it to the report engine.
    /// </summary>
    public class CostingReportPreset : BusinessObject
    {
        [JsonProperty("Columns")]
        private List<CostingReportPresetColumn> mColumns = new List<CostingReportPresetColumn>();

        [JsonProperty("OidCostCentres")]
        private List<string> mOidCostCentres = new List<string>();

        [JsonProperty("OidCostCentreGroups")]
        private List<string> mOidCostCentreGroups = new List<string>();

        [JsonProperty("OidCostUnits")]
        private List<string> mOidCostUnits = new List<string>();

        [JsonProperty("OidCostUnitGroups")]
        private List<string> mOidCostUnitGroups = new List<string>();

        [JsonProperty("OidSelectedCompanies")]
        private List<string> mOidSelectedCompanies = new List<string>();

        [JsonProperty("OidConsCompanies")]
        private List<string> mOidConsCompanies = new List<string>();

        [JsonProperty("Filter")]
        private CostingReportFilter mFilter = new CostingReportFilter();

        public CostingReportPreset()
        {
        }

        public CostingReportPreset(CostingReportPreset other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidCompany { get; set; }

        public string ReportName { get; set; } = "";

        public CostingReportFormShort ReportScheme { get; set; } = new CostingReportFormShort();

        public CostingReportTypeEnum CostingReportType { get; set; }

        public Language Language { get; set; }

        public VCurrency Currency { get; set; }

        public CostingReportFormLevelEnum Level { get; set; } = CostingReportFormLevelEnum.LEVEL_8;

        public CostingReportNumberOfColumnsEnum NumberOfColumns { get; set; }

        public string Creator { get; set; } = "";

        public string Note { get; set; } = "";

        public CostingReportDecimalPlacesEnum DecimalPlaces { get; set; }

        public bool IsWithZeroPositions { get; set; }

        public bool IsWithStatementOfCostTypes { get; set; }

        public bool IsWithZeroBalancedCostTypes { get; set; }

        public bool IsWithPercentage { get; set; }

        public bool IsWithCostTypeQuantities { get; set; }

        public bool IsAmountsInThousand { get; set; }

        public bool IsReverseSign { get; set; }

        public CostingReportSortingOrderEnum SortingOrderType { get; set; }

        public CostingReportSortingOrderGroupEnum SortingOrderGroupType { get; set; }

        public GroupSumPaperEnum GroupSumPaper { get; set; }

        public SumPaperAtTheEndEnum SumPaperAtTheEnd { get; set; }

        public bool IsCheckupPrintout { get; set; }

        public CostQuantitySelectionEnum QuantitySelection { get; set; }

        public bool IsPrintProtocol { get; set; }

        public bool IsWithMailToHeader { get; set; }

        public bool IsWithoutPaging { get; set; }

        public bool IsWithSmallHeader { get; set; }

        public string VariantReport { get; set; } = "";

        public PrintOnFollowingPageEnum PrintHeaders { get; set; }

        public string Title { get; set; } = "";

        public bool IsPrintFooter { get; set; }

        public bool IsPrintDate { get; set; }

        public bool IsPrintTime { get; set; }

        public bool IsFormatLandscape { get; set; } = true;

        public bool IsWithOptionalCostUnitCarryOver { get; set; }

        public bool IsMultiCompany { get; set; }

        public bool IsWithStandardList { get; set; }

        public bool IsWithClosingPeriodValues { get; set; }

        [JsonIgnore]
        public List<CostingReportPresetColumn> CostingReportPresetColumns
        {
            get { return new List<CostingReportPresetColumn>(mColumns); }
            set { mColumns = value == null ? new List<CostingReportPresetColumn>() : new List<CostingReportPresetColumn>(value); }
        }

        [JsonIgnore]
        public List<CostCentreBase> CostCentres
        {
            get { return Load<CostCentreBase>(mOidCostCentres); }
            set { mOidCostCentres = Oids(value); }
        }

        [JsonIgnore]
        public List<CostingGroup> CostCentreGroups
        {
            get { return Load<CostingGroup>(mOidCostCentreGroups); }
            set { mOidCostCentreGroups = Oids(value); }
        }

        [JsonIgnore]
        public List<CostUnitShort> CostUnits
        {
            get { return Load<CostUnit>(mOidCostUnits).Select(u => u.CostUnitShort).ToList(); }
            set { mOidCostUnits = value == null ? new List<string>() : value.Select(u => u.ObjectID).ToList(); }
        }

        [JsonIgnore]
        public List<CostingGroup> CostUnitGroups
        {
            get { return Load<CostingGroup>(mOidCostUnitGroups); }
            set { mOidCostUnitGroups = Oids(value); }
        }

        [JsonIgnore]
        public List<CompanyShort> SelectedCompanies
        {
            get { return Load<CompanyShort>(mOidSelectedCompanies); }
            set { mOidSelectedCompanies = Oids(value); }
        }

        /// <summary>
        /// The companies whose postings the report adds to those of its own company (when that
        /// is their consolidation company).
        /// </summary>
        [JsonIgnore]
        public List<CompanyShort> ConsCompanies
        {
            get { return Load<CompanyShort>(mOidConsCompanies); }
            set { mOidConsCompanies = Oids(value); }
        }

        [JsonIgnore]
        public CostingReportFilter CostingReportFilter
        {
            get { return new CostingReportFilter(mFilter); }
            set { mFilter = value == null ? new CostingReportFilter() : new CostingReportFilter(value); }
        }

        private static List<T> Load<T>(List<string> oids) where T : BusinessObject
        {
            return oids.Select(o => DataStore.Current.Get<T>(o)).Where(o => o != null).ToList();
        }

        private static List<string> Oids<T>(List<T> objects) where T : BusinessObject
        {
            return objects == null ? new List<string>() : objects.Select(o => o.ObjectID).ToList();
        }

        #region Queries

        /// <summary>
        /// The presets of the company, by name.
        /// </summary>
        public static List<CostingReportPreset> GetCostingReportPresets(string oidCompany)
        {
            return DataStore.Current.Select<CostingReportPreset>(p => p.OidCompany == oidCompany)
                .OrderBy(p => p.ReportName, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// The stored preset of the company; one that is gone throws.
        /// </summary>
        public static CostingReportPreset GetCostingReportPreset(string oidCompany, string oid)
        {
            CostingReportPreset preset = DataStore.Current.Get<CostingReportPreset>(oid);
            if (preset == null || preset.OidCompany != oidCompany)
                throw new VException("CostingReportPreset", "The report does not exist (any more).", 0);
            return preset;
        }

        /// <summary>
        /// Whether a costing year of the company has closing periods.
        /// </summary>
        public static bool GetAtLeastOneYearHasClosingPeriods(string oidCompany)
        {
            return CostingYear.GetCostingYearsOfCompany(oidCompany).Any(y => y.ClosingPeriods > 0);
        }

        #endregion

        #region Store

        /// <summary>
        /// Takes the stored values anew (an unsaved preset stays as it is).
        /// </summary>
        public void Reload(string oidCompany)
        {
            if (IsNew())
                return;
            DataStore.CopyInto(GetCostingReportPreset(oidCompany, ObjectID), this);
        }

        /// <summary>
        /// Stores the preset in the company: it needs a name no other preset of the company has,
        /// a scheme of the company, and each variance column must compare two other columns that
        /// are value columns; a value column's periods must not end before they begin.
        /// </summary>
        public void Commit(CompanyShort company)
        {
            OidCompany = company.ObjectID;
            if (string.IsNullOrWhiteSpace(ReportName))
                throw new VException("CostingReportPreset", "The report needs a name.", 1);
            string oid = ObjectID;
            if (DataStore.Current.Select<CostingReportPreset>(p => p.ObjectID != oid && p.OidCompany == OidCompany && p.ReportName == ReportName).Any())
                throw new VException("CostingReportPreset", "The company has another report named " + ReportName + ".", 2);
            CostingReportForm form = ReportScheme == null ? null : DataStore.Current.Get<CostingReportForm>(ReportScheme.ObjectID);
            if (form == null || form.CostingReportFormShort.OidCompany != OidCompany)
                throw new VException("CostingReportPreset", "The report needs a report scheme of the company.", 3);
            for (int i = 0; i < mColumns.Count; i++)
            {
                CostingReportPresetColumn column = mColumns[i];
                if (column.HasCostingReportColumnVariance)
                {
                    int basis = (int)column.CostingReportColumnVariance.BasisColumnType;
                    int variance = (int)column.CostingReportColumnVariance.VarianceColumnType;
                    if (basis == i || variance == i || basis == variance || basis >= mColumns.Count || variance >= mColumns.Count
                        || !mColumns[basis].HasCostingReportColumnValue || !mColumns[variance].HasCostingReportColumnValue)
                        throw new VException("CostingReportPreset", "Column " + (i + 1) + " must compare two other value columns.", 4);
                }
                else
                {
                    CostingReportColumnValue value = column.CostingReportColumnValue;
                    if (value.CostingPeriodFrom != null && value.CostingPeriodTo != null && value.CostingPeriodFrom.Number > value.CostingPeriodTo.Number)
                        throw new VException("CostingReportPreset", "The periods of column " + (i + 1) + " end before they begin.", 5);
                }
            }
            base.Commit();
        }

        public void Delete(CompanyShort company)
        {
            base.Delete();
        }

        #endregion

        #region Print

        /// <summary>
        /// The job that prints the preset: the report computed from the postings goes to the
        /// report engine in the given format (an archive copy into the archive folder); a given
        /// file name receives a copy of the report. With the mail-to header each cost centre's
        /// part also goes to its manager by mail.
        /// </summary>
        public VPrintCallback Print(string oidCompany, string oidLanguage, string time, VarCom10.ReportExportFormatEnum format, string fileName)
        {
            CostingReportPreset preset = new CostingReportPreset(this);
            VPrintCallback callback = null;
            callback = new VPrintCallback(job =>
            {
                CostingReportCalculation report = new CostingReportCalculation(preset, oidCompany, oidLanguage);
                report.Compute();
                string folder = DataStore.GetOutputFolder();
                if (format == VarCom10.ReportExportFormatEnum.ARCHIVE)
                    folder = Path.Combine(folder, "archive");
                string path = Stubs.ReportRenderer.Render(folder, "CostingReport", report.GetParameters(time, format.ToString()), report.Rows);
                if (!string.IsNullOrEmpty(fileName))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                    File.Copy(path, fileName, true);
                    path = fileName;
                }
                callback.OutputFile = path;
                if (preset.IsWithMailToHeader)
                    report.MailToManagers(time, format.ToString());
                return report.ObjectCount;
            });
            return callback;
        }

        /// <summary>
        /// The job that hands the report to the print service (its folder below the output
        /// folder).
        /// </summary>
        public VPrintServiceCallback PrintService(string oidCompany, string oidLanguage, string time, string serviceType)
        {
            CostingReportPreset preset = new CostingReportPreset(this);
            VPrintServiceCallback callback = null;
            callback = new VPrintServiceCallback(job =>
            {
                CostingReportCalculation report = new CostingReportCalculation(preset, oidCompany, oidLanguage);
                report.Compute();
                List<KeyValuePair<string, string>> parameters = report.GetParameters(time, "PrintService");
                parameters.Add(new KeyValuePair<string, string>("Service", serviceType));
                callback.OutputFile = Stubs.ReportRenderer.Render(Path.Combine(DataStore.GetOutputFolder(), "printservice"), "CostingReport", parameters, report.Rows);
                return report.ObjectCount;
            });
            return callback;
        }

        #endregion
    }
}
