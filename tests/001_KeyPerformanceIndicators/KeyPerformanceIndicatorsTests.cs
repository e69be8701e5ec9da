using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using InformationWrapper;
using KeyPerformanceIndicators;
using NomledgerWrapper;
using VarCom10;
using Xunit;

namespace Tests
{
    public class KeyPerformanceIndicatorsTests
    {
        #region Data and helpers

        private static readonly int Year = DateTime.Today.Year;

        /// <summary>
        /// The accounting of the shell's company: EUR with USD (rate 2), this year's financial
        /// year, sales 100 and material 40 a month, an active budget with 110 and 50.
        /// </summary>
        private static void Ledger(Shell shell, bool withVariables = true, bool withFormula = true)
        {
            VCurrency eur = new VCurrency { Code = "EUR", DecimalPlaces = -2 };
            eur.Commit();
            VCurrency usd = new VCurrency { Code = "USD", DecimalPlaces = -2 };
            usd.Commit();
            new FinanceSetup { CompanyOid = shell.Company.ObjectID, LedgerOid = "L1", BaseCurrencyOid = eur.ObjectID, SecondaryCurrencies = { new SecondaryCurrency { CurrencyOid = usd.ObjectID, Rate = 2m } } }.Commit();
            FinancialYear year = new FinancialYear { CompanyOid = shell.Company.ObjectID, Code = Year.ToString(), FromDate = new DateTime(Year, 1, 1), ToDate = new DateTime(Year, 12, 31) };
            year.Commit();
            AccountingBudgetShort budget = new AccountingBudgetShort { CompanyOid = shell.Company.ObjectID, FinancialYearOid = year.ObjectID, CurrencyOid = eur.ObjectID, Code = "B1", Name = "Budget", Active = true };
            budget.Commit();
            Account(shell, "4000", "Sales", AccountTypeEnum.ATE_PROFIT, year, budget, 100m, 110m);
            Account(shell, "5000", "Material", AccountTypeEnum.ATE_LOSS, year, budget, 40m, 50m);
            Account(shell, "0200", "Machines", AccountTypeEnum.ATE_ASSET, year, budget, 0m, 0m);
            if (withVariables)
            {
                Variable("REV", "4000");
                Variable("MAT", "5000");
            }
            if (withFormula)
                Formula("MARGIN", "(REV - MAT) / REV * 100");
        }

        private static void Account(Shell shell, string code, string name, AccountTypeEnum type, FinancialYear year, AccountingBudgetShort budget, decimal month, decimal budgetMonth)
        {
            NominalLedgerItemShort account = new NominalLedgerItemShort { ObjectID = "ACC-" + code, LedgerOid = "L1", Code = code, Shortname = name, Description = new LocalizedString(), AccountType = type };
            account.Description.SetString(name);
            DataStore.Current.Commit(account);
            new NominalLedgerBalance { AccountOid = account.ObjectID, FinancialYearOid = year.ObjectID, BudgetOid = "", Amounts = Enumerable.Repeat(month, 12).ToArray() }.Commit();
            new NominalLedgerBalance { AccountOid = account.ObjectID, FinancialYearOid = year.ObjectID, BudgetOid = budget.ObjectID, Amounts = Enumerable.Repeat(budgetMonth, 12).ToArray() }.Commit();
        }

        private static KPIVariable Variable(string code, params string[] accounts)
        {
            KPIVariable variable = new KPIVariable();
            variable.Short.Code = code;
            variable.Short.Descriptions.SetString(code + " text");
            variable.AccountOids = accounts.Select(a => "ACC-" + a).ToList();
            variable.Commit(null);
            return variable;
        }

        private static KPIFormula Formula(string code, string text)
        {
            KPIFormula formula = new KPIFormula { Code = code, Formula = text, Unit = KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_PERCENT };
            formula.Descriptions.SetString(code + " text");
            formula.SetColor1(112);
            formula.SetToValue1(new VFixed(50m));
            formula.SetColor2(110);
            formula.Commit(null);
            return formula;
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static TVKeyPerformanceIndicatorsForm Open(Shell shell)
        {
            return shell.Open<TVKeyPerformanceIndicatorsForm>("001");
        }

        private static VState Current(TVKeyPerformanceIndicatorsForm form)
        {
            return form.GetDocumentController().GetState();
        }

        private static void Run(Control control, string handler, EventArgs args = null)
        {
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { control, args ?? EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs job while a modal form of type T opens: answer handles it (and closes it).
        /// </summary>
        private static void WithDialog<T>(Action<T> answer, Action job) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                timer.Dispose();
            }
        }

        private static void AddKpi(Shell shell, TVKeyPerformanceIndicatorsForm form)
        {
            WithDialog<TVSelectFormulaForm>(d => { d.FormulaGrid.SelectAll(); d.DialogResult = DialogResult.OK; }, () => shell.Command("NewAction"));
        }

        #endregion

        #region Start

        [Fact]
        public void OpensOnWhatIsMissingFirst()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell, false, false);
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                Assert.IsType<KeyPerformanceIndicatorsVarDetailState>(Current(form));
                Assert.Contains(shell.Messages, m => m.Contains("no variables"));
                form.Close();

                Variable("REV", "4000");
                form = Open(shell);
                Assert.IsType<KeyPerformanceIndicatorsFormDetailState>(Current(form));
                Assert.Contains(shell.Messages, m => m.Contains("no formulas"));
                form.Close();

                Formula("F1", "REV");
                form = Open(shell);
                Assert.IsType<KeyPerformanceIndicatorsListState>(Current(form));
            }
        }

        [Fact]
        public void CompanyWithoutAccountingIsRefused()
        {
            using (Shell shell = new Shell())
            {
                Variable("REV");
                Formula("F1", "REV");
                Open(shell);
                Assert.Contains(shell.Messages, m => m.Contains("has no accounting"));
            }
        }

        #endregion
    }
}
