/*
 * Compute is the entry point. It loads the preset's scheme into mForm, mRows and mHierarchy, walks
 * each company's objects group by group and lets ComputeObject fill each object's Values from the
 * postings. It adds those Values into group and total sums and keeps everything as Sections that
 * BuildRows turns into string lines. Rows, ObjectCount, GetParameters and MailToManagers read what
 * Compute left, so Compute must run first; it only ever adds to mSections and ObjectCount.
 * Position values come from RowValue, which recurses through Summed over the scheme's summation
 * rows; Format and Percent turn numbers into text only at the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// Computes the report of a preset from the costing postings. The report runs over the
    /// cost centres (or cost units, as its scheme says) the preset selects: those chosen, else
    /// the members of the chosen groups, else all within the code range, less those the managers
    /// and analysis codes (cost units: states) filter out; with multi-company output for each
    /// selected company (same codes), with the postings of the consolidated companies added (cost
    /// units also by customers, order numbers and their types, validity and closing days). For
    /// each object, position of the scheme and column it computes: cost type positions add up the
    /// postings of their cost types, activity quantity positions the quantities, positions with
    /// summed positions add those up (plus or minus), rate positions apply their overhead
    /// percentage to them; a value column takes the postings of its area, year (plus, with carry
    /// over, the years before), periods and plan variant, as total or average per period; a
    /// variance column is its basis column less its variance column. Reverse sign, amounts in
    /// thousands and decimal places apply last; the analysis codes of the costing split restrict
    /// the postings. Rows give one line per object and printed
    /// position (up to the preset's level, zero positions only when asked), the cost types below
    /// their position with the statement of cost types, group and final totals.
    /// </summary>
    public class CostingReportCalculation
    {
        private readonly CostingReportPreset mPreset;
        private readonly string mOidCompany;
        private readonly string mOidLanguage;
        /// <summary>
        /// The column index is the position in this list; a variance column names its basis and
        /// compared columns by enum index, so COLUMN_1 is index 0.
        /// </summary>
        private readonly List<CostingReportPresetColumn> mColumns;
        /// <summary>
        /// Set by Compute. IsCostUnitReport, RowCostTypes and GetParameters read it, so they fail
        /// if called before Compute.
        /// </summary>
        private CostingReportForm mForm;
        /// <summary>
        /// The scheme's positions; a row index here is the first index of every Cells array.
        /// </summary>
        private List<CostingReportFormRow> mRows;
        /// <summary>
        /// Only the scheme's first cost type hierarchy, or null when it has none; every cost type
        /// lookup passes it on.
        /// </summary>
        private CostingHierarchy mHierarchy;
        /// <summary>
        /// The output blocks in print order: each object, then its group sum, then the final total.
        /// MailToManagers sends the non-sum ones.
        /// </summary>
        private readonly List<Section> mSections = new List<Section>();
        /// <summary>
        /// Invariant, so amounts and position numbers use "." as the decimal point whatever the
        /// thread's culture.
        /// </summary>
        private readonly CultureInfo mCulture = CultureInfo.InvariantCulture;

        /// <summary>
        /// The values of one cost centre or cost unit (or a sum of them): per position and column.
        /// </summary>
        private sealed class Values
        {
            public string Company = "";
            public string Code = "";
            public string Text = "";
            public string EMail = "";
            /// <summary>
            /// Indexed [position, column]. Null means no value (not yet computed, a variance
            /// without a basis, a position that sums nothing) and prints as empty, unlike 0.
            /// </summary>
            public decimal?[,] Cells;
            /// <summary>
            /// Keyed by cost type ObjectID, with one amount per column; filled only when the preset
            /// asks for the statement of cost types.
            /// </summary>
            public Dictionary<string, decimal[]> CostTypes = new Dictionary<string, decimal[]>();
        }

        private sealed class Section
        {
            public Values Object;
            /// <summary>
            /// Marks a group or final sum. Its code prints with "Sum " in front, and MailToManagers
            /// skips it.
            /// </summary>
            public bool IsSum;
        }

        public CostingReportCalculation(CostingReportPreset preset, string oidCompany, string oidLanguage)
        {
            mPreset = preset;
            mOidCompany = oidCompany;
            mOidLanguage = oidLanguage;
            mColumns = preset.CostingReportPresetColumns;
        }

        /// <summary>
        /// The lines of the report: a header, then the lines of each object and sum.
        /// </summary>
        public List<string[]> Rows { get; private set; } = new List<string[]>();

        /// <summary>
        /// The number of cost centres or cost units reported on.
        /// </summary>
        public int ObjectCount { get; private set; }

        private bool IsCostUnitReport
        {
            // Reads mForm, so it is usable only once Compute has loaded the scheme.
            get { return mForm.CostingReportFormShort.Reportart == CostingReportFormRepTypeEnum.COST_UNIT; }
        }

        public void Compute()
        {
            // A preset without a scheme, or with a scheme that is gone, throws before anything is
            // computed.
            mForm = mPreset.ReportScheme == null ? null : DataStore.Current.Get<CostingReportForm>(mPreset.ReportScheme.ObjectID);
            if (mForm == null)
                throw new VException("CostingReportPreset", "The report scheme of the report does not exist (any more).", 6);
            if (mColumns.Count == 0)
                throw new VException("CostingReportPreset", "The report has no columns.", 7);
            mRows = mForm.ReportRows;
            mHierarchy = mForm.CostTypeHierarchies.FirstOrDefault();

            // Multi-company output with no companies chosen falls back to the request's company
            // alone, as does single-company output.
            List<string> companies = mPreset.IsMultiCompany && mPreset.SelectedCompanies.Count > 0
                ? mPreset.SelectedCompanies.Select(c => c.ObjectID).ToList() : new List<string> { mOidCompany };
            Values total = NewValues("", "Total", "");
            foreach (string company in companies)
            {
                List<string> postingCompanies = new List<string> { company };
                // Only the request's company also takes the postings of the companies consolidated
                // into it. Example: with A (requested) and B selected, A's objects sum postings of
                // A and its consolidated companies, while B's objects sum B's alone.
                if (company == mOidCompany)
                    postingCompanies.AddRange(mPreset.ConsCompanies.Where(c => c.OidConsolidationCompany == mOidCompany).Select(c => c.ObjectID));
                // An unknown company prints with an empty code.
                string companyCode = (DataStore.Current.Get<CompanyShort>(company) ?? new CompanyShort()).Code ?? "";
                foreach (KeyValuePair<string, List<Values>> group in SelectObjects(company, companyCode))
                {
                    Values groupSum = NewValues(companyCode, group.Key, "");
                    foreach (Values values in group.Value)
                    {
                        ComputeObject(values, postingCompanies);
                        mSections.Add(new Section { Object = values });
                        // Each object is added both to its group sum and to the total, so group
                        // sums and the total hold the same figures over the same objects.
                        Add(groupSum, values);
                        Add(total, values);
                        ObjectCount++;
                    }
                    // Only named groups get a sum section, and a named group without objects still
                    // gets one, whose cells all stay null.
                    if (group.Key.Length > 0 && mPreset.GroupSumPaper != GroupSumPaperEnum.NO_GROUP_SUMS)
                        mSections.Add(new Section { Object = groupSum, IsSum = true });
                }
            }
            if (mPreset.SumPaperAtTheEnd == SumPaperAtTheEndEnum.TOTAL)
                mSections.Add(new Section { Object = total, IsSum = true });
            Rows = BuildRows(mSections);
        }

        #region Objects

        private Values NewValues(string company, string code, string text)
        {
            // Every cell starts null, so Add and Variance can tell "no value" from zero.
            return new Values { Company = company, Code = code, Text = text, Cells = new decimal?[mRows.Count, mColumns.Count] };
        }

        /// <summary>
        /// The objects of the report in the company, by group ("" when not reporting on groups).
        /// </summary>
        private List<KeyValuePair<string, List<Values>>> SelectObjects(string company, string companyCode)
        {
            // Choice order: explicitly chosen objects, else chosen groups, else the code range.
            // Managers are checked within each, and the analysis codes (for cost units, all of
            // Selected) are checked before any of them.
            CostingReportFilter filter = mPreset.CostingReportFilter;
            List<KeyValuePair<string, List<Values>>> result = new List<KeyValuePair<string, List<Values>>>();
            if (IsCostUnitReport)
            {
                // Selected runs on every cost unit of the company before the choice below narrows
                // the list.
                List<CostUnit> all = DataStore.Current.Select<CostUnit>(u => u.CostUnitShort.Firma == company).Where(u => Selected(u, filter)).ToList();
                List<CostUnitShort> chosen = mPreset.CostUnits;
                List<CostingGroup> groups = mPreset.CostUnitGroups;
                // Chosen objects match by code alone, so in multi-company output the same code is
                // picked in each company. With groups, a unit in two chosen groups is reported,
                // summed and counted once per group.
                if (chosen.Count > 0)
                    result.Add(Group("", all.Where(u => chosen.Any(c => c.Code == u.Code) && Managed(u, filter.CUManagers)), companyCode));
                else if (groups.Count > 0)
                    foreach (CostingGroup group in SortGroups(groups))
                        result.Add(Group(group.Code, all.Where(u => u.OidCostingGroups.Contains(group.ObjectID) && Managed(u, filter.CUGroupManagers)), companyCode));
                else
                    result.Add(Group("", all.Where(u => InRange(u.Code, filter.CostUnitFrom, filter.CostUnitTo) && Managed(u, filter.CUManagers)), companyCode));
            }
            else
            {
                // A cost centre must carry every analysis code of the filter; an empty filter list
                // keeps all of them.
                List<CostCentreBase> all = DataStore.Current.Select<CostCentreBase>(c => c.OidCompany == company)
                    .Where(c => filter.AnalysisCodesCostCentres.All(code => c.AnalysisCodes.Contains(code))).ToList();
                List<CostCentreBase> chosen = mPreset.CostCentres;
                List<CostingGroup> groups = mPreset.CostCentreGroups;
                if (chosen.Count > 0)
                    result.Add(Group("", all.Where(c => chosen.Any(s => s.Code == c.Code) && Managed(c, filter.Managers)), companyCode));
                else if (groups.Count > 0)
                    foreach (CostingGroup group in SortGroups(groups))
                        result.Add(Group(group.Code, all.Where(c => c.OidCostingGroups.Contains(group.ObjectID) && Managed(c, filter.GroupManagers)), companyCode));
                else
                    result.Add(Group("", all.Where(c => InRange(c.Code, filter.CostCentreFrom, filter.CostCentreTo) && Managed(c, filter.Managers)), companyCode));
            }
            return result;
        }

        private IEnumerable<CostingGroup> SortGroups(List<CostingGroup> groups)
        {
            // Group order follows the preset: by description under the current culture, otherwise
            // ordinally by code. Null texts count as "".
            return mPreset.SortingOrderGroupType == CostingReportSortingOrderGroupEnum.BY_GROUP_DESCRIPTION
                ? groups.OrderBy(g => g.Description ?? "", StringComparer.CurrentCulture)
                : groups.OrderBy(g => g.Code ?? "", StringComparer.Ordinal);
        }

        private static bool Managed(CostCentreBase costCentre, List<string> managers)
        {
            // An empty list keeps every cost centre; otherwise its leader's ObjectID must be in
            // the list.
            return managers.Count == 0 || managers.Contains(costCentre.OidAdvisorLeader);
        }

        /// <summary>
        /// Whether the cost unit passes the cost unit filters: its state, customer, order number
        /// type and order number, a validity that overlaps the dates, a closing day within the
        /// closing dates and its analysis codes.
        /// </summary>
        private static bool Selected(CostUnit unit, CostingReportFilter filter)
        {
            // Each empty filter list or empty date leaves its test open. The validity test is an
            // overlap: the unit must start by DateValidTo and end (an empty end counts as open) no
            // earlier than DateValidFrom. ClosingDateTo requires the unit to have a closing date.
            CostUnitShort data = unit.CostUnitShort;
            // May be null, which fails the order number type test whenever that list is non-empty.
            OrderNoTypes orderType = DataStore.Current.Get<OrderNoTypes>(unit.OidOrderNoTypes);
            return (filter.KtrStateEnums.Count == 0 || filter.KtrStateEnums.Contains(data.State))
                && (filter.KtrCustomers.Count == 0 || (data.Customer != null && filter.KtrCustomers.Contains(data.Customer.Code)))
                && (filter.OrderNoTypes.Count == 0 || (orderType != null && filter.OrderNoTypes.Contains(orderType.Code)))
                && ((string.IsNullOrEmpty(filter.OrderNoFrom) && string.IsNullOrEmpty(filter.OrderNoTo)) || InRange(data.Order ?? "", filter.OrderNoFrom, filter.OrderNoTo))
                && (filter.DateValidTo == VDate.EMPTYDATE || data.ValidPeriod.ValidFrom <= filter.DateValidTo)
                && (filter.DateValidFrom == VDate.EMPTYDATE || data.ValidPeriod.ValidUntil == VDate.EMPTYDATE || data.ValidPeriod.ValidUntil >= filter.DateValidFrom)
                && (filter.ClosingDateFrom == VDate.EMPTYDATE || unit.ReorgDate >= filter.ClosingDateFrom)
                && (filter.ClosingDateTo == VDate.EMPTYDATE || (unit.ReorgDate != VDate.EMPTYDATE && unit.ReorgDate <= filter.ClosingDateTo))
                && filter.AnalysisCodesCostUnits.All(code => unit.AnalysisCodes.Contains(code));
        }

        /// <summary>
        /// Whether the cost unit's manager is one of the advisors (by code or name).
        /// </summary>
        private static bool Managed(CostUnit unit, List<string> managers)
        {
            // The manager is free text, trimmed before comparing. Each list entry is an advisor's
            // ObjectID, and entries whose advisor is gone are ignored.
            string manager = (unit.CostUnitShort.Manager ?? "").Trim();
            return managers.Count == 0 || managers.Select(m => DataStore.Current.Get<Advisor>(m)).Any(a => a != null
                && (string.Equals(a.Code, manager, StringComparison.OrdinalIgnoreCase) || string.Equals(a.Name, manager, StringComparison.OrdinalIgnoreCase)));
        }

        private static bool InRange(string code, string from, string to)
        {
            // Both bounds are inclusive and ordinal. Example: from "K100" to "K200" keeps "K200"
            // but drops "K2000", which sorts after "K200".
            return (string.IsNullOrEmpty(from) || string.CompareOrdinal(code, from) >= 0)
                && (string.IsNullOrEmpty(to) || string.CompareOrdinal(code, to) <= 0);
        }

        private KeyValuePair<string, List<Values>> Group(string group, IEnumerable<CostCentreBase> costCentres, string companyCode)
        {
            // The text is the description in the report's language, falling back to the short name
            // when that is empty.
            List<Values> values = costCentres.Select(c => NewValues(companyCode, c.Code, Text(c.Description).Length > 0 ? Text(c.Description) : c.Shortname)).ToList();
            // The manager's mail address is matched back to the cost centre by code.
            foreach (Values v in values)
                v.EMail = costCentres.First(c => c.Code == v.Code).EMailManager;
            return new KeyValuePair<string, List<Values>>(group, Sort(values));
        }

        private KeyValuePair<string, List<Values>> Group(string group, IEnumerable<CostUnit> costUnits, string companyCode)
        {
            // Unlike cost centres, a cost unit's text is its description alone, with no short name
            // fallback.
            return new KeyValuePair<string, List<Values>>(group, Sort(costUnits.Select(u => new Values
            {
                Company = companyCode, Code = u.Code, Text = Text(u.Description), EMail = u.CostUnitShort.EMailManager, Cells = new decimal?[mRows.Count, mColumns.Count],
            }).ToList()));
        }

        private List<Values> Sort(List<Values> values)
        {
            // Sorting by description uses the current culture; any other setting sorts ordinally
            // by code.
            return mPreset.SortingOrderType == CostingReportSortingOrderEnum.BY_DESCRIPTION
                ? values.OrderBy(v => v.Text ?? "", StringComparer.CurrentCulture).ToList()
                : values.OrderBy(v => v.Code, StringComparer.Ordinal).ToList();
        }

        #endregion

        #region Values

        /// <summary>
        /// The postings of the object that a value column takes (in company: the year of the
        /// column's code there).
        /// </summary>
        /// <summary>
        /// The column's year in the company: the year itself, or the company's year with its code.
        /// </summary>
        private static CostingYear YearOf(CostingYear year, string company)
        {
            // Returns null when the company has no year with that code; ColumnPostings then skips
            // the company for this column.
            return year.OidCompany == company ? year : CostingYear.GetCostingYearsOfCompany(company).FirstOrDefault(y => y.Code == year.Code);
        }

        /// <summary>
        /// The postings of the object in the companies that a value column takes: its area and
        /// plan variant in its periods of its year (each company's year of that code); with
        /// carry over also those of the years before.
        /// </summary>
        private List<CostingPosting> ColumnPostings(CostingReportPresetColumn presetColumn, Values values, List<string> companies)
        {
            CostingReportColumnValue column = presetColumn.CostingReportColumnValue;
            List<CostingPosting> postings = new List<CostingPosting>();
            CostingYear columnYear = column.CostingYear;
            // Without a year the column gets no postings, so its cost type and quantity positions
            // come out as 0 rather than empty.
            if (columnYear == null)
                return postings;
            foreach (string company in companies)
            {
                CostingYear year = YearOf(columnYear, company);
                if (year == null)
                    continue;
                List<CostingPeriod> periods = year.GetPeriods(!mPreset.IsWithClosingPeriodValues);
                // A missing period bound means from 1, or up to the year's last period. Example: a
                // column for periods 3 to 14 in a year whose last period is 12 reads 3 to 12. A
                // year with no periods clamps the end to 0 and reads nothing.
                int from = column.CostingPeriodFrom == null ? 1 : column.CostingPeriodFrom.Number;
                int to = Math.Min(column.CostingPeriodTo == null ? int.MaxValue : column.CostingPeriodTo.Number, periods.Count == 0 ? 0 : periods.Last().Number);
                postings.AddRange(CostingPosting.GetPostings(new[] { company }, year.ObjectID, from, to, column.CostingAreaType, column.OidPlanVariant));
                // Carry over adds every period of each of the company's earlier years (by start
                // date), with the same area and plan variant.
                if (presetColumn.IsWithCarryOver)
                    foreach (CostingYear earlier in CostingYear.GetCostingYearsOfCompany(company).Where(y => y.StartDate < year.StartDate))
                        postings.AddRange(CostingPosting.GetPostings(new[] { company }, earlier.ObjectID, 0, int.MaxValue, column.CostingAreaType, column.OidPlanVariant));
            }
            List<string> split = mPreset.CostingReportFilter.AnalysisCodesCostingSplit;
            // Postings are matched to the object by code (cost unit or cost centre code, by report
            // type), so those of consolidated companies under the same code count too. Each
            // analysis code of the costing split must be on the posting.
            return postings.Where(p => (IsCostUnitReport ? p.CostUnitCode : p.CostCentreCode) == values.Code && split.All(code => p.AnalysisCodes.Contains(code))).ToList();
        }

        private void ComputeObject(Values values, List<string> companies)
        {
            // One posting list per value column; variance columns keep null here, and the
            // statement of cost types skips them by that null.
            List<CostingPosting>[] postings = new List<CostingPosting>[mColumns.Count];
            for (int col = 0; col < mColumns.Count; col++)
            {
                if (mColumns[col].HasCostingReportColumnValue)
                    postings[col] = ColumnPostings(mColumns[col], values, companies);
            }
            for (int row = 0; row < mRows.Count; row++)
                for (int col = 0; col < mColumns.Count; col++)
                    if (mColumns[col].HasCostingReportColumnValue)
                        values.Cells[row, col] = RowValue(row, col, postings[col], new HashSet<int>());
            // Variance and averaging share this pass in column order. A variance therefore reads a
            // basis column to its left already averaged, and one to its right not yet averaged.
            for (int row = 0; row < mRows.Count; row++)
                for (int col = 0; col < mColumns.Count; col++)
                {
                    if (mColumns[col].HasCostingReportColumnVariance)
                        values.Cells[row, col] = Variance(values, row, col);
                    else if (values.Cells[row, col].HasValue && mColumns[col].CostingReportColumnValue.ValueRepresentationType == CostingReportValueRepresentationEnum.AVERAGE_PER_PERIOD)
                        values.Cells[row, col] = values.Cells[row, col] / PeriodCount(mColumns[col].CostingReportColumnValue);
                }
            // The statement covers each distinct cost type of all cost type positions once.
            if (mPreset.IsWithStatementOfCostTypes)
                foreach (string costType in mRows.Where(r => r.Row.FormRowShort.Positionsart == CostingReportFormRowTypeEnum.CostTypes).SelectMany(r => RowCostTypes(r)).Distinct())
                {
                    decimal[] amounts = new decimal[mColumns.Count];
                    for (int col = 0; col < mColumns.Count; col++)
                        if (postings[col] != null)
                        {
                            amounts[col] = postings[col].Where(p => p.OidCostType == costType).Sum(p => p.Amount);
                            if (mColumns[col].CostingReportColumnValue.ValueRepresentationType == CostingReportValueRepresentationEnum.AVERAGE_PER_PERIOD)
                                amounts[col] /= PeriodCount(mColumns[col].CostingReportColumnValue);
                        }
                    // Here every value column is averaged before any variance is taken, and
                    // out-of-range column indexes leave the amount at 0.
                    for (int col = 0; col < mColumns.Count; col++)
                        if (mColumns[col].HasCostingReportColumnVariance)
                        {
                            int basis = (int)mColumns[col].CostingReportColumnVariance.BasisColumnType, other = (int)mColumns[col].CostingReportColumnVariance.VarianceColumnType;
                            if (basis < mColumns.Count && other < mColumns.Count)
                                amounts[col] = amounts[basis] - amounts[other];
                        }
                    values.CostTypes[costType] = amounts;
                }
        }

        /// <summary>
        /// The divisor for average per period comes from the column's own period numbers, not the
        /// range clamped in ColumnPostings. Example: periods 4 to 6 give 3; a missing bound, or an
        /// end before the start, gives 1.
        /// </summary>
        private static int PeriodCount(CostingReportColumnValue column)
        {
            if (column.CostingPeriodFrom == null || column.CostingPeriodTo == null)
                return 1;
            return Math.Max(1, column.CostingPeriodTo.Number - column.CostingPeriodFrom.Number + 1);
        }

        /// <summary>
        /// Returns null when either column is out of range or is not a value column, so a variance
        /// of a variance stays empty. If only one side has a value, the other counts as 0. Example:
        /// basis 120, other null gives 120.
        /// </summary>
        private decimal? Variance(Values values, int row, int col)
        {
            CostingReportColumnVariance variance = mColumns[col].CostingReportColumnVariance;
            int basis = (int)variance.BasisColumnType, other = (int)variance.VarianceColumnType;
            if (basis >= mColumns.Count || other >= mColumns.Count || !mColumns[basis].HasCostingReportColumnValue || !mColumns[other].HasCostingReportColumnValue)
                return null;
            if (!values.Cells[row, basis].HasValue && !values.Cells[row, other].HasValue)
                return null;
            return (values.Cells[row, basis] ?? 0) - (values.Cells[row, other] ?? 0);
        }

        /// <summary>
        /// The cost types a cost type position adds up: those of the scheme's hierarchy (all
        /// hierarchies when the scheme takes all cost types).
        /// </summary>
        private List<string> RowCostTypes(CostingReportFormRow row)
        {
            return row.Row.GetCostTypesForHierarchy(mHierarchy, mForm.AllCostTypes).Select(c => c.ObjectID).ToList();
        }

        private decimal? RowValue(int row, int col, List<CostingPosting> postings, HashSet<int> visiting)
        {
            // A position already on the current path yields null, which Summed counts as 0. This
            // ends cycles in the scheme's summation rows.
            if (!visiting.Add(row))
                return null;
            try
            {
                FormRow formRow = mRows[row].Row;
                switch (formRow.FormRowShort.Positionsart)
                {
                    case CostingReportFormRowTypeEnum.CostTypes:
                        List<string> costTypes = RowCostTypes(mRows[row]);
                        // Adds posting amounts, while activity quantity positions below add
                        // quantities.
                        return postings.Where(p => costTypes.Contains(p.OidCostType)).Sum(p => p.Amount);
                    case CostingReportFormRowTypeEnum.ActivityQuantities:
                        List<string> quantities = formRow.CostingQuantities.Select(q => q.ObjectID).ToList();
                        return postings.Where(p => quantities.Contains(p.OidCostingQuantity)).Sum(p => p.Quantity);
                    case CostingReportFormRowTypeEnum.CostRates:
                    case CostingReportFormRowTypeEnum.PlansPosition:
                        decimal? basis = Summed(row, col, postings, visiting);
                        // Example: summed positions of 2000 at an overhead of 15 percent give 2000
                        // * 15 / 100 = 300. No summed positions gives null.
                        return basis.HasValue ? basis * OverheadPercent(formRow, mColumns[col].CostingReportColumnValue.CostingAreaType) / 100m : null;
                    default:
                        return Summed(row, col, postings, visiting);
                }
            }
            finally
            {
                // Removing the row again lets the same position be reached twice along different
                // branches, as two sums sharing a position, without being taken for a cycle.
                visiting.Remove(row);
            }
        }

        /// <summary>
        /// The sum of the positions the position adds up, or null when it adds up none.
        /// </summary>
        private decimal? Summed(int row, int col, List<CostingPosting> postings, HashSet<int> visiting)
        {
            // No summation rows gives null (empty output), not 0.
            List<CostingReportFormSummationRow> summed = mRows[row].SummationRows;
            if (summed.Count == 0)
                return null;
            decimal sum = 0;
            foreach (CostingReportFormSummationRow sumRow in summed)
            {
                // Summed positions are found by position number. One missing from the scheme adds
                // 0. Example: +A (500) and MINUS B (200) give 300.
                int index = mRows.FindIndex(r => r.Row.FormRowShort.PosNr == sumRow.RowForSummation.PosNr);
                decimal? value = index < 0 ? null : RowValue(index, col, postings, visiting);
                sum += sumRow.RowOperator == CostingReportFormOperatorEnum.MINUS ? -(value ?? 0) : (value ?? 0);
            }
            return sum;
        }

        private static decimal OverheadPercent(FormRow row, CostingAreaTypeEnum area)
        {
            // A manual percentage is taken as entered. Otherwise ACTUAL uses the rate's actual
            // total and every other area its plan total; a rate that is gone gives 0.
            if (row.WhatforanOverheadType == CostingReportFormOverheadTypeEnum.Manual)
                return row.FreeValue;
            OverheadRate rate = DataStore.Current.Get<OverheadRate>(row.OidOverheadrate);
            if (rate == null)
                return 0;
            OverheadRateHistory history = rate.OverheadRateData.History;
            return area == CostingAreaTypeEnum.ACTUAL ? history.ActRateHistory.TotalAmount : history.PlanRateHistory.TotalAmount;
        }

        private static void Add(Values sum, Values values)
        {
            // Only cells that have values are added, so a sum cell stays null when every object is
            // null there.
            for (int row = 0; row < sum.Cells.GetLength(0); row++)
                for (int col = 0; col < sum.Cells.GetLength(1); col++)
                    if (values.Cells[row, col].HasValue)
                        sum.Cells[row, col] = (sum.Cells[row, col] ?? 0) + values.Cells[row, col];
            // Cost type arrays are created the first time a cost type appears, with one slot per
            // column like the source.
            foreach (KeyValuePair<string, decimal[]> costType in values.CostTypes)
            {
                decimal[] amounts;
                if (!sum.CostTypes.TryGetValue(costType.Key, out amounts))
                    sum.CostTypes[costType.Key] = amounts = new decimal[costType.Value.Length];
                for (int col = 0; col < amounts.Length; col++)
                    amounts[col] += costType.Value[col];
            }
        }

        #endregion

        #region Lines

        /// <summary>
        /// A text in the report's language, else in the language of the request, else any.
        /// </summary>
        private string Text(LocalizedString text)
        {
            if (text == null)
                return "";
            // Falls back from the report's language to the request's language, then to whatever
            // GetString() without a language returns.
            string result = mPreset.Language == null ? "" : text.GetString(mPreset.Language.ObjectID);
            if (string.IsNullOrEmpty(result))
                result = text.GetString(mOidLanguage);
            return string.IsNullOrEmpty(result) ? text.GetString() : result;
        }

        private string Format(decimal? value)
        {
            if (!value.HasValue)
                return "";
            // Order of steps: reverse sign, then divide by 1000, then round half away from zero.
            // Example: -1234.5 with reverse sign, thousands and 1 decimal place gives 1.2345,
            // printed as "1.2".
            decimal shown = value.Value;
            if (mPreset.IsReverseSign)
                shown = -shown;
            if (mPreset.IsAmountsInThousand)
                shown /= 1000m;
            int decimals = (int)mPreset.DecimalPlaces;
            return Math.Round(shown, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, mCulture);
        }

        private string Percent(decimal? value, decimal total)
        {
            // The share of a value in the object's cost type total, using the unsigned, unscaled
            // figures. Example: 250 of 1000 gives "25.0%". A zero total gives "".
            if (!value.HasValue || total == 0)
                return "";
            return Math.Round(value.Value * 100m / total, 1, MidpointRounding.AwayFromZero).ToString("F1", mCulture) + "%";
        }

        /// <summary>
        /// The header of a column: its description, or the standard one (area, year, periods;
        /// for a variance: the columns it compares).
        /// </summary>
        public string ColumnHeader(int col)
        {
            CostingReportPresetColumn column = mColumns[col];
            // A custom description wins only when the standard one is switched off and the text is
            // not empty.
            if (!column.IsStandardDescription && !string.IsNullOrEmpty(column.ColumnDescription))
                return column.ColumnDescription;
            if (column.HasCostingReportColumnVariance)
                return "Col " + ((int)column.CostingReportColumnVariance.BasisColumnType + 1) + " - Col " + ((int)column.CostingReportColumnVariance.VarianceColumnType + 1);
            CostingReportColumnValue value = column.CostingReportColumnValue;
            CostingYear year = value.CostingYear;
            PlanVariant variant = DataStore.Current.Get<PlanVariant>(value.OidPlanVariant);
            // Built from the area's enum name, the year code and the period codes; the plan
            // variant's code is added only for PLAN columns.
            return value.CostingAreaType + " " + (year == null ? "" : year.Code)
                + (value.CostingPeriodFrom == null ? "" : " " + value.CostingPeriodFrom.Code + "-" + (value.CostingPeriodTo == null ? "" : value.CostingPeriodTo.Code))
                + (value.CostingAreaType == CostingAreaTypeEnum.PLAN && variant != null ? " " + variant.Code : "");
        }

        private List<string[]> BuildRows(IEnumerable<Section> sections)
        {
            List<string[]> lines = new List<string[]>();
            List<string> header = new List<string> { "Company", IsCostUnitReport ? "Cost unit" : "Cost centre", "Pos", "Position" };
            for (int col = 0; col < mColumns.Count; col++)
            {
                header.Add(ColumnHeader(col));
                // A value column gets an extra "%" column right after it when percentages are on;
                // variance columns never do.
                if (mPreset.IsWithPercentage && mColumns[col].HasCostingReportColumnValue)
                    header.Add("%");
            }
            lines.Add(header.ToArray());
            foreach (Section section in sections)
            {
                Values values = section.Object;
                // An object or sum starts with a title line that has no position and no values.
                lines.Add(new[] { values.Company, (section.IsSum ? "Sum " : "") + values.Code, "", values.Text });
                // The percentage base per column is the sum of all cost type positions, including
                // those below the print level.
                decimal[] totals = new decimal[mColumns.Count];
                for (int row = 0; row < mRows.Count; row++)
                    if (mRows[row].Row.FormRowShort.Positionsart == CostingReportFormRowTypeEnum.CostTypes)
                        for (int col = 0; col < mColumns.Count; col++)
                            totals[col] += values.Cells[row, col] ?? 0;
                for (int row = 0; row < mRows.Count; row++)
                {
                    FormRow formRow = mRows[row].Row;
                    // Positions deeper than the preset's level are not printed, but their values
                    // already feed the sums above them.
                    if ((int)formRow.AuswertLevel > (int)mPreset.Level)
                        continue;
                    bool hasValues = false, allZero = true;
                    for (int col = 0; col < mColumns.Count; col++)
                        if (values.Cells[row, col].HasValue)
                        {
                            hasValues = true;
                            allZero &= values.Cells[row, col].Value == 0;
                        }
                    // Only positions whose values are all zero are hidden. A position without any
                    // value still prints, with empty cells.
                    if (hasValues && allZero && !mPreset.IsWithZeroPositions)
                        continue;
                    // The description is indented by two spaces per level.
                    List<string> line = new List<string> { values.Company, values.Code, formRow.FormRowShort.PosNr.ToString(mCulture), new string(' ', 2 * (int)formRow.AuswertLevel) + Text(formRow.FormRowShort.Descriptions) };
                    for (int col = 0; col < mColumns.Count; col++)
                    {
                        line.Add(Format(values.Cells[row, col]));
                        if (mPreset.IsWithPercentage && mColumns[col].HasCostingReportColumnValue)
                            line.Add(Percent(values.Cells[row, col], totals[col]));
                    }
                    lines.Add(line.ToArray());
                    // Cost type lines follow their own position line.
                    if (mPreset.IsWithStatementOfCostTypes && formRow.FormRowShort.Positionsart == CostingReportFormRowTypeEnum.CostTypes)
                        lines.AddRange(CostTypeLines(values, mRows[row]));
                }
            }
            return lines;
        }

        private IEnumerable<string[]> CostTypeLines(Values values, CostingReportFormRow row)
        {
            // Cost types appear in the order GetCostTypesForHierarchy returns them. One with no
            // amounts for this object (for example, with the statement off) is skipped, and one
            // whose amounts are all zero is skipped unless the preset keeps them.
            foreach (CostTypeBaseShort costType in row.Row.GetCostTypesForHierarchy(mHierarchy, mForm.AllCostTypes))
            {
                decimal[] amounts;
                if (!values.CostTypes.TryGetValue(costType.ObjectID, out amounts) || (amounts.All(a => a == 0) && !mPreset.IsWithZeroBalancedCostTypes))
                    continue;
                List<string> line = new List<string> { values.Company, values.Code, "", "    " + costType.Code + " " + Text(costType.Description) };
                for (int col = 0; col < mColumns.Count; col++)
                {
                    line.Add(Format(amounts[col]));
                    if (mPreset.IsWithPercentage && mColumns[col].HasCostingReportColumnValue)
                        line.Add("");
                }
                yield return line.ToArray();
            }
        }

        /// <summary>
        /// The request for the report engine: the preset's settings.
        /// </summary>
        public List<KeyValuePair<string, string>> GetParameters(string time, string format)
        {
            // Reads mForm, so it needs Compute first. An unknown company falls back to an empty
            // CompanyShort.
            CompanyShort company = DataStore.Current.Get<CompanyShort>(mOidCompany) ?? new CompanyShort();
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Report", mPreset.ReportName),
                new KeyValuePair<string, string>("Scheme", mForm.CostingReportFormShort.ReportName),
                new KeyValuePair<string, string>("Type", mPreset.CostingReportType.ToString()),
                new KeyValuePair<string, string>("Company", company.Code + " " + company.ShortName),
                new KeyValuePair<string, string>("Language", mPreset.Language == null ? "" : mPreset.Language.Code),
                new KeyValuePair<string, string>("Currency", mPreset.Currency == null ? "" : mPreset.Currency.Code),
                new KeyValuePair<string, string>("Level", ((int)mPreset.Level).ToString(mCulture)),
                new KeyValuePair<string, string>("Title", mPreset.Title),
                new KeyValuePair<string, string>("Variant", mPreset.VariantReport),
                new KeyValuePair<string, string>("Orientation", mPreset.IsFormatLandscape ? "Landscape" : "Portrait"),
                new KeyValuePair<string, string>("Headers on following pages", mPreset.PrintHeaders.ToString()),
                new KeyValuePair<string, string>("Footer", mPreset.IsPrintFooter + (mPreset.IsPrintDate ? " date" : "") + (mPreset.IsPrintTime ? " time" : "")),
                new KeyValuePair<string, string>("Small header", mPreset.IsWithSmallHeader.ToString()),
                new KeyValuePair<string, string>("Without paging", mPreset.IsWithoutPaging.ToString()),
                new KeyValuePair<string, string>("Mail-to header", mPreset.IsWithMailToHeader.ToString()),
                new KeyValuePair<string, string>("Checkup printout", mPreset.IsCheckupPrintout.ToString()),
                new KeyValuePair<string, string>("Protocol", mPreset.IsPrintProtocol.ToString()),
                new KeyValuePair<string, string>("Quantities", mPreset.QuantitySelection.ToString()),
                new KeyValuePair<string, string>("Group sums", mPreset.GroupSumPaper.ToString()),
                new KeyValuePair<string, string>("Format", format),
                new KeyValuePair<string, string>("Time", time),
            };
        }

        /// <summary>
        /// Mails each cost centre's (cost unit's) part of the report to its manager (those
        /// without a manager's address are left out).
        /// </summary>
        public void MailToManagers(string time, string format)
        {
            // Needs Compute to have filled mSections. Sums and objects without a manager's mail
            // address are skipped.
            foreach (Section section in mSections.Where(s => !s.IsSum && !string.IsNullOrEmpty(s.Object.EMail)))
            {
                string folder = Path.Combine(DataStore.GetOutputFolder(), "mailtoheader");
                // Each file holds the header and the lines of this one section only, named by the
                // object's code.
                string path = Stubs.ReportRenderer.Render(folder, "CostingReport_" + section.Object.Code, GetParameters(time, format), BuildRows(new[] { section }));
                // The subject is the report name plus the object's code, and the preset's title
                // goes as the text.
                VarCom10.MailHelper.Send(section.Object.EMail, mPreset.ReportName + " " + section.Object.Code, mPreset.Title, path);
            }
        }

        #endregion
    }
}
