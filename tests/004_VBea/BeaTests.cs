/*
 * Tests the form for work certificates (BeaAccount records) with xUnit facts, each inside a
 * disposable Shell that supplies company, user, commands, queued answers and a message log. Hire,
 * Certificate and Clerk store employees, certificates and clerks directly, and Open sets the list
 * period to 2026 and reloads. Modal dialogs are answered by WithDialog, which polls for the
 * certificate dialog while the button click that opens it is running. Reflection helpers raise
 * protected WinForms handlers and read non-public fields, since the form only reacts to real input
 * there. Facts check the list, the set-up tab, the detail frame and the Bea service calls against
 * DataStore.Current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using PReportsWrapper;
using VarCom10;
using VBea;
using Xunit;

namespace Tests.P004
{
    public class BeaTests
    {
        /// <summary>
        /// A missing withdrawal date is stored as an empty date; a given one becomes the default
        /// end of employment in the certificate dialog.
        /// </summary>
        private static Employee Hire(CompanyShort company, int pnr, string surname, DateTime? withdrawal = null)
        {
            Employee employee = new Employee();
            employee.SetRoot(new EmployeeShort
            {
                OidPCompany = company.ObjectID, PersonnelNumber = pnr, Surname = surname, Firstname = "Vorname" + pnr,
                DateOfEntry = new VDate(new DateTime(2020, 1, 1)), InsuranceNo = "VSNR" + pnr,
                DateOfWithDrawal = withdrawal == null ? new VDate(VDate.EMPTYDATE) : new VDate(withdrawal.Value),
            });
            // Valid from the date of entry, so the employee counts as employed in the 2026 period
            // the list opens with.
            employee.SetValidFrom(new VDate(new DateTime(2020, 1, 1)));
            employee.Commit();
            return employee;
        }

        /// <summary>
        /// CurrentFileNumber 17 is shown in the list's column 6.
        /// </summary>
        private static BeaAccount Certificate(CompanyShort company, Employee employee, TypeOfBeaRecordEnum type, DateTime created, AdviceStateBeaEnum state = AdviceStateBeaEnum.Created)
        {
            BeaAccount account = new BeaAccount
            {
                OidPCompany = company.ObjectID, OidEmployee = employee.ObjectID, PersonnelNumber = employee.GetRoot().PersonnelNumber,
                SurName = employee.GetRoot().Surname, FirstName = employee.GetRoot().Firstname, ReasonOfDelivery = (int)type,
                CreatedOn = new VDate(created), CurrentFileNumber = 17,
            };
            // Commit runs with the initial state; BeaAccount.Commit refuses a sent certificate, as
            // the detail test shows, so the final state is written through
            // DataStore.Current.Commit.
            account.Commit();
            account.AdviceState = (int)state;
            DataStore.Current.Commit(account);
            return account;
        }

        private static PersonInCharge Clerk(string company, string name, DateTime from)
        {
            PersonInCharge clerk = new PersonInCharge();
            // The code is the upper-cased name, and the name itself is the history description
            // that the clerk combos show.
            clerk.SetRoot(new PersonInChargeRoot { OidPCompany = company, PersonInCharge = name.ToUpper(), Phone = "0711-20", Email = name + "@example.com" });
            clerk.SetHistory(new LongDescriptionTP { LongDescription = name });
            // The valid-from date decides in which periods the clerk is listed.
            clerk.SetValidFrom(new VDate(from));
            clerk.Commit();
            return clerk;
        }

        private static TVBeaForm Open(Shell shell)
        {
            TVBeaForm form = shell.Open<TVBeaForm>("004");
            // The period covers 2026, which includes the certificates the tests create in 2026 and
            // excludes the 2025 one.
            form.BeaListFrame1.ValidFromVDateField.SetDate(new DateTime(2026, 1, 1));
            form.BeaListFrame1.ValidUntilVDateField.SetDate(new DateTime(2026, 12, 31));
            // Reload makes the list take the new period, since the dates alone do not refresh it.
            shell.Command("ReloadAction");
            return form;
        }

        private static string[] Column(VGrid grid, int col)
        {
            // Reads one column from every row, top to bottom, for comparison with an expected
            // array.
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetCellValueAsString(col, r)).ToArray();
        }

        private static void Invoke(object target, Type type, string method, object argument)
        {
            // Invokes a non-public instance method with one argument; protected handlers are
            // reached this way to simulate user input.
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new[] { argument });
            // Lets queued window messages run so handlers started by the call finish before the
            // test reads state.
            Application.DoEvents();
        }

        private static T Field<T>(object target, string name)
        {
            // Reads a field whatever its visibility, for controls not exposed as public members.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        private static void SetUpTab(Shell shell, TVBeaForm form)
        {
            // Switches the list to its set-up tab, which lists employments and disables delete.
            form.BeaListFrame1.VPageControl1.SelectedTab = form.BeaListFrame1.AufbauBeaTabSheet;
            Application.DoEvents();
        }

        /// <summary>
        /// Ticks the employment of row on the set-up tab as a click on its box does.
        /// </summary>
        private static void Tick(TVBeaForm form, int row)
        {
            // A click on cell (0, row) toggles that row's box, which enables the create button.
            Invoke(form.BeaListFrame1.EmploymentVGrid, typeof(DataGridView), "OnCellClick", new DataGridViewCellEventArgs(0, row));
        }

        /// <summary>
        /// Runs job while the certificate dialog opens: answer fills it in (and closes it).
        /// </summary>
        private static void WithDialog(Action<TVorgabenBeaOkCancelDialog> answer, Action job)
        {
            Exception failure = null;
            // A WinForms timer ticks on the UI thread, so it keeps ticking inside the message loop
            // of the modal dialog that job opens.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible dialog counts, so a dialog that is still being built is skipped
                // until a later tick.
                TVorgabenBeaOkCancelDialog dialog = Application.OpenForms.OfType<TVorgabenBeaOkCancelDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // Stopping before answering makes the answer run once, even if the dialog stays
                // open for a while.
                timer.Stop();
                try
                {
                    answer(dialog);
                }
                catch (Exception ex)
                {
                    // The failure is kept and the dialog cancelled so that the modal call inside
                    // job returns instead of hanging the test.
                    failure = ex;
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                // Disposing the timer stops polling when job returns, including when no dialog
                // appeared.
                timer.Dispose();
            }
            // A failed answer is rethrown only after job has returned, wrapping the original
            // exception.
            if (failure != null)
                throw new Exception("The dialog's answer failed", failure);
        }

        private static void Page(TVorgabenBeaOkCancelDialog dialog, int page)
        {
            // Switching pages and pumping messages lets the dialog enable or fill the controls of
            // that page.
            dialog.VorgabenVPageControl.SelectedIndex = page;
            Application.DoEvents();
        }

        [Fact]
        public void ListShowsTheCertificatesOfThePeriodByKindAdviceStateAndEmployee()
        {
            using (Shell shell = new Shell())
            {
                Employee berger = Hire(shell.Company, 1001, "Berger");
                Employee kraemer = Hire(shell.Company, 1002, "Kraemer");
                CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other" };
                other.Commit();
                Certificate(shell.Company, berger, TypeOfBeaRecordEnum.DSAB, new DateTime(2026, 2, 1));
                Certificate(shell.Company, kraemer, TypeOfBeaRecordEnum.DSNE, new DateTime(2026, 3, 1), AdviceStateBeaEnum.Acknowledged);
                Certificate(shell.Company, berger, TypeOfBeaRecordEnum.DSEU, new DateTime(2025, 6, 1));
                Certificate(other, Hire(other, 2001, "Weber"), TypeOfBeaRecordEnum.DSAB, new DateTime(2026, 2, 1));

                TVBeaForm form = Open(shell);
                TVBeaListFrame list = form.BeaListFrame1;
                // The 2025 certificate falls outside the period and the other company's
                // certificate is not listed, leaving 1001 and 1002.
                Assert.Equal(new[] { "1001", "1002" }, Column(list.mGrid, 0));
                Assert.Equal("Berger, Vorname1001", list.mGrid.GetCellValueAsString(1, 0));
                Assert.Equal(new[] { "Arbeitsbescheinigung (DSAB)", "Nebeneinkommensbescheinigung (DSNE)" }, Column(list.mGrid, 4));
                Assert.Equal(new[] { "erstellt", "quittiert" }, Column(list.mGrid, 5));
                // Row 1 shows the file number 17 set by Certificate.
                Assert.Equal("17", list.mGrid.GetCellValueAsString(6, 1));

                // Index 2 of the kind filter keeps only side income certificates (DSNE), which
                // only Kraemer has.
                list.TypeOfBeaVComboBox.SelectedIndex = 2;
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1002" }, Column(list.mGrid, 0));
                list.TypeOfBeaVComboBox.SelectedIndex = 0;
                // Index 1 of the advice state filter keeps the certificates still in the created
                // state, here Berger's.
                list.AdviceStateBeaVComboBox.SelectedIndex = 1;
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001" }, Column(list.mGrid, 0));
                list.AdviceStateBeaVComboBox.SelectedIndex = 0;
                // From the start of 2025 the DSEU certificate of mid-2025 is included as well.
                list.ValidFromVDateField.SetDate(new DateTime(2025, 1, 1));
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1001", "1002" }, Column(list.mGrid, 0));

                // The employee filter: a personnel number typed in, the search dialog, cleared.
                Shell.Type(list.PersNumberVEditPanel, "1002");
                // Typing a personnel number looks up the employee and fills in the surname.
                Assert.Equal("Kraemer", list.SurnameVEdit.Text);
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1002" }, Column(list.mGrid, 0));
                list.PersNumberVEditPanel.Text = "";
                list.SurnameVEdit.Text = "";
                // The search form's responder picks the first row and confirms, standing in for
                // the user at the search dialog.
                TVSearchForm.Responder = f => { f.SelectRow(0); return DialogResult.OK; };
                try
                {
                    list.PersNumberVEditPanel.ButtonControl.PerformClick();
                }
                finally
                {
                    // The responder is reset in finally so later search dialogs are not answered
                    // automatically.
                    TVSearchForm.Responder = null;
                }
                Assert.Equal("1001", list.PersNumberVEditPanel.Text);
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "1001", "1001" }, Column(list.mGrid, 0));
                // Clearing the number by typing removes the employee filter, giving all three
                // certificates again.
                Shell.Type(list.PersNumberVEditPanel, "");
                shell.Command("ReloadAction");
                Assert.Equal(3, list.mGrid.RowCount);

                // Another company in the document's box: the list is dropped until it is loaded.
                form.FirmaComboBox.SelectedIndex = form.FirmaComboBox.Items.IndexOf(other.ToString());
                Application.DoEvents();
                // Choosing another company empties the grid at once; its certificates appear only
                // after Reload.
                Assert.Equal(0, list.mGrid.RowCount);
                shell.Command("ReloadAction");
                Assert.Equal(new[] { "2001" }, Column(list.mGrid, 0));
            }
        }

        [Fact]
        public void DeleteRemovesACertificateNotSentYetAfterTheQuestion()
        {
            using (Shell shell = new Shell())
            {
                Employee berger = Hire(shell.Company, 1001, "Berger");
                BeaAccount faulty = Certificate(shell.Company, berger, TypeOfBeaRecordEnum.DSAB, new DateTime(2026, 2, 1), AdviceStateBeaEnum.Faulty);
                BeaAccount sent = Certificate(shell.Company, berger, TypeOfBeaRecordEnum.DSNE, new DateTime(2026, 3, 1), AdviceStateBeaEnum.Sent);
                TVBeaForm form = Open(shell);
                VGrid grid = form.BeaListFrame1.mGrid;

                // Row 1 is the sent certificate, for which delete is disabled.
                grid.SelectRow(1);
                Application.DoEvents();
                Assert.False(form.GetActionState("DeleteAction"));
                grid.SelectRow(0);
                Application.DoEvents();
                Assert.True(form.GetActionState("DeleteAction"));
                // The first delete is answered No and keeps the certificate.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("DeleteAction");
                Assert.NotNull(DataStore.Current.Get<BeaAccount>(faulty.ObjectID));
                // With no answer queued, the second delete removes the faulty certificate, leaving
                // only the sent one.
                shell.Command("DeleteAction");
                Assert.Null(DataStore.Current.Get<BeaAccount>(faulty.ObjectID));
                Assert.Equal(new[] { "versendet" }, Column(grid, 5));

                SetUpTab(shell, form);
                // On the set-up tab, delete is disabled.
                Assert.False(form.GetActionState("DeleteAction"));

                // The service refuses to delete a certificate already sent.
                VException refused = Assert.Throws<VException>(() => Bea.DeleteAccount(shell.Company.ObjectID, sent.ObjectID));
                Assert.Contains("bereits versendet", refused.Message);
                // A company that does not own the certificate is refused as well.
                Assert.Throws<VException>(() => Bea.DeleteAccount("OTHER", sent.ObjectID));
            }
        }

        [Fact]
        public void CreateTakesTheKindAndDefaultsFromTheDialogAndKeepsThemForTheEmployee()
        {
            using (Shell shell = new Shell())
            {
                // Berger's withdrawal date becomes the dialog's default for the end of employment.
                Employee berger = Hire(shell.Company, 1001, "Berger", new DateTime(2026, 3, 31));
                Hire(shell.Company, 1002, "Kraemer");
                Clerk(shell.Company.ObjectID, "Lohmann", new DateTime(2010, 1, 1));
                StatisticalValueShortWrapper severance = new StatisticalValueShortWrapper { Number = 530, Description = "Abfindung" };
                severance.Commit();
                TVBeaForm form = Open(shell);
                SetUpTab(shell, form);
                TVBeaListFrame list = form.BeaListFrame1;
                Assert.Equal(new[] { "1001", "1002" }, Column(list.EmploymentVGrid, 1));
                // Create stays disabled until an employment is ticked.
                Assert.False(list.CreateBeaButton.Enabled);
                Tick(form, 0);
                Assert.True(list.CreateBeaButton.Enabled);

                WithDialog(d =>
                {
                    Assert.Equal("Berger, Vorname1001", d.NameVornameVEdit.Text);
                    // Either the OK button or panel 4 is disabled when the dialog opens.
                    Assert.False(d.OkButton.Enabled && d.Panel4.Enabled);
                    Page(d, 1);
                    Assert.Equal(new DateTime(2026, 3, 31), d.GueltigFuerVDateField.GetDate());
                    // The clerk combos list a blank entry and then the clerk's description.
                    Assert.Equal(new[] { "", "Lohmann" }, d.PersonInCharge1VComboBox.Items.Cast<string>());
                    d.PersonInCharge2VComboBox.SelectedIndex = 1;
                    d.HeimarbeitVCheckBox.Checked = true;
                    d.AbfindungenStatisticalValueShortField.SetOidStatisticalValue(severance.ObjectID);
                    d.OkButton.PerformClick();
                }, () => list.CreateBeaButton.PerformClick());

                // After creating, the list returns to its certificate tab, showing the new
                // certificate.
                Assert.Same(list.BeaTabSheet, list.VPageControl1.SelectedTab);
                Assert.Equal(new[] { "1001" }, Column(list.mGrid, 0));
                BeaAccount created = DataStore.Current.Select<BeaAccount>().Single();
                Assert.Equal((int)TypeOfBeaRecordEnum.DSAB, created.ReasonOfDelivery);
                Assert.True(created.Heimarbeit);
                Assert.Equal(severance.ObjectID, created.OidAbfindungen);
                // The end of employment is stored in ISO form from the dialog's date.
                Assert.Equal("2026-03-31", created.GetValue("DBKE.KeAvend"));
                // Only the second clerk box was set; its clerk fills Agapp and the email field,
                // while Agape stays empty.
                Assert.Equal("Lohmann", created.GetValue("DBAG.Agapp"));
                Assert.Equal("Lohmann@example.com", created.GetValue("DBAG.Agemailp"));
                Assert.Equal("", created.GetValue("DBAG.Agape"));
                Assert.Equal("VSNR1001", created.GetValue("DS.Vsnr"));
                Assert.Equal("Test Company", created.GetValue("DBAG.Name1ag"));
                // The dialog's choices are kept as a stored preset for this employee and kind.
                Preset kept = Bea.GetPreset(shell.Company.ObjectID, berger.ObjectID, TypeOfBeaRecordEnum.DSAB);
                Assert.False(kept.IsNew());
                Assert.Equal(severance.ObjectID, kept.GetOidAbfindungen());

                // A side income certificate from the home work of the same employee.
                SetUpTab(shell, form);
                WithDialog(d =>
                {
                    // Index 1 of the kind combo selects a side income certificate (DSNE).
                    Shell.Choose(Field<TVComboBox>(d, "TypeOfBeaRecordVComboBox"), 1);
                    Page(d, 1);
                    Assert.False(d.Panel2.Enabled);
                    Page(d, 2);
                    // For DSNE the chosen date sets the month: 2026-02-10 gives 2026-02-01 to
                    // 2026-02-28 below.
                    d.GueltigFuerVDateField1.SetDate(new DateTime(2026, 2, 10));
                    // Ticking home work adds the DBHN block to the certificate.
                    d.AusHeimarbeitVCheckBox1.Checked = true;
                    d.OkButton.PerformClick();
                }, () => list.CreateBeaButton.PerformClick());
                BeaAccount dsne = DataStore.Current.Select<BeaAccount>().Single(a => a.ReasonOfDelivery == (int)TypeOfBeaRecordEnum.DSNE);
                Assert.Equal("2026-02-01", dsne.GetValue("DBNE.Monatbeg"));
                Assert.Equal("2026-02-28", dsne.GetValue("DBNE.Monatend"));
                Assert.Contains("DBHN", dsne.GetBlocks());
                // The DSNE preset keeps the chosen date.
                Assert.Equal(new DateTime(2026, 2, 10), Bea.GetPresetDsne(shell.Company.ObjectID, berger.ObjectID).GetGueltigFuer().GetDate());

                // Cancelled: nothing is created.
                SetUpTab(shell, form);
                WithDialog(d =>
                {
                    Page(d, 1);
                    d.CancelButton.PerformClick();
                }, () => list.CreateBeaButton.PerformClick());
                // Cancel created nothing, so the two certificates remain.
                Assert.Equal(2, DataStore.Current.Select<BeaAccount>().Count);
            }
        }

        [Fact]
        public void DetailShowsTheBlocksOfTheKindAndSavesValuesAndRows()
        {
            using (Shell shell = new Shell())
            {
                Employee berger = Hire(shell.Company, 1001, "Berger");
                BeaAccount account = Certificate(shell.Company, berger, TypeOfBeaRecordEnum.DSAB, new DateTime(2026, 2, 1));
                Certificate(shell.Company, berger, TypeOfBeaRecordEnum.DSNE, new DateTime(2026, 3, 1), AdviceStateBeaEnum.Sent);
                TVBeaForm form = Open(shell);
                shell.Command("DetailAction");
                TVBeaDetailFrame detail = form.BeaDetailFrame1;
                Assert.IsType<BeaDetailState>(form.GetDocumentController().GetState());
                // A DSAB certificate shows the dismissal tab but not the side income tab.
                Assert.False(detail.VPageControl1.TabPages.Contains(detail.NebeneinkommenTabPage));
                Assert.True(detail.VPageControl1.TabPages.Contains(detail.EntlassungTabPage));
                Assert.Equal("erstellt", detail.AdviceStateVEdit.Text);
                Assert.Equal("DSAB", detail.KennungDsabVEdit.Text);
                detail.VPageControl1.SelectedTab = detail.EntlassungTabPage;
                Application.DoEvents();
                // The dismissal tab shows the DBKE panel and hides DBKU for this kind.
                Assert.True(detail.DbkeVPanel.Visible);
                Assert.False(detail.DbkuVPanel.Visible);

                detail.VornameVEdit.Text = "Anna";
                // Index 1 of this combo is stored as "J".
                detail.KeAbfVComboBox.SelectedIndex = 1;
                detail.KeAbfhoeVNumberField.SelectedText = "15000.50";
                Shell.Leave(detail.KeAbfhoeVNumberField);
                Assert.True(form.GetActionState("SaveAction"));
                // The first DBFZ row gets values in columns 0 and 2; the second stays blank and is
                // removed, so the count drops from 2 back to one row.
                Assert.True(detail.AddDbfzAction.DoExecute());
                detail.DbfzVGrid.SetCellValue(0, 0, "2026-01-05");
                detail.DbfzVGrid.SetCellValue(2, 0, "Krankheit");
                Assert.True(detail.AddDbfzAction.DoExecute());
                Assert.Equal("2", detail.DsabDbfzVNumberField.Text);
                Assert.True(detail.RemoveDbfzAction.DoExecute());
                shell.Command("SaveAction");
                BeaAccount stored = DataStore.Current.Get<BeaAccount>(account.ObjectID);
                Assert.Equal("Anna", stored.GetValue("DBNA.Vorname"));
                Assert.Equal("J", stored.GetValue("DBKE.KeAbf"));
                Assert.Equal("15000.50", stored.GetValue("DBKE.KeAbfhoe"));
                // The number field keeps both decimals after save.
                Assert.Equal("15000.50", detail.KeAbfhoeVNumberField.Text);
                Assert.Equal(new[] { "2026-01-05", "", "Krankheit" }, stored.GetRows("DBFZ").Single());
                // A DSAB certificate stores no DBNE rows.
                Assert.False(stored.GetRows("DBNE").Any());

                // The sent side income certificate: its blocks, shown only.
                shell.Command("NextAction");
                Assert.True(detail.VPageControl1.TabPages.Contains(detail.NebeneinkommenTabPage));
                Assert.False(detail.VPageControl1.TabPages.Contains(detail.EntlassungTabPage));
                Assert.Equal("versendet", detail.AdviceStateVEdit.Text);
                Assert.False(detail.VornameVEdit.Enabled);
                Assert.False(detail.AddDbazAction.Enabled);
                Assert.False(form.GetActionState("DeleteAction"));
                BeaAccount sent = DataStore.Current.Select<BeaAccount>().Single(a => a.IsSent());
                // Committing a sent certificate is refused.
                Assert.Contains("bereits versendet", Assert.Throws<VException>(() => sent.Commit()).Message);

                // Delete from the detail: back to the list.
                shell.Command("PreviousAction");
                shell.Command("DeleteAction");
                Assert.Null(DataStore.Current.Get<BeaAccount>(account.ObjectID));
                Assert.IsType<BeaListState>(form.GetDocumentController().GetState());
            }
        }

        [Fact]
        public void SetUpDetailKeepsTheEmployeesBlocksForItsNewCertificates()
        {
            using (Shell shell = new Shell())
            {
                Employee berger = Hire(shell.Company, 1001, "Berger");
                TVBeaForm form = Open(shell);
                SetUpTab(shell, form);
                // Column 5 is empty while the employee has no stored blocks, and shows "J" after
                // the preset detail is saved.
                Assert.Equal(new[] { "" }, Column(form.BeaListFrame1.EmploymentVGrid, 5));
                // From the set-up tab the detail edits the employee's preset blocks, not a
                // certificate.
                shell.Command("DetailAction");
                TVBeaDetailFrame detail = form.BeaDetailFrame1;
                Assert.IsType<BeaEmplPresetDetailState>(form.GetDocumentController().GetState());
                Assert.Equal(7, detail.VPageControl1.TabPages.Count);
                Assert.Equal("1001", detail.PersonnelNumberVNumberField.Text);
                detail.AgstrVEdit.Text = "Hauptstr.";
                // 20 is typed into a DBNE field, which a DSAB certificate does not take over
                // below.
                detail.AzwoechVNumberField.Text = "20";
                detail.AddDbazAction.DoExecute();
                detail.DbazVGrid.SetCellValue(2, 0, "38,5");
                shell.Command("SaveAction");
                shell.Command("BackAction");
                Assert.Equal(new[] { "J" }, Column(form.BeaListFrame1.EmploymentVGrid, 5));

                // A new certificate without blocks given in the advice takes the employee's stored
                // blocks.
                BeaAccount created = Bea.CreateAccount(shell.Company.ObjectID, new BeaAdvice(TypeOfBeaRecordEnum.DSAB,
                    new Preset { OidEmployee = berger.ObjectID, GueltigFuer = new VDate(new DateTime(2026, 6, 30)) }, null));
                Assert.Equal("Hauptstr.", created.GetValue("DBAG.Agstr"));
                Assert.Equal("38,5", created.GetRows("DBAZ").Single()[2]);
                // DBNE data is not copied into a DSAB certificate, so Azwoech stays empty.
                Assert.Equal("", created.GetValue("DBNE.Azwoech"));
                Assert.True(created.HasBlock("DBKE"));
                // DSAB certificates have DBKE but no DBHA block.
                Assert.False(created.HasBlock("DBHA"));
            }
        }

        [Fact]
        public void DsneDefaultsThatCannotBeLoadedAreShownAndNothingIsCreated()
        {
            using (Shell shell = new Shell())
            {
                Employee berger = Hire(shell.Company, 1001, "Berger");
                TVBeaForm form = Open(shell);
                SetUpTab(shell, form);
                Tick(form, 0);
                // The employee is deleted after ticking, so the DSNE defaults cannot be loaded
                // when the dialog confirms.
                DataStore.Current.Delete(berger);
                WithDialog(d =>
                {
                    Shell.Choose(Field<TVComboBox>(d, "TypeOfBeaRecordVComboBox"), 1);
                    Page(d, 2);
                    d.OkButton.PerformClick();
                }, () => form.BeaListFrame1.CreateBeaButton.PerformClick());
                // A not-found message is shown and no certificate is created.
                Assert.Contains(shell.Messages, m => m.Contains("wurde nicht gefunden"));
                Assert.Empty(DataStore.Current.Select<BeaAccount>());
            }
        }

        [Fact]
        public void AnEmptyPeriodDateIsRefusedWithTheNoDateMessage()
        {
            using (Shell shell = new Shell())
            {
                TVBeaForm form = Open(shell);
                TVDateField from = form.BeaListFrame1.ValidFromVDateField;
                // OnEnter is raised by reflection so the field records its date before the text is
                // cleared.
                Invoke(from, typeof(Control), "OnEnter", EventArgs.Empty);
                from.Text = "";
                Shell.Leave(from);
                // Leaving the field empty shows the no-date message and restores the previous
                // date.
                Assert.Equal("Bitte geben Sie ein Datum ein.", shell.Messages.Last());
                Assert.Equal(new DateTime(2026, 1, 1), from.GetDate());
            }
        }

        [Fact]
        public void DefaultsClerksAndCreationRules()
        {
            using (Shell shell = new Shell())
            {
                Employee kraemer = Hire(shell.Company, 1002, "Kraemer");
                // An employee without withdrawal gets today as the default date for DSEU.
                Assert.Equal(DateTime.Today, Bea.GetPreset(shell.Company.ObjectID, kraemer.ObjectID, TypeOfBeaRecordEnum.DSEU).GetGueltigFuer().GetDate());
                Assert.Throws<VException>(() => Bea.GetPresetDsne(shell.Company.ObjectID, "UNKNOWN"));
                // A preset without date is refused, and the message mentions the date.
                Assert.Contains("Datum", Assert.Throws<VException>(() => Bea.CreateAccount(shell.Company.ObjectID,
                    new BeaAdvice(TypeOfBeaRecordEnum.DSAB, new Preset { OidEmployee = kraemer.ObjectID }, null))).Message);
                // A certificate with advice state 0 cannot be committed.
                Assert.Throws<VException>(() => new BeaAccount { AdviceState = 0 }.Commit());

                Clerk(shell.Company.ObjectID, "Alt", new DateTime(2010, 1, 1));
                Clerk(shell.Company.ObjectID, "Spaeter", new DateTime(2020, 1, 1));
                PersonInCharge other = Clerk("OTHER", "Fremd", new DateTime(2010, 1, 1));
                PersonInChargeStringList clerks = new PersonInChargeStringList(shell.Company.ObjectID, new VDate(new DateTime(2019, 1, 1)), new VDate(new DateTime(2019, 12, 31)), true);
                // For 2019 only Alt is listed: Spaeter starts in 2020 and Fremd belongs to another
                // company.
                Assert.Equal(new[] { "", "Alt" }, clerks.Strings);
                // The blank entry has index 0 and an empty oid.
                Assert.Equal(0, clerks.GetIndexByOid(""));
                // A clerk of another company is not in the list, so its index is -1.
                Assert.Equal(-1, clerks.GetIndexByOid(other.ObjectID));
                // An empty company with the maximum date lists every clerk of both companies after
                // the blank entry.
                Assert.Equal(new[] { "", "Alt", "Fremd", "Spaeter" }, new PersonInChargeStringList("", new VDate(VDate.MAXDATE), new VDate(VDate.MAXDATE), true).Strings);

                // Return moves on like Tab when the user chose so.
                TVBeaForm form = Open(shell);
                BeaController controller = (BeaController)form.GetDocumentController();
                Assert.False(controller.GetEnterLikeTab());
                // The setting is read afresh on each call, so the open form's controller sees it
                // without reopening.
                Setting.Save(new List<Setting> { new Setting { Ident = "EnterLikeTab", Value = "T" } }, shell.User.ObjectID, "Options");
                Assert.True(controller.GetEnterLikeTab());
            }
        }
    }
}
