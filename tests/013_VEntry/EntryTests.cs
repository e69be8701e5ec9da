/*
 * Tests the employee-entry form of module "013" and the checks that an Entry makes on itself. Each
 * test first builds its data in DataStore.Current through Settings, Hired and NewEntry. It then
 * opens TVEntryForm through the Shell, works the controls, and pumps the message loop after each
 * step. Dialog answers are queued in mShell.Answers before the action that asks for them, and
 * shown texts are read back from mShell.Messages. The last test calls Entry.GetErrors directly
 * without any form.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;
using VarCom10;
using VEECarriedForwardOfEntry;
using VEntry;
using Xunit;

namespace Tests.P013
{
    public class EntryTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// Shell, and Dispose releases it.
        /// </summary>
        private readonly Shell mShell = new Shell();
        private readonly string mCompany;

        public EntryTests()
        {
            // The company's ObjectID is read once. Settings, Hired (unless given another company)
            // and NewEntry all use it.
            mCompany = mShell.Company.ObjectID;
        }

        public void Dispose()
        {
            mShell.Dispose();
        }

        #region Data

        private static VDate D(string date)
        {
            // The invariant culture makes strings such as "2026-04-01" parse the same way on every
            // machine culture.
            return new VDate(DateTime.Parse(date, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The company's settings from 1.1.2000 (plant and cost centre required) and, when
        /// given, a later version that also requires the department.
        /// </summary>
        private void Settings(string departmentFrom = null)
        {
            CCompanySettings settings = new CCompanySettings { ObjectID = mCompany, Root = new PCompany { ObjectID = mCompany, OidCompany = mCompany } };
            CompanySettings first = new CompanySettings { UsePlants = true, UseCostCenter = true };
            // The first version is valid from 2000-01-01, so it covers every entry date the tests
            // use.
            settings.Versions.Add(new PVersion<CompanySettings> { History = first, ValidFrom = D("2000-01-01"), EffectiveFrom = D("2000-01-01") });
            if (departmentFrom != null)
                settings.Versions.Add(new PVersion<CompanySettings> { History = new CompanySettings(first) { UseDepartment = true }, ValidFrom = D(departmentFrom), EffectiveFrom = D("2000-01-01") });
            DataStore.Current.Commit(settings);
        }

        /// <summary>
        /// The employment of a hired employee (with plant and cost centre unless changed by
        /// assign); an Employee with the same ObjectID for the modules of the workflow.
        /// </summary>
        private string Hired(string oid, int pnr, string surname, string firstname, string entry, Action<Employment> assign = null, string company = null)
        {
            // These are the defaults. assign runs afterwards, so a test can blank them, as in e =>
            // e.OidCostCenter = "".
            Employment employed = new Employment { DateOfEntry = D(entry), OidPlant = "PLANT-1", OidCostCenter = "CC-1" };
            if (assign != null)
                assign(employed);
            EEEmployment employment = new EEEmployment { ObjectID = oid };
            // company ?? mCompany lets a test hire into another company ("OTHER", "NOSETTINGS") to
            // check that personnel numbers and settings are looked up per company.
            employment.Root = new EmployeeShort { ObjectID = oid, OidPCompany = company ?? mCompany, PersonnelNumber = pnr, Surname = surname, Firstname = firstname, DateOfEntry = D(entry) };
            employment.Versions.Add(new PVersion<Employment> { History = employed, ValidFrom = D(entry), EffectiveFrom = D("2000-01-01") });
            DataStore.Current.Commit(employment);
            // The Employee shares the employment's ObjectID and copies its root, so the modules
            // reached by the workflow find the same person.
            Employee employee = new Employee { ObjectID = oid, Root = new EmployeeShort(employment.Root) };
            employee.Versions.Add(new PVersion<EmployeeTP> { History = new EmployeeTP { OidEmployee = oid }, ValidFrom = D(entry), EffectiveFrom = D("2000-01-01") });
            DataStore.Current.Commit(employee);
            // Returning the oid lets a call to Hired be nested as the employee argument of
            // NewEntry.
            return oid;
        }

        private Entry NewEntry(string oid, string employee, string validFrom, params WorkflowFunctionEnum[] functions)
        {
            Entry entry = new Entry { ObjectID = oid, OidPCompany = mCompany, OidEmployee = employee, ValidFrom = D(validFrom) };
            entry.Commit();
            // The functions are committed back to front with SerialNumber = index + 1. For
            // (wfWageFactor, wfNoticeOfSalary), serial 2 is committed before serial 1. The list
            // test still expects "1", "2", so the list follows the serial number, not the order of
            // the commits.
            for (int i = functions.Length - 1; i >= 0; i--)
                new WorkflowQueue { OidEntry = oid, SerialNumber = i + 1, WfFunction = functions[i] }.Commit();
            return entry;
        }

        private static string[] Column(VGrid grid, int col)
        {
            // Returns one column's displayed strings, top row first.
            return Enumerable.Range(0, grid.GetRowCount()).Select(row => grid.GetCellValueAsString(col, row)).ToArray();
        }

        private static void Select(VGrid grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // DoEvents lets the selection handlers refresh the details memo and the action states
            // before the test asserts.
            Application.DoEvents();
        }

        private static void Choose(TVEntryForm form, int index)
        {
            form.EntryVComboBox.SelectedIndex = index;
            // The form may undo the change after asking the user. After a Cancel answer the index
            // reads 0 again.
            Application.DoEvents();
        }

        private static void Page(TVEntryForm form, int index)
        {
            form.VPageControl1.SelectedIndex = index;
            // Tests switch to page 1 before working with the pending-functions list, so
            // DeleteAction then applies to that list.
            Application.DoEvents();
        }

        #endregion

        [Fact]
        public void ErrorsOfTheEntryAreListedAndTheSelectedOnesDetailsShown()
        {
            Settings();
            // A blank first name and a blank cost centre give exactly two error lines. The first
            // is selected at once, so its details are shown.
            NewEntry("E-1", Hired("EE-1", 1, "Neumann", "", "2026-04-01", e => e.OidCostCenter = ""), "2026-04-01");
            TVEntryForm form = mShell.Open<TVEntryForm>("013");
            TVEntryErrorListFrame frame = form.VEntryErrorListFrame1;

            Assert.Equal("Mitarbeiter - Eintritt", form.Text);
            Assert.True(form.mController.IsEintritt());
            Assert.Equal(new[] { "Der Vorname fehlt.", "Die Kostenstelle fehlt." }, Column(frame.Grid, 0));
            Assert.Equal("Der Vorname des Mitarbeiters ist nicht erfasst.", frame.ErrorDetailsVMemo.Text);
            Select(frame.Grid, 1);
            // The cost-centre details name the company settings valid at the entry date.
            Assert.StartsWith("Die Einstellungen der Firma zum " + D("2026-04-01"), frame.ErrorDetailsVMemo.Text);
            Assert.StartsWith("Workflow des Standard-Eintritt", form.WorkflowVLabel.Text);
            // Save stays disabled because nothing has been changed yet.
            Assert.False(form.GetActionState("SaveAction"));
        }

        [Fact]
        public void RemovingAnErrorLineEnablesSaveAndIsAskedForBeforeAnotherEntry()
        {
            Settings();
            NewEntry("E-1", Hired("EE-1", 1, "Neumann", "", "2026-04-01", e => e.OidPlant = ""), "2026-04-01");
            NewEntry("E-2", Hired("EE-2", 2, "Krämer", "Jonas", "2026-03-01"), "2026-03-01");
            TVEntryForm form = mShell.Open<TVEntryForm>("013");
            VGrid grid = form.VEntryErrorListFrame1.Grid;

            // Answering No to the question keeps the line, even though the command itself reports
            // true.
            mShell.Answers.Enqueue(DialogResult.No);
            Assert.True(mShell.Command("DeleteAction"));
            Assert.Equal(2, grid.GetRowCount());

            Select(grid, 1);
            // No answer is queued for this delete. It removes the plant line and leaves the
            // first-name line selected.
            mShell.Command("DeleteAction");
            Assert.Equal(new[] { "Der Vorname fehlt." }, Column(grid, 0));
            Assert.True(form.GetActionState("SaveAction"));
            Assert.Equal("Der Vorname des Mitarbeiters ist nicht erfasst.", form.VEntryErrorListFrame1.ErrorDetailsVMemo.Text);

            // Another entry asks first; Cancel keeps this one with its line removed.
            mShell.Answers.Enqueue(DialogResult.Cancel);
            Choose(form, 1);
            // Cancel keeps entry E-1 in the combo box.
            Assert.Equal(0, form.EntryVComboBox.SelectedIndex);
            Assert.Single(Column(grid, 0));
            mShell.Answers.Enqueue(DialogResult.No);
            // No switches entries without saving. E-2 has no errors, and Save is disabled again.
            Choose(form, 1);
            Assert.Empty(Column(grid, 0));
            Assert.False(form.GetActionState("SaveAction"));
        }

        [Fact]
        public void PendingFunctionsAreListedInTheirOrderAndOneCanBeRemoved()
        {
            NewEntry("E-1", Hired("EE-1", 1, "Neumann", "Lisa", "2026-04-01"), "2026-04-01",
                WorkflowFunctionEnum.wfWageFactor, WorkflowFunctionEnum.wfNoticeOfSalary);
            TVEntryForm form = mShell.Open<TVEntryForm>("013");
            VGrid grid = form.VEntryMfAListFrame1.Grid;
            Page(form, 1);

            Assert.Equal(new[] { "1", "2" }, Column(grid, 0));
            Assert.Equal(new[] { "Lohnfaktoren", "Mitteilungen" }, Column(grid, 1));
            // Column 2 holds a boolean flag, false for the first function.
            Assert.False(grid.GetCellValueAsBool(2, 0));
            // The count is taken before the delete, so the confirmation is the next message
            // recorded.
            int asked = mShell.Messages.Count;
            mShell.Command("DeleteAction");
            Assert.Equal("Delete the selected entry?", mShell.Messages[asked]);
            Assert.Equal(new[] { "Mitteilungen" }, Column(grid, 1));
            // Deleting the line also removes its WorkflowQueue record from the store.
            Assert.Equal(WorkflowFunctionEnum.wfNoticeOfSalary, DataStore.Current.Select<WorkflowQueue>().Single().WfFunction);
            Assert.True(form.GetActionState("SaveAction"));
        }

        [Fact]
        public void SuccessorActionIsEnabledWhileAFunctionIsPending()
        {
            NewEntry("E-1", Hired("EE-1", 1, "Neumann", "Lisa", "2026-04-01"), "2026-04-01", WorkflowFunctionEnum.wfFixedPayment);
            NewEntry("E-2", Hired("EE-2", 2, "Krämer", "Jonas", "2026-03-01"), "2026-03-01");
            TVEntryForm form = mShell.Open<TVEntryForm>("013");
            Burkovsky.Controls.TTntAction successor = form.VEntryMfAListFrame1.SuccessorAction;

            // E-1 has one pending function. E-2 has none, so Successor is disabled there. Deleting
            // E-1's only function disables it as well.
            Assert.True(successor.Enabled);
            Choose(form, 1);
            Assert.False(successor.Enabled);
            Choose(form, 0);
            Page(form, 1);
            mShell.Command("DeleteAction");
            Assert.False(successor.Enabled);
        }

        [Fact]
        public void SuccessorHandsTheEmployeeOnToTheModuleOfTheNextFunction()
        {
            string employee = Hired("EE-1", 1, "Neumann", "Lisa", "2026-04-01");
            NewEntry("E-1", employee, "2026-04-01", WorkflowFunctionEnum.wfFixedPayment, WorkflowFunctionEnum.wfCarriedForwardOfEntry);
            TVEntryForm form = mShell.Open<TVEntryForm>("013");
            Burkovsky.Controls.TTntAction successor = form.VEntryMfAListFrame1.SuccessorAction;

            // A module that is not installed: the function stays in the queue.
            Assert.True(successor.DoExecute());
            // The first function's module is not installed, so only a message appears and both
            // queue records remain.
            Assert.Contains("The module VEEFixedPayment.dll is not installed.", mShell.Messages);
            Assert.Equal(2, DataStore.Current.Select<WorkflowQueue>().Count);

            Page(form, 1);
            // With wfFixedPayment deleted, the next function is wfCarriedForwardOfEntry.
            mShell.Command("DeleteAction");
            Assert.True(successor.DoExecute());
            // DoEvents lets the new MDI child open and the entry form close before the asserts.
            Application.DoEvents();
            TVEECarriedForwardOfEntryForm next = mShell.Main.MdiChildren.OfType<TVEECarriedForwardOfEntryForm>().Single();
            Assert.True(form.IsDisposed);
            // Handing on consumes the last queue record.
            Assert.Empty(DataStore.Current.Select<WorkflowQueue>());
            PersonnelGui.VPWfDocumentController controller = (PersonnelGui.VPWfDocumentController)next.GetDocumentController();
            Assert.True(controller.IsFromEntry);
            Assert.Equal(employee, controller.Workflow.OidEmployee);
            Assert.Equal(new DateTime(2026, 4, 1), controller.Workflow.ValidFrom);
        }

        [Fact]
        public void EntryChecksEmploymentNumberNamesDateAndTheAssignmentsRequiredAtItsDate()
        {
            Settings("2026-01-01");
            Hired("EE-9", 7, "Weber", "Tom", "2020-01-01");
            Hired("EE-8", 8, "Klein", "Ute", "2020-01-01", company: "OTHER");
            Func<Entry, string[]> errors = e => e.GetErrors().Select(x => x.GetMessage()).ToArray();

            // The employee "NONE" has no employment, so that is the only error.
            Assert.Equal(new[] { "Die Beschäftigung des Mitarbeiters fehlt." }, errors(new Entry { OidPCompany = mCompany, OidEmployee = "NONE", ValidFrom = D("2026-04-01") }));
            // Without an employee or a date, the date error comes before the employment error.
            Assert.Equal(new[] { "Das Datum des Eintritts fehlt.", "Die Beschäftigung des Mitarbeiters fehlt." }, errors(new Entry { OidPCompany = mCompany }));

            // Before the department is required, with all given: no errors.
            Hired("EE-1", 1, "Neumann", "Lisa", "2025-06-01");
            // The entry date equals the date of entry, and the department is not yet required at
            // 2025-06-01.
            Assert.Empty(errors(new Entry { OidPCompany = mCompany, OidEmployee = "EE-1", ValidFrom = D("2025-06-01") }));

            // A number of another employee of the company (another company's does not count),
            // no names, another date of entry, assignments required from 2026.
            Hired("EE-2", 7, " ", "", "2026-04-15", e => e.OidPlant = "");
            Hired("EE-3", 8, "Berg", "Ina", "2026-04-01");
            Entry entry = new Entry { OidPCompany = mCompany, OidEmployee = "EE-2", ValidFrom = D("2026-04-01") };
            Assert.Equal(new[]
            {
                "Die Personalnummer 7 ist bereits vergeben.", "Der Nachname fehlt.", "Der Vorname fehlt.",
                "Das Eintrittsdatum " + D("2026-04-15") + " weicht vom Eintritt ab.", "Die Betriebsstätte fehlt.", "Die Abteilung fehlt.",
            }, errors(entry));
            Assert.Equal("Der Mitarbeiter Weber, Tom der Firma hat dieselbe Personalnummer.", entry.GetErrors()[0].GetDetails());
            // EE-3 shares number 8 only with EE-8 of company "OTHER", so no number error appears.
            Assert.Equal(new[] { "Die Abteilung fehlt." }, errors(new Entry { OidPCompany = mCompany, OidEmployee = "EE-3", ValidFrom = D("2026-04-01") }));

            // Without settings of the company no assignment is required.
            Hired("EE-4", 0, "Frei", "Max", "2026-04-01", e => e.OidPlant = e.OidCostCenter = "", "NOSETTINGS");
            // Number 0 counts as missing. The blank plant and cost centre raise nothing because
            // "NOSETTINGS" has no settings.
            Assert.Equal(new[] { "Die Personalnummer fehlt." }, errors(new Entry { OidPCompany = "NOSETTINGS", OidEmployee = "EE-4", ValidFrom = D("2026-04-01") }));
        }
    }
}
