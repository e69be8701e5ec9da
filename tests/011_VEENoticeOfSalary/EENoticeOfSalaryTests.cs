/*
 * Tests for the notice-of-salary form, opened as module "011" inside a Shell, covering filtering,
 * searching, editing, saving, deleting, the history view and messages sent from another module.
 * The helpers at the top commit employees, notice types and notices to the data store before the
 * form is opened. Each test then works the form through its list frame's filter fields and grid
 * and runs actions with shell.Command. Search dialogs are answered through TVSearchForm.Responder
 * and confirmation dialogs through the shell.Answers queue, and the text shown to the user is read
 * back from shell.Messages. Other-module traffic goes through TVObjectDetails.SendMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;
using VEENoticeOfSalary;
using Xunit;

namespace Tests.P011
{
    public class EENoticeOfSalaryTests
    {
        /// <summary>
        /// Compared verbatim with the last shell message after a save inside an entry workflow, so
        /// it must match the form's question character for character.
        /// </summary>
        private const string FurtherNotice = "Soll jetzt eine weitere Mitteilung erfasst werden?";

        /// <summary>
        /// Shared start date, one day after the journalized-until date of 30 Nov 2026 given to most
        /// hired employees, so a notice starting here lies after the payroll already done.
        /// </summary>
        private static readonly DateTime Dec1 = new DateTime(2026, 12, 1);

        /// <summary>
        /// Commits an employee who entered on 1 Jan 2020, with the given journalized-until date and
        /// an empty withdrawal date unless one is passed. The grid derives new rows from
        /// JournalizedUntil: Krüger, journalized until 31 Oct, gets a new row from 1 Nov to 30 Nov.
        /// </summary>
        private static Employee Hire(CompanyShort company, int pnr, string surname, DateTime journalizedUntil, DateTime? withdrawal = null)
        {
            // The ObjectID is built from the personnel number, so 1101 gives "E1101"; two
            // employees hired with the same number in one test would share an ObjectID.
            Employee employee = new Employee { ObjectID = "E" + pnr };
            employee.SetRoot(new EmployeeShort
            {
                OidPCompany = company.ObjectID, PersonnelNumber = pnr, Surname = surname, Firstname = "Vorname" + pnr,
                DateOfEntry = new VDate(new DateTime(2020, 1, 1)), JournalizedUntil = new VDate(journalizedUntil),
                DateOfWithDrawal = withdrawal == null ? new VDate(VDate.EMPTYDATE) : new VDate(withdrawal.Value),
            });
            // The history row points back to the employee by OidEmployee, and the employee is
            // valid from the same date as its entry.
            employee.SetHistory(new EmployeeTP { OidEmployee = employee.ObjectID });
            employee.SetValidFrom(new VDate(new DateTime(2020, 1, 1)));
            employee.Commit();
            return employee;
        }

        /// <summary>
        /// Commits a designation of kind tyodNoticeOfSalary whose key is the text shown and
        /// searched in the grid's type column. Being valid from 2000, it is valid at every date
        /// these tests use.
        /// </summary>
        private static Designation NoticeType(CompanyShort company, string key)
        {
            Designation type = new Designation();
            type.SetRoot(new DesignationRoot { OidPCompany = company.ObjectID, TypeOfDesignation = TypeOfDesignationEnum.tyodNoticeOfSalary, Designation = key });
            type.SetHistory(new LongDescriptionTP { LongDescription = "Mitteilung " + key });
            type.SetValidFrom(new VDate(new DateTime(2000, 1, 1)));
            type.Commit();
            return type;
        }

        /// <summary>
        /// Commits a notice for the employee, valid from from and with an open end when until is
        /// null. Tests identify rows by text, which the grid shows in column 7, while column 6
        /// shows the type key.
        /// </summary>
        private static EENoticeOfSalary Notice(Employee employee, Designation type, DateTime from, DateTime? until, string text = "")
        {
            EENoticeOfSalary notice = new EENoticeOfSalary();
            notice.SetRoot(new EENoticeOfSalaryRoot { EmployeeShort = employee.GetRoot() });
            // A null type is stored as an empty oid, and the list then shows an empty type cell
            // (see the first test's column 6).
            notice.SetHistory(new EENoticeOfSalaryTP { OidNoticeOfSalary = type == null ? "" : type.ObjectID, Notice = text });
            notice.SetValidFrom(new VDate(from));
            notice.SetValidUntil(until == null ? new VDate(VDate.EMPTYDATE) : new VDate(until.Value));
            notice.Commit();
            return notice;
        }

        /// <summary>
        /// Formats the date with the current culture's short pattern ("d"), so the text typed into
        /// date cells follows the same culture as the form. The year defaults to 2026, so D(15, 12)
        /// is 15 Dec 2026.
        /// </summary>
        private static string D(int day, int month, int year = 2026)
        {
            return new DateTime(year, month, day).ToString("d");
        }

        private static TVEENoticeOfSalaryForm Open(Shell shell)
        {
            return shell.Open<TVEENoticeOfSalaryForm>("011");
        }

        private static VStateGrid Grid(TVEENoticeOfSalaryForm form)
        {
            return form.VEENoticeOfSalaryCBListFrame1.Grid;
        }

        /// <summary>
        /// Reads column col of every row as a string, from row 0 to RowCount - 1, so whole columns
        /// can be compared in order; an empty grid yields an empty array.
        /// </summary>
        private static string[] Column(VGrid grid, int col)
        {
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
        }

        /// <summary>
        /// Clears the personnel number, surname, type and withdrawal filters so one call's filter
        /// does not carry into the next, then applies filter and reloads. The From/Until period
        /// fields and the after-journalized box are left as they are, so a test clears those
        /// itself.
        /// </summary>
        private static void Reload(Shell shell, TVEENoticeOfSalaryForm form, Action<TVEENoticeOfSalaryCBListFrame> filter = null)
        {
            TVEENoticeOfSalaryCBListFrame frame = form.VEENoticeOfSalaryCBListFrame1;
            frame.PersNumberVNumberField.Text = "";
            frame.SurnameVEdit.Text = "";
            frame.NoticeOfSalaryVEditPanel.Text = "";
            frame.FixedDateOfWithDrawalVDateField.Text = "";
            filter?.Invoke(frame);
            shell.Command("ReloadAction");
        }

        /// <summary>
        /// The user types text into a cell and leaves its editor.
        /// </summary>
        private static void Edit(VGrid grid, int col, int row, string text)
        {
            // Makes the cell current first so that BeginEdit opens that cell's editor. The assert
            // fails when the cell cannot enter edit mode.
            grid.CurrentCell = grid.Rows[row].Cells[col];
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            // EndEdit commits the typed text, and DoEvents lets the form's handlers (end-of-month
            // end date, date checks, messages) run before the caller asserts.
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// The user double-clicks a cell (its search).
        /// </summary>
        private static void DoubleClick(VGrid grid, int col, int row)
        {
            // Calls VStateGrid's non-public OnCellDoubleClick through reflection with the cell's
            // event args, as a real double click would. If that method were missing, GetMethod
            // would return null and Invoke would throw.
            typeof(VStateGrid).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
            Application.DoEvents();
        }

        /// <summary>
        /// Any search dialog opened while run executes is answered by selecting the given row and
        /// OK.
        /// </summary>
        private static void Search(int row, Action run)
        {
            TVSearchForm.Responder = f => { f.SelectRow(row); return DialogResult.OK; };
            try
            {
                run();
            }
            finally
            {
                // Reset in finally so that later dialogs are not answered automatically, even when
                // run throws.
                TVSearchForm.Responder = null;
            }
        }

        /// <summary>
        /// Opens the module's details from outside through the package "VEENoticeOfSalary.bpl" with
        /// the given receiver and asserts that it is shown. Callers then take the form as the last
        /// MDI child: "VObjectDetails1" receives workflow messages and "VObjectDetails2" a
        /// personnel number.
        /// </summary>
        private static TVObjectDetails OtherModule(string receiver)
        {
            TVObjectDetails details = new TVObjectDetails { PackageName = "VEENoticeOfSalary.bpl", SlaveComponentName = receiver };
            Assert.True(details.ShowObjectDetails());
            return details;
        }

        [Fact]
        public void ListShowsTheCompanysNoticesByTheFilterFields()
        {
            using (Shell shell = new Shell())
            {
                Designation raise = NoticeType(shell.Company, "Gehaltserhöhung");
                Employee hoffmann = Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30));
                Employee krueger = Hire(shell.Company, 1102, "Krüger", new DateTime(2026, 11, 30));
                Employee wagner = Hire(shell.Company, 1103, "Wagner", new DateTime(2026, 9, 30), new DateTime(2026, 9, 30));
                CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other" };
                other.Commit();
                // The other company's notice never appears: the row counts of 3 and 4 below
                // exclude it.
                Notice(Hire(other, 2101, "Schulz", new DateTime(2026, 10, 31)), null, Dec1, null, "andere Firma");
                Notice(hoffmann, raise, Dec1, new DateTime(2026, 12, 31), "ab Dezember");
                // Ends on Hoffmann's journalized-until date, so it is hidden while the box is
                // ticked and reappears in the unticked period test.
                Notice(hoffmann, null, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), "abgerechnet");
                Notice(krueger, null, new DateTime(2026, 6, 1), null, "offen");
                // Wagner withdrew and was journalized until 30 Sep, so this October notice still
                // lies after the payroll done.
                Notice(wagner, raise, new DateTime(2026, 10, 1), new DateTime(2026, 10, 31), "nach Austritt");

                TVEENoticeOfSalaryForm form = Open(shell);
                TVEENoticeOfSalaryCBListFrame frame = form.VEENoticeOfSalaryCBListFrame1;
                // After journalizing (the default): the notices still running after the payroll done.
                Assert.True(frame.AfterJournalizedVCheckBox.Checked);
                // Rows follow the employees: Hoffmann's December notice, Krüger's open notice
                // since June and Wagner's October notice.
                Assert.Equal(new[] { "ab Dezember", "offen", "nach Austritt" }, Column(Grid(form), 7));
                // Column 1 shows "Surname, Firstname".
                Assert.Equal(new[] { "Hoffmann, Vorname1101", "Krüger, Vorname1102", "Wagner, Vorname1103" }, Column(Grid(form), 1));
                Assert.Equal(new[] { "Gehaltserhöhung", "", "Gehaltserhöhung" }, Column(Grid(form), 6));
                // Column 5 is the end date, formatted as a VDate string.
                Assert.Equal(new VDate(new DateTime(2026, 12, 31)).ToString(), Grid(form).GetCellValueAsString(5, 0));
                Assert.Equal("", Grid(form).GetCellValueAsString(3, 0));

                // An exact personnel number keeps only Krüger's notice.
                Reload(shell, form, f => f.PersNumberVNumberField.Text = "1102");
                Assert.Equal(new[] { "offen" }, Column(Grid(form), 7));
                // The lower-case "wag" still matches Wagner, so the surname comparison ignores
                // case.
                Reload(shell, form, f => f.SurnameVEdit.Text = "wag");
                Assert.Equal(new[] { "nach Austritt" }, Column(Grid(form), 7));
                // A withdrawal date of 1 Oct drops Wagner, who withdrew on 30 Sep, and keeps the
                // two employees without a withdrawal.
                Reload(shell, form, f => f.FixedDateOfWithDrawalVDateField.SetDate(new DateTime(2026, 10, 1)));
                Assert.Equal(new[] { "ab Dezember", "offen" }, Column(Grid(form), 7));

                // Unticked: the notices valid in the period typed (each end may stay open).
                Shell.Click(frame.AfterJournalizedVCheckBox);
                Assert.True(frame.FromVDateField.Enabled && frame.UntilVDateField.Enabled);
                // The period 15 to 20 Nov: "abgerechnet" (1 to 30 Nov) and "offen" (open since
                // June) overlap it; "ab Dezember" starts later and "nach Austritt" ended on 31
                // Oct.
                Reload(shell, form, f => { f.FromVDateField.SetDate(new DateTime(2026, 11, 15)); f.UntilVDateField.SetDate(new DateTime(2026, 11, 20)); });
                Assert.Equal(new[] { "abgerechnet", "offen" }, Column(Grid(form), 7));
                Reload(shell, form, f => { f.FromVDateField.Text = ""; f.UntilVDateField.Text = ""; });
                // With both ends open, all four notices of this company are listed.
                Assert.Equal(4, Grid(form).RowCount);

                // Ticked again: the period is cleared and locked.
                frame.FromVDateField.SetDate(Dec1);
                Shell.Click(frame.AfterJournalizedVCheckBox);
                Assert.False(frame.FromVDateField.Enabled || frame.UntilVDateField.Enabled);
                Assert.Equal("", frame.FromVDateField.Text);
            }
        }

        [Fact]
        public void NoticeTypeOfTheFilterIsPickedInTheSearch()
        {
            using (Shell shell = new Shell())
            {
                Designation raise = NoticeType(shell.Company, "Gehaltserhöhung");
                Designation bonus = NoticeType(shell.Company, "Sonderzahlung");
                Employee hoffmann = Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30));
                Notice(hoffmann, raise, Dec1, null, "Erhöhung");
                Notice(hoffmann, bonus, Dec1, null, "Bonus");
                TVEENoticeOfSalaryForm form = Open(shell);
                TVEENoticeOfSalaryCBListFrame frame = form.VEENoticeOfSalaryCBListFrame1;

                // The button lists all types; the user picks the second.
                Search(1, () => frame.NoticeOfSalaryVEditPanel.ButtonControl.PerformClick());
                Assert.Equal("Sonderzahlung", frame.NoticeOfSalaryVEditPanel.Text);
                // Choosing the type alone does not filter; the list changes only on ReloadAction.
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "Bonus" }, Column(Grid(form), 7));

                // A key typed and left: the one match is taken without a dialog.
                Shell.Type(frame.NoticeOfSalaryVEditPanel, "geh");
                Assert.Equal("Gehaltserhöhung", frame.NoticeOfSalaryVEditPanel.Text);
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "Erhöhung" }, Column(Grid(form), 7));

                // No match: the user is told and the type chosen before stays.
                Shell.Type(frame.NoticeOfSalaryVEditPanel, "xyz");
                Assert.Contains("Es wurde kein passender Eintrag gefunden.", shell.Messages);
                Assert.Equal("Gehaltserhöhung", frame.NoticeOfSalaryVEditPanel.Text);

                // An empty panel drops the type from the filter.
                frame.NoticeOfSalaryVEditPanel.Text = "";
                shell.Command("ReloadAction");
                // With no type, both of Hoffmann's notices come back.
                Assert.Equal(2, Grid(form).RowCount);
            }
        }

        [Fact]
        public void NewNoticeGetsItsEmployeeInTheGridAndIsSaved()
        {
            using (Shell shell = new Shell())
            {
                Designation bonus = NoticeType(shell.Company, "Sonderzahlung");
                Employee hoffmann = Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30));
                Employee krueger = Hire(shell.Company, 1102, "Krüger", new DateTime(2026, 10, 31));
                Notice(hoffmann, null, Dec1, null, "vorhanden");
                TVEENoticeOfSalaryForm form = Open(shell);
                VStateGrid grid = Grid(form);

                // NewAction appends an empty row after the existing notice, at index 1.
                Assert.True(shell.Command("NewAction"));
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("", grid.GetCellValueAsString(0, 1));
                // The search is asked for on the new row while the first one is still selected:
                // the employee's values go into the new row.
                grid.SelectRow(0);
                // Row 1 of the employee search is Krüger, as the asserts that follow show.
                Search(1, () => DoubleClick(grid, 0, 1));
                Assert.Equal("1102", grid.GetCellValueAsString(0, 1));
                Assert.Equal("Krüger, Vorname1102", grid.GetCellValueAsString(1, 1));
                // The start is the day after Krüger's journalized-until date (31 Oct gives 1 Nov),
                // and the end is the end of that month, 30 Nov.
                Assert.Equal(new VDate(new DateTime(2026, 11, 1)).ToString(), grid.GetCellValueAsVDate(4, 1).ToString());
                Assert.Equal(new VDate(new DateTime(2026, 11, 30)).ToString(), grid.GetCellValueAsVDate(5, 1).ToString());
                // The selected first row keeps its own employee.
                Assert.Equal("Hoffmann, Vorname1101", grid.GetCellValueAsString(1, 0));

                // A new start sets the end to the end of its month; short forms are understood.
                grid.SelectRow(1);
                // "15.12." has no year and is completed with the current year, so the expected
                // end, 31 Dec, is built from DateTime.Today.
                Edit(grid, 4, 1, "15.12.");
                Assert.Equal(new DateTime(DateTime.Today.Year, 12, 31), grid.GetCellValueAsVDate(5, 1).GetDate());
                // Retyped with the full 2026 date so that the stored values below do not depend on
                // the clock.
                Edit(grid, 4, 1, D(15, 12));
                // The type is entered by its key as text, not through the search.
                Edit(grid, 6, 1, "Sonderzahlung");
                Edit(grid, 7, 1, "Weihnachtsgeld");
                // Save becomes possible once the new row holds changes, and it is off again after
                // the save.
                Assert.True(form.GetActionState("SaveAction"));
                shell.Command("SaveAction");

                // Matches notices whose GetObjectid equals Krüger's ObjectID; Single fails unless
                // there is exactly one.
                EENoticeOfSalary saved = DataStore.Current.Select<EENoticeOfSalary>().Single(n => n.GetObjectid() == krueger.ObjectID);
                List<EENoticeOfSalary> active = EENoticeOfSalary.GetActiveEENoticeOfSalary(null, null);
                EENoticeOfSalary shown = active.Single(n => n.ObjectID == saved.ObjectID);
                Assert.Equal(bonus.ObjectID, shown.GetHistory().GetOidNoticeOfSalary());
                Assert.Equal("Weihnachtsgeld", shown.GetHistory().GetNotice());
                Assert.Equal(new DateTime(2026, 12, 15), shown.GetValidFrom().GetDate());
                // The end was derived from the 15 Dec start as the end of its month.
                Assert.Equal(new DateTime(2026, 12, 31), shown.GetHistory().GetValidUntil().GetDate());
                Assert.False(form.GetActionState("SaveAction"));
                // After the save, column 2 of the saved row shows today's date.
                Assert.Equal(new VDate(DateTime.Today).ToString(), grid.GetCellValueAsString(2, 1));

                // After a reload the saved employee's notice is selected again.
                shell.Command("ReloadAction");
                // The reload puts the selection back on position 1, the saved notice.
                Assert.Equal(1, form.mEENoticeOfSalaryCBListState.GetPos());
            }
        }

        [Fact]
        public void SavingChecksTheRowAndKeepsAnUnknownNoticeType()
        {
            using (Shell shell = new Shell())
            {
                Designation raise = NoticeType(shell.Company, "Gehaltserhöhung");
                Employee hoffmann = Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30));
                EENoticeOfSalary notice = Notice(hoffmann, raise, Dec1, new DateTime(2026, 12, 31), "alt");
                TVEENoticeOfSalaryForm form = Open(shell);
                VStateGrid grid = Grid(form);

                // A date that is none is reported and its cell selected again.
                Edit(grid, 4, 0, "3x.12");
                // The start cell is typed again with a valid date before anything else is tried.
                Assert.Contains("\"3x.12\" ist kein gültiges Datum.", shell.Messages);

                // A type that is not in the list leaves the notice's type as it was.
                Edit(grid, 4, 0, D(1, 12));
                Edit(grid, 6, 0, "Unbekannt");
                Edit(grid, 7, 0, "neu");
                shell.Command("SaveAction");
                // Single shows that the save changed the existing notice's history instead of
                // adding a version.
                EENoticeOfSalary stored = EENoticeOfSalary.GetActiveEffectiveEENoticeOfSalaryHistory(notice.ObjectID).Single();
                Assert.Equal(raise.ObjectID, stored.GetHistory().GetOidNoticeOfSalary());
                Assert.Equal("neu", stored.GetHistory().GetNotice());
                // The grid shows the stored type again instead of the unknown text.
                Assert.Equal("Gehaltserhöhung", grid.GetCellValueAsString(6, 0));

                // The end before the start is refused; the row is then corrected and saved.
                Edit(grid, 5, 0, D(30, 11));
                shell.Command("SaveAction");
                Assert.Contains("Das Datum gültig bis liegt vor dem Datum gültig ab.", shell.Messages);
                // The refused row is flagged through Exc on its selected state entry until it is
                // saved without error.
                Assert.True(form.mEENoticeOfSalaryCBListState.GetSelected().Exc);
                // 31 Jan 2027 lies after the start, so this save goes through and the new end is
                // stored.
                Edit(grid, 5, 0, D(31, 1, 2027));
                shell.Command("SaveAction");
                Assert.False(form.mEENoticeOfSalaryCBListState.GetSelected().Exc);
                Assert.Equal(new DateTime(2027, 1, 31), EENoticeOfSalary.GetActiveEffectiveEENoticeOfSalaryHistory(notice.ObjectID).Single().GetHistory().GetValidUntil().GetDate());

                // A new row without an employee is refused before anything is taken.
                shell.Command("NewAction");
                Edit(grid, 7, 1, "ohne Mitarbeiter");
                shell.Command("SaveAction");
                Assert.Contains("Bitte eine Personalnummer angeben.", shell.Messages);
                // Only the notice committed at setup is in the store.
                Assert.Single(DataStore.Current.Select<EENoticeOfSalary>());
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedNotice()
        {
            using (Shell shell = new Shell())
            {
                Employee hoffmann = Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30));
                Notice(hoffmann, null, Dec1, null, "erste");
                EENoticeOfSalary second = Notice(hoffmann, null, new DateTime(2027, 1, 1), null, "zweite");
                TVEENoticeOfSalaryForm form = Open(shell);
                // Position 0 is "erste", the notice starting on 1 Dec.
                form.mEENoticeOfSalaryCBListState.Select(0);
                shell.Answers.Enqueue(DialogResult.No);
                // The action runs, but the queued No declines the deletion, so both notices stay.
                Assert.True(shell.Command("DeleteAction"));
                Assert.Equal(2, DataStore.Current.Select<EENoticeOfSalary>().Count);
                // Run again without going through the shell and with no answer queued, the action
                // removes "erste" from the store and from the grid.
                form.VEENoticeOfSalaryCBListFrame1.DeleteAction.DoExecute();
                Assert.Equal(new[] { second.ObjectID }, DataStore.Current.Select<EENoticeOfSalary>().Select(n => n.ObjectID));
                Assert.Equal(new[] { "zweite" }, Column(Grid(form), 7));
            }
        }

        [Fact]
        public void HistoryShowsTheVersionsNowCompleteAndKnownAtADate()
        {
            using (Shell shell = new Shell())
            {
                Employee hoffmann = Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30));
                EENoticeOfSalary notice = Notice(hoffmann, null, Dec1, null, "heute");
                // Recorded before: a version since corrected, and a later start.
                EENoticeOfSalary stored = DataStore.Current.Get<EENoticeOfSalary>(notice.ObjectID);
                stored.Versions[0].EffectiveFrom = new VDate(new DateTime(2026, 11, 20));
                stored.Versions.Insert(0, new PVersion<EENoticeOfSalaryTP>
                {
                    History = new EENoticeOfSalaryTP { Notice = "korrigiert" }, ValidFrom = new VDate(Dec1),
                    EffectiveFrom = new VDate(new DateTime(2026, 11, 1)), EffectiveUntil = new VDate(new DateTime(2026, 11, 19)),
                });
                stored.Versions.Add(new PVersion<EENoticeOfSalaryTP>
                {
                    History = new EENoticeOfSalaryTP { Notice = "Januar" }, ValidFrom = new VDate(new DateTime(2027, 1, 1)), EffectiveFrom = new VDate(new DateTime(2026, 11, 20)),
                });
                DataStore.Current.Commit(stored);

                TVEENoticeOfSalaryForm form = Open(shell);
                VStateGrid history = form.VEENoticeOfSalaryListFrame1.Grid;
                Assert.True(form.HistoryButton.Enabled);
                form.HistoryButton.PerformClick();
                Application.DoEvents();
                // The history button switches the controller to the history list's state.
                Assert.Same(form.mEENoticeOfSalaryListState, form.mController.GetState());
                // By default only the versions effective now are listed, so the superseded
                // "korrigiert" is left out.
                Assert.Equal(new[] { "heute", "Januar" }, Column(history, 7));
                Assert.Equal("1101", form.VEENoticeOfSalaryListFrame1.PTopPanel1.GetKey());
                // The history is read-only: neither New nor Delete is enabled.
                Assert.False(form.VEENoticeOfSalaryListFrame1.NewAction.Enabled || form.VEENoticeOfSalaryListFrame1.DeleteAction.Enabled);

                // The effective view lists every version, and column 3 of the first row shows its
                // effective end, 19 Nov.
                form.VEENoticeOfSalaryListFrame1.EffectiveAction.DoExecute();
                Assert.Equal(new[] { "korrigiert", "heute", "Januar" }, Column(history, 7));
                Assert.Equal(new VDate(new DateTime(2026, 11, 19)).ToString(), history.GetCellValueAsString(3, 0));

                TVDateField date = form.VEENoticeOfSalaryListFrame1.PTopPanel1.Controls.OfType<TVDateField>().Single();
                // On 10 Nov only "korrigiert" was effective (1 to 19 Nov), since the other two are
                // effective from 20 Nov. Leaving the field applies the date.
                date.SetDate(new DateTime(2026, 11, 10));
                Shell.Leave(date);
                Assert.Equal(new[] { "korrigiert" }, Column(history, 7));

                // Back returns the controller to the main list's state.
                Assert.True(shell.Command("BackAction"));
                Assert.Same(form.mEENoticeOfSalaryCBListState, form.mController.GetState());
            }
        }

        [Fact]
        public void EntryWorkflowFromAnotherModuleEntersTheEmployeesNotices()
        {
            using (Shell shell = new Shell())
            {
                NoticeType(shell.Company, "Gehaltserhöhung");
                Employee hoffmann = Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30));
                // Krüger's notice gives the grid a row ahead of the entry row, which is appended
                // last.
                Notice(Hire(shell.Company, 1102, "Krüger", new DateTime(2026, 11, 30)), null, Dec1, null, "anderer");
                TVObjectDetails entry = OtherModule("VObjectDetails1");
                TVEENoticeOfSalaryForm form = (TVEENoticeOfSalaryForm)shell.Main.MdiChildren.Last();
                VStateGrid grid = Grid(form);
                // An entry workflow for Hoffmann starting on 1 Jan 2027.
                entry.SendMsg(ObjectDetailsMsg.ODMSG_USER, new PWorkflow { Entry = true, OidEmployee = hoffmann.ObjectID, ValidFrom = new DateTime(2027, 1, 1) });
                Application.DoEvents();

                Assert.True(form.mController.IsFromEntry);
                Assert.Equal(grid.RowCount - 1, form.mEENoticeOfSalaryCBListState.GetPos());
                Assert.Equal("1101", grid.GetCellValueAsString(0, grid.RowCount - 1));
                // In an entry workflow the start comes from the workflow's ValidFrom, not from the
                // journalized-until date.
                Assert.Equal(new DateTime(2027, 1, 1), grid.GetCellValueAsVDate(4, grid.RowCount - 1).GetDate());
                // The employee is fixed for the workflow: its cell cannot be edited, and New and
                // Back are disabled.
                Assert.False(grid.CanEditCell(0, grid.RowCount - 1));
                Assert.False(form.GetActionState("NewAction"));
                Assert.False(form.GetActionState("BackAction"));

                // Saved, a further notice of the same employee is entered, then the step ends.
                Edit(grid, 6, grid.RowCount - 1, "Gehaltserhöhung");
                shell.Command("SaveAction");
                // The further-notice question is shown, and another row for the same employee
                // follows.
                Assert.Equal(FurtherNotice, shell.Messages.Last());
                Assert.Equal("1101", grid.GetCellValueAsString(0, grid.RowCount - 1));
                Edit(grid, 7, grid.RowCount - 1, "zweite");
                // Answering No to that question ends the workflow.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("SaveAction");
                Assert.True(form.mController.IsWorkflowEnd);
                List<EENoticeOfSalary> hoffmanns = DataStore.Current.Select<EENoticeOfSalary>(n => n.GetObjectid() == hoffmann.ObjectID);
                Assert.Equal(2, hoffmanns.Count);
                // Both saved notices start on the workflow date, each with a single version.
                Assert.All(hoffmanns, n => Assert.Equal(new DateTime(2027, 1, 1), n.Versions.Single().ValidFrom.GetDate()));

                // In a workflow that is no entry the further notice starts after the journalized period.
                entry.SendMsg(ObjectDetailsMsg.ODMSG_USER, new PWorkflow { OidEmployee = hoffmann.ObjectID, ValidFrom = new DateTime(2027, 2, 1) });
                Assert.Equal(new DateTime(2027, 2, 1), grid.GetCellValueAsVDate(4, grid.RowCount - 1).GetDate());
                Edit(grid, 7, grid.RowCount - 1, "Februar");
                shell.Command("SaveAction");
                // Outside an entry, the further row starts on 1 Dec 2026, the day after Hoffmann's
                // journalized-until date of 30 Nov, instead of on the workflow's 1 Feb 2027.
                Assert.Equal(new DateTime(2026, 12, 1), grid.GetCellValueAsVDate(4, grid.RowCount - 1).GetDate());
                Assert.Equal("1101", grid.GetCellValueAsString(0, grid.RowCount - 1));
                // The further row, the last one, is selected.
                Assert.Equal(grid.RowCount - 1, form.mEENoticeOfSalaryCBListState.GetPos());
            }
        }

        [Fact]
        public void EmployeeCopyTakesTheRunningNoticesOfTheEmployeeCopied()
        {
            using (Shell shell = new Shell())
            {
                Employee hoffmann = Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30));
                Employee copy = Hire(shell.Company, 1201, "Hoffmann", new DateTime(2026, 12, 31));
                // Ends on 31 Dec 2026, before the copy's 1 Jan 2027, so it is not taken over.
                Notice(hoffmann, null, new DateTime(2026, 6, 1), new DateTime(2026, 12, 31), "beendet");
                // Still running on 1 Jan 2027, so it is taken over with its start moved to that
                // date.
                Notice(hoffmann, null, new DateTime(2026, 10, 1), null, "laufend");
                // Starts after the copy date and keeps its own start of 1 Mar 2027.
                Notice(hoffmann, null, new DateTime(2027, 3, 1), null, "später");
                TVObjectDetails entry = OtherModule("VObjectDetails1");
                TVEENoticeOfSalaryForm form = (TVEENoticeOfSalaryForm)shell.Main.MdiChildren.Last();
                entry.SendMsg(ObjectDetailsMsg.ODMSG_USER, new PWorkflow
                {
                    IsEmployeeCopy = true, OidEmployee = copy.ObjectID, OidEmployeeCopied = hoffmann.ObjectID, ValidFrom = new DateTime(2027, 1, 1),
                });
                Application.DoEvents();

                VStateGrid grid = Grid(form);
                Assert.Equal(new[] { "laufend", "später" }, Column(grid, 7));
                // Both taken-over rows carry the copy's personnel number.
                Assert.Equal(new[] { "1201", "1201" }, Column(grid, 0));
                Assert.Equal(new DateTime(2027, 1, 1), grid.GetCellValueAsVDate(4, 0).GetDate());
                Assert.Equal(new DateTime(2027, 3, 1), grid.GetCellValueAsVDate(4, 1).GetDate());
                Edit(grid, 7, 1, "später, kopiert");
                // A No is queued for the dialog that follows the save.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("SaveAction");
                // Exactly one notice, the edited one with a single version, is stored for the copy
                // after this save.
                EENoticeOfSalary saved = DataStore.Current.Select<EENoticeOfSalary>().Single(n => n.GetObjectid() == copy.ObjectID);
                Assert.Equal("später, kopiert", saved.Versions.Single().History.GetNotice());
                // The copied employee's three notices stay as they were.
                Assert.Equal(3, DataStore.Current.Select<EENoticeOfSalary>().Count(n => n.GetObjectid() == hoffmann.ObjectID));
            }
        }

        [Fact]
        public void PersonnelNumberSentByAnotherModuleShowsThatEmployeesNotices()
        {
            using (Shell shell = new Shell())
            {
                Notice(Hire(shell.Company, 1101, "Hoffmann", new DateTime(2026, 11, 30)), null, Dec1, null, "Hoffmann");
                Notice(Hire(shell.Company, 1102, "Krüger", new DateTime(2026, 11, 30)), null, Dec1, null, "Krüger");
                TVObjectDetails sender = OtherModule("VObjectDetails2");
                TVEENoticeOfSalaryForm form = (TVEENoticeOfSalaryForm)shell.Main.MdiChildren.Last();
                Assert.Equal(2, Grid(form).RowCount);
                // An integer sent as the message is put into the personnel number filter, and the
                // list is reloaded to that employee's notices without starting an entry workflow.
                sender.SendMsg(ObjectDetailsMsg.ODMSG_USER, 1102);
                Application.DoEvents();
                Assert.Equal("1102", form.VEENoticeOfSalaryCBListFrame1.PersNumberVNumberField.Text);
                Assert.Equal(new[] { "Krüger" }, Column(Grid(form), 7));
                Assert.False(form.mController.IsFromEntry);
            }
        }
    }
}
