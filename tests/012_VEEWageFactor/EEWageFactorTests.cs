/*
 * Drives the wage-factor program "012" through a Shell test host with xUnit: each test creates a
 * Shell, seeds a company's plant, employees, wage factors and assignments through Data, opens the
 * form, then works its grid, filter controls and commands the way a user would. Assertions read
 * whole grid columns, the messages the shell collected and the objects in DataStore.Current. Seed
 * is the single path by which objects are stored: root, history version and valid-from are set and
 * then committed. Lookup and Mouse reach protected DataGridView handlers by reflection, and Lookup
 * answers the search dialog through TVSearchForm.Responder, which it resets afterwards. All dates
 * besides Y2000 are derived from today, so the seeded journalized period and the valid-from values
 * the form proposes move with the calendar.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;
using VEEWageFactor;
using Xunit;

namespace Tests.P012
{
    public class EEWageFactorTests
    {
        /// <summary>
        /// Valid-from of the plant, both wage factors and every seeded assignment, so all seeded
        /// data is in force long before any date the tests use.
        /// </summary>
        private static readonly VDate Y2000 = new VDate(new DateTime(2000, 1, 1));
        // journalized until the end of last month
        private static readonly VDate JT = new VDate(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)).AddDay(-1);
        /// <summary>
        /// First day of the month after the current one: JT plus one day is the first of this
        /// month, its month end plus one day is the first of the next.
        /// </summary>
        private static readonly VDate NextMonth = JT.AddDay(1).GetLastDayOfMonth().AddDay(1);

        /// <summary>
        /// Seeds one plant "100", three employees of the shell's company and two wage factors, then
        /// links them; Julia leaves on JT, so a default list of active employees shows only 1001
        /// and 1002.
        /// </summary>
        private sealed class Data
        {
            public Employee Anna, Peter, Julia;
            public WageFactor Rate, Amount;
            public PPlantFoundation North;
            public EEWageFactor AnnaRate, PeterAmount, JuliaRate;

            /// <summary>
            /// The order matters: North is stored first because its ObjectID goes into Anna's and
            /// Julia's history, and employees and wage factors exist before Assign reads their root
            /// and ObjectID; Peter has no plant, Rate "100" is printed on the statement, Amount
            /// "300" has zero decimal places.
            /// </summary>
            public Data(Shell shell)
            {
                North = Seed(new PPlantFoundation(), new PPlantFoundationRoot { OidPCompany = shell.Company.ObjectID }, new Plant { PlantKey = "100", LongDescription = "Werk Nord" }, Y2000);
                Anna = Employee(shell.Company, 1001, "Müller", new VDate(new DateTime(2010, 1, 1)), new VDate(VDate.EMPTYDATE), North.ObjectID);
                Peter = Employee(shell.Company, 1002, "Schmidt", new VDate(new DateTime(2018, 5, 1)), new VDate(VDate.EMPTYDATE), "");
                Julia = Employee(shell.Company, 1003, "Weber", new VDate(new DateTime(2012, 1, 1)), JT, North.ObjectID);
                Rate = Seed(new WageFactor(), new WageFactorRoot { WageFactor = "100" }, new WageFactorTP { LongDescription = "Stundenlohn", Tag = TagEnum.Rate, PrintOnStatementOfEarnings = true }, Y2000);
                Amount = Seed(new WageFactor(), new WageFactorRoot { WageFactor = "300" }, new WageFactorTP { LongDescription = "VL", Tag = TagEnum.Amount, NumberDecimalPlaces = 0 }, Y2000);
                AnnaRate = Assign(Anna, Rate, 10m, Y2000);
                PeterAmount = Assign(Peter, Amount, 40m, Y2000);
                JuliaRate = Assign(Julia, Rate, 12m, Y2000);
            }
        }

        /// <summary>
        /// Sets root, history version and valid-from on the given object, commits it and returns
        /// the same instance so a seeded object can be used inline as an argument.
        /// </summary>
        private static T Seed<T, TRoot, TTP>(T bo, TRoot root, TTP history, VDate validFrom) where T : PHistoryObject<T, TRoot, TTP> where TRoot : PData, new() where TTP : PData, new()
        {
            bo.SetRoot(root);
            bo.SetHistory(history);
            bo.SetValidFrom(validFrom);
            bo.Commit();
            return bo;
        }

        /// <summary>
        /// Every employee gets first name "X", which is why names in the grid read like "Müller,
        /// X"; the history version starts on the entry date and the employee is journalized up to
        /// JT.
        /// </summary>
        private static Employee Employee(CompanyShort company, int pnr, string surname, VDate entry, VDate withdrawal, string oidPlant)
        {
            return Seed(new Employee(), new EmployeeShort { OidPCompany = company.ObjectID, PersonnelNumber = pnr, Surname = surname, Firstname = "X", DateOfEntry = entry, DateOfWithDrawal = withdrawal, JournalizedUntil = JT },
                new EmployeeTP { OidPlant = oidPlant }, entry);
        }

        /// <summary>
        /// The root ties the employee's root to the wage factor's ObjectID, the history carries the
        /// dues as a VFixed.
        /// </summary>
        private static EEWageFactor Assign(Employee employee, WageFactor factor, decimal dues, VDate validFrom)
        {
            return Seed(new EEWageFactor(), new EEWageFactorRoot { EmployeeShort = employee.GetRoot(), OidWageFactor = factor.ObjectID }, new EEWageFactorTP { Dues = new VFixed(dues) }, validFrom);
        }

        /// <summary>
        /// The optional parameter is passed on as given by the shell; the last test passes a
        /// personnel number.
        /// </summary>
        private static TVEEWageFactorForm Open(Shell shell, string parameter = null)
        {
            return shell.Open<TVEEWageFactorForm>("012", parameter);
        }

        /// <summary>
        /// Reads every row of one column as text, so an assertion compares a whole column in row
        /// order.
        /// </summary>
        private static string[] Column(VGrid grid, int col)
        {
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
        }

        /// <summary>
        /// A mouse event of the user on a cell of the grid (OnCellClick, OnCellDoubleClick).
        /// </summary>
        private static void Mouse(VGrid grid, string handler, int col, int row)
        {
            // Finds the protected DataGridView method of that name taking
            // DataGridViewCellEventArgs and invokes it on the grid; DoEvents then processes
            // whatever the handler posted to the message queue before the test goes on.
            typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DataGridViewCellEventArgs) }, null)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
            Application.DoEvents();
        }

        /// <summary>
        /// The user double-clicks a lookup cell; the search dialog answers with row pick (-1: cancel).
        /// </summary>
        private static void Lookup(VGrid grid, int col, int row, int pick)
        {
            // Installed before the double-click so the search dialog it opens is answered at once:
            // the dialog selects row pick, and a negative pick returns Cancel instead of OK.
            TVSearchForm.Responder = f =>
            {
                f.SelectRow(pick);
                return pick < 0 ? DialogResult.Cancel : DialogResult.OK;
            };
            try
            {
                Mouse(grid, "OnCellDoubleClick", col, row);
            }
            finally
            {
                // Reset in finally, also when the double-click throws, so a later dialog is not
                // answered by this pick.
                TVSearchForm.Responder = null;
            }
        }

        private static decimal[] Dues(VGrid grid, int col)
        {
            // Reads the dues column as decimals by casting each cell value to VFixed.
            return Enumerable.Range(0, grid.RowCount).Select(r => ((VFixed)grid.GetCellValue(col, r)).GetDecimal()).ToArray();
        }

        private static string Amount(decimal value)
        {
            // Formats as the current culture writes numbers, because the grid takes cell text as a
            // user would type it; in a German culture 17.25 becomes "17,25".
            return value.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Besides the default list this checks the status filter, the reference date, the
        /// personnel number, the hit limit of the system options and the finalizers of toolbar and
        /// company box.
        /// </summary>
        [Fact]
        public void ListShowsTheActiveEmployeesOfTheCompanyByStatusReferenceDateAndPersonnelNumber()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other" };
                other.Commit();
                // Klein belongs to another company and holds the same Rate, so his absence from
                // every list shows the list keeps to the shell's company.
                Assign(Employee(other, 2001, "Klein", Y2000, new VDate(VDate.EMPTYDATE), ""), data.Rate, 9m, Y2000);
                TVEEWageFactorForm form = Open(shell);
                TVEEWageFactorCBListFrame frame = form.VEEWageFactorCBListFrame1;
                VGrid grid = frame.Grid;
                // Julia is missing because she left on JT, and the rows run by personnel number;
                // column 1 holds the number, 2 the name, 3 the wage factor key, 4 its description,
                // 8 valid-from, 10 the dues and 11 the tag text.
                Assert.Equal(new[] { "1001", "1002" }, Column(grid, 1));
                Assert.Equal("Müller, X", grid.GetCellValueAsString(2, 0));
                Assert.Equal(new[] { "100", "300" }, Column(grid, 3));
                Assert.Equal(new[] { "Stundenlohn", "VL" }, Column(grid, 4));
                Assert.Equal(new[] { "Lohnsatz", "Betrag" }, Column(grid, 11));
                Assert.Equal(10m, grid.GetCellValueAsFixed(10, 0).GetDecimal());
                Assert.Equal(Y2000.GetDate(), grid.GetCellValueAsVDate(8, 0).GetDate());

                // The second entry of the display filter includes employees who left, so Julia
                // comes back as the third row.
                Shell.Choose(frame.ListDisplayForFilterVComboBox, 1);
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1002", "1003" }, Column(grid, 1));

                // active at a reference date: Julia had not left yet on her last day
                Shell.Choose(frame.ListDisplayForFilterVComboBox, 0);
                frame.FixedDateOfWithDrawalVDateField.SetDate(JT);
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1002", "1003" }, Column(grid, 1));
                // One day after JT she has left, so only Anna and Peter remain.
                frame.FixedDateOfWithDrawalVDateField.SetDate(JT.AddDay(1));
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1002" }, Column(grid, 1));

                // a personnel number shows the employee whatever his status
                frame.FixedDateOfWithDrawalVDateField.Text = "";
                frame.PersNumberVNumberField.Text = "1003";
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1003" }, Column(grid, 1));
                // After the search by number the display filter stands on its second entry, the
                // one that includes employees who left.
                Assert.Equal(1, frame.ListDisplayForFilterVComboBox.SelectedIndex);

                // the hit limit of the system options
                frame.PersNumberVNumberField.Text = "";
                // With the display filter still including those who left three rows qualify; a hit
                // limit of 2 stops the list after 1001 and 1002.
                new SystemOptions { MaxHitsForCallback = 2 }.Commit();
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1002" }, Column(grid, 1));

                // finalized (as when the program ends): the company box's finalizer takes its
                // control from the toolbar, which lays itself out no more
                int layouts = 0;
                form.ClientToolBar.Layout += (s, e) => layouts++;
                // The toolbar is finalized before the company box; zero Layout events afterwards
                // is what the assertion counts.
                RunFinalizer(form.ClientToolBar);
                RunFinalizer(form.FirmaComboBox);
                Assert.Equal(0, layouts);
            }
        }

        /// <summary>
        /// What the finalizer of a component does: Dispose(false).
        /// </summary>
        private static void RunFinalizer(System.ComponentModel.Component component)
        {
            // Invokes the protected Dispose(bool) with false, the path a finalizer takes, without
            // waiting for the garbage collector.
            component.GetType().GetMethod("Dispose", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool) }, null)
                .Invoke(component, new object[] { false });
        }

        /// <summary>
        /// Anna gets a second assignment, Amount with dues 5, so the default list holds three rows:
        /// two for 1001 and one for 1002.
        /// </summary>
        [Fact]
        public void FilterFieldsNarrowTheListAndAreClearedByButtonAndCompanyChange()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                Assign(data.Anna, data.Amount, 5m, Y2000);
                TVEEWageFactorForm form = Open(shell);
                TVEEWageFactorCBListFrame frame = form.VEEWageFactorCBListFrame1;
                VGrid grid = frame.Grid;

                // The lowercase text "sch" still finds Schmidt, and neither Müller nor Weber
                // contains it, so only 1002 remains.
                frame.SurnameVEdit.Text = "sch";
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1002" }, Column(grid, 1));

                // the wage factor of the filter is looked up by its key
                frame.SurnameVEdit.Text = "";
                // "300" is the only key starting with "3", so typing "3" completes the field to
                // it; the list then keeps Anna's and Peter's Amount rows.
                Shell.Type(frame.WageFactorVEditPanel, "3");
                Assert.Equal("300", frame.WageFactorVEditPanel.Text);
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1002" }, Column(grid, 1));
                Assert.Equal(new[] { "300", "300" }, Column(grid, 3));
                frame.WageFactorVEditPanel.Text = "";
                // The lookup button opens the search, whose first row is answered here; the field
                // then holds "100".
                TVSearchForm.Responder = f => { f.SelectRow(0); return DialogResult.OK; };
                try
                {
                    Shell.Click(frame.WageFactorVEditPanel.ButtonControl);
                }
                finally
                {
                    TVSearchForm.Responder = null;
                }
                Assert.Equal("100", frame.WageFactorVEditPanel.Text);

                // the extended filter: shown, then the plant and entry dates narrow the list
                frame.WageFactorVEditPanel.Text = "";
                // Ticking the box shows the extended filter and raises the page control from 0x93
                // to 0x111 pixels.
                Shell.Click(frame.MoreFilterVCheckBox);
                Assert.Equal(0x111, frame.PageControl1.Height);
                // "10" completes to plant "100"; Anna's two rows stay, Peter has no plant and
                // Julia has left.
                Shell.Type(frame.TPEmployeeExtendedFilterPanel1.PlantVEditPanel, "10");
                Assert.Equal("100", frame.TPEmployeeExtendedFilterPanel1.PlantVEditPanel.Text);
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1001" }, Column(grid, 1));
                Shell.Type(frame.TPEmployeeExtendedFilterPanel1.PlantVEditPanel, "");
                // With the plant cleared, an entry date from 2015 on keeps only Peter, who entered
                // in 2018; Anna entered in 2010.
                frame.TPEmployeeExtendedFilterPanel1.EntryFromVDateField.SetDate(new VDate(new DateTime(2015, 1, 1)));
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1002" }, Column(grid, 1));
                // hiding the extended filter clears it
                Shell.Click(frame.MoreFilterVCheckBox);
                Assert.Equal(0x93, frame.PageControl1.Height);
                Assert.Equal("", frame.TPEmployeeExtendedFilterPanel1.EntryFromVDateField.Text);

                frame.SurnameVEdit.Text = "x";
                frame.PersNumberVNumberField.Text = "1";
                Shell.Choose(frame.ListDisplayForFilterVComboBox, 1);
                // Button1 empties the name and number fields and sets the display filter back to
                // its first entry.
                Shell.Click(frame.Button1);
                Assert.Equal("", frame.SurnameVEdit.Text + frame.PersNumberVNumberField.Text);
                Assert.Equal(0, frame.ListDisplayForFilterVComboBox.SelectedIndex);

                // another company: no rows and no filter until the user searches again
                CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other" };
                other.Commit();
                frame.SurnameVEdit.Text = "m";
                // The controller is told of the company change directly, without going through the
                // company box.
                form.mController.CompanySelectionChanged(other);
                Assert.Equal("", frame.SurnameVEdit.Text);
                Assert.Equal(0, form.mEEWageFactorCBListState.GetCount());
                Assert.False(form.mController.IsHEEnabled());
            }
        }

        /// <summary>
        /// NewAction appends a third row, index 2, whose valid-from starts at today.
        /// </summary>
        [Fact]
        public void NewRowTakesEmployeeAndWageFactorFromTheLookupsIsSavedAndOffersAFixedPayment()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                TVEEWageFactorForm form = Open(shell);
                VGrid grid = form.VEEWageFactorCBListFrame1.Grid;
                Assert.True(shell.Command("NewAction"));
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(DateTime.Today, grid.GetCellValueAsVDate(8, 2).GetDate());

                // The typed "100" starts the search; answering with its row 1 picks Peter, and
                // valid-from moves to JT plus one day, the first day after his journalized period.
                grid.SetCellValue(1, 2, "100");
                Lookup(grid, 1, 2, 1);
                Assert.Equal("1002", grid.GetCellValueAsString(1, 2));
                Assert.Equal("Schmidt, X", grid.GetCellValueAsString(2, 2));
                Assert.Equal(JT.AddDay(1).GetDate(), grid.GetCellValueAsVDate(8, 2).GetDate());
                // Picking row 0 from the description column's search fills key "100", its
                // description, the print flag and the tag text from the Rate wage factor.
                Lookup(grid, 4, 2, 0);
                Assert.Equal("100", grid.GetCellValueAsString(3, 2));
                Assert.Equal("Stundenlohn", grid.GetCellValueAsString(4, 2));
                Assert.True(grid.GetCellValueAsBool(5, 2));
                Assert.Equal("Lohnsatz", grid.GetCellValueAsString(11, 2));
                grid.SetCellValue(10, 2, Amount(17.25m));

                // Saving a rate offers a fixed payment; the next message shows the fixed-payment
                // module cannot be loaded, and the assignment is stored anyway with the row's
                // dues, print flag and valid-from.
                Assert.True(shell.Command("SaveAction"));
                Assert.Contains("Soll jetzt ein Festbezug zu diesem Lohnfaktor erfasst werden?", shell.Messages);
                Assert.Contains("The module VEEFixedPayment.dll is not installed.", shell.Messages);
                EEWageFactor saved = DataStore.Current.Select<EEWageFactor>(e => e.GetRoot().GetEmployeeShort().GetObjectID() == data.Peter.ObjectID && e.GetRoot().GetOidWageFactor() == data.Rate.ObjectID).Single();
                Assert.Equal(17.25m, saved.Versions.Single().History.GetDues().GetDecimal());
                Assert.True(saved.Versions.Single().History.GetPrintOnStatementOfEarnings());
                Assert.Equal(JT.AddDay(1).GetDate(), saved.Versions.Single().ValidFrom.GetDate());
                // After the save no changes are left, so the controller no longer allows saving.
                Assert.False(form.mController.IsSaveable());
            }
        }

        /// <summary>
        /// Each step reuses the new row 2 of the grid, so the order of the steps matters.
        /// </summary>
        [Fact]
        public void SaveRefusesMissingAndDoubleEntriesWarnsForJournalizedPeriodsAndAsksOnlyForQuantitiesAndRates()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                TVEEWageFactorForm form = Open(shell);
                VGrid grid = form.VEEWageFactorCBListFrame1.Grid;
                shell.Command("NewAction");
                // Only dues are set, so the save is refused with the request for personnel number
                // and wage factor.
                grid.SetCellValue(10, 2, Amount(1m));
                shell.Command("SaveAction");
                Assert.Contains("Bitte Personalnummer und Lohnfaktor angeben.", shell.Messages);

                // a cancelled search puts the row's value back
                grid.SetCellValue(1, 2, "1");
                Lookup(grid, 1, 2, -1);
                Assert.Equal("", grid.GetCellValueAsString(1, 2));

                // Anna has the rate already
                Lookup(grid, 1, 2, 0);
                Lookup(grid, 3, 2, 0);
                shell.Command("SaveAction");
                Assert.Contains("Der Lohnfaktor ist dem Mitarbeiter bereits zugeordnet.", shell.Messages);
                Assert.Single(DataStore.Current.Select<EEWageFactor>(e => e.GetRoot().GetEmployeeShort().GetObjectID() == data.Anna.ObjectID));

                // clearing the wage factor clears its description when the cell is left
                grid.SetCellValue(3, 2, "");
                // Moving the current cell onto column 3 and then to column 5 leaves the cleared
                // cell, which is when the description is cleared.
                grid.CurrentCell = grid.Rows[2].Cells[3];
                grid.CurrentCell = grid.Rows[2].Cells[5];
                Assert.Equal("", grid.GetCellValueAsString(4, 2));

                // an amount valid within the journalized period: warned, saved, no fixed payment
                Lookup(grid, 3, 2, 1);
                // Row 1 of the wage factor search is Amount "300"; a valid-from five days before
                // JT lies inside Anna's journalized period.
                grid.SetCellValue(8, 2, JT.AddDay(-5));
                shell.Messages.Clear();
                shell.Command("SaveAction");
                Assert.Contains(shell.Messages, m => m.Contains("bereits abgerechneten Zeitraum"));
                Assert.DoesNotContain("Soll jetzt ein Festbezug zu diesem Lohnfaktor erfasst werden?", shell.Messages);
                // The warning does not stop the save: Anna now holds two assignments, and as an
                // Amount it brings no fixed-payment offer.
                Assert.Equal(2, DataStore.Current.Select<EEWageFactor>(e => e.GetRoot().GetEmployeeShort().GetObjectID() == data.Anna.ObjectID).Count);

                // a rate, the offer declined: no module is opened
                // the personnel number typed is looked up when the cell is left
                shell.Command("NewAction");
                // The number is typed into the editing control of row 3, and moving to column 2
                // leaves the cell, which looks up Peter's name.
                grid.CurrentCell = grid.Rows[3].Cells[1];
                grid.BeginEdit(false);
                grid.EditingControl.Text = "1002";
                grid.CurrentCell = grid.Rows[3].Cells[2];
                Assert.Equal("Schmidt, X", grid.GetCellValueAsString(2, 3));
                Lookup(grid, 3, 3, 0);
                shell.Messages.Clear();
                // The queued No answers the fixed-payment offer, so that offer is the only message
                // of this save.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("SaveAction");
                Assert.Equal(new[] { "Soll jetzt ein Festbezug zu diesem Lohnfaktor erfasst werden?" }, shell.Messages);
            }
        }

        [Fact]
        public void EditAddsAVersionAndTheHistoryViewsShowTheVersionsAsTheyStandWereRecordedAndWereKnown()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                // the value from 2000 was recorded long ago
                EEWageFactor stored = DataStore.Current.Get<EEWageFactor>(data.AnnaRate.ObjectID);
                stored.Versions[0].EffectiveFrom = Y2000;
                DataStore.Current.Commit(stored);
                TVEEWageFactorForm form = Open(shell);
                TVEEWageFactorCBListFrame frame = form.VEEWageFactorCBListFrame1;
                VGrid grid = frame.Grid;

                // corrected from 2000 on, and a new value from next month
                grid.SetCellValue(10, 0, Amount(10.5m));
                // The first save keeps valid-from 2000 and corrects the value; the second starts
                // on NextMonth, so the assignment ends with three versions.
                shell.Command("SaveAction");
                grid.SetCellValue(8, 0, NextMonth);
                grid.SetCellValue(10, 0, Amount(11m));
                shell.Command("SaveAction");
                Assert.Equal(3, DataStore.Current.Get<EEWageFactor>(data.AnnaRate.ObjectID).Versions.Count);

                Assert.True(frame.HistoryAction.DoExecute());
                Application.DoEvents();
                Assert.Same(form.mEEWageFactorListState, form.mController.GetState());
                TVEEWageFactorListFrame history = form.VEEWageFactorListFrame1;
                // The history view shows the versions as they now stand: 10.5 until the day before
                // NextMonth, then 11; the corrected 10 is gone.
                Assert.Equal(new[] { 10.5m, 11m }, Dues(history.Grid, 9));
                Assert.Equal(NextMonth.AddDay(-1).GetDate(), history.Grid.GetCellValueAsVDate(8, 0).GetDate());
                Assert.Equal("1001", history.PTopPanel1.GetKey());
                Assert.Equal("Lohnsatz", history.Grid.GetCellValueAsString(10, 0));
                // Switching to the history list state leaves the controller unable to create rows.
                Assert.False(form.mController.IsCreateable());

                // known yesterday: only the value recorded in 2000
                TVDateField viewDate = history.PTopPanel1.Controls.OfType<TVDateField>().Single();
                // Leaving the date field applies it; as known yesterday only the value 10 existed,
                // since both later versions were saved today.
                viewDate.SetDate(DateTime.Today.AddDays(-1));
                Shell.Leave(viewDate);
                Assert.Equal(new[] { 10m }, Dues(history.Grid, 9));

                shell.Command("BackAction");
                Assert.Same(form.mEEWageFactorCBListState, form.mController.GetState());
                Assert.True(frame.EffectiveAction.DoExecute());
                Application.DoEvents();
                // The effective view lists every recorded version, 10, 10.5 and 11; the value 10,
                // replaced by corrections saved today, carries yesterday in column 6.
                Assert.Equal(new[] { 10m, 10.5m, 11m }, Dues(history.Grid, 9));
                Assert.Equal(DateTime.Today.AddDays(-1), history.Grid.GetCellValueAsVDate(6, 0).GetDate());
            }
        }

        [Fact]
        public void DeleteAsksAndRemovesTheWageFactorOfTheEmployee()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                TVEEWageFactorForm form = Open(shell);
                VGrid grid = form.VEEWageFactorCBListFrame1.Grid;
                // Row 1 is Peter's Amount; the first attempt is answered No and the assignment
                // stays, the second has no answer queued and removes it.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("DeleteAction");
                Assert.NotNull(DataStore.Current.Get<EEWageFactor>(data.PeterAmount.ObjectID));
                Assert.True(form.VEEWageFactorCBListFrame1.DeleteAction.DoExecute());
                Assert.Null(DataStore.Current.Get<EEWageFactor>(data.PeterAmount.ObjectID));
                Assert.Equal(new[] { "1001" }, Column(grid, 1));
            }
        }

        /// <summary>
        /// Anna's Rate gets a second version with dues 11 from 31 days after NextMonth, so a later
        /// reference date shows two values for her.
        /// </summary>
        [Fact]
        public void DevelopmentShowsTheTickedWageFactorsValuesUpToTheDateOrOnlyTheLast()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                EEWageFactor anna = DataStore.Current.Get<EEWageFactor>(data.AnnaRate.ObjectID);
                anna.SetValidFrom(NextMonth.AddDay(31));
                anna.SetHistory(new EEWageFactorTP { Dues = new VFixed(11m) });
                anna.Commit();
                TVEEWageFactorForm form = Open(shell);
                TVEEWageFactorCBListFrame frame = form.VEEWageFactorCBListFrame1;
                // Clicking column 0 ticks rows 0 and 1; ticking changes nothing that could be
                // saved.
                Mouse(frame.Grid, "OnCellClick", 0, 0);
                Mouse(frame.Grid, "OnCellClick", 0, 1);
                Assert.False(form.mController.IsSaveable());

                Assert.True(frame.DevelopmentAction.DoExecute());
                Application.DoEvents();
                TVEEWageFactorDevelopmentListFrame development = form.VEEWageFactorDevelopmentListFrame1;
                Assert.Same(form.mEEWageFactorDevelopmentListState, form.mController.GetState());
                // The development view's date starts at JT plus one day, where each ticked
                // assignment shows one row.
                Assert.Equal(JT.AddDay(1).GetDate(), development.EffectiveDateVDateField.GetDate());
                Assert.Equal(new[] { "1001", "1002" }, Column(development.Grid, 0));
                Assert.Equal(new[] { "Lohnsatz", "Betrag" }, Column(development.Grid, 4));
                Assert.Equal("0", development.Grid.GetCellValueAsString(5, 1));

                // Forty days after NextMonth lies past the new version, so Anna has two rows and
                // the first ends on NextMonth plus 30, the day before the second begins.
                development.EffectiveDateVDateField.SetDate(NextMonth.AddDay(40));
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1001", "1002" }, Column(development.Grid, 0));
                Assert.Equal(NextMonth.AddDay(30).GetDate(), development.Grid.GetCellValueAsVDate(9, 0).GetDate());
                // With history turned off each assignment shows only its last value, so Anna's
                // single row carries 11.
                development.NoHistoryVCheckBox.Checked = true;
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1002" }, Column(development.Grid, 0));
                Assert.Equal(11m, ((VFixed)development.Grid.GetCellValue(6, 0)).GetDecimal());

                // nothing ticked: the selected wage factor
                shell.Command("BackAction");
                // Reversing the selection unticks both rows, so the development view falls back to
                // the current row, Peter's.
                Shell.Click(frame.ReverseSelectionButton);
                Assert.Empty(form.mEEWageFactorCBListState.GetSelectedOidEEWageFactors());
                frame.Grid.CurrentCell = frame.Grid.Rows[1].Cells[1];
                frame.DevelopmentAction.DoExecute();
                Application.DoEvents();
                Assert.Equal(new[] { "1002" }, Column(development.Grid, 0));
            }
        }

        /// <summary>
        /// The entry workflow is reached through the object details module named by package, which
        /// opens the form as the main window's active MDI child.
        /// </summary>
        [Fact]
        public void EntryWorkflowCreatesTheNewEmployeesWageFactorAndTheCopyTakesAnotherEmployeesOnes()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                VDate entry = NextMonth;
                Employee hired = Employee(shell.Company, 1010, "Neu", entry, new VDate(VDate.EMPTYDATE), "");
                TVObjectDetails entryModule = new TVObjectDetails { PackageName = "VEEWageFactor.dll" };
                Assert.True(entryModule.ShowObjectDetails());
                TVEEWageFactorForm form = (TVEEWageFactorForm)shell.Main.ActiveMdiChild;
                VGrid grid = form.VEEWageFactorCBListFrame1.Grid;
                // The workflow message carries the new employee and his entry date; the grid then
                // offers one row for 1010 from that date, its personnel number locked and the HE
                // state off.
                entryModule.SendMsg(ObjectDetailsMsg.ODMSG_USER, new PWorkflow { Entry = true, OidEmployee = hired.ObjectID, ValidFrom = entry.GetDate() });
                Application.DoEvents();
                const int row = 0;
                Assert.Equal(new[] { "1010" }, Column(grid, 1));
                Assert.Equal(entry.GetDate(), grid.GetCellValueAsVDate(8, row).GetDate());
                Assert.False(form.mController.IsHEEnabled());
                Assert.False(form.mEEWageFactorCBListState.GridIsCellEditable(1, row));

                // Row 1 of the search is Amount "300", saved with dues 40; with no answer queued
                // to the question about a further wage factor, a second row for 1010 appears.
                Lookup(grid, 3, row, 1);
                grid.SetCellValue(10, row, Amount(40m));
                shell.Command("SaveAction");
                // a further wage factor (Yes) is the new employee's too
                Assert.Equal(new[] { "1010", "1010" }, Column(grid, 1));
                Lookup(grid, 3, 1, 0);
                grid.SetCellValue(10, 1, Amount(15m));
                // The No to the second question ends the workflow, so that question was asked
                // twice and both saved assignments start on the entry date.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("SaveAction");
                Assert.Equal(Enumerable.Repeat("Soll jetzt ein weiterer Lohnfaktor erfasst werden?", 2), shell.Messages);
                Assert.True(form.mController.IsWorkflowEnd);
                EEWageFactor[] saved = DataStore.Current.Select<EEWageFactor>(e => e.GetRoot().GetEmployeeShort().GetObjectID() == hired.ObjectID).ToArray();
                Assert.All(saved, s => Assert.Equal(entry.GetDate(), s.Versions.Single().ValidFrom.GetDate()));
                Assert.Equal(new[] { data.Amount.ObjectID, data.Rate.ObjectID }.OrderBy(o => o), saved.Select(s => s.GetRoot().GetOidWageFactor()).OrderBy(o => o));

                // the copy of Anna's data to another new employee
                Employee copy = Employee(shell.Company, 1011, "Kopie", entry, new VDate(VDate.EMPTYDATE), "");
                // Anna now holds Rate and Amount, so copying her data yields two rows for the new
                // employee 1011.
                Assign(data.Anna, data.Amount, 7m, Y2000);
                TVEEWageFactorForm copyForm = shell.Open<TVEEWageFactorForm>("012");
                VGrid copyGrid = copyForm.VEEWageFactorCBListFrame1.Grid;
                copyForm.mEEWageFactorCBListState.SetFromEntry(new PWorkflow { IsEmployeeCopy = true, OidEmployee = copy.ObjectID, OidEmployeeCopied = data.Anna.ObjectID, ValidFrom = entry.GetDate() });
                Assert.Equal(new[] { "1011", "1011" }, Column(copyGrid, 1));
                Assert.Equal(new[] { "100", "300" }, Column(copyGrid, 3));
                // the first row (the last filled is the other) is selected and saved
                copyGrid.CurrentCell = copyGrid.Rows[0].Cells[2];
                // Only row 0, the Rate, is saved with the dues changed to 8; Anna's own two
                // assignments stay as they were.
                copyGrid.SetCellValue(10, 0, Amount(8m));
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("SaveAction");
                EEWageFactor copied = DataStore.Current.Select<EEWageFactor>(e => e.GetRoot().GetEmployeeShort().GetObjectID() == copy.ObjectID).Single();
                Assert.Equal(data.Rate.ObjectID, copied.GetRoot().GetOidWageFactor());
                Assert.Equal(8m, copied.Versions.Single().History.GetDues().GetDecimal());
                Assert.Equal(entry.GetDate(), copied.Versions.Single().ValidFrom.GetDate());
                Assert.Equal(2, DataStore.Current.Select<EEWageFactor>(e => e.GetRoot().GetEmployeeShort().GetObjectID() == data.Anna.ObjectID).Count);
            }
        }

        /// <summary>
        /// The parameter "1003" opens the list on Julia even though she has left, and puts her
        /// number into the filter field.
        /// </summary>
        [Fact]
        public void OpenedForAPersonnelNumberStopsOnRequestAndMarksEmployeesWhoLeft()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                TVEEWageFactorForm form = Open(shell, "1003");
                TVEEWageFactorCBListFrame frame = form.VEEWageFactorCBListFrame1;
                Assert.Equal(new[] { "1003" }, Column(frame.Grid, 1));
                Assert.Equal("1003", frame.PersNumberVNumberField.Text);

                // the withdrawn employee's number is painted red
                Color[] colours = new Color[2];
                Shell.Choose(frame.ListDisplayForFilterVComboBox, 1);
                frame.PersNumberVNumberField.Text = "";
                shell.Command("ReloadAction");
                // With the display filter including those who left, rows 0 and 2 are Anna and
                // Julia; painting column 1 with a black style lets the grid's painting handler
                // rewrite its fore colour.
                foreach (int row in new[] { 0, 2 })
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle { ForeColor = Color.Black };
                    using (Bitmap bitmap = new Bitmap(10, 10))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                        typeof(DataGridView).GetMethod("OnCellPainting", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frame.Grid, new object[]
                        {
                            new DataGridViewCellPaintingEventArgs(frame.Grid, graphics, Rectangle.Empty, Rectangle.Empty, row, 1, DataGridViewElementStates.None, null, null, "", style, new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.None),
                        });
                    // Row 0 goes to slot 0 and row 2 to slot 1.
                    colours[row / 2] = style.ForeColor;
                }
                Assert.Equal(new[] { Color.Black, Color.Red }, colours);

                // Stop during the load: the rows taken so far stay
                frame.BeginInvoke((Action)(() => form.StopButton.PerformClick()));
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001" }, Column(frame.Grid, 1));
            }
        }
    }
}
