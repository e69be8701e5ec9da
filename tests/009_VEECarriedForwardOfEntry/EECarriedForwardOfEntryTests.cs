/*
 * Exercises the document that records an employee's tax figures carried forward from a previous
 * employer, opened as form "009" inside a fresh Shell that each test disposes at its end. Hire and
 * Figures commit the employees and figure records that the form later reads. Open, Controller and
 * Detail reach the form, its controller and its detail state. Commands run by name through
 * shell.Command. Message boxes take their answers from shell.Answers and are recorded in
 * shell.Messages, so a test can see which questions were asked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEECRWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;
using VEECarriedForwardOfEntry;
using Xunit;

namespace Tests.P009
{
    public class EECarriedForwardOfEntryTests
    {
        /// <summary>
        /// The question asked before saving figures of an employee who has a predecessor; tests
        /// look for it in shell.Messages to tell whether the successor path ran.
        /// </summary>
        private const string SuccessorQuestion = "Wollen Sie automatisch ermittelte Vorträge überschreiben?";

        /// <summary>
        /// Commits an employee of the given company. A null withdrawal becomes an empty date, and
        /// an empty predecessor means none; a non-empty one makes the employee a successor.
        /// JournalizedUntil is fixed at 31 May 2026, which is the date the detail description shows
        /// in the second test.
        /// </summary>
        private static Employee Hire(CompanyShort company, int pnr, string surname, DateTime entry, DateTime? withdrawal = null, string predecessor = "")
        {
            Employee employee = new Employee();
            employee.SetRoot(new EmployeeShort
            {
                OidPCompany = company.ObjectID, PersonnelNumber = pnr, Surname = surname, Firstname = "Vorname" + pnr,
                DateOfEntry = new VDate(entry), DateOfWithDrawal = withdrawal == null ? new VDate(VDate.EMPTYDATE) : new VDate(withdrawal.Value),
                JournalizedUntil = new VDate(new DateTime(2026, 5, 31)), OidPredecessor = predecessor,
            });
            employee.SetValidFrom(new VDate(entry));
            employee.Commit();
            return employee;
        }

        /// <summary>
        /// Commits a figure record with only employee, year and gross pay set; the serial number is
        /// left for the commit to assign, so the first record of an employee and year gets 1.
        /// </summary>
        private static EECarriedForwardOfEntry Figures(Employee employee, int year, decimal grossPay)
        {
            EECarriedForwardOfEntry figures = new EECarriedForwardOfEntry();
            figures.SetEmployeeShort(employee.GetRoot());
            figures.SetYearOfCertificateOfWageTaxDeducation(year);
            figures.SetGrossPay(new VFixed(grossPay));
            figures.Commit();
            return figures;
        }

        private static TVEECarriedForwardOfEntryForm Open(Shell shell)
        {
            // Opens the document by its code "009" in the shell's main window.
            return shell.Open<TVEECarriedForwardOfEntryForm>("009");
        }

        private static EECarriedForwardOfEntryController Controller(TVEECarriedForwardOfEntryForm form)
        {
            return (EECarriedForwardOfEntryController)form.GetDocumentController();
        }

        private static EECarriedForwardOfEntryDetailState Detail(TVEECarriedForwardOfEntryForm form)
        {
            // Fails the test unless the controller is in its detail state, and returns that state
            // so a test can ask IsNew.
            return Assert.IsType<EECarriedForwardOfEntryDetailState>(Controller(form).GetState());
        }

        /// <summary>
        /// Clears all four filter fields before filter sets one, so a filter from an earlier call
        /// cannot narrow the next reload; ReloadAction then reruns the query.
        /// </summary>
        private static void Reload(Shell shell, TVEECarriedForwardOfEntryListFrame list, Action<TVEECarriedForwardOfEntryListFrame> filter)
        {
            list.PersNumberVNumberField.Text = "";
            list.SurnameVEdit.Text = "";
            list.YearOfCertificateOfWageTaxDeducationVNumberField.Text = "";
            list.FixedDateOfWithDrawalVDateField.Text = "";
            filter(list);
            shell.Command("ReloadAction");
        }

        private static string[] Column(TVEECarriedForwardOfEntryListFrame list, int col)
        {
            // Reads one grid column top to bottom as strings; an empty grid gives an empty array.
            return Enumerable.Range(0, list.Grid.RowCount).Select(r => list.Grid.GetCellValueAsString(col, r)).ToArray();
        }

        [Fact]
        public void ListShowsTheCompanysFiguresByTheFilterFields()
        {
            using (Shell shell = new Shell())
            {
                // Personnel number 1001 gets figures for 2025 and 2026, and 1002 gets 2026.
                // Personnel number 2001 belongs to a second company, so its figures must stay out
                // of the first list.
                Employee bauer = Hire(shell.Company, 1001, "Bauer", new DateTime(2026, 3, 1));
                Employee schmidt = Hire(shell.Company, 1002, "Schmidt", new DateTime(2026, 1, 15), new DateTime(2026, 6, 30));
                CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other" };
                other.Commit();
                Figures(Hire(other, 2001, "Weber", new DateTime(2020, 1, 1)), 2026, 9);
                Figures(schmidt, 2026, 3);
                Figures(bauer, 2026, 2);
                EECarriedForwardOfEntry first = Figures(bauer, 2025, 1);
                // Only this record gets an employment-from date, so that column 4 of the first row
                // can be checked.
                first.SetEmploymentFrom(new VDate(new DateTime(2025, 2, 1)));
                first.Commit();

                TVEECarriedForwardOfEntryForm form = Open(shell);
                TVEECarriedForwardOfEntryListFrame list = form.VEECarriedForwardOfEntryListFrame1;
                // Rows come ordered by personnel number and then year: 1001/2025, 1001/2026,
                // 1002/2026. Column 1 is "surname, first name", column 3 the serial number, column
                // 4 the employment-from date, and column 7 the withdrawal date of 1002.
                Assert.Equal(new[] { "1001", "1001", "1002" }, Column(list, 0));
                Assert.Equal(new[] { "2025", "2026", "2026" }, Column(list, 2));
                Assert.Equal("Bauer, Vorname1001", list.Grid.GetCellValueAsString(1, 0));
                Assert.Equal("1", list.Grid.GetCellValueAsString(3, 0));
                Assert.Equal(new VDate(new DateTime(2025, 2, 1)).ToString(), list.Grid.GetCellValueAsString(4, 0));
                Assert.Equal(new VDate(new DateTime(2026, 6, 30)).ToString(), list.Grid.GetCellValueAsString(7, 2));

                // The lower-case "schm" still matches Schmidt, so the surname filter ignores case.
                Reload(shell, list, f => f.SurnameVEdit.Text = "schm");
                Assert.Equal(new[] { "1002" }, Column(list, 0));
                Reload(shell, list, f => f.YearOfCertificateOfWageTaxDeducationVNumberField.SetInt(2026));
                Assert.Equal(new[] { "1001", "1002" }, Column(list, 0));
                Reload(shell, list, f => f.PersNumberVNumberField.SetInt(1002));
                Assert.Equal(new[] { "1002" }, Column(list, 0));
                // With 1 July 2026 as the date, 1002 (withdrawn 30 June 2026) drops out and 1001
                // (no withdrawal) stays.
                Reload(shell, list, f => f.FixedDateOfWithDrawalVDateField.SetDate(new DateTime(2026, 7, 1)));
                Assert.Equal(new[] { "1001", "1001" }, Column(list, 0));

                // Another company in the document's box: its figures.
                form.FirmaComboBox.SelectedIndex = form.FirmaComboBox.Items.IndexOf(other.ToString());
                // Pumps messages so that the company box's change handler runs and reloads the
                // list for the other company.
                Application.DoEvents();
                Assert.Equal(new[] { "2001" }, Column(list, 0));
            }
        }

        [Fact]
        public void DetailShowsTheEmployeeAndSavesTheEditsAndStepsThroughTheList()
        {
            using (Shell shell = new Shell())
            {
                Employee bauer = Hire(shell.Company, 1001, "Bauer", new DateTime(2026, 3, 1));
                Figures(bauer, 2025, 100);
                Figures(bauer, 2026, 200);
                TVEECarriedForwardOfEntryForm form = Open(shell);
                TVEECarriedForwardOfEntryDetailFrame detail = form.VEECarriedForwardOfEntryDetailFrame1;
                // Opens the first list row, 1001/2025 with gross pay 100.
                Assert.True(shell.Command("DetailAction"));
                Assert.Equal("1001", detail.KeyVEditPanel.Text);
                // The description joins "surname, first name" with the journalized-until date that
                // Hire set.
                Assert.Equal("Bauer, Vorname1001 - abgerechnet bis " + new VDate(new DateTime(2026, 5, 31)), detail.DescriptionVEdit.Text);
                Assert.Equal(100m, detail.GrossPayVNumberField.GetDecimal());
                Assert.True(detail.GrossPayVNumberField.Enabled);
                // Save stays disabled until a field is edited.
                Assert.False(form.GetActionState("SaveAction"));

                detail.IncomeTaxVNumberField.SetFixed(new VFixed(12.5m));
                // Index 2 of the church tax box is stored as ChurchTaxEnum.Rk.
                Shell.Choose(detail.ChurchTaxComboBox, 2);
                // The bracket is typed as text; it is stored as 3 and shown at combo index 2, so
                // the combo index is the bracket minus one.
                detail.TaxBracketVNumberField.Text = "3";
                detail.EmploymentUntilVDateField.SetDate(new DateTime(2025, 12, 31));
                detail.LetterSVCheckBox.Checked = true;
                detail.AddressPreviousERVMemo.Text = "Alte Firma GmbH";
                Assert.True(form.GetActionState("SaveAction"));
                Assert.True(shell.Command("SaveAction"));
                Assert.DoesNotContain(SuccessorQuestion, shell.Messages);

                // Returns exactly the one 2025 record here; gross pay keeps its value because it
                // was not edited.
                EECarriedForwardOfEntry stored = EECarriedForwardOfEntry.GetEECarriedForwardOfEntries(shell.Company.ObjectID, 0, "", 2025, null, null).Single();
                Assert.Equal(12.5m, stored.GetIncomeTax().GetDecimal());
                Assert.Equal(100m, stored.GetGrossPay().GetDecimal());
                Assert.Equal(ChurchTaxEnum.Rk, stored.GetTypeChurchTaxEmployee());
                Assert.Equal(3, stored.GetTaxBracket());
                Assert.Equal(new DateTime(2025, 12, 31), stored.GetEmploymentUntil().GetDate());
                Assert.True(stored.GetLetterS());
                Assert.Equal("Alte Firma GmbH", stored.GetAddressPreviousER());

                // The edited record is the first row, so Previous is disabled. Next moves to the
                // 2026 row, which is the last one, and First returns to the saved values.
                Assert.False(form.GetActionState("PreviousAction"));
                Assert.True(shell.Command("NextAction"));
                Assert.Equal(200m, detail.GrossPayVNumberField.GetDecimal());
                Assert.False(form.GetActionState("NextAction"));
                Assert.True(shell.Command("FirstAction"));
                Assert.Equal(12.5m, detail.IncomeTaxVNumberField.GetDecimal());
                Assert.Equal(2, detail.TaxBracketComboBox.SelectedIndex);
            }
        }

        [Fact]
        public void ASuccessorsFiguresAreSavedOnlyWhenTheUserOverwritesTheAutomaticOnes()
        {
            using (Shell shell = new Shell())
            {
                // A non-empty predecessor makes 1003 a successor, so saving its figures asks the
                // successor question.
                Employee weber = Hire(shell.Company, 1003, "Weber", new DateTime(2026, 4, 1), null, "PREDECESSOR");
                Figures(weber, 2026, 100);
                TVEECarriedForwardOfEntryForm form = Open(shell);
                TVEECarriedForwardOfEntryDetailFrame detail = form.VEECarriedForwardOfEntryDetailFrame1;
                shell.Command("DetailAction");
                detail.GrossPayVNumberField.SetFixed(new VFixed(150m));
                // Answering No to the question leaves the stored gross pay at 100, and Save stays
                // enabled because the edit is still pending.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("SaveAction");
                Assert.Contains(SuccessorQuestion, shell.Messages);
                Assert.Equal(100m, DataStore.Current.Select<EECarriedForwardOfEntry>().Single().GetGrossPay().GetDecimal());
                Assert.True(form.GetActionState("SaveAction"));

                // With no answer queued, this second save stores 150.
                shell.Command("SaveAction");
                Assert.Equal(150m, DataStore.Current.Select<EECarriedForwardOfEntry>().Single().GetGrossPay().GetDecimal());
            }
        }

        [Fact]
        public void NewOutsideTheEntryIsReadOnlyAndDeleteRemovesTheSelectedFigures()
        {
            using (Shell shell = new Shell())
            {
                Employee bauer = Hire(shell.Company, 1001, "Bauer", new DateTime(2026, 3, 1));
                Figures(bauer, 2025, 100);
                EECarriedForwardOfEntry second = Figures(Hire(shell.Company, 1002, "Schmidt", new DateTime(2026, 1, 1)), 2026, 200);
                TVEECarriedForwardOfEntryForm form = Open(shell);
                TVEECarriedForwardOfEntryListFrame list = form.VEECarriedForwardOfEntryListFrame1;
                TVEECarriedForwardOfEntryDetailFrame detail = form.VEECarriedForwardOfEntryDetailFrame1;

                // New outside the entry workflow pre-fills the current employee 1001 but disables
                // gross pay and the percentage split.
                Assert.True(shell.Command("NewAction"));
                Assert.True(Detail(form).IsNew());
                Assert.Equal("1001", detail.KeyVEditPanel.Text);
                Assert.False(detail.GrossPayVNumberField.Enabled);
                Assert.False(detail.PercentageSplitVNumberField.Enabled);
                // Going back stores nothing, so the list still has two rows.
                Assert.True(shell.Command("BackAction"));
                Assert.Equal(2, list.Grid.RowCount);

                // Selects the second row (1002/2026) through the list state; Delete removes it
                // from both the grid and the data store.
                form.mEECarriedForwardOfEntryListState.Select(1);
                Assert.True(shell.Command("DeleteAction"));
                Assert.Equal(new[] { "1001" }, Column(list, 0));
                Assert.Null(DataStore.Current.Get<EECarriedForwardOfEntry>(second.ObjectID));
            }
        }

        [Fact]
        public void EntryWorkflowFromAnotherModuleEntersTheNewEmployeesFigures()
        {
            using (Shell shell = new Shell())
            {
                Employee bauer = Hire(shell.Company, 1001, "Bauer", new DateTime(2026, 3, 1));
                // The hiring module's document (another module) starts the step and is closed by it.
                TVDocument hiring = new TVDocument { MdiParent = shell.Main };
                hiring.Show();
                // Opening by package name adds the form as the last MDI child of the main window.
                TVObjectDetails details = new TVObjectDetails { PackageName = "VEECarriedForwardOfEntry.bpl" };
                Assert.True(details.ShowObjectDetails());
                TVEECarriedForwardOfEntryForm form = (TVEECarriedForwardOfEntryForm)shell.Main.MdiChildren.Last();
                // An entry workflow for employee 1001 puts the form into new-figures mode and
                // closes the hiring document once messages are pumped.
                details.SendMsg(ObjectDetailsMsg.ODMSG_USER, new PWorkflow
                {
                    Entry = true, OidEmployee = bauer.ObjectID, ValidFrom = new DateTime(2026, 3, 1), PreviousController = new VDocumentController(hiring),
                });
                Application.DoEvents();
                Assert.True(hiring.IsDisposed);

                TVEECarriedForwardOfEntryDetailFrame detail = form.VEECarriedForwardOfEntryDetailFrame1;
                Assert.True(Detail(form).IsNew());
                Assert.Equal("1001", detail.KeyVEditPanel.Text);
                Assert.True(detail.GrossPayVNumberField.Enabled);
                // In entry mode gross pay is editable, while Back and New are disabled.
                Assert.False(form.GetActionState("BackAction"));
                Assert.False(form.GetActionState("NewAction"));

                // Refused first (the employment lies outside the year), then corrected and stored.
                detail.YearOfCertificateOfWageTaxDeducationVNumberField.SetInt(2026);
                detail.EmploymentFromVDateField.SetDate(new DateTime(2025, 1, 1));
                detail.GrossPayVNumberField.SetFixed(new VFixed(5000m));
                shell.Command("SaveAction");
                Assert.Contains("Das Dienstverhältnis muss im Jahr der Lohnsteuerbescheinigung liegen.", shell.Messages);
                Assert.Empty(DataStore.Current.Select<EECarriedForwardOfEntry>());
                // Moving the start into 2026 lets the save store the record with serial number 1;
                // Back stays disabled after the save.
                detail.EmploymentFromVDateField.SetDate(new DateTime(2026, 1, 1));
                shell.Command("SaveAction");
                Assert.False(form.GetActionState("BackAction"));
                Assert.Equal(1, detail.SerialNumberVNumberField.GetInt());

                // A second certificate of the same year gets the next serial number.
                Assert.True(shell.Command("NewAction"));
                detail.YearOfCertificateOfWageTaxDeducationVNumberField.SetInt(2026);
                shell.Command("SaveAction");
                Assert.Equal(new[] { 1, 2 }, DataStore.Current.Select<EECarriedForwardOfEntry>().Select(c => c.GetSerialNumber()).OrderBy(n => n));
                Assert.All(DataStore.Current.Select<EECarriedForwardOfEntry>(), c => Assert.Equal(bauer.ObjectID, c.OidEmployee));
                Assert.Equal(5000m, DataStore.Current.Select<EECarriedForwardOfEntry>().Single(c => c.GetSerialNumber() == 1).GetGrossPay().GetDecimal());

                // Closing the form disposes it once the close message is processed.
                form.Close();
                Application.DoEvents();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void NewAfterTransferEntersTheChosenSuccessorsFiguresAndReturnsToTheList()
        {
            using (Shell shell = new Shell())
            {
                Hire(shell.Company, 1001, "Bauer", new DateTime(2026, 3, 1));
                Employee weber = Hire(shell.Company, 1003, "Weber", new DateTime(2026, 4, 1), null, "PREDECESSOR");
                TVEECarriedForwardOfEntryForm form = Open(shell);
                TVEECarriedForwardOfEntryDetailFrame detail = form.VEECarriedForwardOfEntryDetailFrame1;
                Assert.True(form.NewAfterDislocationAction.Enabled);
                // The static responder answers the search form by selecting row 1 (employee 1003)
                // with OK. It is reset in finally so that later tests get no automatic answer.
                TVSearchForm.Responder = f => { f.SelectRow(1); return DialogResult.OK; };
                try
                {
                    Assert.True(form.NewAfterDislocationAction.DoExecute());
                }
                finally
                {
                    TVSearchForm.Responder = null;
                }
                Application.DoEvents();
                Assert.Equal("1003", detail.KeyVEditPanel.Text);
                Assert.True(detail.GrossPayVNumberField.Enabled);
                // After the action it is disabled, and Back stays disabled until a save.
                Assert.False(form.NewAfterDislocationAction.Enabled);
                Assert.False(form.GetActionState("BackAction"));

                detail.YearOfCertificateOfWageTaxDeducationVNumberField.SetInt(2026);
                detail.IncomeTaxVNumberField.SetFixed(new VFixed(300m));
                shell.Command("SaveAction");
                // The successor question is asked and the record is stored for 1003. After the
                // save the controller is no longer in entry mode, Back works, and the list shows
                // 1003.
                Assert.Contains(SuccessorQuestion, shell.Messages);
                EECarriedForwardOfEntry stored = DataStore.Current.Select<EECarriedForwardOfEntry>().Single();
                Assert.Equal(weber.ObjectID, stored.OidEmployee);
                Assert.Equal(300m, stored.GetIncomeTax().GetDecimal());
                Assert.False(Controller(form).IsFromEntry);
                Assert.True(shell.Command("BackAction"));
                Assert.Equal(new[] { "1003" }, Column(form.VEECarriedForwardOfEntryListFrame1, 0));
            }
        }

        [Fact]
        public void TaxBracketDecidesOnTheSplitAndTheYearOnTheLettersBAndV()
        {
            using (Shell shell = new Shell())
            {
                // In 2009 both letter boxes B and V are shown, and the split is disabled while no
                // bracket is set.
                Figures(Hire(shell.Company, 1001, "Bauer", new DateTime(2026, 3, 1)), 2009, 100);
                TVEECarriedForwardOfEntryForm form = Open(shell);
                TVEECarriedForwardOfEntryDetailFrame detail = form.VEECarriedForwardOfEntryDetailFrame1;
                shell.Command("DetailAction");
                Assert.True(detail.LetterBVCheckBox.Visible);
                Assert.True(detail.LetterVVCheckBox.Visible);
                Assert.False(detail.PercentageSplitVNumberField.Enabled);

                // Combo index 3 sets bracket 4, which enables the split.
                Shell.Choose(detail.TaxBracketComboBox, 3);
                Assert.Equal(4, detail.TaxBracketVNumberField.GetInt());
                Assert.True(detail.PercentageSplitVNumberField.Enabled);
                detail.PercentageSplitVNumberField.SetFixed(new VFixed(0.95m));
                // Typing bracket 1 moves the combo to index 0, disables the split and resets the
                // 0.95 to 0.
                detail.TaxBracketVNumberField.Text = "1";
                Assert.Equal(0, detail.TaxBracketComboBox.SelectedIndex);
                Assert.False(detail.PercentageSplitVNumberField.Enabled);
                Assert.Equal(0m, detail.PercentageSplitVNumberField.GetDecimal());

                // For 2022, B is hidden and the V box reads "E"; 2023 hides it; 2010 shows B again
                // and the V box reads "V".
                detail.YearOfCertificateOfWageTaxDeducationVNumberField.SetInt(2022);
                Assert.False(detail.LetterBVCheckBox.Visible);
                Assert.True(detail.LetterVVCheckBox.Visible);
                Assert.Equal("E", detail.LetterVVCheckBox.Text);
                detail.YearOfCertificateOfWageTaxDeducationVNumberField.SetInt(2023);
                Assert.False(detail.LetterVVCheckBox.Visible);
                detail.YearOfCertificateOfWageTaxDeducationVNumberField.SetInt(2010);
                Assert.True(detail.LetterBVCheckBox.Visible);
                Assert.Equal("V", detail.LetterVVCheckBox.Text);
            }
        }

        [Fact]
        public void CommitRefusesFiguresWithoutEmployeeOrYearABadBracketAndATakenSerialNumber()
        {
            using (Shell shell = new Shell())
            {
                Employee bauer = Hire(shell.Company, 1001, "Bauer", new DateTime(2026, 3, 1));
                // Commit refuses a record in turn for: no employee (message shown, GetExc set),
                // year 0, bracket 7, and employment-until before employment-from. Once all four
                // are corrected it succeeds, clears GetExc and assigns serial number 1.
                EECarriedForwardOfEntry figures = new EECarriedForwardOfEntry();
                figures.SetYearOfCertificateOfWageTaxDeducation(2026);
                Assert.Equal("Es ist kein Mitarbeiter angegeben.", Assert.Throws<VException>(() => figures.Commit()).Message);
                Assert.True(figures.GetExc());
                figures.SetEmployeeShort(bauer.GetRoot());
                figures.SetYearOfCertificateOfWageTaxDeducation(0);
                Assert.Throws<VException>(() => figures.Commit());
                figures.SetYearOfCertificateOfWageTaxDeducation(2026);
                figures.SetTaxBracket(7);
                Assert.Throws<VException>(() => figures.Commit());
                figures.SetTaxBracket(1);
                figures.SetEmploymentFrom(new VDate(new DateTime(2026, 5, 1)));
                figures.SetEmploymentUntil(new VDate(new DateTime(2026, 4, 30)));
                Assert.Throws<VException>(() => figures.Commit());
                figures.SetEmploymentUntil(new VDate(VDate.EMPTYDATE));
                figures.Commit();
                Assert.False(figures.GetExc());
                Assert.Equal(1, figures.GetSerialNumber());

                // A copy with its ObjectID cleared keeps serial number 1, which is already taken
                // for this employee and year, so its commit is refused. Serial number 0 lets the
                // commit assign the next one, 2.
                EECarriedForwardOfEntry again = new EECarriedForwardOfEntry();
                again.Assign(figures);
                again.ObjectID = null;
                Assert.Throws<VException>(() => again.Commit());
                again.SetSerialNumber(0);
                again.Commit();
                Assert.Equal(2, again.GetSerialNumber());
                // IsEESuccessor is false for an employee without a predecessor and throws for an
                // unknown oid.
                Assert.False(Employee.IsEESuccessor(bauer.ObjectID));
                Assert.Throws<VException>(() => Employee.IsEESuccessor("NO-SUCH-EMPLOYEE"));
            }
        }

        [Fact]
        public void PrintWritesTheListedFigures()
        {
            using (Shell shell = new Shell())
            {
                Figures(Hire(shell.Company, 1001, "Bauer", new DateTime(2026, 3, 1)), 2026, 4321);
                Open(shell);
                Assert.True(shell.Command("PrintAction"));
                // Single asserts that the print wrote exactly one EECarriedForwardOfEntry_*.txt
                // file in the output folder.
                string printed = File.ReadAllText(Directory.GetFiles(DataStore.GetOutputFolder(), "EECarriedForwardOfEntry_*.txt").Single());
                Assert.Contains("Company = " + shell.Company, printed);
                // Each listed row is written tab-separated as personnel number, name, year and
                // serial number, with the gross pay in VFixed's text form.
                Assert.Contains("1001\tBauer, Vorname1001\t2026\t1", printed);
                Assert.Contains(new VFixed(4321m).ToString(), printed);
            }
        }
    }
}
