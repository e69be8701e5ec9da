/*
 * Tests the document for re-entering employees who have left: its filtered search list, the detail
 * frame with its assignments, the re-entry and its cancellation, and the licence check on save.
 * Each test seeds master data and employments straight into DataStore.Current through the Data
 * helpers. It then opens the document through the Shell and drives it by commands, typed text and
 * clicks. Finally it reads grid cells, frame fields and stored versions back. Dialogs are answered
 * through the shell's answer queue, the search form's Responder, or a timer that reads and closes
 * the licence dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;
using VReEntry;
using Xunit;

namespace Tests.P016
{
    /// <summary>
    /// xUnit builds a fresh instance for every test, so each test gets its own shell and default
    /// settings, and Dispose tears them down.
    /// </summary>
    public class ReEntryTests : IDisposable
    {
        /// <summary>
        /// Owns the opened document, the queued dialog answers and the recorded messages that the
        /// tests read; it is disposed last in Dispose.
        /// </summary>
        private readonly Shell mShell = new Shell();
        /// <summary>
        /// Object id of the shell's company; seeded employments, designations and settings belong
        /// to it unless a test names another company.
        /// </summary>
        private readonly string mCompany;

        public ReEntryTests()
        {
            mCompany = mShell.Company.ObjectID;
            // Settings valid from 2000-01-01 with every flag at its default, so assignment fields
            // are not required until a test commits settings of its own.
            Settings(V(new CompanySettings(), "2000-01-01"));
        }

        public void Dispose()
        {
            // Changes left in the detail are dropped when the document closes.
            mShell.Answers.Enqueue(DialogResult.No);
            // The responder is static and outlives this instance, so it is cleared to keep one
            // test's search answer from reaching the next.
            TVSearchForm.Responder = null;
            mShell.Dispose();
        }

        #region Data

        /// <summary>
        /// Parses ISO text with the invariant culture so the tests do not depend on the machine's
        /// date format; "2024-06-30" gives the VDate of 30 June 2024.
        /// </summary>
        private static VDate D(string date)
        {
            return new VDate(DateTime.Parse(date, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Wraps a history in a version; EffectiveFrom defaults to 2000-01-01, so callers usually
        /// pass only the valid-from.
        /// </summary>
        private static PVersion<T> V<T>(T history, string validFrom, string effectiveFrom = "2000-01-01") where T : PData, new()
        {
            return new PVersion<T> { History = history, ValidFrom = D(validFrom), EffectiveFrom = D(effectiveFrom) };
        }

        /// <summary>
        /// Gives a history object its root and a single history valid from 2000-01-01, then commits
        /// it; the tests read the returned object's ObjectID to assign it to employments.
        /// </summary>
        private static T Seed<T, TRoot, TTP>(T bo, TRoot root, TTP history) where T : PHistoryObject<T, TRoot, TTP> where TRoot : PData, new() where TTP : PData, new()
        {
            bo.SetRoot(root);
            bo.SetHistory(history);
            bo.SetValidFrom(D("2000-01-01"));
            bo.Commit();
            return bo;
        }

        /// <summary>
        /// An employee of the company who entered on 1.4.2018 and left on withdrawal (a version
        /// from the day after), journalized until journalized; no withdrawal: still employed.
        /// </summary>
        private EEEmployment Employee(int pnr, string surname, string withdrawal, string journalized = "2024-12-31", Action<Employment> assign = null, string company = null)
        {
            // Both entry dates are set before assign runs, so assign can still override them.
            Employment employed = new Employment { DateOfEntry = D("2018-04-01"), DateOfEntrySI = D("2018-04-01") };
            if (assign != null)
                assign(employed);
            // The object id is "EE-" plus the personnel number, e.g. EE-3 for personnel number 3,
            // which is what Stored and Latest look up.
            EEEmployment employment = new EEEmployment { ObjectID = "EE-" + pnr };
            employment.Root = new EmployeeShort { ObjectID = employment.ObjectID, OidPCompany = company ?? mCompany, PersonnelNumber = pnr, Surname = surname, Firstname = "Eva", Sex = SexEnum.sexFemale, JournalizedUntil = D(journalized) };
            // The entry version is valid from 2018-04-01 with effective date 2018-03-01.
            employment.Versions.Add(V(employed, "2018-04-01", "2018-03-01"));
            if (withdrawal != null)
            {
                // The leaving version is built from the entry version, so whatever assign set
                // there shows up in it as well.
                Employment left = new Employment(employed) { DateOfWithDrawal = D(withdrawal), DateOfWithDrawalSI = D(withdrawal) };
                // The root carries the withdrawal date too; the re-entry tests expect it to be
                // emptied and later restored.
                employment.Root.DateOfWithDrawal = D(withdrawal);
                // The leaving version is valid from the day after the withdrawal: 2024-06-30 gives
                // 2024-07-01, written back as ISO text because V takes strings.
                employment.Versions.Add(V(left, D(withdrawal).AddDay(1).GetDate().ToString("yyyy-MM-dd"), "2024-05-01"));
            }
            DataStore.Current.Commit(employment);
            return employment;
        }

        private static EEEmployment Stored(string oid)
        {
            // Reads the committed state, whatever the open document currently holds.
            return DataStore.Current.Get<EEEmployment>(oid);
        }

        /// <summary>
        /// The employment of the personnel number as the search finds it (all who left).
        /// </summary>
        private EEEmployment Found(int pnr)
        {
            // Filters by company and personnel number and lists every leaver, re-entered ones
            // included, so a re-entered employee can still be fetched.
            EEEmploymentFilter filter = new EEEmploymentFilter();
            filter.SetOidPCompany(mCompany);
            filter.SetPnr(pnr);
            filter.SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum.LDOFEE_ALL);
            // Only the first hit is taken; the callback is disposed as the method returns.
            using (EEEmploymentCallback callback = EEEmployment.GetActiveEmploymentWithDrawalCB(new List<EEEmploymentFilter> { filter }, new Sortierung(), 0))
                return callback.PopFront();
        }

        private static Employment Latest(string oid)
        {
            // Among the current versions, takes the one with the latest valid-from; versions left
            // not current after a re-entry are skipped.
            return Stored(oid).Versions.Where(v => v.IsCurrent()).OrderBy(v => v.ValidFrom.GetDate()).Last().History;
        }

        private void Settings(params PVersion<CompanySettings>[] versions)
        {
            // Commits under the company's own object id, the same one the constructor used; the
            // tests expect a later call to take effect.
            CCompanySettings settings = new CCompanySettings { ObjectID = mCompany, Root = new PCompany { ObjectID = mCompany, OidCompany = mCompany } };
            // Versions are added in the order given;
            // ValidFromChangeRecomputesTheRequiredAssignments passes one from 2000-01-01 and one
            // from 2025-03-01.
            settings.Versions.AddRange(versions);
            DataStore.Current.Commit(settings);
        }

        private Designation Designation(TypeOfDesignationEnum type, string key, string text)
        {
            // A designation is keyed by company, type and key, so two types may share a key, as VZ
            // does in SearchesAssignTheEntriesChosen.
            return Seed(new Designation(), new DesignationRoot { OidPCompany = mCompany, TypeOfDesignation = type, Designation = key }, new LongDescriptionTP { LongDescription = text });
        }

        private PPlantFoundation Plant(string key, string text)
        {
            // Key and text live in the history, so a later version can rename the plant, as
            // DetailShowsThePlantAsItStandsOnTheVersionsValidFrom does.
            return Seed(new PPlantFoundation(), new PPlantFoundationRoot { OidPCompany = mCompany }, new Plant { PlantKey = key, LongDescription = text });
        }

        private static PlantPlace Place(PPlantFoundation plant, string number, string street, string city)
        {
            // The detail shows this address as the place's caption, written as street, city.
            return Seed(new PlantPlace(), new PlantPlaceRoot { OidPlant = plant.ObjectID, StandardCompanyNumber = number }, new PlantPlaceTP { Address = new PostalAddress { Street = street, City = city } });
        }

        private static OccupationGroup Group(string key, string text)
        {
            // Unlike the other master data here, occupation groups and occupations carry no
            // company.
            return Seed(new OccupationGroup(), new OccupationGroupRoot { AKey = key }, new OccupationTP { MLongDescription = text, FLongDescription = text });
        }

        private static Occupation Occupation(OccupationGroup group, string key, string male, string female)
        {
            // Male and female texts are stored separately; the seeded employees are female, and
            // the detail shows the female text.
            return Seed(new Occupation(), new OccupationRoot { AKey = key, OidOccupationGroup = group.ObjectID }, new OccupationTP { MLongDescription = male, FLongDescription = female });
        }

        #endregion

        #region Document

        private TVReEntryForm Open()
        {
            // Opens the document by its number; the tests count rows right after this, so the
            // first search has already run.
            return mShell.Open<TVReEntryForm>("016");
        }

        private static string Cell(TVReEntryForm form, int col, int row)
        {
            // Columns read by the tests: 0 personnel number, 1 name, 4 valid-from, 7 withdrawal
            // date, 8 plant key.
            return form.VReEntryCBListFrame1.Grid.GetCellValueAsString(col, row);
        }

        private static int Rows(TVReEntryForm form)
        {
            // Counts the entries of the list state rather than the grid rows.
            return form.mListState.GetCount();
        }

        private TVReEntryDetailFrame Detail(TVReEntryForm form, int row)
        {
            // The row is selected first so that DetailAction opens that employee; the assertion
            // checks that the controller has switched to the detail state before the frame is
            // used.
            form.mListState.Select(row);
            Assert.True(mShell.Command("DetailAction"));
            Assert.Same(form.mDetailState, form.mController.GetState());
            return form.VReEntryDetailFrame1;
        }

        /// <summary>
        /// Runs action; the licence dialog it shows is read (message, active, counted, licensed,
        /// difference) and closed as the user does with OK.
        /// </summary>
        private static string[] WithLicenceDialog(Action action)
        {
            // Stays null if no visible licence dialog appeared while the action ran.
            string[] shown = null;
            // A Windows Forms timer ticks on the UI thread, so it fires while the dialog's modal
            // loop pumps messages inside the action.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a visible dialog counts, so ticks before it shows do nothing.
                    TLicenceInformationOkDialog dialog = Application.OpenForms.OfType<TLicenceInformationOkDialog>().FirstOrDefault(d => d.Visible);
                    if (dialog == null)
                        return;
                    // Same order as in the summary: the message, then the four figures as
                    // displayed text.
                    shown = new[] { dialog.MessageTextVLabel.Text, dialog.ActiveEEVNumberField.Text, dialog.ActiveEEByLicenceVNumberField.Text, dialog.LicencedEEVNumberField.Text, dialog.DiffVNumberField.Text };
                    dialog.OkButton.PerformClick();
                };
                // Started before the action so that it is already ticking when the dialog opens
                // inside it.
                timer.Start();
                action();
            }
            return shown;
        }

        private static string N(decimal value)
        {
            // One decimal in the current culture, as the dialog's number fields show their
            // figures; N(-2) gives -2.0 or -2,0 depending on the culture.
            return value.ToString("N1", CultureInfo.CurrentCulture);
        }

        #endregion

        /// <summary>
        /// Seeds leavers, an active employee, a re-entered leaver and a leaver of another company,
        /// then checks which of them each filter setting lists.
        /// </summary>
        [Fact]
        public void SearchListsTheLeaversOfTheCompanyByTheFilter()
        {
            PPlantFoundation plant = Plant("100", "Werk Nord");
            // Only Berger gets a plant, and column 8 shows it.
            Employee(3, "Berger", "2024-06-30", assign: e => e.OidPlant = plant.ObjectID);
            Employee(1, "Zander", "2023-12-31");
            Employee(2, "Adler", "2025-03-31");
            Employee(4, "Weber", null);
            Employee(5, "Fischer", "2023-06-30");
            Employee(9, "Klein", "2024-01-31", company: "OTHER");
            // Fischer left on 2023-06-30 and re-enters from 2024-02-01, so the default list no
            // longer counts Fischer as a leaver.
            EEEmployment fischer = Found(5);
            fischer.SetValidFrom(D("2024-02-01"));
            fischer.ReEntry();
            TVReEntryForm form = Open();
            TVReEntryCBListFrame frame = form.VReEntryCBListFrame1;

            // Default list, sorted by personnel number: Weber never left, Fischer re-entered and
            // Klein belongs to OTHER, so 1, 2 and 3 remain, with Berger in row 2.
            Assert.Equal(new[] { "1", "2", "3" }, Enumerable.Range(0, Rows(form)).Select(r => Cell(form, 0, r)));
            Assert.Equal("Berger, Eva", Cell(form, 1, 2));
            Assert.Equal("100", Cell(form, 8, 2));
            // Column 4 holds the leaving version's valid-from, the day after the withdrawal date
            // in column 7.
            Assert.Equal(D("2024-07-01").ToString(), Cell(form, 4, 2));
            Assert.Equal(D("2024-06-30").ToString(), Cell(form, 7, 2));

            // All who left: the re-entered employee too.
            frame.ListDisplayForFilterVComboBox.SelectedIndex = 1;
            // With the fixed date 2024-06-30, Adler, leaving 2025-03-31, drops out, while Berger,
            // leaving on that very day, stays.
            frame.FixedDateOfWithDrawalVDateField.SetDate(D("2024-06-30"));
            Assert.True(mShell.Command("ReloadAction"));
            // 1 and 3 left on or before the date; 5 is re-entered and is listed again because all
            // leavers are shown.
            Assert.Equal(new[] { "1", "3", "5" }, Enumerable.Range(0, Rows(form)).Select(r => Cell(form, 0, r)));

            // Of the three names left, only Berger matches.
            frame.SurnameVEdit.Text = "ber";
            Assert.True(mShell.Command("ReloadAction"));
            Assert.Equal(1, Rows(form));
            frame.SurnameVEdit.Text = "";
            frame.FixedDateOfWithDrawalVDateField.Text = "";
            // Only the re-entered Fischer's personnel number is given, with the display set back
            // to the default.
            frame.PersNumberVNumberField.Text = "5";
            frame.ListDisplayForFilterVComboBox.SelectedIndex = 0;
            Assert.True(mShell.Command("ReloadAction"));
            Assert.Equal("Fischer, Eva", Cell(form, 1, 0));
            // The reload has moved the display to all leavers, which is how Fischer shows up
            // although the default list leaves re-entered employees out.
            Assert.Equal(1, frame.ListDisplayForFilterVComboBox.SelectedIndex);

            // The personnel number of who is out is painted in red, of who re-entered not.
            Assert.Equal(Color.Black, PaintedColor(form, 0));

            // Clearing the filter resets the combo to its default and empties the three fields.
            Shell.Click(frame.ClearFilterFieldsButton);
            Assert.Equal(0, frame.ListDisplayForFilterVComboBox.SelectedIndex);
            Assert.Equal("", frame.PersNumberVNumberField.Text + frame.SurnameVEdit.Text + frame.FixedDateOfWithDrawalVDateField.Text);
            Assert.True(mShell.Command("ReloadAction"));
            // After the reload, row 0 is Zander, who is still out, so the personnel number is
            // painted red.
            Assert.Equal(Color.Red, PaintedColor(form, 0));
        }

        /// <summary>
        /// Runs the list state's cell painter on column 0 of the row with a black style and returns
        /// the style's colour afterwards, so a colour set by the painter shows up; the bitmap only
        /// provides a Graphics.
        /// </summary>
        private static Color PaintedColor(TVReEntryForm form, int row)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle { ForeColor = Color.Black };
            using (Bitmap bitmap = new Bitmap(10, 10))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                form.mListState.GridDrawCell(new DataGridViewCellPaintingEventArgs(form.VReEntryCBListFrame1.Grid, graphics, Rectangle.Empty, Rectangle.Empty, row, 0,
                    DataGridViewElementStates.None, null, null, "", style, new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All));
            return style.ForeColor;
        }

        /// <summary>
        /// Both stopping the search and the hit limit cut the list short.
        /// </summary>
        [Fact]
        public void SearchIsStoppedAndTakesAtMostTheMaximumHits()
        {
            for (int pnr = 1; pnr <= 4; pnr++)
                Employee(pnr, "Name" + pnr, "2024-06-30");
            TVReEntryForm form = Open();
            Assert.Equal(4, Rows(form));

            // The click is posted rather than run now, so it is handled once messages are pumped
            // during the reload, which then ends with no rows.
            form.BeginInvoke((Action)(() => form.StopButton.PerformClick()));
            Assert.True(mShell.Command("ReloadAction"));
            Assert.Equal(0, Rows(form));

            // With at most three hits, the four leavers give three rows.
            new SystemOptions { MaxHitsForCallback = 3 }.Commit();
            Assert.True(mShell.Command("ReloadAction"));
            Assert.Equal(3, Rows(form));

            // The search ends as soon as it is stopped.
            EEEmploymentFilter filter = new EEEmploymentFilter();
            filter.SetOidPCompany(mCompany);
            using (EEEmploymentCallback callback = EEEmployment.GetActiveEmploymentWithDrawalCB(new List<EEEmploymentFilter> { filter }, new Sortierung(), 0))
            {
                // The first hit is personnel number 1; after Stop no further hit is handed out,
                // although three are left.
                Assert.Equal(1, callback.PopFront().GetRoot().GetPersonnelNumber());
                callback.Stop();
                Assert.True(callback.IsStopped());
                Assert.Null(callback.PopFront());
            }
        }

        /// <summary>
        /// Re-entry on Berger, who is journalized until 2024-12-31, warns with a message and
        /// revokes the withdrawal.
        /// </summary>
        [Fact]
        public void ReEntryFromTheListRevokesTheWithdrawalWithAWarning()
        {
            Employee(1, "Berger", "2024-06-30");
            TVReEntryForm form = Open();
            Assert.True(form.VReEntryCBListFrame1.ReEntryAction.Enabled);

            Assert.True(form.VReEntryCBListFrame1.ReEntryAction.DoExecute());
            Assert.Contains("abgerechneten Zeitraum", mShell.Messages.Last());
            Employment employment = Latest("EE-1");
            Assert.False(employment.IsWithDrawn());
            // The revoked date is kept in WithDrawalRevoked, while the root's withdrawal date is
            // emptied.
            Assert.Equal(D("2024-06-30").GetDate(), employment.WithDrawalRevoked.GetDate());
            Assert.True(Stored("EE-1").GetRoot().GetDateOfWithDrawal().IsEmpty());
            Assert.Equal("", Cell(form, 7, 0));
            // The leaving version from 2024-07-01 is not removed; it stays stored but not current,
            // so Latest skips it.
            Assert.Single(Stored("EE-1").Versions, v => v.ValidFrom.op_Equality(D("2024-07-01")) && !v.IsCurrent());
        }

        /// <summary>
        /// Opens the detail of two leavers and checks what it shows for each.
        /// </summary>
        [Fact]
        public void DetailShowsTheLeaverWithTheAssignments()
        {
            PPlantFoundation plant = Plant("100", "Werk Nord");
            PlantPlace place = Place(plant, "12345678", "Hafenstraße 12", "Hamburg");
            Designation circle = Designation(TypeOfDesignationEnum.tyodEmployeeCircle, "AN", "Angestellte");
            Designation reason = Designation(TypeOfDesignationEnum.tyodEntryReason, "WE", "Wiedereinstellung");
            Occupation occupation = Occupation(Group("714", "Büro"), "71402", "Bürokaufmann", "Bürokauffrau");
            CostCenter costCenter = Seed(new CostCenter(), new CostCenterRoot { OidPCompany = mCompany, CostCenter = "1000" }, new LongDescriptionTP { LongDescription = "Verwaltung" });
            // Plants and cost centers are switched on, which makes their fields required; the
            // employee circle stays optional.
            Settings(V(new CompanySettings { UsePlants = true, UseCostCenter = true }, "2000-01-01"));
            Employee(1, "Berger", "2024-06-30", "2024-12-31", e =>
            {
                e.OidPlant = plant.ObjectID;
                e.OidPlantPlace = place.ObjectID;
                e.OidEmployeeCircle = circle.ObjectID;
                e.OidEntryReason = reason.ObjectID;
                e.OidOccupationReEntry = occupation.ObjectID;
                e.OidOccupationGroupReEntry = occupation.GetRoot().GetOidOccupationGroup();
                e.OidCostCenter = costCenter.ObjectID;
            });
            // Adler is journalized only until 2023-11-30, before the leaving version's valid-from
            // of 2024-01-01.
            Employee(2, "Adler", "2023-12-31", "2023-11-30");
            TVReEntryForm form = Open();
            TVReEntryDetailFrame frame = Detail(form, 0);

            Assert.Equal("1", frame.KeyVEdit.Text);
            Assert.Equal("Berger, Eva, abgerechnet bis " + D("2024-12-31"), frame.DescriptionVEdit.Text);
            // Berger's leaving version starts on 2024-07-01, inside the journalized period that
            // ends 2024-12-31, so the detail offers the day after that period: 2025-01-01.
            Assert.Equal(D("2025-01-01").GetDate(), frame.ValidFromVDateField.GetDate());
            Assert.Equal(D("2024-06-30").GetDate(), frame.DateOfWithDrawalVDateField.GetDate());
            Assert.Equal(new[] { "100", "Werk Nord", "12345678", "Hafenstraße 12, Hamburg", "AN", "Angestellte", "1000", "Verwaltung" },
                new[] { frame.PlantVEditPanel.Text, frame.PlantPanel.Caption, frame.PlantPlaceVEditPanel.Text, frame.PlantPlaceVPanel.Caption,
                    frame.EmployeeCircleVEditPanel.Text, frame.EmployeeCirclePanel.Caption, frame.CostCenterVEditPanel.Text, frame.CostCenterPanel.Caption });
            // The occupation shows its female text because the employee is female, and the group
            // key comes from the occupation's group.
            Assert.Equal(new[] { "WE", "Wiedereinstellung", "71402", "Bürokauffrau", "714" },
                new[] { frame.OidEntryReasonVEditPanel.Text, frame.OidEntryReasonVEdit.Text, frame.OidOccupationReEntryVEdit.Text, frame.OidOccupationReEntryVEditPanel.Text, frame.OidOccupationGroupReEntryVEdit.Text });
            Assert.True(frame.PlantVEditPanel.Required && frame.CostCenterVEditPanel.Required && !frame.EmployeeCircleVEditPanel.Required);
            Assert.True(frame.DateOfEntryVDateField.Enabled && frame.PlantVEditPanel.Enabled);

            // A stored valid-from after the journalized period is shown as it is.
            Assert.True(mShell.Command("NextAction"));
            Assert.Equal(D("2024-01-01").GetDate(), frame.ValidFromVDateField.GetDate());
        }

        /// <summary>
        /// The plant caption is read as of the version's valid-from, not from the plant's first
        /// version.
        /// </summary>
        [Fact]
        public void DetailShowsThePlantAsItStandsOnTheVersionsValidFrom()
        {
            PPlantFoundation plant = Plant("100", "Werk Nord");
            // Replaces the plant's versions with the same key, renamed from 2024-06-01.
            plant.Versions = new List<PVersion<Plant>> { V(plant.GetPlant(), "2000-01-01"), V(new Plant { PlantKey = "100", LongDescription = "Werk Nord-Ost" }, "2024-06-01") };
            DataStore.Current.Commit(plant);
            Employee(1, "Berger", "2024-06-30", assign: e => e.OidPlant = plant.ObjectID);
            TVReEntryDetailFrame frame = Detail(Open(), 0);

            // The version holding the withdrawal is valid from 01.07.2024, after the plant was renamed.
            Assert.Equal("Werk Nord-Ost", frame.PlantPanel.Caption);
        }

        /// <summary>
        /// Saving runs the licence check; with nothing licensed it refuses, and nothing is stored.
        /// </summary>
        [Fact]
        public void SaveFromTheDetailIsRefusedByTheLicenceCheck()
        {
            Employee(1, "Berger", "2024-06-30");
            Employee(2, "Weber", null);
            TVReEntryForm form = Open();
            TVReEntryDetailFrame frame = Detail(form, 0);
            frame.ProbationStartVDateField.SetDate(D("2025-01-01"));
            // A change plus EnableSave makes the detail ready to save.
            form.mDetailState.EnableSave();
            Assert.True(form.VReEntryCBListFrame1.ReEntryAction.Enabled);

            string[] dialog = WithLicenceDialog(() => Assert.True(mShell.Command("SaveAction")));

            Assert.NotNull(dialog);
            Assert.Contains("Es kann kein weiterer Mitarbeiter eintreten", dialog[0]);
            // Active is 1, Weber alone; the difference is licensed minus counted: 0 − 2 = −2.
            Assert.Equal(new[] { N(1), N(2), N(0), N(-2) }, dialog.Skip(1));
            Assert.True(Latest("EE-1").IsWithDrawn());
            // The refused save leaves the edits open in the detail.
            Assert.True(form.mDetailState.IsChanged());
        }

        /// <summary>
        /// Runs the steps after the licence check by hand, so the re-entry is stored without any
        /// licence.
        /// </summary>
        [Fact]
        public void SaveBehindTheLicenceCheckStoresTheReEntryAsEdited()
        {
            Designation department = Designation(TypeOfDesignationEnum.tyodDepartment, "EK", "Einkauf");
            CostCenter costCenter = Seed(new CostCenter(), new CostCenterRoot { OidPCompany = mCompany, CostCenter = "1000" }, new LongDescriptionTP { LongDescription = "Verwaltung" });
            Settings(V(new CompanySettings { UseDepartment = true }, "2000-01-01"));
            Employee(1, "Berger", "2024-06-30", assign: e => e.OidCostCenter = costCenter.ObjectID);
            TVReEntryForm form = Open();
            TVReEntryDetailFrame frame = Detail(form, 0);
            ReEntryDetailState state = form.mDetailState;

            frame.DateOfEntryVDateField.SetDate(D("2025-02-01"));
            // Typing E finds EK, the only department; typing empty text clears the cost center.
            Shell.Type(frame.DepartmentVEditPanel, "E");
            Shell.Type(frame.CostCenterVEditPanel, "");
            Assert.True(state.IsChanged());

            // The code after the licence check (base Save): CheckValues, RetrieveData, SaveImpl.
            state.CheckValues();
            state.RetrieveData();
            state.SaveImpl();

            EEEmployment stored = Stored("EE-1");
            // The new version begins on the offered valid-from, 2025-01-01, not on the entry date
            // that was typed.
            PVersion<Employment> reEntry = stored.Versions.Single(v => v.IsCurrent() && v.ValidFrom.op_Equality(D("2025-01-01")));
            Assert.False(reEntry.History.IsWithDrawn());
            Assert.Equal(D("2025-02-01").GetDate(), reEntry.History.DateOfEntry.GetDate());
            Assert.Equal(department.ObjectID, reEntry.History.OidDepartment);
            Assert.Equal("", reEntry.History.OidCostCenter);
            // The typed entry date is also written to the root.
            Assert.Equal(D("2025-02-01").GetDate(), stored.GetRoot().DateOfEntry.GetDate());
            // The controller still points at the stored employment.
            Assert.Equal("EE-1", form.mController.GetOid());
        }

        [Fact]
        public void CancellationOfTheReEntryRestoresTheWithdrawal()
        {
            // Journalized only until the withdrawal day, so the re-entry from 2024-07-01 lies
            // after the journalized period.
            Employee(1, "Berger", "2024-06-30", "2024-06-30");
            TVReEntryForm form = Open();
            Assert.True(form.VReEntryCBListFrame1.ReEntryAction.DoExecute());
            TVReEntryDetailFrame frame = Detail(form, 0);
            // Once re-entered, the entry date is locked and cancellation is offered.
            Assert.False(frame.DateOfEntryVDateField.Enabled);
            Assert.True(form.VReEntryDetailFrame1.CancellationOfReEntryAction.Enabled);

            // Answering No keeps the re-entry.
            mShell.Answers.Enqueue(DialogResult.No);
            Assert.True(form.VReEntryDetailFrame1.CancellationOfReEntryAction.DoExecute());
            Assert.False(Latest("EE-1").IsWithDrawn());

            // With no queued answer left, the question is asked again and this time the re-entry
            // is revoked.
            Assert.True(form.VReEntryDetailFrame1.CancellationOfReEntryAction.DoExecute());
            Assert.Equal("Soll der Wiedereintritt widerrufen werden?", mShell.Messages.Last());
            Assert.True(Latest("EE-1").IsWithDrawn());
            // Back to the two versions that Employee stored, both current again, with the
            // withdrawal date on the root and in the detail.
            Assert.Equal(2, Stored("EE-1").Versions.Count);
            Assert.True(Stored("EE-1").Versions.All(v => v.IsCurrent()));
            Assert.Equal(D("2024-06-30").GetDate(), Stored("EE-1").GetRoot().DateOfWithDrawal.GetDate());
            Assert.Equal(D("2024-06-30").GetDate(), frame.DateOfWithDrawalVDateField.GetDate());
            Assert.True(frame.DateOfEntryVDateField.Enabled);

            // Nothing is left to cancel, so the third call only reports that.
            Assert.True(form.VReEntryDetailFrame1.CancellationOfReEntryAction.DoExecute());
            Assert.Contains("kein Wiedereintritt", mShell.Messages.Last());
        }

        /// <summary>
        /// Each assignment field finds its entry from typed text or through the search form, and
        /// related fields follow the choice.
        /// </summary>
        [Fact]
        public void SearchesAssignTheEntriesChosen()
        {
            PPlantFoundation north = Plant("100", "Werk Nord");
            PPlantFoundation south = Plant("200", "Werk Süd");
            PlantPlace northPlace = Place(north, "111", "Kai 1", "Hamburg");
            Place(south, "221", "Ring 5", "München");
            Place(south, "222", "Allee 9", "München");
            Designation(TypeOfDesignationEnum.tyodEmployeeGroup, "VZ", "Vollzeit");
            Designation(TypeOfDesignationEnum.tyodEmployeeFunction, "VZ", "keine Gruppe");
            PersonInCharge keller = Seed(new PersonInCharge(), new PersonInChargeRoot { OidPCompany = mCompany, PersonInCharge = "SB01" }, new LongDescriptionTP { LongDescription = "Frau Keller" });
            OccupationGroup office = Group("714", "Büro");
            OccupationGroup technics = Group("251", "Technik");
            Occupation clerk = Occupation(office, "71402", "Bürokaufmann", "Bürokauffrau");
            Occupation engineer = Occupation(technics, "25102", "Techniker", "Technikerin");
            Employee(1, "Berger", "2024-06-30", assign: e =>
            {
                e.OidPlant = north.ObjectID;
                e.OidPlantPlace = northPlace.ObjectID;
                e.OidOccupationPriorER = clerk.ObjectID;
                e.OidOccupationGroupPriorER = office.ObjectID;
            });
            TVReEntryForm form = Open();
            TVReEntryDetailFrame frame = Detail(form, 0);
            ReEntryDetailState state = form.mDetailState;

            // A different plant clears the plant place, which belonged to the old plant.
            Shell.Type(frame.PlantVEditPanel, "2");
            Assert.Equal("Werk Süd", frame.PlantPanel.Caption);
            Assert.Equal("", frame.PlantPlaceVEditPanel.Text);
            // Picks the last row in any search form opened while this is set; for the south plant
            // that is 222, Allee 9.
            TVSearchForm.Responder = f =>
            {
                f.SelectRow(f.GetCount() - 1);
                return DialogResult.OK;
            };
            Shell.Click(frame.PlantPlaceVEditPanel.ButtonControl);
            Assert.Equal("Allee 9, München", frame.PlantPlaceVPanel.Caption);
            // Keller, the only person in charge, goes into the second field alone.
            Shell.Click(frame.PersonInChargeVEditPanel2.ButtonControl);
            Assert.Equal("Frau Keller", frame.PersonInChargePanel2.Caption);
            Assert.Equal("", frame.PersonInChargePanel1.Caption);
            // v matches the employee group VZ, not the employee function that shares its key.
            Shell.Type(frame.OidEmployeeGroupVEditPanel, "v");
            Assert.Equal("Vollzeit", frame.OidEmployeeGroupVPanel.Caption);

            // Nothing found: the assignment as it was is shown again.
            Shell.Type(frame.CostCenterVEditPanel, "99");
            // Typing 99 finds no cost center, and the field returns to its earlier empty value.
            Assert.Contains("kein passender Eintrag", mShell.Messages.Last());
            Assert.Equal("", frame.CostCenterVEditPanel.Text);

            // Another occupation group drops the occupation; an occupation brings its group.
            Shell.Type(frame.OidOccupationGroupPriorERVEditPanel, "Tech");
            // The prior group switches to Technik, and the prior occupation from Büro is dropped.
            Assert.Equal(new[] { "251", "" }, new[] { frame.OidOccupationGroupPriorERVEdit.Text, frame.OidOccupationPriorERVEdit.Text });
            Shell.Type(frame.OidOccupationReEntryVEditPanel, "Techn");
            // The re-entry occupation brings its group, 251, along with it.
            Assert.Equal(new[] { "25102", "Technikerin", "251" }, new[] { frame.OidOccupationReEntryVEdit.Text, frame.OidOccupationReEntryVEditPanel.Text, frame.OidOccupationGroupReEntryVEdit.Text });

            // RetrieveData writes the fields into the selected employment, which is then checked
            // without saving.
            state.RetrieveData();
            Employment employment = state.GetSelected().GetEmployment();
            Assert.Equal(new[] { south.ObjectID, keller.ObjectID, technics.ObjectID, "", engineer.ObjectID },
                new[] { employment.OidPlant, employment.OidPersonInCharge2, employment.OidOccupationGroupPriorER, employment.OidOccupationPriorER, employment.OidOccupationReEntry });
            // The place picked from the search is set; the test kept no variable for its id.
            Assert.NotEqual("", employment.OidPlantPlace);
        }

        /// <summary>
        /// The settings switch from departments to employee circles on 2025-03-01, so moving the
        /// valid-from across that day swaps the required fields.
        /// </summary>
        [Fact]
        public void ValidFromChangeRecomputesTheRequiredAssignments()
        {
            Designation department = Designation(TypeOfDesignationEnum.tyodDepartment, "EK", "Einkauf");
            Designation circle = Designation(TypeOfDesignationEnum.tyodEmployeeCircle, "AN", "Angestellte");
            Settings(V(new CompanySettings { UsePlants = true, UseDepartment = true }, "2000-01-01"),
                V(new CompanySettings { UsePlants = true, UseEmployeeCircle = true }, "2025-03-01"));
            Employee(1, "Berger", "2024-06-30", assign: e =>
            {
                e.OidDepartment = department.ObjectID;
                e.OidEmployeeCircle = circle.ObjectID;
            });
            TVReEntryForm form = Open();
            TVReEntryDetailFrame frame = Detail(form, 0);
            // Under the 2000 settings the department is required; the circle is optional but still
            // shows its stored AN.
            Assert.True(frame.DepartmentVEditPanel.Required && !frame.EmployeeCircleVEditPanel.Required);
            Assert.Equal("AN", frame.EmployeeCircleVEditPanel.Text);

            // The whole date text is replaced, and leaving the field is what applies the new date.
            frame.ValidFromVDateField.SelectAll();
            frame.ValidFromVDateField.SelectedText = D("2025-03-01").ToString();
            Shell.Leave(frame.ValidFromVDateField);

            Assert.True(frame.EmployeeCircleVEditPanel.Required && !frame.DepartmentVEditPanel.Required);
            // The department and its caption are cleared, since the settings from 2025-03-01 do
            // not use departments.
            Assert.Equal(new[] { "AN", "", "" }, new[] { frame.EmployeeCircleVEditPanel.Text, frame.DepartmentVEditPanel.Text, frame.DepartmentPanel.Caption });
            Assert.True(form.mDetailState.IsChanged());
        }

        /// <summary>
        /// The licence info button shows the same dialog as the save check, here with nobody
        /// re-entering.
        /// </summary>
        [Fact]
        public void LicenceInformationShowsTheFiguresOfTheCheck()
        {
            Employee(1, "Berger", "2024-06-30");
            Employee(2, "Weber", null);
            // Adler leaves a year from today, so Adler still counts as active now.
            Employee(3, "Adler", DateTime.Today.AddYears(1).ToString("yyyy-MM-dd"));
            TVReEntryForm form = Open();

            string[] dialog = WithLicenceDialog(() => form.LicenceInfoButton.PerformClick());

            // Weber and Adler are active, 2 are counted and none is licensed, so the difference is
            // 0 − 2 = −2.
            Assert.Equal(new[] { N(2), N(2), N(0), N(-2) }, dialog.Skip(1));
            // Checking the entry allowance for the id x fails with a VException.
            Assert.Throws<VException>(() => Entry.CheckEntryAllowance("x"));
        }

        [Fact]
        public void CompanySwitchClearsTheListUntilTheNextSearch()
        {
            CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other" };
            other.Commit();
            Employee(1, "Berger", "2024-06-30");
            Employee(2, "Klein", "2024-06-30", company: other.ObjectID);
            TVReEntryForm form = Open();
            Assert.Equal("Berger, Eva", Cell(form, 1, 0));

            // The new company is taken to be the last entry; DoEvents lets the switch be handled
            // before the rows are counted.
            form.FirmaComboBox.SelectedIndex = form.FirmaComboBox.Items.Count - 1;
            Application.DoEvents();
            // The switch empties the list without searching; the reload then lists the other
            // company's leaver.
            Assert.Equal(0, Rows(form));
            Assert.True(mShell.Command("ReloadAction"));
            Assert.Equal("Klein, Eva", Cell(form, 1, 0));
        }

        [Fact]
        public void ReEntryRefusesWhatIsNoReEntry()
        {
            Employee(1, "Berger", "2024-06-30");
            EEEmployment leaver = Found(1);
            // A valid-from on the withdrawal day itself is refused on commit, and the object is
            // marked with Exc.
            leaver.SetValidFrom(D("2024-06-30"));
            Assert.Contains("nicht vor dem", Assert.Throws<VException>(() => leaver.Commit()).Message);
            Assert.True(leaver.Exc);
            // An empty valid-from is refused as well, and the stored employment stays withdrawn.
            leaver.SetValidFrom(new VDate(VDate.EMPTYDATE));
            Assert.Throws<VException>(() => leaver.ReEntry());
            Assert.True(Latest("EE-1").IsWithDrawn());

            // A date after the withdrawal succeeds and clears Exc; a second re-entry is refused
            // because the employee is no longer out.
            leaver.SetValidFrom(D("2024-08-01"));
            leaver.ReEntry();
            Assert.False(leaver.Exc);
            Assert.Contains("nicht ausgetreten", Assert.Throws<VException>(() => leaver.ReEntry()).Message);
            // The entry and leaving versions, plus the re-entry version.
            Assert.Equal(3, Stored("EE-1").Versions.Count);

            // A designation of another kind is refused; a date after the journalized period asks nothing.
            Designation circle = Designation(TypeOfDesignationEnum.tyodEmployeeCircle, "AN", "Angestellte");
            // Looking up the employee circle as a department fails because the type must match.
            Assert.Throws<VException>(() => PersonnelWrapper.Designation.GetObjectFromObjectId(circle.ObjectID, null, null, TypeOfDesignationEnum.tyodDepartment));
            TVReEntryForm form = Open();
            int messages = mShell.Messages.Count;
            // The first date lies after the second, so no message is recorded.
            form.mController.GetWarning(D("2025-01-01"), D("2024-12-31"));
            Assert.Equal(messages, mShell.Messages.Count);
        }
    }
}
