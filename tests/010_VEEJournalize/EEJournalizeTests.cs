/*
 * Exercises the journalizing document, which lists a company's employees with their
 * journalized-until month, the next month to journalize and the state of their check run. Ticking
 * rows chooses employees; SaveAction journalizes the ticked ones in a background job, and
 * JournalizeWithFilterAction journalizes every employee that meets the filter. Seed builds a fixed
 * set of employees whose dates come from End, relative to today, so the expectations hold in any
 * month. The Form subclass records progress reports. Tick and Painted call protected DataGridView
 * handlers by reflection to simulate a click and a paint. WaitForEnd pumps messages until the
 * job's stop action is disabled again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using Enterprise;
using PersonnelWrapper;
using VarCom10;
using VEEJournalize;
using Xunit;

namespace Tests.P010
{
    public class EEJournalizeTests
    {
        /// <summary>
        /// Grid column indices: tick, personnel number, journalized-until, next month, last check,
        /// images and tooltip text. Column 2 (name), 5 (in-calculation flag) and 6 (message) are
        /// used as plain literals.
        /// </summary>
        private const int SEL = 0, PNR = 1, UNTIL = 3, NEXT = 4, CHECK = 7, IMG = 9, TIP = 10;

        /// <summary>
        /// The form as the start opens it; it keeps the progress the journalizing reports.
        /// </summary>
        private sealed class Form : TVEEJournalizeForm
        {
            public readonly List<string> Progress = new List<string>();

            /// <summary>
            /// Records each report as "position/count"; the expectations show a final "0/0" report
            /// after every run.
            /// </summary>
            public override void ShowPrintProgress(int position, int count)
            {
                Progress.Add(position + "/" + count);
                base.ShowPrintProgress(position, count);
            }
        }

        /// <summary>
        /// The last day of the month n months from now.
        /// </summary>
        private static VDate End(int n)
        {
            // For example, with today being 15 March 2026 and n = -1, the first becomes 1 February
            // 2026 and the result is 28 February 2026.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(n);
            return new VDate(first).GetLastDayOfMonth();
        }

        /// <summary>
        /// Defaults: no withdrawal, not in a calculation, no message, no last check, and entry on 1
        /// January of the given year (2010 unless set).
        /// </summary>
        private static Employee Employee(CompanyShort company, int pnr, string surname, VDate until, VDate withdrawal = null, bool inValuation = false,
            string message = "", VDate lastCheck = null, bool checkOk = false, int entryYear = 2010)
        {
            Employee ee = new Employee();
            ee.SetRoot(new EmployeeShort
            {
                OidPCompany = company.ObjectID, PersonnelNumber = pnr, Surname = surname, Firstname = "X", DateOfEntry = new VDate(new DateTime(entryYear, 1, 1)),
                DateOfWithDrawal = withdrawal ?? new VDate(VDate.EMPTYDATE), JournalizedUntil = until, InValuation = inValuation, StateOfValMessage = message,
                LastCheck = lastCheck ?? new VDate(VDate.EMPTYDATE), StateOfLastCheck = checkOk,
            });
            ee.SetValidFrom(new VDate(new DateTime(entryYear, 1, 1)));
            ee.Commit();
            return ee;
        }

        /// <summary>
        /// 1001/1002 (withdrawn) next this month, 1003 next last month, 1004 in a calculation,
        /// 1005 with a calculation message; 2001 in another company.
        /// </summary>
        private static CompanyShort Seed(Shell shell)
        {
            CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other" };
            other.Commit();
            // The last check and its state feed the check and tooltip columns: 1001 is checked
            // successfully this month, 1003 was checked last month, and 1005 is checked for next
            // month.
            Employee(shell.Company, 1001, "Bauer", End(-1), lastCheck: End(0), checkOk: true);
            Employee(shell.Company, 1002, "Schmidt", End(-1), withdrawal: new VDate(new DateTime(2020, 6, 30)));
            Employee(shell.Company, 1003, "Weber", End(-2), lastCheck: End(-1), entryYear: 2020);
            Employee(shell.Company, 1004, "Klein", End(-1), inValuation: true);
            Employee(shell.Company, 1005, "Wagner", End(-1), message: "Steuerklasse fehlt", lastCheck: End(1));
            Employee(other, 2001, "Fremd", End(-1));
            return other;
        }

        private static Form Open(Shell shell)
        {
            // The catalog entry's factory creates the recording Form subclass, which is what makes
            // this cast succeed.
            return (Form)shell.Main.OpenDocument(new DocumentCatalog.Entry("010", "VEEJournalize.bpl", () => new Form()), null);
        }

        private static string[] Column(VGrid grid, int col)
        {
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
        }

        private static bool[] Ticks(VGrid grid)
        {
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsBool(SEL, r)).ToArray();
        }

        private static int Row(VGrid grid, int pnr)
        {
            // Returns -1 when the number is not listed.
            return Array.IndexOf(Column(grid, PNR), pnr.ToString());
        }

        /// <summary>
        /// The user clicks the tick of the employee's row (which becomes the current row).
        /// </summary>
        private static void Tick(VGrid grid, int pnr)
        {
            // Sets the current cell first, as a real click would, then raises the protected
            // OnCellClick; DoEvents lets the form's handlers run.
            grid.CurrentCell = grid.Rows[Row(grid, pnr)].Cells[SEL];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(SEL, Row(grid, pnr)) });
            Application.DoEvents();
        }

        private static bool Enabled(Shell shell, string actionId)
        {
            return NetHelpers.FindActionByName(shell.Main, actionId).Enabled;
        }

        /// <summary>
        /// Lets the window work until the journalizing running in the background has ended.
        /// </summary>
        private static void WaitForEnd(Form form)
        {
            // Polls every 5 ms while pumping messages, because the job waits for the window. The
            // 20-second limit makes a job that never ends fail the assert instead of blocking the
            // test.
            DateTime until = DateTime.Now.AddSeconds(20);
            while (form.mController.IsPrintStopActionEnabled() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            Assert.False(form.mController.IsPrintStopActionEnabled());
        }

        private static VDate Until(int pnr)
        {
            // Reads the stored journalized-until date from the data store, not from the grid.
            return DataStore.Current.Select<Employee>(e => e.GetRoot().GetPersonnelNumber() == pnr).Single().GetRoot().GetJournalizedUntil();
        }

        private static Color Painted(VGrid grid, int row)
        {
            // The cell style starts black and is passed to the form's painting handler, which may
            // recolour it. The bitmap only supplies a Graphics for the event arguments.
            DataGridViewCellStyle style = new DataGridViewCellStyle { ForeColor = Color.Black };
            using (Bitmap bitmap = new Bitmap(10, 10))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                typeof(DataGridView).GetMethod("OnCellPainting", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[]
                {
                    new DataGridViewCellPaintingEventArgs(grid, graphics, Rectangle.Empty, Rectangle.Empty, row, PNR, DataGridViewElementStates.None, null, null, "", style, new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.None),
                });
            return style.ForeColor;
        }

        [Fact]
        public void ListShowsTheCompanysEmployeesWithTheirNextMonthCheckRunAndWithdrawal()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                TVEEJournalizeListFrame frame = form.VEEJournalizeListFrame1;
                // nothing is listed before the user asks
                Assert.Equal(new[] { "" }, Column(frame.Grid, PNR));
                Assert.False(frame.Button1.Enabled);

                shell.Command("ReloadAction");
                // The default filter includes the withdrawn 1002 but not 2001 of the other
                // company.
                Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1005" }, Column(frame.Grid, PNR));
                Assert.Equal("Bauer, X", frame.Grid.GetCellValueAsString(2, 0));
                Assert.Equal(End(-1).GetDate(), frame.Grid.GetCellValueAsVDate(UNTIL, 0).GetDate());
                // The next month is the month after journalized-until: End(-1) gives End(0), and
                // 1003's End(-2) gives End(-1).
                Assert.Equal(new[] { End(0), End(0), End(-1), End(0), End(0) }.Select(d => d.GetDate()),
                    Enumerable.Range(0, 5).Select(r => frame.Grid.GetCellValueAsVDate(NEXT, r).GetDate()));
                // The check column shows three spaces followed by the month of the last check, and
                // stays empty when there was none.
                Assert.Equal("   " + End(0).GetDate().ToString("MM.yyyy"), frame.Grid.GetCellValueAsString(CHECK, 0));
                Assert.Equal("", frame.Grid.GetCellValueAsString(CHECK, 1));
                Assert.Equal("Steuerklasse fehlt", frame.Grid.GetCellValueAsString(6, 4));
                // check run: done for the month, still to do, to be run again (errors), run for a later month
                Assert.Equal(new[] { "durchgeführt", "durchführen", "erforderlich für Journalisierung ", "durchführen", "" }, Column(frame.Grid, TIP));
                Assert.Equal(new[] { 110 }, frame.Grid.GetCellImages(IMG, 0));
                Assert.Equal(new[] { 112 }, frame.Grid.GetCellImages(IMG, 2));
                Assert.Empty(frame.Grid.GetCellImages(IMG, 4));
                // the number of the employee who left is painted red
                Assert.Equal(new[] { Color.Black, Color.Red }, new[] { Painted(frame.Grid, 0), Painted(frame.Grid, 1) });
                Assert.False(Enabled(shell, "SaveAction"));
                Assert.True(frame.Button1.Enabled);

                // another employee entered meanwhile appears on reload
                Employee(shell.Company, 1006, "Neu", End(-1));
                shell.Command("ReloadAction");
                Assert.Equal(6, frame.Grid.RowCount);
            }
        }

        [Fact]
        public void FilterNarrowsTheListAndAPersonnelNumberTicksItsEmployee()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                TVEEJournalizeListFrame frame = form.VEEJournalizeListFrame1;
                Func<string[]> reload = () =>
                {
                    shell.Command("ReloadAction");
                    return Column(frame.Grid, PNR);
                };

                // Index 0 of the display filter hides the withdrawn 1002.
                Shell.Choose(frame.ListDisplayForFilterVComboBox, 0);
                Assert.Equal(new[] { "1001", "1003", "1004", "1005" }, reload());
                // The lower-case "w" matches Weber and Wagner, so the surname filter ignores case.
                frame.SurnameVEdit.Text = "w";
                Assert.Equal(new[] { "1003", "1005" }, reload());
                frame.SurnameVEdit.Text = "";
                // In-calculation index 1 leaves only 1004. Index 2 combined with valuation state 2
                // leaves only 1005, the one with a message.
                Shell.Choose(frame.InValuationVComboBox, 1);
                Assert.Equal(new[] { "1004" }, reload());
                Shell.Choose(frame.InValuationVComboBox, 2);
                Shell.Choose(frame.StateOfValuationVComboBox, 2);
                Assert.Equal(new[] { "1005" }, reload());
                Shell.Choose(frame.StateOfValuationVComboBox, 1);
                frame.JournalizedUntilVDateField.SetDate(End(-2));
                Assert.Equal(new[] { "1003" }, reload());
                // one employee listed: he is ticked at once
                Assert.Equal(new[] { true }, Ticks(frame.Grid));
                Assert.True(Enabled(shell, "SaveAction"));

                // a personnel number looks among all employees, also those who left, and ticks them
                Shell.Click(frame.ClearFilterFieldsButton);
                Shell.Choose(frame.ListDisplayForFilterVComboBox, 0);
                // A personnel number finds the withdrawn 1002 even with the display filter on
                // index 0, switches that filter to index 1 and ticks the employee.
                frame.PersNumberVEdit.Text = "1002";
                Assert.Equal(new[] { "1002" }, reload());
                Assert.Equal(1, frame.ListDisplayForFilterVComboBox.SelectedIndex);
                Assert.Equal(new[] { true }, Ticks(frame.Grid));
                // one in a calculation is not ticked
                frame.PersNumberVEdit.Text = "1004";
                Assert.Equal(new[] { "1004" }, reload());
                Assert.Equal(new[] { false }, Ticks(frame.Grid));
                Assert.False(Enabled(shell, "SaveAction"));
                // A non-numeric number lists nothing, leaving one empty row and the invert button
                // disabled.
                frame.PersNumberVEdit.Text = "10x";
                Assert.Equal(new[] { "" }, reload());
                Assert.False(frame.Button1.Enabled);
            }
        }

        [Fact]
        public void OnlyEmployeesNeitherInACalculationNorWithAMessageCanBeTickedAndTheSelectionInverted()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                VGrid grid = form.VEEJournalizeListFrame1.Grid;
                shell.Command("ReloadAction");

                // Ticks on 1004 (in a calculation) and 1005 (with a message) are refused.
                Tick(grid, 1004);
                Tick(grid, 1005);
                Assert.Equal(new[] { false, false, false, false, false }, Ticks(grid));
                Assert.False(Enabled(shell, "SaveAction"));
                Tick(grid, 1001);
                Assert.Equal(new[] { true, false, false, false, false }, Ticks(grid));
                Assert.True(Enabled(shell, "SaveAction"));

                // Button1 inverts the ticks among the rows that can be ticked: 1001 goes off, 1002
                // and 1003 go on, and 1004 and 1005 stay off.
                Shell.Click(form.VEEJournalizeListFrame1.Button1);
                Assert.Equal(new[] { false, true, true, false, false }, Ticks(grid));
                Assert.True(Enabled(shell, "SaveAction"));
                Tick(grid, 1002);
                Tick(grid, 1003);
                Assert.False(Enabled(shell, "SaveAction"));
                // After both ticks are cleared, reset ticks every row that can be ticked.
                Assert.True(form.VEEJournalizeListFrame1.ResetSelectAction.DoExecute());
                Assert.Equal(new[] { true, true, true, false, false }, Ticks(grid));
            }
        }

        [Fact]
        public void SaveJournalizesTheTickedEmployeesInTheBackgroundAndReloadsAtTheEnd()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                VGrid grid = form.VEEJournalizeListFrame1.Grid;
                shell.Command("ReloadAction");
                Tick(grid, 1001);
                Tick(grid, 1002);
                // Both ticked employees share one next month, so there is no warning and one OK
                // answers the question.
                shell.Answers.Enqueue(DialogResult.OK);
                shell.Command("SaveAction");
                WaitForEnd(form);

                Assert.Equal(new[]
                {
                    "Ausgewählte Mitarbeiter werden für folgenden Monat journalisiert: " + Environment.NewLine + Environment.NewLine + End(0),
                    "Journalisierung beendet!",
                }, shell.Messages);
                Assert.Equal(new[] { "1/2", "2/2", "0/0" }, form.Progress);
                // 1001 and 1002 advance to End(0), while the unticked 1003 and 1004 keep their
                // dates.
                Assert.Equal(new[] { End(0), End(0), End(-2), End(-1) }.Select(d => d.GetDate()), new[] { 1001, 1002, 1003, 1004 }.Select(p => Until(p).GetDate()));
                // the list shows the employees anew
                Assert.Equal(End(0).GetDate(), grid.GetCellValueAsVDate(UNTIL, 0).GetDate());
                Assert.Equal(End(1).GetDate(), grid.GetCellValueAsVDate(NEXT, 0).GetDate());
                Assert.Equal(new[] { false, false, false, false, false }, Ticks(grid));
                Assert.False(Enabled(shell, "SaveAction"));
                Assert.Equal("", form.ProgressLabel.Text);
            }
        }

        [Fact]
        public void DifferentMonthsAreWarnedOfAndACancelKeepsTheTicks()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                VGrid grid = form.VEEJournalizeListFrame1.Grid;
                shell.Command("ReloadAction");
                Tick(grid, 1001);
                Tick(grid, 1003);

                // cancelled at the warning, then at the question: nothing is journalized, the ticks stay
                shell.Answers.Enqueue(DialogResult.Cancel);
                shell.Command("SaveAction");
                shell.Answers.Enqueue(DialogResult.OK);
                shell.Answers.Enqueue(DialogResult.Cancel);
                shell.Command("SaveAction");
                Assert.StartsWith("Achtung! Die ausgewählten Mitarbeiter haben unterschiedliche Journalisierungsangaben.", shell.Messages[0]);
                Assert.Equal(3, shell.Messages.Count);
                Assert.Equal(new[] { true, false, true, false, false }, Ticks(grid));
                Assert.True(Enabled(shell, "SaveAction"));
                Assert.Equal(End(-1).GetDate(), Until(1001).GetDate());

                shell.Messages.Clear();
                shell.Answers.Enqueue(DialogResult.OK);
                shell.Answers.Enqueue(DialogResult.OK);
                shell.Command("SaveAction");
                WaitForEnd(form);
                // The question lists both months in row order, and each employee is journalized to
                // his own next month.
                Assert.Equal("Ausgewählte Mitarbeiter werden für folgende Monate journalisiert: " + Environment.NewLine + Environment.NewLine + End(0) + Environment.NewLine + End(-1),
                    shell.Messages[1]);
                Assert.Equal(new[] { End(0).GetDate(), End(-1).GetDate() }, new[] { Until(1001).GetDate(), Until(1003).GetDate() });
            }
        }

        [Fact]
        public void AnEmployeeWhoWentIntoACalculationAfterTheListWasShownIsNotJournalized()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                VGrid grid = form.VEEJournalizeListFrame1.Grid;
                shell.Command("ReloadAction");
                Tick(grid, 1001);
                Tick(grid, 1002);
                // 1002 goes into a calculation in the store after being ticked. The job skips him,
                // and the reloaded row shows the in-calculation flag set.
                Employee stored = DataStore.Current.Select<Employee>(e => e.GetRoot().GetPersonnelNumber() == 1002).Single();
                stored.GetRoot().InValuation = true;
                DataStore.Current.Commit(stored);

                shell.Answers.Enqueue(DialogResult.OK);
                shell.Command("SaveAction");
                WaitForEnd(form);
                Assert.Equal(new[] { End(0).GetDate(), End(-1).GetDate() }, new[] { Until(1001).GetDate(), Until(1002).GetDate() });
                Assert.True(grid.GetCellValueAsBool(5, 1));
            }
        }

        [Fact]
        public void AllEmployeesMeetingTheFilterAreJournalizedAfterTheQuestion()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                TVEEJournalizeListFrame frame = form.VEEJournalizeListFrame1;
                shell.Command("ReloadAction");
                string thisMonth = End(0).GetDate().ToString("dd.MM.yyyy"), lastMonth = End(-1).GetDate().ToString("dd.MM.yyyy");

                // two months: both are named; No leaves everything as it is
                shell.Answers.Enqueue(DialogResult.No);
                Assert.True(form.JournalizeWithFilterAction.DoExecute());
                Assert.Equal("Achtung!\nDie Mitarbeiter der ausgewählten Firma, eventuell eingeschränkt durch weitere Filterelemente, haben unterschiedliche Journalisierungsangaben:\n"
                    + lastMonth + "\n" + thisMonth + " \nWollen Sie trotzdem journalisieren?", shell.Messages.Single());
                Assert.Equal(End(-1).GetDate(), Until(1001).GetDate());
                Assert.Equal(5, frame.Grid.RowCount);

                // nobody in a calculation can be journalized: no question
                shell.Messages.Clear();
                // With only 1004 listed, who is in a calculation, nobody can be journalized, so no
                // question is asked.
                Shell.Choose(frame.InValuationVComboBox, 1);
                form.JournalizeWithFilterAction.DoExecute();
                Assert.Empty(shell.Messages);

                // Yes: each one that can be is journalized for his next month, the list is emptied
                Shell.Choose(frame.InValuationVComboBox, 0);
                // The list is emptied as soon as the run starts. Progress counts all five
                // employees, but only 1001, 1002 and 1003 advance; 1004 and 1005 keep End(-1).
                form.JournalizeWithFilterAction.DoExecute();
                Assert.Equal(0, frame.Grid.RowCount);
                WaitForEnd(form);
                Assert.Equal("Journalisierung beendet!", shell.Messages.Last());
                Assert.Equal(new[] { End(0), End(0), End(-1), End(-1), End(-1) }.Select(d => d.GetDate()), new[] { 1001, 1002, 1003, 1004, 1005 }.Select(p => Until(p).GetDate()));
                Assert.Equal(new[] { "1/5", "2/5", "3/5", "4/5", "5/5", "0/0" }, form.Progress);

                // one month
                shell.Messages.Clear();
                // Only 1003 is listed, so a single month is asked about. He moves to End(0), and
                // 2001 of the other company is untouched.
                frame.PersNumberVEdit.Text = "1003";
                form.JournalizeWithFilterAction.DoExecute();
                WaitForEnd(form);
                Assert.EndsWith("werden für folgenden Monat journalisiert:\n" + thisMonth + " \nWollen Sie journalisieren?", shell.Messages[0]);
                Assert.Equal(End(0).GetDate(), Until(1003).GetDate());
                Assert.Equal(End(-1).GetDate(), Until(2001).GetDate());
            }
        }

        [Fact]
        public void StopEndsTheRunningJournalizingWhichBlocksSaveAndReloadMeanwhile()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                VGrid grid = form.VEEJournalizeListFrame1.Grid;
                shell.Command("ReloadAction");
                Tick(grid, 1001);
                Tick(grid, 1002);
                Tick(grid, 1003);
                shell.Answers.Enqueue(DialogResult.OK);
                shell.Answers.Enqueue(DialogResult.OK);
                // PrintAction serves as the stop action and is disabled while no job runs.
                Assert.False(Enabled(shell, "PrintAction"));

                // the job waits for the window after each employee: stopped before it went on
                form.DoSave();
                Assert.True(Enabled(shell, "PrintAction"));
                Assert.False(Enabled(shell, "SaveAction"));
                Assert.False(Enabled(shell, "ReloadAction"));
                Assert.False(form.JournalizeWithFilterAction.Enabled);
                Assert.True(shell.Command("PrintAction"));
                WaitForEnd(form);

                // Stopped before it went on, at most one of the three ticked employees has a date
                // different from its seed.
                Assert.True(new[] { 1001, 1002, 1003 }.Count(p => Until(p).op_Inequality(p == 1003 ? End(-2) : End(-1))) <= 1);
                Assert.Equal("Journalisierung beendet!", shell.Messages.Last());
                Assert.False(Enabled(shell, "PrintAction"));
                Assert.True(Enabled(shell, "ReloadAction"));
                Assert.True(form.JournalizeWithFilterAction.Enabled);
            }
        }

        [Fact]
        public void FilterFieldsAreClearedByTheButtonTheExtendedFilterWhenItIsClosedAndAllByACompanyChange()
        {
            using (Shell shell = new Shell())
            {
                Seed(shell);
                Form form = Open(shell);
                TVEEJournalizeListFrame frame = form.VEEJournalizeListFrame1;
                frame.PersNumberVEdit.Text = "1001";
                frame.SurnameVEdit.Text = "B";
                frame.JournalizedUntilVDateField.SetDate(End(-1));
                Shell.Choose(frame.InValuationVComboBox, 2);
                Shell.Choose(frame.StateOfValuationVComboBox, 1);
                Shell.Choose(frame.ListDisplayForFilterVComboBox, 0);
                // The button empties the text fields, sets both calculation combos to 0 and sets
                // the display filter back to 1.
                Shell.Click(frame.ClearFilterFieldsButton);
                Assert.Equal(new[] { "", "", "" }, new[] { frame.PersNumberVEdit.Text, frame.SurnameVEdit.Text, frame.JournalizedUntilVDateField.Text });
                Assert.Equal(new[] { 0, 0, 1 }, new[] { frame.InValuationVComboBox.SelectedIndex, frame.StateOfValuationVComboBox.SelectedIndex, frame.ListDisplayForFilterVComboBox.SelectedIndex });

                // the extended filter: entered from
                Shell.Click(frame.MoreFilterVCheckBox);
                Assert.Equal(250, frame.PageControl1.Height);
                frame.TPEmployeeExtendedFilterPanel1.EntryFromVDateField.SetDate(new DateTime(2015, 1, 1));
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1003" }, Column(frame.Grid, PNR));
                Shell.Click(frame.MoreFilterVCheckBox);
                Assert.Equal(125, frame.PageControl1.Height);
                Assert.Equal("", frame.TPEmployeeExtendedFilterPanel1.EntryFromVDateField.Text);

                // another company: its employees, nothing of the first one left
                shell.Command("ReloadAction");
                Assert.Equal(5, frame.Grid.RowCount);
                Tick(frame.Grid, 1001);
                frame.SurnameVEdit.Text = "B";
                // A company change empties the grid, the surname filter and the tick (Save is
                // disabled); the next reload lists 2001.
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(0, frame.Grid.RowCount);
                Assert.Equal("", frame.SurnameVEdit.Text);
                Assert.False(Enabled(shell, "SaveAction"));
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "2001" }, Column(frame.Grid, PNR));
            }
        }
    }
}
