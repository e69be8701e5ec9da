/*
 * Drives the key performance indicators document end to end through the Shell test host and checks
 * the results it stores. Most tests first build accounting data with Ledger: two currencies, this
 * year's financial year, a budget, three accounts, the REV and MAT variables and the MARGIN
 * formula. They then open document "001" and work it through shell commands, private handlers and
 * fields reached by reflection, and modal dialogs answered by WithDialog. The checks cover grid
 * cells, the current state, objects in the data store, shell messages, user settings and report
 * files written under the shell's folder. The last test runs KPIFormulaParser on its own, without
 * a shell.
 */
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

        /// <summary>
        /// Today falls inside the financial year that Ledger creates; the key figure test checks
        /// the actual date against today.
        /// </summary>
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
            // Ledger L1 books in EUR and carries USD at rate 2. Switching a preset to USD
            // therefore doubles every sum, so sales of 1200 become 2400.
            new FinanceSetup { CompanyOid = shell.Company.ObjectID, LedgerOid = "L1", BaseCurrencyOid = eur.ObjectID, SecondaryCurrencies = { new SecondaryCurrency { CurrencyOid = usd.ObjectID, Rate = 2m } } }.Commit();
            FinancialYear year = new FinancialYear { CompanyOid = shell.Company.ObjectID, Code = Year.ToString(), FromDate = new DateTime(Year, 1, 1), ToDate = new DateTime(Year, 12, 31) };
            year.Commit();
            AccountingBudgetShort budget = new AccountingBudgetShort { CompanyOid = shell.Company.ObjectID, FinancialYearOid = year.ObjectID, CurrencyOid = eur.ObjectID, Code = "B1", Name = "Budget", Active = true };
            budget.Commit();
            // The monthly amounts give yearly sums of 1200 for sales and 480 for material, and
            // budget sums of 1320 and 600. MARGIN then yields (1200 − 480) / 1200 × 100 = 60, both
            // per month and for the year.
            Account(shell, "4000", "Sales", AccountTypeEnum.ATE_PROFIT, year, budget, 100m, 110m);
            Account(shell, "5000", "Material", AccountTypeEnum.ATE_LOSS, year, budget, 40m, 50m);
            Account(shell, "0200", "Machines", AccountTypeEnum.ATE_ASSET, year, budget, 0m, 0m);
            // The flags let a test start with what the document should report as missing: no
            // variables, or variables without a formula.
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
            // The ObjectID is "ACC-" plus the code, which is how Variable refers to accounts.
            NominalLedgerItemShort account = new NominalLedgerItemShort { ObjectID = "ACC-" + code, LedgerOid = "L1", Code = code, Shortname = name, Description = new LocalizedString(), AccountType = type };
            account.Description.SetString(name);
            DataStore.Current.Commit(account);
            // Each account gets two balance rows for this year, each made of twelve equal months.
            // The first row carries the month amount; the second, under the budget's id, carries
            // the budget amount.
            new NominalLedgerBalance { AccountOid = account.ObjectID, FinancialYearOid = year.ObjectID, BudgetOid = "", Amounts = Enumerable.Repeat(month, 12).ToArray() }.Commit();
            new NominalLedgerBalance { AccountOid = account.ObjectID, FinancialYearOid = year.ObjectID, BudgetOid = budget.ObjectID, Amounts = Enumerable.Repeat(budgetMonth, 12).ToArray() }.Commit();
        }

        private static KPIVariable Variable(string code, params string[] accounts)
        {
            KPIVariable variable = new KPIVariable();
            variable.Short.Code = code;
            variable.Short.Descriptions.SetString(code + " text");
            // Account codes are turned into "ACC-" ids so they match the accounts that Account
            // stores.
            variable.AccountOids = accounts.Select(a => "ACC-" + a).ToList();
            variable.Commit(null);
            return variable;
        }

        private static KPIFormula Formula(string code, string text)
        {
            KPIFormula formula = new KPIFormula { Code = code, Formula = text, Unit = KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_PERCENT };
            formula.Descriptions.SetString(code + " text");
            // SetToValue1(50) bounds the first band. The list test expects a margin of 60 to show
            // image 110, which is the second band's colour.
            formula.SetColor1(112);
            formula.SetToValue1(new VFixed(50m));
            formula.SetColor2(110);
            formula.Commit(null);
            return formula;
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads an instance field by name, private or public. With a wrong name GetField
            // returns null and this line throws.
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
            // Calls a handler the control keeps private, passing the control as sender. It then
            // pumps messages so queued UI work finishes before the assertions run.
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { control, args ?? EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs job while a modal form of type T opens: answer handles it (and closes it).
        /// </summary>
        private static void WithDialog<T>(Action<T> answer, Action job) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // loop that job opens. Every 50 ms it looks for a visible form of type T.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // Stopping the timer first makes answer run only once. answer must close the
                // dialog, for instance by setting DialogResult, or the ShowDialog inside job never
                // returns.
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
                // If no dialog ever opens, job simply returns and the timer is disposed.
                timer.Dispose();
            }
        }

        private static void AddKpi(Shell shell, TVKeyPerformanceIndicatorsForm form)
        {
            WithDialog<TVSelectFormulaForm>(d =>
            {
                // Takes every formula offered when OK is enabled and cancels otherwise. The list
                // test calls this twice and still finds two rows.
                if (d.OkButton.Enabled)
                    d.FormulaGrid.SelectAll();
                d.DialogResult = d.OkButton.Enabled ? DialogResult.OK : DialogResult.Cancel;
            }, () => shell.Command("NewAction"));
        }

        #endregion

        #region Start

        [Fact]
        public void OpensOnWhatIsMissingFirst()
        {
            using (Shell shell = new Shell())
            {
                // Without variables the document opens on a new variable, and without formulas on
                // a new formula. Only when both exist does it open on the key figure list.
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
                // A variable and a formula exist, but Ledger never ran, so the company has no
                // finance setup.
                Variable("REV");
                Formula("F1", "REV");
                Open(shell);
                Assert.Contains(shell.Messages, m => m.Contains("has no accounting"));
            }
        }

        #endregion

        #region Key figures of the company

        private static TVKeyPerformanceIndicatorsListFrame ListFrame(TVKeyPerformanceIndicatorsForm form)
        {
            return Field<TVKeyPerformanceIndicatorsListFrame>(form, "VKeyPerformanceIndicatorsListFrame1");
        }

        [Fact]
        public void KeyFiguresAreAddedByFormulaCalculatedAndRemoved()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                Formula("REVENUE", "REV");
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                VGrid grid = ListFrame(form).Grid;
                AddKpi(shell, form);
                // Adding takes both formulas, with MARGIN in row 0 and REVENUE in row 1.
                Assert.Equal(2, KPIFormulaComp.GetKPIFormulaComps(shell.Company.ObjectID, new KPIVPreset()).Count);
                Assert.Equal("MARGIN", grid.GetCellValueAsString(2, 0));
                // Row 0 shows MARGIN's 60. Row 1, column 6 holds REVENUE's budget: 110 × 12 =
                // 1320.
                Assert.Equal(60m, ((VFixed)grid.GetCellValue(4, 0)).ToDecimal());
                Assert.Equal(1320m, ((VFixed)grid.GetCellValue(6, 1)).ToDecimal());
                // 60 lies above the first band's bound of 50, so the second band's image shows.
                Assert.Equal(new List<int> { 110 }, grid.GetCellImages(5, 0));
                Assert.Equal(DateTime.Today, ListFrame(form).ActualDateField.GetDate());

                AddKpi(shell, form);
                // A second add creates no duplicate rows.
                Assert.Equal(2, grid.GetRowCount());

                KPIFormulaComp margin = DataStore.Current.Select<KPIFormulaComp>().First();
                // Adds a sales account of 100 a month with no budget to REV, then recalculates.
                // REV becomes 2400, so MARGIN is (2400 − 480) / 2400 × 100 = 80.
                Account(shell, "4100", "More sales", AccountTypeEnum.ATE_PROFIT, DataStore.Current.Select<FinancialYear>().Single(), DataStore.Current.Select<AccountingBudgetShort>().Single(), 100m, 0m);
                KPIVariable rev = KPIVariable.GetKPIVariables().First(v => v.Short.Code == "REV");
                rev.AccountOids.Add("ACC-4100");
                rev.Commit(null);
                Run(form, "CalculationAction_Execute");
                Assert.Equal(2400m, ((VFixed)grid.GetCellValue(4, 1)).ToDecimal());
                Assert.Equal(80m, ((VFixed)grid.GetCellValue(4, 0)).ToDecimal());

                ((KeyPerformanceIndicatorsListState)Current(form)).Select(1);
                // Deleting row 1 removes REVENUE's entry and keeps MARGIN's. MARGIN's formula
                // itself cannot be deleted while the key figures still use it.
                Assert.True(shell.Command("DeleteAction"));
                Assert.Equal(new[] { margin.ObjectID }, DataStore.Current.Select<KPIFormulaComp>().Select(c => c.ObjectID).ToArray());
                Assert.Contains("used in the key figures", Assert.Throws<VException>(() => KPIFormula.GetKPIFormulas().First(f => f.Code == "MARGIN").Delete()).Message);
            }
        }

        [Fact]
        public void FavouritesAreTickedSavedAndFiltered()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                Formula("REVENUE", "REV");
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                TVKeyPerformanceIndicatorsListFrame frame = ListFrame(form);
                AddKpi(shell, form);
                Assert.True(frame.AllCheckBox.Checked);
                // Of the columns checked here, column 0 can be ticked but the code column, column
                // 2, cannot be edited.
                Assert.True(frame.Grid.CanEditCell(0, 1));
                Assert.False(frame.Grid.CanEditCell(2, 1));
                ((KeyPerformanceIndicatorsListState)Current(form)).Select(1);
                // Ticks columns 0 and 1 of row 1 (REVENUE). After saving, the single stored
                // favourite also has InWIN set.
                frame.Grid.SetCellValue(0, 1, true);
                frame.Grid.SetCellValue(1, 1, true);
                Assert.True(shell.Command("SaveAction"));
                KPIFormulaComp stored = DataStore.Current.Select<KPIFormulaComp>().Single(c => c.Favorite);
                Assert.True(stored.InWIN);

                // Unticking the All box filters the list down to favourites, leaving only REVENUE.
                Shell.Click(frame.AllCheckBox);
                Assert.False(frame.AllCheckBox.Checked);
                Assert.Equal(1, frame.Grid.GetRowCount());
                Assert.Equal("REVENUE", frame.Grid.GetCellValueAsString(2, 0));
            }
        }

        [Fact]
        public void PresetChoosesCurrencyBudgetAndComparison()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                Formula("REVENUE", "REV");
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                TVKeyPerformanceIndicatorsListFrame frame = ListFrame(form);
                AddKpi(shell, form);
                TVEnterPresetPanel panel = frame.tvEnterPresetPanel1;
                // Column 6 holds the budget; column 7 stays hidden until a comparison is chosen.
                Assert.True(frame.Grid.Columns[6].Visible);
                Assert.False(frame.Grid.Columns[7].Visible);

                // Choosing the second currency (USD) hides the budget column. After recalculating,
                // REVENUE becomes 1200 × 2 = 2400.
                Shell.Choose(Field<TVComboBox>(panel, "CurrencyComboBox"), 1);
                Assert.False(frame.Grid.Columns[6].Visible);
                Run(form, "CalculationAction_Execute");
                Assert.Equal(2400m, ((VFixed)frame.Grid.GetCellValue(4, 1)).ToDecimal());

                // Once a comparison is chosen, its column appears and the budget choice is
                // disabled.
                Shell.Choose(Field<TVComboBox>(panel, "ComparisonComboBox"), 1);
                Assert.True(frame.Grid.Columns[7].Visible);
                Assert.False(Field<TVComboBox>(panel, "BudgetComboBox").Enabled);
            }
        }

        [Fact]
        public void BudgetListFollowsTheCurrencyOfThePreset()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                AccountingBudgetShort eur = DataStore.Current.Select<AccountingBudgetShort>().Single();
                // Adds a second active budget in USD for the same year. After the list preset
                // switches to USD, the detail's preset picks this budget instead of the EUR one.
                AccountingBudgetShort usd = new AccountingBudgetShort { CompanyOid = eur.CompanyOid, FinancialYearOid = eur.FinancialYearOid, CurrencyOid = DataStore.Current.Select<VCurrency>().Single(c => c.Code == "USD").ObjectID, Code = "B2", Name = "Budget USD", Active = true };
                usd.Commit();
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                TVKeyPerformanceIndicatorsListFrame frame = ListFrame(form);
                AddKpi(shell, form);
                Shell.Choose(Field<TVComboBox>(frame.tvEnterPresetPanel1, "CurrencyComboBox"), 1);
                Assert.True(shell.Command("DetailAction"));
                TVKeyPerformanceIndicatorsDetailFrame detail = Field<TVKeyPerformanceIndicatorsDetailFrame>(form, "VKeyPerformanceIndicatorsDetailFrame1");
                AccountingBudgetShort budget = null;
                detail.tvEnterPresetPanel1.GetBudget(ref budget);
                Assert.Equal(usd.ObjectID, budget.ObjectID);
            }
        }

        [Fact]
        public void DetailShowsPeriodsChartBandsAndVariables()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                AddKpi(shell, form);
                Assert.True(shell.Command("DetailAction"));
                TVKeyPerformanceIndicatorsDetailFrame frame = Field<TVKeyPerformanceIndicatorsDetailFrame>(form, "VKeyPerformanceIndicatorsDetailFrame1");
                Assert.IsType<KeyPerformanceIndicatorsDetailState>(Current(form));
                Assert.Equal("MARGIN", frame.CodeEdit.Text);
                Assert.Equal("(REV - MAT) / REV * 100", frame.Formular.Text);
                // The result is formatted with German culture, so it reads 60,00.
                Assert.Equal(60m.ToString("N2", System.Globalization.CultureInfo.GetCultureInfo("de")), frame.Result.Text);
                // There are twelve month rows plus the annual row at index 12.
                Assert.Equal(13, frame.PeriodsGrid.GetRowCount());
                Assert.Equal("01", frame.PeriodsGrid.GetCellValueAsString(0, 0));
                // For January, the actual margin is 60 and the budget margin is (110 − 50) / 110 ×
                // 100 ≈ 54.545.
                Assert.Equal(60m, ((VFixed)frame.PeriodsGrid.GetCellValue(2, 0)).ToDecimal());
                Assert.Equal(Math.Round(60m / 110m * 100m, 6), Math.Round(((VFixed)frame.PeriodsGrid.GetCellValue(3, 0)).ToDecimal(), 6));
                Assert.Equal("annual value", frame.PeriodsGrid.GetCellValueAsString(1, 12));
                Assert.Equal(2, frame.PeriodChart.Series.Count);
                Assert.Equal(12, frame.PeriodChart.Series[0].ChartValues.Length);
                Assert.Equal("Percent", frame.PeriodChart.ChartYLabel);
                Assert.True(frame.RedRadioButton1.Checked);
                Assert.Equal("50.00", frame.ToValueNumberField1.Text.Replace(",", "."));
                Assert.True(frame.GreenRadioButton2.Checked);
                VGrid variables = frame.tvKeyPerformanceIndicatorsVarShortListFrame1.Grid;
                Assert.Equal("REV", variables.GetCellValueAsString(0, 0));
                // MAT's yearly sum, 40 × 12 = 480, sits in row 1.
                Assert.Equal(480m, ((VFixed)variables.GetCellValue(3, 1)).ToDecimal());

                // Variance index 1 shows column 4, the budget margin minus the actual one: 54.545
                // − 60 ≈ −5.455.
                Shell.Choose(frame.VarianceComboBox, 0);
                Assert.False(frame.PeriodsGrid.Columns[4].Visible);
                Shell.Choose(frame.VarianceComboBox, 1);
                Assert.True(frame.PeriodsGrid.Columns[4].Visible);
                Assert.Equal(Math.Round(60m / 110m * 100m - 60m, 6), Math.Round((decimal)frame.PeriodsGrid.GetCellValue(4, 0), 6));
                // The chart panel starts hidden and one click shows it. After a reload and close,
                // the user's KeyPerformanceSettings holds "1".
                Assert.False(frame.ChartPanel.Visible);
                Shell.Click(frame.HideGraphicCheckBox);
                Assert.True(frame.ChartPanel.Visible);
                Assert.True(shell.Command("ReloadAction"));
                form.Close();
                Assert.Equal("1", Setting.GetSettings(shell.User.ObjectID, "KeyPerformanceSettings").Single().Value);
            }
        }

        [Fact]
        public void VariableOfAKeyFigureShowsItsAccountsWithBalances()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                AddKpi(shell, form);
                Assert.True(shell.Command("DetailAction"));
                TVKeyPerformanceIndicatorsDetailFrame detail = Field<TVKeyPerformanceIndicatorsDetailFrame>(form, "VKeyPerformanceIndicatorsDetailFrame1");
                // USD doubles the balance shown for account 4000: 1200 × 2 = 2400.
                Shell.Choose(Field<TVComboBox>(detail.tvEnterPresetPanel1, "CurrencyComboBox"), 1);
                VStateGrid variables = detail.tvKeyPerformanceIndicatorsVarShortListFrame1.Grid;
                // Calling the double-click handler directly on the REV row opens that variable's
                // short detail along with its accounts.
                typeof(VStateGrid).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(variables, new object[] { new DataGridViewCellEventArgs(0, 0) });
                Assert.IsType<KeyPerformanceIndicatorsVarShortDetailState>(Current(form));
                TVKeyPerformanceIndicatorsVarShortDetailFrame frame = Field<TVKeyPerformanceIndicatorsVarShortDetailFrame>(form, "VKeyPerformanceIndicatorsVarShortDetailFrame1");
                Assert.Equal("REV", frame.CodeEdit.Text);
                VGrid accounts = frame.tvKeyPerformanceIndicatorsNLAccountListFrame1.Grid;
                Assert.Equal("4000", accounts.GetCellValueAsString(0, 0));
                Assert.Equal("Revenue", accounts.GetCellValueAsString(3, 0));
                Assert.Equal(2400m, ((VFixed)accounts.GetCellValue(5, 0)).ToDecimal());

                // Opening an account asks for a module that is not in the catalog, so the only
                // result is a message. Back then returns to the key figure detail.
                Run(frame.tvKeyPerformanceIndicatorsNLAccountListFrame1, "Grid_DoubleClick");
                Assert.Contains(shell.Messages, m => m.Contains("VNominalAccountInformation.bpl is not installed"));
                Assert.True(shell.Command("BackAction"));
                Assert.IsType<KeyPerformanceIndicatorsDetailState>(Current(form));
            }
        }

        [Fact]
        public void AssignMovesFromKeyFiguresToFormulasAndVariablesAndBack()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                // Assign moves from the key figures to the formula list, and from a formula detail
                // to the variable list. Each Back below undoes one step, starting with the
                // variable detail, and the key figures are reached after four.
                Run(form, "AssignAction_Execute");
                Assert.IsType<KeyPerformanceIndicatorsFormListState>(Current(form));
                Assert.Equal("MARGIN", Field<TVKeyPerformanceIndicatorsFormListFrame>(form, "VKeyPerformanceIndicatorsFormListFrame1").Grid.GetCellValueAsString(0, 0));
                Assert.True(shell.Command("DetailAction"));
                Run(form, "AssignAction_Execute");
                Assert.IsType<KeyPerformanceIndicatorsVarListState>(Current(form));
                Assert.True(shell.Command("DetailAction"));
                Run(form, "LedgerAction_Execute");
                Assert.Contains(shell.Messages, m => m.Contains("Nomledger.bpl is not installed"));
                Assert.True(shell.Command("BackAction"));
                Assert.True(shell.Command("BackAction"));
                Assert.IsType<KeyPerformanceIndicatorsFormDetailState>(Current(form));
                Assert.True(shell.Command("BackAction"));
                Assert.True(shell.Command("BackAction"));
                Assert.IsType<KeyPerformanceIndicatorsListState>(Current(form));
            }
        }

        [Fact]
        public void ReportIsPrintedAndSentToTheReportingService()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                Formula("REVENUE", "REV");
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                AddKpi(shell, form);
                // The chosen print options are amount variance, values and variables. They are
                // kept as user settings, where PrintValues becomes T.
                WithDialog<TVKeyPerformanceIndicatorsPrintOptionsDlg>(d =>
                {
                    d.SetBudgetVariance(KPIBudgetVarianceIdlEnum.K_P_I_BUDGET_VAR_AMOUNT);
                    d.ValuesCheckBox.Checked = true;
                    d.VariablesCheckBox.Checked = true;
                    d.DialogResult = DialogResult.OK;
                }, () => shell.Command("PrintAction"));
                // The printed request lands as a text file under output, formatted in German:
                // 60,00 for MARGIN and 1.200,00 for REV.
                string output = Path.Combine(shell.Folder, "output");
                string[] report = File.ReadAllLines(Directory.GetFiles(output, "KeyPerformanceIndicators_*.txt").Single());
                Assert.Contains("Format = Pdf", report);
                Assert.Contains(report, l => l.StartsWith("MARGIN\tMARGIN text\t60,00\t") && l.EndsWith("\tgreen"));
                Assert.Contains(report, l => l.Contains("REV REV text\t1.200,00"));
                // With two key figures listed, the lines holding a tab are expected to number 1 +
                // 2 × (1 + 12) + 2 + 1 = 30.
                Assert.Equal(1 + 2 * (1 + 12) + 2 + 1, report.Count(l => l.Contains("\t")));
                Assert.Contains(Setting.GetSettings(shell.User.ObjectID, "KeyPerformancePrintOptions"), x => x.Ident == "PrintValues" && x.Value == "T");

                // The print service action writes its own request under output/printservice.
                Run(form, "PrintServiceAction_Execute");
                string[] sent = File.ReadAllLines(Directory.GetFiles(Path.Combine(output, "printservice"), "KeyPerformanceIndicators_*.txt").Single());
                Assert.Contains("Service = Report", sent);
                Assert.Contains(sent, l => l.StartsWith("REVENUE\t"));
            }
        }

        #endregion

        #region Variables and formulas

        [Fact]
        public void VariableIsEditedWithItsOrderedAccountsAndStored()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell, false, false);
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                TVKeyPerformanceIndicatorsVarDetailFrame frame = Field<TVKeyPerformanceIndicatorsVarDetailFrame>(form, "VKeyPerformanceIndicatorsVarDetailFrame1");
                // With no variables, the form opens on the variable detail. Grid1 offers all three
                // accounts, and Grid2 holds the chosen ones in order.
                Assert.Equal(3, frame.Grid1.GetRowCount());
                // Each button shows its action's ID as its text.
                Assert.Equal(new[] { "SelectAction", "DeSelectAction", "UpAction", "DownAction" }, new[] { frame.BitBtn2, frame.BitBtn1, frame.UpBitBtn, frame.DownBitBtn }.Select(b => b.Text));
                frame.CodeEdit.Text = "COST";
                frame.DescriptionEdit.Text = "Costs";
                // Trace: taking rows 0 and 1 moves 0200 and then 5000 into Grid2, leaving 4000. Up
                // swaps them to 5000, 0200. Dropping 0200 returns it to the end of Grid1, giving
                // 4000, 0200. Taking row 0 then adds 4000, so 5000, 4000 is stored.
                frame.Grid1.SelectRow(0);
                Assert.True(frame.SelectAction.DoExecute());
                frame.Grid1.SelectRow(1);
                Assert.True(frame.SelectAction.DoExecute());
                Assert.Equal("0200", frame.Grid2.GetCellValueAsString(0, 0));
                Assert.Equal("5000", frame.Grid2.GetCellValueAsString(0, 1));
                Assert.Equal(1, frame.Grid1.GetRowCount());
                frame.Grid2.SelectRow(1);
                Assert.True(frame.UpAction.DoExecute());
                Assert.Equal("5000", frame.Grid2.GetCellValueAsString(0, 0));
                frame.Grid2.SelectRow(1);
                Assert.True(frame.DeSelectAction.DoExecute());
                Assert.Equal("0200", frame.Grid1.GetCellValueAsString(0, 1));
                frame.Grid1.SelectRow(0);
                Assert.True(frame.SelectAction.DoExecute());
                Assert.True(shell.Command("SaveAction"));

                KPIVariable stored = KPIVariable.GetKPIVariables().Single();
                Assert.Equal("COST", stored.Short.Code);
                Assert.Equal(new[] { "5000", "4000" }, stored.GetAccounts().Select(a => a.Code).ToArray());
                Assert.True(shell.Command("BackAction"));
                VGrid list = Field<TVKeyPerformanceIndicatorsVarListFrame>(form, "VKeyPerformanceIndicatorsVarListFrame1").Grid;
                Assert.Equal("Costs", list.GetCellValueAsString(1, 0));
            }
        }

        [Fact]
        public void ManualVariableHidesItsAccountsAndKeepsNone()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell, false, false);
                TVKeyPerformanceIndicatorsVarDetailFrame frame = Field<TVKeyPerformanceIndicatorsVarDetailFrame>(Open(shell), "VKeyPerformanceIndicatorsVarDetailFrame1");
                frame.CodeEdit.Text = "HEADS";
                frame.DescriptionEdit.Text = "Employees";
                frame.Grid1.SelectRow(0);
                frame.SelectAction.DoExecute();
                // Type index 1 removes the detail tab, and the account taken just before is not
                // stored.
                Shell.Choose(frame.TypeComboBox, 1);
                Assert.DoesNotContain(frame.DetailTabSheet, frame.tvPageControl1.TabPages.Cast<TabPage>());
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(KPIVariable.GetKPIVariables().Single().AccountOids);
            }
        }

        [Fact]
        public void VariableRulesOnSaveAndDelete()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                KPIVariable bad = new KPIVariable();
                // "1X" is refused. "rev" clashes with REV, so codes compare without case.
                bad.Short.Code = "1X";
                Assert.Throws<VException>(() => bad.Commit(null));
                bad.Short.Code = "rev";
                Assert.Contains("exists already", Assert.Throws<VException>(() => bad.Commit(null)).Message);
                KPIVariable used = KPIVariable.GetKPIVariables().First(v => v.Short.Code == "REV");
                // REV is used by MARGIN, and the refusal names that formula's code.
                Assert.Contains("MARGIN", Assert.Throws<VException>(() => used.Delete()).Message);

                KPIVariable free = Variable("FREE", "0200");
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                // Two Assign steps reach the variable list. Row 0 there is the unused FREE, which
                // can be deleted.
                Run(form, "AssignAction_Execute");
                Run(form, "AssignAction_Execute");
                Assert.IsType<KeyPerformanceIndicatorsVarListState>(Current(form));
                ((KeyPerformanceIndicatorsVarListState)Current(form)).Select(0);
                Assert.True(shell.Command("DeleteAction"));
                Assert.Null(DataStore.Current.Get<KPIVariable>(free.ObjectID));
            }
        }

        [Fact]
        public void FormulaIsWrittenIdentifiedValidatedAndStored()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell, true, false);
                // With variables but no formula, the form opens on the formula detail.
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                TVKeyPerformanceIndicatorsFormDetailFrame frame = Field<TVKeyPerformanceIndicatorsFormDetailFrame>(form, "VKeyPerformanceIndicatorsFormDetailFrame1");
                frame.CodeEdit.Text = "MARGIN";
                frame.DescriptionEdit.Text = "Margin";
                // Unit index 3 is stored as percent.
                Shell.Choose(frame.UnitComboBox, 3);
                // The variable dialog inserts the chosen code at the caret. Row 1 gives REV; after
                // " - " is appended, row 0 gives MAT.
                WithDialog<TVSelectVariableForm>(d => { d.VariableGrid.SelectRow(1); d.DialogResult = DialogResult.OK; }, () => frame.VariableTntButton.PerformClick());
                Assert.Equal("REV", frame.Formula.Text);
                frame.Formula.AppendText(" - ");
                frame.Formula.SelectionStart = frame.Formula.TextLength;
                WithDialog<TVSelectVariableForm>(d => { d.VariableGrid.SelectRow(0); d.DialogResult = DialogResult.OK; }, () => frame.VariableTntButton.PerformClick());
                Assert.Equal("REV - MAT", frame.Formula.Text);

                // Prepare lists the formula's variables with their yearly sums, 1200 and 480.
                // Validate then computes 1200 − 480 = 720.
                Run(form, "PrepareAction_Execute");
                VGrid variables = frame.tvKeyPerformanceIndicatorsVarShortListFrame1.Grid;
                Assert.Equal("REV", variables.GetCellValueAsString(0, 0));
                Assert.Equal(1200m, ((VFixed)variables.GetCellValue(3, 0)).ToDecimal());
                Assert.Equal(480m, ((VFixed)variables.GetCellValue(3, 1)).ToDecimal());
                Run(form, "ValidationAction_Execute");
                Assert.Equal(720m.ToString("N2", System.Globalization.CultureInfo.GetCultureInfo("de")), frame.Result.Text);

                // Sets threshold 25 and a first band up to 10 whose colour is stored as 110.
                // Saving also records the shell user TEST as creator.
                frame.ThresholdNumberField.Text = "25";
                frame.GreenRadioButton1.Checked = true;
                frame.ToValueNumberField1.Text = "10";
                form.GetDocumentController().GetState().EnableSave();
                Assert.True(shell.Command("SaveAction"));
                KPIFormula stored = KPIFormula.GetKPIFormulas().Single();
                Assert.Equal("REV - MAT", stored.Formula);
                Assert.Equal(KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_PERCENT, stored.Unit);
                Assert.Equal(25m, stored.Threshold);
                Assert.Equal(110, stored.GetColor1());
                Assert.Equal(10m, stored.ToValues[0]);
                Assert.Equal("TEST", stored.CreateUser);
            }
        }

        [Fact]
        public void FormulaRulesOnSaveAndDelete()
        {
            using (Shell shell = new Shell())
            {
                Ledger(shell);
                TVKeyPerformanceIndicatorsForm form = Open(shell);
                Run(form, "AssignAction_Execute");
                Assert.IsType<KeyPerformanceIndicatorsFormListState>(Current(form));
                Assert.True(shell.Command("NewAction"));
                TVKeyPerformanceIndicatorsFormDetailFrame frame = Field<TVKeyPerformanceIndicatorsFormDetailFrame>(form, "VKeyPerformanceIndicatorsFormDetailFrame1");
                // The save checks run in this order. First a missing description. Next the syntax
                // of "REV +", reported at position 6, one past its five characters. Then an
                // unknown variable. Last a code that matches MARGIN without case. None of these
                // stores a formula.
                frame.CodeEdit.Text = "BAD";
                frame.Formula.Text = "REV +";
                Current(form).EnableSave();
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("Please enter a description.", shell.Messages.Last());
                frame.DescriptionEdit.Text = "Bad one";
                Assert.True(shell.Command("SaveAction"));
                Assert.Contains(shell.Messages, m => m.Contains("position 6"));
                frame.Formula.Text = "REV + STAFF";
                Assert.True(shell.Command("SaveAction"));
                Assert.Contains(shell.Messages, m => m.Contains("STAFF does not exist"));
                frame.CodeEdit.Text = "margin";
                frame.Formula.Text = "REV";
                Assert.True(shell.Command("SaveAction"));
                Assert.Contains(shell.Messages, m => m.Contains("exists already"));
                Assert.Single(KPIFormula.GetKPIFormulas());

                // With a fresh code the same formula saves. Deleting row 1 in the list then leaves
                // only MARGIN.
                frame.CodeEdit.Text = "GOOD";
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal(2, KPIFormula.GetKPIFormulas().Count);
                Assert.True(shell.Command("BackAction"));
                ((KeyPerformanceIndicatorsFormListState)Current(form)).Select(1);
                Assert.True(shell.Command("DeleteAction"));
                Assert.Equal(new[] { "MARGIN" }, KPIFormula.GetKPIFormulas().Select(f => f.Code).ToArray());
            }
        }

        [Fact]
        public void FormulaParserReadsAndRefuses()
        {
            // A evaluates to 8 and every other variable to 2.
            Func<string, decimal> eval = text => new KPIFormulaParser(text).Evaluate(c => c == "A" ? 8m : 2m);
            // Traces: 8 + 2 × 2 = 12; (8 + 2) × 2 = 20; −8 + 2 = −6; 50% = 0.5; a decimal comma
            // reads 2,5 as 2.5; 8 / 2 × −1 = −4.
            Assert.Equal(12m, eval("A + 2 * B"));
            Assert.Equal(20m, eval("(A + B) * B"));
            Assert.Equal(-6m, eval("-A + B"));
            Assert.Equal(0.5m, eval("50%"));
            Assert.Equal(2.5m, eval("2,5"));
            Assert.Equal(-4m, eval("A / B *-1"));
            // Each variable is listed once, in first-seen order, and lower-case a counts as A.
            Assert.Equal(new[] { "A", "B" }, new KPIFormulaParser("A + B * a").GetVariables().ToArray());
            // The constructor throws syntax errors, and the position given is one past the end of
            // "A + ".
            Assert.Contains("position 5", Assert.Throws<VException>(() => new KPIFormulaParser("A + ")).Message);
            Assert.Contains("\")\" is missing", Assert.Throws<VException>(() => new KPIFormulaParser("(A")).Message);
            Assert.Contains("empty", Assert.Throws<VException>(() => new KPIFormulaParser(" ")).Message);
            // Division by zero shows up only on evaluation; here B − 2 = 0.
            Assert.Contains("Division by zero", Assert.Throws<VException>(() => new KPIFormulaParser("A / (B - 2)").Evaluate(c => 2m)).Message);
        }

        #endregion
    }
}
