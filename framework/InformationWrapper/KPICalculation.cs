using System;
using System.Collections.Generic;
using BaseWrapper;
using NomledgerWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// The figures key figures are calculated from, for a company and a preset: the balances of
    /// the ledger accounts in the preset's financial year, actual (in the preset's currency) and
    /// of the preset's budget (kept in the budget's currency). A variable's value is the sum of
    /// its accounts' balances; a formula's value is the formula on its variables' values.
    /// Period -1 stands for the whole year.
    /// </summary>
    public class KPICalculation
    {
        private const string Module = "InformationWrapper";

        private readonly FinancialYear mYear;
        private readonly FinanceSetupShort mSetup;
        private readonly int mCurrency;
        private readonly Dictionary<string, NominalLedgerBalance> mActual = new Dictionary<string, NominalLedgerBalance>();
        private readonly Dictionary<string, NominalLedgerBalance> mBudget = new Dictionary<string, NominalLedgerBalance>();
        private readonly Dictionary<string, KPIVariable> mVariables = new Dictionary<string, KPIVariable>(StringComparer.OrdinalIgnoreCase);

        public KPICalculation(string companyOid, KPIVPreset preset)
        {
            FinanceSetup setup = FinanceSetup.GetFinanceSetup(companyOid);
            if (setup == null)
                throw new VException(Module, "The company has no accounting.", 20201);
            mSetup = new FinanceSetupShort(setup);
            mYear = FindYear(companyOid, preset == null ? null : preset.GetOidFinancialYear());
            mCurrency = preset == null ? 0 : (int)preset.GetCurrency();
            foreach (NominalLedgerBalance balance in NominalLedgerBalance.GetBalances(mYear.ObjectID, null))
                mActual[balance.AccountOid] = balance;
            HasBudget = preset != null && !string.IsNullOrEmpty(preset.GetOidBudget());
            if (HasBudget)
                foreach (NominalLedgerBalance balance in NominalLedgerBalance.GetBalances(mYear.ObjectID, preset.GetOidBudget()))
                    mBudget[balance.AccountOid] = balance;
            foreach (KPIVariable variable in KPIVariable.GetKPIVariables())
                mVariables[variable.Short.Code ?? ""] = variable;
        }

        /// <summary>
        /// The preset's financial year; without one the year that holds today, else the
        /// company's last.
        /// </summary>
        private static FinancialYear FindYear(string companyOid, string yearOid)
        {
            List<FinancialYear> years = FinancialYear.GetFinancialYears(companyOid);
            if (!string.IsNullOrEmpty(yearOid))
            {
                FinancialYear year = years.Find(y => y.ObjectID == yearOid);
                if (year == null)
                    throw new VException(Module, "The financial year does not belong to the company.", 20202);
                return year;
            }
            if (years.Count == 0)
                throw new VException(Module, "The company has no financial year.", 20203);
            return years.Find(y => y.Contains(DateTime.Today)) ?? years[years.Count - 1];
        }

        public bool HasBudget { get; private set; }

        public FinancialYear GetYear()
        {
            return mYear;
        }

        public List<FinancialPeriod> GetPeriods()
        {
            return mYear.GetPeriods();
        }

        public decimal AccountValue(string accountOid, int period, bool budget)
        {
            NominalLedgerBalance balance;
            if (budget)
                return mBudget.TryGetValue(accountOid, out balance) ? balance.GetAmount(period) : 0m;
            return mActual.TryGetValue(accountOid, out balance) ? mSetup.Convert(balance.GetAmount(period), mCurrency) : 0m;
        }

        public decimal VariableValue(KPIVariable variable, int period, bool budget)
        {
            decimal sum = 0m;
            foreach (string account in variable.AccountOids)
                sum += AccountValue(account, period, budget);
            return sum;
        }

        /// <summary>
        /// The variable with the code; an unknown code throws a VException.
        /// </summary>
        public KPIVariable GetVariable(string code)
        {
            KPIVariable variable;
            if (!mVariables.TryGetValue(code, out variable))
                throw new VException(Module, "The variable " + code + " does not exist.", 20204);
            return variable;
        }

        /// <summary>
        /// The formula's value; where it divides by zero there is no figure: 0.
        /// </summary>
        public decimal FormulaValue(KPIFormulaParser formula, int period, bool budget)
        {
            try
            {
                return formula.Evaluate(code => VariableValue(GetVariable(code), period, budget));
            }
            catch (VException e)
            {
                if (e.GetCode() == 20003)
                    return 0m;
                throw;
            }
        }

        /// <summary>
        /// The variables of the formula with their values.
        /// </summary>
        public List<KPIVariableShort> GetVariableValues(KPIFormulaParser formula, int period, bool budget)
        {
            List<KPIVariableShort> values = new List<KPIVariableShort>();
            foreach (string code in formula.GetVariables())
            {
                KPIVariable variable = GetVariable(code);
                KPIVariableShort value = variable.GetShort();
                value.Value = VariableValue(variable, period, budget);
                values.Add(value);
            }
            return values;
        }
    }
}
