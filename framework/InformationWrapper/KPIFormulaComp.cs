/*
 * Keeps one company's use of a key figure formula, with flags and stored results, and fills
 * reports from it. A KPICalculation holds the company's balances for a preset. Calculate evaluates
 * the formula against it and stores one result for each financial year, currency and budget,
 * replacing any older one. mPreset is the preset a key figure was last read or calculated with. It
 * must be set before Calculate, which takes its currency and budget from it, and GetShort uses it
 * to pick the result to show. Print and PrintServiceReport return callbacks that run Render later,
 * each with a fresh calculation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;
using Newtonsoft.Json;
using VarCom10;
using VInformationStringLists;

namespace InformationWrapper
{
    /// <summary>
    /// A key figure of a company: a formula the company uses, marked as favourite and "in
    /// WIN", with the results of its calculations per financial year, currency and budget.
    /// Calculating takes the balances of the company's ledger accounts (see KPICalculation).
    /// </summary>
    public class KPIFormulaComp : BusinessObject
    {
        private const string Module = "InformationWrapper";

        /// <summary>
        /// The preset the key figure was read or calculated with; Commit, ForceReload and
        /// GetKPIFormulaComps replace it with a copy of the caller's preset.
        /// </summary>
        private KPIVPreset mPreset = new KPIVPreset();
        /// <summary>
        /// Cache of the formula behind FormulaOid; GetFormula reloads it whenever the oids differ.
        /// </summary>
        private KPIFormula mFormula;
        /// <summary>
        /// Filled by ForceReload only; until then the period, variable and result getters give
        /// empty values.
        /// </summary>
        private List<KPIFormulaCompPeriod> mPeriods = new List<KPIFormulaCompPeriod>();
        private List<KPIVariableShort> mVariables = new List<KPIVariableShort>();
        private string mFormulaResult = "";

        public string CompanyOid { get; set; }

        public string FormulaOid { get; set; }

        public bool Favorite { get; set; }

        public bool InWIN { get; set; }

        public List<KPIResult> Results { get; set; } = new List<KPIResult>();

        #region Short

        /// <summary>
        /// The short form, with the values of the last calculation for the preset the key figure
        /// was read with.
        /// </summary>
        public KPIFormulaCompShort GetShort()
        {
            KPIFormulaCompShort result = new KPIFormulaCompShort();
            result.SetFavorite(Favorite);
            result.SetWIN(InWIN);
            result.SetFormula(GetFormula());
            // Without a stored result for the preset's year, currency and budget, the short form
            // keeps its default values.
            KPIResult last = FindResult(mPreset);
            if (last != null)
            {
                result.Value = last.Value;
                result.BudgetValue = last.BudgetValue;
                result.ValueDate = last.ValueDate;
                result.BudgetDate = last.BudgetDate;
            }
            return result;
        }

        public void SetShort(KPIFormulaCompShort value)
        {
            Favorite = value.IsFavorite();
            InWIN = value.InWIN();
            // Both the cache and FormulaOid come from the short form, so the next GetFormula does
            // not reload from the store.
            mFormula = value.GetFormula();
            FormulaOid = mFormula.ObjectID;
        }

        private KPIFormula GetFormula()
        {
            if (mFormula == null || mFormula.ObjectID != FormulaOid)
                mFormula = DataStore.Current.Get<KPIFormula>(FormulaOid) ?? new KPIFormula();
            return mFormula;
        }

        private KPIResult FindResult(KPIVPreset preset)
        {
            // Calculate keeps at most one result per key, and LastOrDefault returns the latest
            // match if there are several.
            return Results.LastOrDefault(r => r.IsFor(preset.GetOidFinancialYear(), preset.GetCurrency(), preset.GetOidBudget()));
        }

        #endregion

        #region Store

        /// <summary>
        /// Stores the key figure for the company; a company uses a formula once. A new key
        /// figure is calculated for the preset at once.
        /// </summary>
        public void Commit(CompanyShort company, string languageOid, KPIVPreset preset)
        {
            // For a new key figure company must not be null; a stored one keeps its company.
            if (IsNew())
                CompanyOid = company.ObjectID;
            if (DataStore.Current.Get<KPIFormula>(FormulaOid) == null)
                throw new VException(Module, "The formula of the key figure no longer exists.", 20401);
            // The object id is copied to a local first, so the query compares against a fixed
            // value.
            string oid = ObjectID;
            // Excluding its own oid lets a stored key figure be saved again without clashing with
            // itself.
            if (DataStore.Current.Select<KPIFormulaComp>(c => c.CompanyOid == CompanyOid && c.FormulaOid == FormulaOid && c.ObjectID != oid).Count > 0)
                throw new VException(Module, "The company uses the formula " + GetFormula().Code + " already.", 20402);
            if (IsNew())
            {
                // The preset is copied before Calculate, which reads the result's currency and
                // budget from mPreset, so the first result is saved together with the new record.
                mPreset = new KPIVPreset(preset);
                Calculate(new KPICalculation(CompanyOid, preset));
            }
            base.Commit();
        }

        public void Delete(CompanyShort company)
        {
            base.Delete();
        }

        /// <summary>
        /// Reads the key figure anew and calculates it for the preset: the result is stored,
        /// and the periods, variables and formula result are there to be shown.
        /// </summary>
        public void ForceReload(string languageOid, KPIVPreset preset)
        {
            // A stored key figure is refreshed from the store first, so unsaved changes to the
            // flags, formula or results are dropped; a new one keeps its own fields.
            if (!IsNew())
            {
                KPIFormulaComp stored = DataStore.Current.Get<KPIFormulaComp>(ObjectID);
                if (stored == null)
                    throw new VException(Module, "The key figure no longer exists.", 20403);
                Favorite = stored.Favorite;
                InWIN = stored.InWIN;
                FormulaOid = stored.FormulaOid;
                Results = stored.Results;
            }
            // Clearing the cache makes GetFormula read the formula again, in case it was changed
            // elsewhere.
            mFormula = null;
            mPreset = new KPIVPreset(preset);
            KPICalculation calculation = new KPICalculation(CompanyOid, preset);
            KPIFormulaParser parser = new KPIFormulaParser(GetFormula().Formula);
            KPIResult result = Calculate(calculation);
            // A new key figure is not stored here; its result waits in Results until Commit.
            if (!IsNew())
                base.Commit();
            // Period i of the year is evaluated with period index i. For example, with 12 periods
            // this gives 12 entries, and each budget value is 0 when the preset has no budget.
            mPeriods = calculation.GetPeriods().Select((p, i) => new KPIFormulaCompPeriod(p,
                calculation.FormulaValue(parser, i, false), calculation.HasBudget ? calculation.FormulaValue(parser, i, true) : 0m)).ToList();
            // Period -1 means the whole year, so the variable values shown are the year's actual
            // figures.
            mVariables = calculation.GetVariableValues(parser, -1, false);
            // Formatted like the report, with two decimals in the language's culture. For example,
            // 1234.5 becomes "1,234.50" in an English culture.
            mFormulaResult = result.Value.ToString("N2", KPIFormula.LanguageCulture(languageOid));
        }

        /// <summary>
        /// Calculates the key figure's year value (and the budget's) and keeps the result in
        /// place of the one for the same year, currency and budget.
        /// </summary>
        private KPIResult Calculate(KPICalculation calculation)
        {
            KPIFormulaParser parser = new KPIFormulaParser(GetFormula().Formula);
            KPIResult result = new KPIResult
            {
                FinancialYearOid = calculation.GetYear().ObjectID,
                Currency = mPreset.GetCurrency(),
                BudgetOid = mPreset.GetOidBudget() ?? "",
                Value = calculation.FormulaValue(parser, -1, false),
                ValueDate = DateTime.Today,
            };
            // Without a budget, BudgetValue and BudgetDate keep their previous defaults.
            if (calculation.HasBudget)
            {
                result.BudgetValue = calculation.FormulaValue(parser, -1, true);
                result.BudgetDate = DateTime.Today;
            }
            // Any earlier result for the same year, currency and budget is replaced, so
            // recalculating never piles up duplicates.
            Results.RemoveAll(r => r.IsFor(result.FinancialYearOid, result.Currency, result.BudgetOid));
            Results.Add(result);
            return result;
        }

        #endregion

        #region Calculated

        public VString GetFormulaResult()
        {
            return new VString(mFormulaResult);
        }

        public List<KPIVariableShort> GetVariables()
        {
            // Each entry is a new KPIVariableShort, so callers cannot change the calculated values
            // kept here.
            return mVariables.ConvertAll(v => new KPIVariableShort(v));
        }

        public List<KPIFormulaCompPeriod> GetPeriods()
        {
            // A new list, so callers adding or removing entries leave mPeriods unchanged.
            return new List<KPIFormulaCompPeriod>(mPeriods);
        }

        #endregion

        #region Lists and jobs

        /// <summary>
        /// The key figures of the company, by formula code, read for the preset.
        /// </summary>
        public static List<KPIFormulaComp> GetKPIFormulaComps(string companyOid, KPIVPreset preset)
        {
            List<KPIFormulaComp> comps = DataStore.Current.Select<KPIFormulaComp>(c => c.CompanyOid == companyOid);
            foreach (KPIFormulaComp comp in comps)
                comp.mPreset = new KPIVPreset(preset);
            // Sorting calls GetFormula on each key figure, which loads and caches its formula.
            return comps.OrderBy(c => c.GetFormula().Code, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Calculates all key figures of the company for the preset and stores the results.
        /// </summary>
        public static void CalculateAll(string companyOid, KPIVPreset preset)
        {
            // One calculation is shared by all key figures, so the balances are read only once.
            KPICalculation calculation = new KPICalculation(companyOid, preset);
            foreach (KPIFormulaComp comp in GetKPIFormulaComps(companyOid, preset))
            {
                comp.Calculate(calculation);
                // The parameterless Commit stores the result without the formula and duplicate
                // checks of the three-argument Commit.
                comp.Commit();
            }
        }

        /// <summary>
        /// The key figure report of the company: handed to the report engine, which writes it
        /// into the output folder. The job's count is the number of key figures printed.
        /// </summary>
        public static VPrintCallback Print(string companyOid, KPIVPrint print, ReportExportFormatEnum format, VString fileName)
        {
            // The options and file name are copied now, so later changes to the caller's print
            // object don't affect the deferred render.
            KPIVPrint options = new KPIVPrint(print);
            string file = fileName == null ? "" : fileName.ToString();
            return new VPrintCallback(job => Render(companyOid, options, DataStore.GetOutputFolder(),
                new KeyValuePair<string, string>("Format", format.ToString()), new KeyValuePair<string, string>("File", file)));
        }

        /// <summary>
        /// The key figure report of the company handed to the reporting service, which takes it
        /// from its folder below the output folder.
        /// </summary>
        public static VPrintServiceCallback PrintServiceReport(string companyOid, KPIVPrint print, string serviceType)
        {
            KPIVPrint options = new KPIVPrint(print);
            // The format is sent empty here, while Print sends the chosen format.
            return new VPrintServiceCallback(job => Render(companyOid, options, Path.Combine(DataStore.GetOutputFolder(), "printservice"),
                new KeyValuePair<string, string>("Service", serviceType), new KeyValuePair<string, string>("Format", "")));
        }

        private static int Render(string companyOid, KPIVPrint print, string folder, params KeyValuePair<string, string>[] request)
        {
            KPIVPreset preset = print.Preset;
            KPICalculation calculation = new KPICalculation(companyOid, preset);
            CultureInfo culture = KPIFormula.LanguageCulture(print.OidLanguage);
            KPIForumlaUnitIdlEnumStringList units = new KPIForumlaUnitIdlEnumStringList();
            CompanyShort company = DataStore.Current.Get<CompanyShort>(companyOid);
            AccountingBudgetShort budget = DataStore.Current.Get<AccountingBudgetShort>(preset.GetOidBudget());
            // The request pairs come first, followed by the fixed report parameters.
            List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>(request)
            {
                new KeyValuePair<string, string>("Company", company == null ? companyOid : company.ToString()),
                new KeyValuePair<string, string>("FinancialYear", calculation.GetYear().Code),
                new KeyValuePair<string, string>("Currency", preset.GetCurrency().ToString()),
                new KeyValuePair<string, string>("Budget", budget == null ? "" : budget.ToString()),
                new KeyValuePair<string, string>("Comparison", preset.GetComparison().ToString()),
                new KeyValuePair<string, string>("Variance", print.VarianceType.ToString()),
                new KeyValuePair<string, string>("OnlyFavourites", print.PrintOnlyFavorits.ToString()),
                new KeyValuePair<string, string>("PrintTime", print.PrintTime),
            };
            Func<decimal, string> text = v => v.ToString("N2", culture);
            List<List<string>> rows = new List<List<string>>
            {
                new List<string> { "Code", "Description", "Actual", "Budget", "Variance", "Threshold", "Unit", "Signal" },
            };
            int count = 0;
            foreach (KPIFormulaComp comp in GetKPIFormulaComps(companyOid, preset))
            {
                // Skipped rows don't count toward the number the job returns.
                if (print.PrintOnlyFavorits && !comp.Favorite)
                    continue;
                KPIFormula formula = comp.GetFormula();
                KPIFormulaParser parser = new KPIFormulaParser(formula.Formula);
                decimal value = calculation.FormulaValue(parser, -1, false);
                decimal budgetValue = calculation.HasBudget ? calculation.FormulaValue(parser, -1, true) : 0m;
                // A formula that divides by zero evaluates to 0, so with zero budget it is left
                // out unless zero indicators are printed.
                if (!print.PrintZeroIndicators && value == 0m && budgetValue == 0m)
                    continue;
                // Only main rows are counted; period and variable rows don't add to the count.
                count++;
                rows.Add(new List<string>
                {
                    formula.Code, formula.GetDescription(), text(value), calculation.HasBudget ? text(budgetValue) : "",
                    calculation.HasBudget ? Variance(print.VarianceType, value, budgetValue, text) : "",
                    formula.HasThreshold() ? text(formula.Threshold.Value) : "", units.GetString(formula.Unit), ColorName(formula.GetColorOf(value)),
                });
                if (print.PrintPeriods)
                {
                    List<FinancialPeriod> periods = calculation.GetPeriods();
                    for (int i = 0; i < periods.Count; i++)
                    {
                        decimal periodValue = calculation.FormulaValue(parser, i, false);
                        decimal periodBudget = calculation.HasBudget ? calculation.FormulaValue(parser, i, true) : 0m;
                        // Period rows fill only the first five columns, and their description is
                        // indented by two spaces.
                        rows.Add(new List<string>
                        {
                            "", "  " + periods[i].GetLocalizedName(), text(periodValue), calculation.HasBudget ? text(periodBudget) : "",
                            calculation.HasBudget ? Variance(print.VarianceType, periodValue, periodBudget, text) : "",
                        });
                    }
                }
                if (print.PrintVariablesValues)
                    foreach (KPIVariableShort variable in calculation.GetVariableValues(parser, -1, false))
                        rows.Add(new List<string> { "", "  " + variable.Code + " " + variable.GetDescription(), text(variable.Value) });
            }
            // The returned count is the job's result, as promised in Print's summary.
            Stubs.ReportRenderer.Render(folder, "KeyPerformanceIndicators", parameters, rows);
            return count;
        }

        /// <summary>
        /// The variance as the key figure's detail shows it: budget less actual for the amount,
        /// actual less budget for the percent mode.
        /// </summary>
        private static string Variance(KPIBudgetVarianceIdlEnum type, decimal value, decimal budget, Func<decimal, string> text)
        {
            switch (type)
            {
                case KPIBudgetVarianceIdlEnum.K_P_I_BUDGET_VAR_AMOUNT:
                    // For actual 80 and budget 100 this gives "20.00".
                    return text(budget - value);
                case KPIBudgetVarianceIdlEnum.K_P_I_BUDGET_VAR_PERCENT:
                    // With the same figures this gives "-20.00", a difference of amounts and not a
                    // ratio. VAR_NONE and any other value give an empty cell.
                    return text(value - budget);
            }
            return "";
        }

        private static string ColorName(int color)
        {
            // GetColorOf returns 0 when no band matches; 0 and any colour not listed here give an
            // empty name.
            switch (color)
            {
                case 110: return "green";
                case 111: return "yellow";
                case 112: return "red";
                case 143: return "orange";
                case 144: return "blue";
            }
            return "";
        }

        #endregion
    }
}
