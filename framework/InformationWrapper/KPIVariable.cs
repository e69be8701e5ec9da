using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;
using Newtonsoft.Json;

namespace InformationWrapper
{
    /// <summary>
    /// A variable of the key figure formulas: a set of ledger accounts (in order) whose
    /// balances add up to its value. The formulas name it by its code. The variables are the
    /// same for all companies; the accounts are those of the chart of accounts the companies
    /// share.
    /// </summary>
    public class KPIVariable : BusinessObject
    {
        private const string Module = "InformationWrapper";

        public KPIVariableShort Short { get; set; } = new KPIVariableShort();

        public List<string> AccountOids { get; set; } = new List<string>();

        public KPIVariable()
        {
        }

        public KPIVariable(KPIVariable other)
        {
            Assign(other);
        }

        private void Assign(KPIVariable other)
        {
            ObjectID = other.ObjectID;
            Short = new KPIVariableShort(other.Short);
            AccountOids = new List<string>(other.AccountOids);
        }

        public KPIVariableShort GetShort()
        {
            KPIVariableShort result = new KPIVariableShort(Short);
            result.ObjectID = ObjectID;
            return result;
        }

        public void SetShort(KPIVariableShort value)
        {
            Short = new KPIVariableShort(value);
            Short.ObjectID = ObjectID;
        }

        /// <summary>
        /// The variable's accounts, in their order.
        /// </summary>
        public List<NominalLedgerItemShort> GetAccounts()
        {
            List<NominalLedgerItemShort> accounts = new List<NominalLedgerItemShort>();
            foreach (string oid in AccountOids)
            {
                NominalLedgerItemShort account = DataStore.Current.Get<NominalLedgerItemShort>(oid);
                if (account != null)
                    accounts.Add(account);
            }
            return accounts;
        }

        public void SetAccounts(List<NominalLedgerItemShort> accounts)
        {
            AccountOids = accounts.Select(a => a.ObjectID).ToList();
        }

        public bool IsEqual(KPIVariable other)
        {
            return other != null && (IsNew() ? ReferenceEquals(this, other) : ObjectID == other.ObjectID);
        }

        /// <summary>
        /// Shows the stored variable again (a new one stays as it is).
        /// </summary>
        public void Reload(CompanyShort company)
        {
            ForceReload(company);
        }

        public void ForceReload(CompanyShort company)
        {
            if (IsNew())
                return;
            KPIVariable stored = DataStore.Current.Get<KPIVariable>(ObjectID);
            if (stored == null)
                throw new VException(Module, "The variable " + Short.Code + " no longer exists.", 20101);
            Assign(stored);
        }

        /// <summary>
        /// Stores the variable. Its code must be one a formula can name and no other variable's;
        /// a variable calculated by hand keeps no accounts.
        /// </summary>
        public void Commit(CompanyShort company)
        {
            string code = Short.Code ?? "";
            if (!KPIFormulaParser.IsVariableCode(code))
                throw new VException(Module, "The code \"" + code + "\" can't be used in formulas: it must begin with a letter and hold only letters, digits and \"_\".", 20102);
            if (DataStore.Current.Select<KPIVariable>(v => v.ObjectID != ObjectID && string.Equals(v.Short.Code, code, StringComparison.OrdinalIgnoreCase)).Count > 0)
                throw new VException(Module, "A variable with the code " + code + " exists already.", 20103);
            if (Short.VariableType == KPIVariableTypeEnum.KPIVARIABLETYPE_MANUALCALCULATION)
                AccountOids.Clear();
            base.Commit();
            Short.ObjectID = ObjectID;
        }

        public override void Commit()
        {
            Commit(null);
        }

        /// <summary>
        /// Deletes the variable; one that a formula uses is kept.
        /// </summary>
        public override void Delete()
        {
            foreach (KPIFormula formula in KPIFormula.GetKPIFormulas())
            {
                List<string> used;
                try
                {
                    used = new KPIFormulaParser(formula.Formula).GetVariables();
                }
                catch (VException)
                {
                    continue;
                }
                if (used.Exists(c => string.Equals(c, Short.Code, StringComparison.OrdinalIgnoreCase)))
                    throw new VException(Module, "The variable " + Short.Code + " is used in the formula " + formula.Code + ".", 20104);
            }
            base.Delete();
        }

        /// <summary>
        /// All variables, by code.
        /// </summary>
        public static List<KPIVariable> GetKPIVariables()
        {
            return DataStore.Current.Select<KPIVariable>().OrderBy(v => v.Short.Code, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// The accounts of the variable with their balances for the company and preset
        /// (financial year and currency; the actual figures).
        /// </summary>
        public static List<NominalLedgerItemShortWithBalance> GetNLISWithBalance(string variableOid, string companyOid, KPIVPreset preset)
        {
            KPIVariable variable = DataStore.Current.Get<KPIVariable>(variableOid);
            if (variable == null)
                throw new VException(Module, "The variable no longer exists.", 20101);
            KPICalculation calculation = new KPICalculation(companyOid, preset);
            return variable.GetAccounts().ConvertAll(a => new NominalLedgerItemShortWithBalance(a, calculation.AccountValue(a.ObjectID, -1, false)));
        }
    }
}
