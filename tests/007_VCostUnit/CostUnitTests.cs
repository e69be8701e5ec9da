/*
 * Tests the cost unit document opened under "007" by driving its list and detail frames through
 * shell commands such as ReloadAction, DetailAction, SaveAction and DeleteAction. Each test
 * creates its own Shell, seeds the company's costing data with Costing, adds cost units with Unit,
 * and then checks grid cells, detail controls, shell messages, or objects read back from
 * DataStore.Current with Stored. Costing has to run before any Unit or form call, because the form
 * reads the setup, hierarchies, analysis tables, order ranges, customers and cost types that it
 * commits. Open reloads the list straight away, so its callers start with rows. Tests that call
 * shell.Open directly start either from an empty list or from one filtered by a parameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using DocumentFormat.OpenXml.Packaging;
using FrameworkWrapper;
using VarCom10;
using VCostUnit;
using Xunit;

namespace Tests
{
    public class CostUnitTests
    {
        /// <summary>
        /// The costing data of the test's company: the setup, cost unit hierarchies with groups,
        /// analysis code tables (cost unit and accounting categories), order number ranges,
        /// customers, valuation cost types and a cost centre.
        /// </summary>
        private static void Costing(Shell shell, bool logicalDelete = false, bool autoClosing = false)
        {
            // Every costing object that carries a company field is owned by the shell's company.
            // Groups belong to it through their hierarchy, and the order number type has no
            // company at all.
            string company = shell.Company.ObjectID;
            // The two flags are the only things callers can vary. With logicalDelete the list's
            // state combo offers five entries instead of four, and Delete marks cost units instead
            // of removing them.
            new CostingSetup { OidCompany = company, IsLogicalDelete = logicalDelete, IsAutoClosing = autoClosing }.Commit();
            // The hierarchy codes sort PRODUCTS before ZMARKETS, and the group grid shows them in
            // that order. The hierarchy tests address rows 0 and 1 on that basis.
            new CostingHierarchy { ObjectID = "H1", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostUnit, Code = "PRODUCTS", IsDefault = true }.Commit();
            new CostingHierarchy { ObjectID = "H2", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostUnit, Code = "ZMARKETS" }.Commit();
            // In the group grid, combo index 1 in the PRODUCTS row stores G1 and in the ZMARKETS
            // row stores G3. Index 0 clears the row's group, as the later saves show.
            new CostingGroup { ObjectID = "G1", OidHierarchy = "H1", Code = "MACH" }.Commit();
            new CostingGroup { ObjectID = "G2", OidHierarchy = "H1", Code = "SERV" }.Commit();
            new CostingGroup { ObjectID = "G3", OidHierarchy = "H2", Code = "DOM" }.Commit();
            // REGION restricts its values to NORTH and SOUTH. It serves both the cost unit
            // category (list filter and stored "REGION=..." codes) and the accounting category.
            new AnalysisCodeTable { ObjectID = "T1", OidCompany = company, Code = "REGION", ShortName = Text("Region"), Codes = new List<string> { "NORTH", "SOUTH" }, AnalysisCodeValidity = AnalysisCodeValidityEnum.Restricted, BlankedValues = true }.Commit();
            // PROJECT is linked only to accounting, where it is mandatory. In the detail's
            // accounting grid its row therefore cannot be edited, and its preset cell requires
            // input.
            new AnalysisCodeTable { ObjectID = "T2", OidCompany = company, Code = "PROJECT", ShortName = Text("Project"), Codes = new List<string> { "P1", "P2" }, AnalysisCodeValidity = AnalysisCodeValidityEnum.BlankValueByTableValue }.Commit();
            // Only REGION belongs to the cost unit category, so the analysis filter and
            // CostUnit.AnalysisCodes use REGION alone.
            new AnalysisCodeCategory { OidCompany = company, Category = AnalysisCodeCategoryEnum.CostUnit, CodeCategoryRelations = { new CodeCategoryRelation { OidAnalysisCodeTable = "T1" } } }.Commit();
            // The relation order T1, T2 becomes the row order Region, Project in the accounting
            // presets grid.
            new AnalysisCodeCategory { OidCompany = company, Category = AnalysisCodeCategoryEnum.Accounting, CodeCategoryRelations = { new CodeCategoryRelation { OidAnalysisCodeTable = "T1" }, new CodeCategoryRelation { OidAnalysisCodeTable = "T2", CostingUse = CostingUseEnum.Mandatory } } }.Commit();
            // O1 is the order number range that the detail requires once an order number is
            // entered. Cost units linked to it show "INT" and "Internal order".
            new OrderNoTypes { ObjectID = "O1", Code = "INT", OrderNoType = OrderNoTypeEnum.Internal }.Commit();
            // Both customer codes start with "1000", so typing that prefix matches two customers
            // and the search list is opened.
            new KoreCustomerShort { ObjectID = "C1", OidFirma = company, Code = "10001", Description = "Hansen" }.Commit();
            new KoreCustomerShort { ObjectID = "C2", OidFirma = company, Code = "10002", Description = "Nordlicht" }.Commit();
            // CT1 is the debit valuation type and CT2 the credit one. The panels show the account
            // code (A8900), and the description edits show "code - short name - ". Typing "89"
            // matches both, but the debit search offers only CT1.
            new CostTypeBase { ObjectID = "CT1", CostTypeBaseShortObj = new CostTypeBaseShort { OidCompany = company, Code = "8900", Shortname = "Debit", CTBType = CTBTypeEnum.DebitValuation, Account = new AccountShort { Code = "A8900" } } }.Commit();
            new CostTypeBase { ObjectID = "CT2", CostTypeBaseShortObj = new CostTypeBaseShort { OidCompany = company, Code = "8910", Shortname = "Credit", CTBType = CTBTypeEnum.CreditValuation, Account = new AccountShort { Code = "A8910" } } }.Commit();
            // This is the company's only cost centre, dated a year back. Both the typed prefix
            // "10" and the activate cost centre button end at code 1000.
            CostCentreBase cc = new CostCentreBase { OidCompany = company, FromDate = DateTime.Today.AddYears(-1) };
            cc.Code = "1000";
            cc.Commit();
        }

        /// <summary>
        /// Wraps a plain string into a LocalizedString with SetString. Tests read it back through
        /// GetString on stored descriptions.
        /// </summary>
        private static LocalizedString Text(string text)
        {
            LocalizedString localized = new LocalizedString();
            localized.SetString(text);
            return localized;
        }

        /// <summary>
        /// Commits one cost unit for the shell's company, or for company when given. The short name
        /// defaults to "S" plus the code (K1 gives SK1), which the list, print and export checks
        /// expect. set runs after that default and before the single Commit, so it can override any
        /// field. The committed unit is returned, so callers can use its ObjectID.
        /// </summary>
        private static CostUnit Unit(Shell shell, string code, Action<CostUnit> set = null, string company = null)
        {
            CostUnit unit = new CostUnit { CostUnitShort = new CostUnitShort { Firma = company ?? shell.Company.ObjectID, Code = code } };
            unit.ShortName = "S" + code;
            set?.Invoke(unit);
            unit.Commit();
            return unit;
        }

        /// <summary>
        /// Searches all companies by code. It gives null once a unit has been physically deleted,
        /// and SingleOrDefault throws if two stored units share the code.
        /// </summary>
        private static CostUnit Stored(string code)
        {
            return DataStore.Current.Select<CostUnit>(u => u.Code == code).SingleOrDefault();
        }

        /// <summary>
        /// Opens document "007" with the optional parameter and asserts that the first ReloadAction
        /// ran. The returned list already holds the rows that match the default filters.
        /// </summary>
        private static TVCostUnitForm Open(Shell shell, string parameter = null)
        {
            TVCostUnitForm form = shell.Open<TVCostUnitForm>("007", parameter);
            Assert.True(shell.Command("ReloadAction"));
            return form;
        }

        /// <summary>
        /// Reads cell 0, the code column, of every grid row in display order.
        /// </summary>
        private static List<string> Codes(TVCostUnitForm form)
        {
            return form.VCostUnitListFrame1.CostUnitGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
        }

        /// <summary>
        /// Reloads the list and gives the codes it shows.
        /// </summary>
        private static List<string> Reload(Shell shell, TVCostUnitForm form)
        {
            // Unlike Open, this ignores the command's result, so the codes returned are whatever
            // the grid holds afterwards.
            shell.Command("ReloadAction");
            return Codes(form);
        }

        /// <summary>
        /// Making the row's first cell current selects that cost unit, so DetailAction shows it in
        /// the detail frame. row defaults to the first row.
        /// </summary>
        private static TVCostUnitDetailFrame Detail(Shell shell, TVCostUnitForm form, int row = 0)
        {
            DataGridView grid = form.VCostUnitListFrame1.CostUnitGrid;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Assert.True(shell.Command("DetailAction"));
            return form.VCostUnitDetailFrame1;
        }

        /// <summary>
        /// OnEnter is protected on Control, so reflection is used to raise Enter without moving
        /// focus. Tests pair it with Shell.Leave around a typed code so that the detail sees a
        /// complete enter, edit and leave sequence.
        /// </summary>
        private static void Enter(Control control)
        {
            typeof(Control).GetMethod("OnEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ListShowsTheCompanysCostUnitsThroughTheFilters()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // K1 carries every value that the row check below reads: position, description,
                // customer C2, carry-over, range O1, closing type Transfer and region NORTH.
                Unit(shell, "K1", u =>
                {
                    u.CostUnitShort.Position = "5";
                    u.CostUnitShort.Description = Text("Pump");
                    u.CostUnitShort.Customer = DataStore.Current.Get<KoreCustomerShort>("C2");
                    u.CostUnitShort.IsWithOptionalCostunitCarryOver = true;
                    u.OidOrderNoTypes = "O1";
                    u.ClosingType = ClosingTypeEnum.Transfer;
                    u.AnalysisCodes = new List<string> { "REGION=NORTH" };
                });
                // K2 is closed, with a reorganisation date ten days back. Only the closed state
                // filter (index 2) brings it into the list.
                Unit(shell, "K2", u => { u.CostUnitShort.State = KtrStateEnum.Closed; u.ReorgDate = DateTime.Today.AddDays(-10); });
                // K3 expired yesterday. It is still listed by default, and only the on-date
                // validity filter drops it.
                Unit(shell, "K3", u => u.CostUnitShort.ValidPeriod.ValidUntil = DateTime.Today.AddDays(-1));
                // K4 is locked and matches none of the filters this test uses.
                Unit(shell, "K4", u => u.CostUnitShort.State = KtrStateEnum.Locked);
                // K5 belongs to a second company and never appears in this company's list.
                CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other" };
                other.Commit();
                Unit(shell, "K5", null, other.ObjectID);
                TVCostUnitForm form = Open(shell);
                TVCostUnitListFrame frame = form.VCostUnitListFrame1;
                // With the default filters only K1 and K3 remain: K2 is closed, K4 is locked and
                // K5 belongs to another company.
                Assert.Equal(new[] { "K1", "K3" }, Codes(form));
                DataGridViewRow row = frame.CostUnitGrid.Rows[0];
                // The chosen columns of K1's row hold position, description, type, state, customer
                // code, closing date (empty because K1 has no reorganisation date), range code,
                // range type and closing type. Column 21 holds the carry-over flag as a raw bool.
                Assert.Equal(new[] { "5", "Pump", "Standard", "All bookings", "10002", "", "INT", "Internal order", "Transfer" },
                    new[] { 1, 3, 4, 6, 7, 12, 13, 14, 16 }.Select(c => row.Cells[c].FormattedValue));
                Assert.Equal(true, row.Cells[21].Value);

                // State index 2 lists closed cost units, which here is only K2.
                frame.StateVComboBox.SelectedIndex = 2;
                Assert.Equal(new[] { "K2" }, Reload(shell, form));
                // Column 12 shows the reorganisation date in short date format.
                Assert.Equal(DateTime.Today.AddDays(-10).ToString("d"), frame.CostUnitGrid.Rows[0].Cells[12].FormattedValue);
                // With a closing date of five days back, K2 (closed ten days back) no longer
                // matches, so the list is empty.
                frame.ClosingDateField.SetDate(DateTime.Today.AddDays(-5));
                Assert.Empty(Reload(shell, form));
                frame.ClosingDateField.Text = "";
                // "Only open" combined with the closed state leaves nothing.
                frame.OnlyOpenCheckBox.Checked = true;
                Assert.Empty(Reload(shell, form));
                frame.OnlyOpenCheckBox.Checked = false;
                frame.StateVComboBox.SelectedIndex = 0;
                // With validity checked against today, K3 (expired yesterday) drops out and K1
                // remains.
                frame.withOnDateValidCheckBox.Checked = true;
                Assert.Equal(new[] { "K1" }, Reload(shell, form));
                frame.withOnDateValidCheckBox.Checked = false;
                // The code range K2..K3 includes K3. K2 falls in the range but is still hidden by
                // the default state filter.
                frame.FromCodeEdit.Text = "K2";
                frame.UntilCodeEdit.Text = "K3";
                Assert.Equal(new[] { "K3" }, Reload(shell, form));
                frame.FromCodeEdit.Text = frame.UntilCodeEdit.Text = "";
                // The short name filter ignores case: "sk1" finds SK1.
                frame.ShortNameVEdit.Text = "sk1";
                Assert.Equal(new[] { "K1" }, Reload(shell, form));
                frame.ShortNameVEdit.Text = "";
                // The description filter matches part of the text and ignores case: "UMP" finds
                // "Pump".
                frame.DescriptionVEdit.Text = "UMP";
                Assert.Equal(new[] { "K1" }, Reload(shell, form));
                frame.DescriptionVEdit.Text = "";
                // Carry-over index 2 keeps only units without optional carry-over, which leaves
                // K3.
                frame.tvComboBoxCarryOver.SelectedIndex = 2;
                Assert.Equal(new[] { "K3" }, Reload(shell, form));
                frame.tvComboBoxCarryOver.SelectedIndex = 0;
                // No unit has REGION=SOUTH: K1 has NORTH and K3 has no codes, so the list is
                // empty.
                frame.AnalysisFilterPanel1.SetAnalysisCodesStringList(new List<string> { "REGION=SOUTH" });
                Assert.Empty(Reload(shell, form));
                frame.AnalysisFilterPanel1.SetAnalysisCodesStringList(new List<string>());

                // The customer is chosen in its search: both customers begin with "1000".
                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "10001");
                // The responder picks the search row whose first column is 10001, so the "1000"
                // prefix resolves to customer C1.
                Shell.Type(frame.CustomerEditPanel, "1000");
                Shell.Click(frame.CustomerEditPanel.ButtonControl);
                Assert.Equal("Hansen", frame.CustomerVEdit.Text);
                // Customer C1 has no cost units, so its filter empties the list.
                Assert.Empty(Reload(shell, form));
                // A full code matches exactly one customer and is taken directly. That is C2, K1's
                // customer.
                Shell.Type(frame.CustomerEditPanel, "10002");
                Assert.Equal("Nordlicht", frame.CustomerVEdit.Text);
                Assert.Equal(new[] { "K1" }, Reload(shell, form));
                // Clearing the code also clears the name and removes the customer filter, which
                // brings back K1 and K3.
                Shell.Type(frame.CustomerEditPanel, "");
                Assert.Equal("", frame.CustomerVEdit.Text);
                Assert.Equal(new[] { "K1", "K3" }, Reload(shell, form));
            }
        }

        [Fact]
        public void StopEndsARunningLoadWithTheRowsFetchedSoFar()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // Many cost units, written straight into the data file, so that loading them
                // takes a while.
                string path = DataStore.Current.FilePath;
                // The data file is JSON keyed by type full name. The CostUnit table is replaced
                // wholesale, written back and reopened, so the shell sees the new rows.
                Newtonsoft.Json.Linq.JObject tables = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(path));
                Newtonsoft.Json.Linq.JArray units = new Newtonsoft.Json.Linq.JArray();
                // The codes run from K0000 to K9999 through the "0000" format. With the shell's
                // company and ValidUntil at MAXDATE, every unit passes the default filters.
                for (int i = 0; i < 10000; i++)
                    units.Add(Newtonsoft.Json.Linq.JObject.FromObject(new { ObjectID = "U" + i, CostUnitShort = new { Firma = shell.Company.ObjectID, Code = "K" + i.ToString("0000"), ValidPeriod = new { ValidUntil = VDate.MAXDATE } } }));
                tables[typeof(CostUnit).FullName] = units;
                File.WriteAllText(path, tables.ToString());
                DataStore.Open(path);
                // This opens the form without the Open helper, so no load has run yet and Stop
                // starts out disabled.
                TVCostUnitForm form = shell.Open<TVCostUnitForm>("007");
                Assert.False(form.StopAction.Enabled);
                bool enabledWhileLoading = false;
                // The queued delegate runs while ReloadAction is still loading, as the later
                // enabledWhileLoading assert requires. It records Stop's state, lets loading
                // continue for 50 ms and then stops it.
                form.BeginInvoke(new Action(() =>
                {
                    enabledWhileLoading = form.StopAction.Enabled;
                    // the load goes on meanwhile
                    System.Threading.Thread.Sleep(50);
                    form.StopAction.DoExecute();
                }));
                shell.Command("ReloadAction");
                Assert.True(enabledWhileLoading);
                Assert.False(form.StopAction.Enabled);
                // A stopped load keeps the rows fetched so far: at least one, but fewer than all
                // 10000.
                Assert.InRange(form.VCostUnitListFrame1.CostUnitGrid.RowCount, 1, 9999);
                // A reload that is not stopped fetches every unit again.
                Assert.Equal(10000, Reload(shell, form).Count);
            }
        }

        [Fact]
        public void DetailShowsTheCostUnitAndSaveTakesItsFields()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // QU is the only quantity unit. Choosing combo index 1 later stores its code "h".
                new QuantityUnit { ObjectID = "QU", Code = "h" }.Commit();
                // K0 sorts before K1 and serves as K1's closing target, so K1 is list row 1.
                CostUnit target = Unit(shell, "K0");
                string cc = DataStore.Current.Select<CostCentreBase>().Single().ObjectID;
                CostUnit unit = Unit(shell, "K1", u =>
                {
                    u.CostUnitShort.Order = "4711";
                    u.CostUnitShort.Customer = DataStore.Current.Get<KoreCustomerShort>("C1");
                    u.OidOrderNoTypes = "O1";
                    u.ClosingType = ClosingTypeEnum.Valuation;
                    u.ClosingCostUnit = target.ObjectID;
                    u.ActivateCostCentre = cc;
                    u.DebitCostType = "CT1";
                    u.Notes = "old";
                });
                TVCostUnitForm form = Open(shell);
                TVCostUnitDetailFrame frame = Detail(shell, form, 1);
                // The detail shows K1's stored fields through the lookups: range code and type,
                // customer C1's code and name, closing type text, target K0, cost centre 1000,
                // debit account A8900 and its description, notes and opener TEST.
                Assert.Equal(new[] { "K1", "SK1", "4711", "INT", "Internal order", "10001", "Hansen", "Transfer with valuation", "K0", "1000", "A8900", "8900 - Debit - ", "old", "TEST" },
                    new Control[] { frame.DetailCodeEdit, frame.ShortNameVEdit, frame.DetailOrderNumberEdit, frame.CostOrderNoTypeVComboBox, frame.TypeVEdit, frame.CustomerEditPanel, frame.CustomerVEdit,
                        frame.ClosingTypeComboBox, frame.ClosingCostUnitVEditPanel, frame.ActivateCostCentreVEditPanel, frame.DebitCostTypeVEditPanel, frame.DebitCostTypeVEdit, frame.NoteMemo, frame.AdvisorOpeningEdit }.Select(c => c.Text));
                // The closing cost centre is locked because a closing cost unit is already set.
                Assert.False(frame.ClosingCostCentreVEditPanel.Enabled);
                Assert.True(frame.TypeVEdit.Visible);
                // Nothing has been edited yet, so the controller reports nothing to save.
                Assert.False(form.GetDocumentController().IsSaveable());

                frame.ShortNameVEdit.Text = "Pump";
                frame.NoteMemo.Text = "new";
                Shell.Choose(frame.QUComboBox, 1);
                frame.DetailToVDateField.SetDate(new DateTime(2030, 12, 31));
                frame.DetailLanguageStringGrid.SetStrings(Text("Pumpe"));
                frame.tvCheckBoxCarryOver.Checked = true;
                frame.LeaderEdit.Text = "Miller";
                // Typing the full code switches the customer to C2, which is checked in the stored
                // object.
                Shell.Type(frame.CustomerEditPanel, "10002");
                Assert.True(shell.Command("SaveAction"));
                CostUnit stored = Stored("K1");
                // Every edited field comes back from the store. The save also records TEST as last
                // changer and today as change date, while range, closing target, cost centre and
                // debit type stay as they were.
                Assert.Equal(new object[] { "Pump", "new", "h", new DateTime(2030, 12, 31), "Pumpe", true, "Miller", "C2", "O1", target.ObjectID, cc, "CT1", "TEST", DateTime.Today },
                    new object[] { stored.ShortName, stored.Notes, stored.CostUnitShort.Unit, stored.CostUnitShort.ValidPeriod.ValidUntil, stored.Description.GetString(), stored.CostUnitShort.IsWithOptionalCostunitCarryOver,
                        stored.CostUnitShort.Manager, stored.CostUnitShort.Customer.ObjectID, stored.OidOrderNoTypes, stored.ClosingCostUnit, stored.ActivateCostCentre, stored.DebitCostType, stored.AdvisorLastChange, stored.LastChangeDate.Date });
                Assert.True(shell.Command("BackAction"));
                // After Back, list row 1 already shows the new short name without a reload.
                Assert.Equal("Pump", form.VCostUnitListFrame1.CostUnitGrid.Rows[1].Cells[2].Value);
            }
        }

        [Fact]
        public void SaveRefusesAMissingCodeAnOrderNumberWithoutRangeAndADuplicateCode()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Unit(shell, "K1");
                Unit(shell, "K2");
                TVCostUnitForm form = Open(shell);
                // The detail of K1, the first row, is used for every attempt below.
                TVCostUnitDetailFrame frame = Detail(shell, form);
                // Each refused save adds a message, and the checks always read the most recent
                // one.
                frame.DetailCodeEdit.Text = "";
                shell.Command("SaveAction");
                Assert.Equal("Please enter a code.", shell.Messages.Last());
                frame.DetailCodeEdit.Text = "K1";
                frame.DetailOrderNumberEdit.Text = "4711";
                shell.Command("SaveAction");
                Assert.Equal("An order number needs an order number range.", shell.Messages.Last());
                // Choosing range index 1 (O1) satisfies the order number rule. The code K2 then
                // collides with the other cost unit.
                Shell.Choose(frame.CostOrderNoTypeVComboBox, 1);
                frame.DetailCodeEdit.Text = "K2";
                shell.Command("SaveAction");
                Assert.Equal("The code K2 is used by another cost unit.", shell.Messages.Last());
                // None of the refused saves reached the store, so K1's order number is still
                // empty.
                Assert.Equal("", Stored("K1").CostUnitShort.Order);
                frame.DetailCodeEdit.Text = "K1";
                // ValidUntil 2000-01-01 falls before ValidFrom 2001-01-01, so the save is refused.
                frame.DetailToVDateField.SetDate(new DateTime(2000, 1, 1));
                frame.DetailFromVDateField.SetDate(new DateTime(2001, 1, 1));
                shell.Command("SaveAction");
                Assert.Equal("The cost unit's validity ends before it begins.", shell.Messages.Last());
                // Clearing the start date removes the conflict. The save now succeeds and stores
                // the order number 4711 entered earlier.
                frame.DetailFromVDateField.Text = "";
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("4711", Stored("K1").CostUnitShort.Order);
            }
        }

        [Fact]
        public void NewCostUnitIsCreatedFromTheListAndSavedInIt()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // Opened without a reload, so the list is empty when New is run from it.
                TVCostUnitForm form = shell.Open<TVCostUnitForm>("007");
                Assert.True(shell.Command("NewAction"));
                TVCostUnitDetailFrame frame = form.VCostUnitDetailFrame1;
                // New switches to the detail state, and the remembered old code is empty.
                Assert.True(form.mCostUnitDetailState.IsCurrentState());
                Assert.Equal("", form.mCostUnitDetailState.mOldCode);
                // A new cost unit starts with an empty code, state "All bookings", closing type
                // "None", no start date and end date MAXDATE. Without logical delete the state
                // combo has four entries.
                Assert.Equal(new[] { "", "All bookings", "None", "" }, new Control[] { frame.DetailCodeEdit, frame.DetailStateComboBox, frame.ClosingTypeComboBox, frame.DetailFromVDateField }.Select(c => c.Text));
                Assert.Equal(VDate.MAXDATE, frame.DetailToVDateField.GetDate());
                Assert.Equal(4, frame.DetailStateComboBox.Items.Count);
                Enter(frame.DetailCodeEdit);
                frame.DetailCodeEdit.Text = "NEW";
                Shell.Leave(frame.DetailCodeEdit);
                Assert.True(shell.Command("SaveAction"));
                CostUnit stored = Stored("NEW");
                // The save fills in the shell's company, type Standard, opener TEST and ValidUntil
                // MAXDATE.
                Assert.Equal(new object[] { shell.Company.ObjectID, KtrTypEnum.Standard, "TEST", VDate.MAXDATE }, new object[] { stored.CostUnitShort.Firma, stored.CostUnitShort.Type, stored.AdvisorOpening, stored.CostUnitShort.ValidPeriod.ValidUntil });
                // saved again in the same detail: who opened it stays
                frame.ShortNameVEdit.Text = "New";
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("TEST", Stored("NEW").AdvisorOpening);
                Assert.True(shell.Command("BackAction"));
                // Back shows the new unit in the list without a reload.
                Assert.Equal(new[] { "NEW" }, Codes(form));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowsOrMarksThemWithLogicalDelete()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                foreach (string code in new[] { "K1", "K2", "K3" })
                    Unit(shell, code);
                TVCostUnitForm form = Open(shell);
                DataGridView grid = form.VCostUnitListFrame1.CostUnitGrid;
                // Rows 0 and 2 (K1 and K3) are selected together.
                grid.Rows[0].Selected = grid.Rows[2].Selected = true;
                // The queued No answers the delete question, so all three rows stay.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("DeleteAction");
                Assert.Equal(3, Codes(form).Count);
                grid.Rows[0].Selected = grid.Rows[2].Selected = true;
                // No answer is queued this time. Both selected units are deleted and K1 is gone
                // from the store.
                shell.Command("DeleteAction");
                Assert.Equal(new[] { "K2" }, Codes(form));
                Assert.Null(Stored("K1"));

                // In the detail the cost unit is deleted and the list shown again.
                Detail(shell, form);
                // Deleting from the detail removes K2 and returns to the list state, which now
                // shows no rows.
                shell.Command("DeleteAction");
                Assert.Null(Stored("K2"));
                Assert.True(form.mCostUnitListState.IsCurrentState());
                Assert.Empty(Codes(form));
            }
            using (Shell shell = new Shell())
            {
                // A second shell, this time with logical delete.
                Costing(shell, logicalDelete: true);
                Unit(shell, "K1");
                Unit(shell, "K2", u => u.CostUnitShort.State = KtrStateEnum.Locked);
                TVCostUnitForm form = Open(shell);
                // State index 1 lists locked units (K2 here), out of the five entries that logical
                // delete provides.
                form.VCostUnitListFrame1.StateVComboBox.SelectedIndex = 1;
                Assert.Equal(5, form.VCostUnitListFrame1.StateVComboBox.Items.Count);
                Assert.Equal(new[] { "K2" }, Reload(shell, form));
                form.VCostUnitListFrame1.CostUnitGrid.Rows[0].Selected = true;
                // Deleting the locked K2 logically does not remove it. Its state goes back to all
                // bookings, both validity dates are emptied, and the list state is not left
                // changed.
                shell.Command("DeleteAction");
                CostUnit k2 = Stored("K2");
                Assert.Equal(new object[] { KtrStateEnum.ALL_BOOKINGS, VDate.EMPTYDATE, VDate.EMPTYDATE }, new object[] { k2.CostUnitShort.State, k2.CostUnitShort.ValidPeriod.ValidFrom, k2.CostUnitShort.ValidPeriod.ValidUntil });
                Assert.False(form.mCostUnitListState.IsChanged());

                form.VCostUnitListFrame1.StateVComboBox.SelectedIndex = 0;
                // Back on state index 0 the reload lists K1, and its index in the returned codes
                // selects its row for the detail.
                TVCostUnitDetailFrame frame = Detail(shell, form, Reload(shell, form).IndexOf("K1"));
                // The unsaved short name is stored together with the logical delete: state
                // Deleted, empty end date and short name "gone".
                frame.ShortNameVEdit.Text = "gone";
                shell.Command("DeleteAction");
                CostUnit k1 = Stored("K1");
                Assert.Equal(new object[] { KtrStateEnum.Deleted, VDate.EMPTYDATE, "gone" }, new object[] { k1.CostUnitShort.State, k1.CostUnitShort.ValidPeriod.ValidUntil, k1.ShortName });
                // The detail then shows "Deleted" and has nothing left to save.
                Assert.Equal("Deleted", frame.DetailStateComboBox.Text);
                Assert.False(form.GetDocumentController().IsSaveable());
            }
        }

        [Fact]
        public void LookupsFillTheClosingTargetsAndValuationCostTypes()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Unit(shell, "K1");
                Unit(shell, "K2");
                TVCostUnitForm form = Open(shell);
                TVCostUnitDetailFrame frame = Detail(shell, form);
                // With closing type None the closing cost centre is locked. Index 1 enables only
                // the closing cost unit, and index 2 (valuation) also enables the debit cost type.
                Assert.False(frame.ClosingCostCentreVEditPanel.Enabled);
                Shell.Choose(frame.ClosingTypeComboBox, 1);
                Assert.True(frame.ClosingCostUnitVEditPanel.Enabled);
                Assert.False(frame.DebitCostTypeVEditPanel.Enabled);
                Shell.Choose(frame.ClosingTypeComboBox, 2);
                Assert.True(frame.DebitCostTypeVEditPanel.Enabled);

                // A code that fits one object takes it; the other closing target is locked.
                Shell.Type(frame.ClosingCostCentreVEditPanel, "10");
                // "10" matches only cost centre 1000, so it is taken without a search. Once a
                // closing cost centre is set, the closing cost unit panel is locked, and clearing
                // it unlocks that panel again.
                Assert.Equal("1000", frame.ClosingCostCentreVEditPanel.Text);
                Assert.False(frame.ClosingCostUnitVEditPanel.Enabled);
                Shell.Type(frame.ClosingCostCentreVEditPanel, "");
                Assert.True(frame.ClosingCostUnitVEditPanel.Enabled);
                // The responder picks the row whose first column is K2. Choosing that closing cost
                // unit then locks the cost centre panel.
                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "K2");
                Shell.Click(frame.ClosingCostUnitVEditPanel.ButtonControl);
                Assert.Equal("K2", frame.ClosingCostUnitVEditPanel.Text);
                Assert.False(frame.ClosingCostCentreVEditPanel.Enabled);

                // "89" fits both valuation cost types: the search offers the debit ones.
                List<string[]> offered = null;
                // The responder records the offered rows and picks the first. Column 1 of each row
                // holds the cost type code.
                TVSelectListForm.Responder = (title, rows) => { offered = rows; return 0; };
                Shell.Type(frame.DebitCostTypeVEditPanel, "89");
                // Only the debit type 8900 is offered for "89", and the panel shows its account
                // A8900.
                Assert.Equal(new[] { "8900" }, offered.Select(r => r[1]));
                Assert.Equal("A8900", frame.DebitCostTypeVEditPanel.Text);
                Shell.Type(frame.CreditCostTypeVEditPanel, "8910");
                Assert.Equal("8910 - Credit - ", frame.CreditCostTypeVEdit.Text);
                // With a single cost centre, the button fills 1000, and the responder would again
                // take row 0.
                Shell.Click(frame.ActivateCostCentreVEditPanel.ButtonControl);
                Assert.Equal("1000", frame.ActivateCostCentreVEditPanel.Text);
                Assert.True(shell.Command("SaveAction"));
                CostUnit stored = Stored("K1");
                // Closing cost centre stays empty because the closing target is cost unit K2.
                Assert.Equal(new object[] { ClosingTypeEnum.Valuation, Stored("K2").ObjectID, "", "CT1", "CT2" }, new object[] { stored.ClosingType, stored.ClosingCostUnit, stored.ClosingCostCentre, stored.DebitCostType, stored.CreditCostType });

                Shell.Type(frame.CreditCostTypeVEditPanel, "");
                // Clearing the credit code also clears its description.
                Assert.Equal("", frame.CreditCostTypeVEdit.Text);
                // Closing type None (index 0) clears the closing target, debit type and activate
                // cost centre, and the next save stores all four fields empty, including the
                // credit type.
                Shell.Choose(frame.ClosingTypeComboBox, 0);
                Assert.Equal(new[] { "", "", "", "" }, new Control[] { frame.ClosingCostUnitVEditPanel, frame.DebitCostTypeVEditPanel, frame.DebitCostTypeVEdit, frame.ActivateCostCentreVEditPanel }.Select(c => c.Text));
                Assert.True(shell.Command("SaveAction"));
                stored = Stored("K1");
                Assert.Equal(new[] { "", "", "", "" }, new[] { stored.ClosingCostUnit, stored.DebitCostType, stored.CreditCostType, stored.ActivateCostCentre });
            }
        }

        /// <summary>
        /// Chooses item index of the group combo in the row of the group grid (keys: with the
        /// arrow keys, which Mono's combo does not report, then Return).
        /// </summary>
        private static void ChooseGroup(VGrid grid, int row, int index, bool keys = false)
        {
            // Column 1 holds a row's group. BeginEdit must yield a combo editor, which only exists
            // after Load groups has been clicked.
            grid.CurrentCell = grid.Rows[row].Cells[1];
            grid.BeginEdit(false);
            Assert.NotNull(grid.ComboEditor);
            // Without keys, the chosen index is committed straight through the grid. With keys,
            // the editor's index is set and Return is sent through the protected ProcessDialogKey
            // by reflection.
            if (!keys)
                grid.CommitComboEditor(index);
            else
            {
                grid.ComboEditor.SelectedIndex = index;
                typeof(Control).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid.ComboEditor, new object[] { Keys.Return });
            }
        }

        [Fact]
        public void HierarchyGroupsAreLoadedChosenAndSaved()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Unit(shell, "K1");
                // K2 starts in group G2 (SERV), which is read back after NextAction.
                Unit(shell, "K2", u => u.OidCostingGroups.Add("G2"));
                TVCostUnitForm form = Open(shell);
                TVCostUnitDetailFrame frame = Detail(shell, form);
                VGrid grid = frame.CUDetailGroupGrid;
                // Column 0 lists the hierarchies in code order.
                Assert.Equal(new[] { "PRODUCTS", "ZMARKETS" }, new[] { grid.GetCellValueAsString(0, 0), grid.GetCellValueAsString(0, 1) });
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.BeginEdit(false);
                // Before Load groups is clicked, the group cell opens no editor.
                Assert.Null(grid.ComboEditor);

                Shell.Click(frame.LoadGroupsButton);
                // Index 1 picks the first group of each hierarchy: G1 in row 0 and G3 in row 1.
                // The edit makes the document saveable.
                ChooseGroup(grid, 0, 1, true);
                ChooseGroup(grid, 1, 1, true);
                Assert.True(form.GetDocumentController().IsSaveable());
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal(new[] { "G1", "G3" }, Stored("K1").OidCostingGroups);
                // After the save, H1's first group (MACH) lists K1 as its only item.
                Assert.Equal(new[] { "K1" }, CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostUnit, shell.Company.ObjectID)[0].GetHierarchyGroups()[0].GetHierarchyItems().Select(i => i.TinyCostUnit.Code));
                // after Save the grid is saved: a choice takes Load groups again, and is stored
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.BeginEdit(false);
                // After a save the grid opens no editor again until Load groups is clicked once
                // more.
                Assert.Null(grid.ComboEditor);
                Shell.Click(frame.LoadGroupsButton);
                // Index 0 in the ZMARKETS row drops G3, so only G1 is stored.
                ChooseGroup(grid, 1, 0);
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal(new[] { "G1" }, Stored("K1").OidCostingGroups);

                Assert.True(shell.Command("NextAction"));
                // NextAction shows K2: SERV in column 1, row 0, an empty ZMARKETS row, and SERV in
                // the group edit.
                Assert.Equal(new[] { "SERV", "" }, new[] { grid.GetCellValueAsString(1, 0), grid.GetCellValueAsString(1, 1) });
                Assert.Equal("SERV", frame.GroupVEdit.Text);
                Shell.Click(frame.LoadGroupsButton);
                ChooseGroup(grid, 0, 0);
                Assert.True(shell.Command("SaveAction"));
                // Index 0 in the PRODUCTS row removes G2, so K2 has no group left.
                Assert.Empty(Stored("K2").OidCostingGroups);
                Assert.True(shell.Command("PreviousAction"));
                // PreviousAction returns to K1, whose PRODUCTS group is MACH.
                Assert.Equal("MACH", frame.GroupVEdit.Text);
            }
        }

        private static bool CanEdit(VGrid grid, int col, int row)
        {
            // The argument order is column first, then row, the same as GetCellValueAsString.
            return grid.CanEditCell(col, row);
        }

        [Fact]
        public void AnalysisCodesAndAccountingPresetsAreEditedAsTheirCategoryAllows()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // EAST is not one of REGION's values and is marked activated. The P2 preset for
                // PROJECT is not activated.
                Unit(shell, "K1", u => u.AnalysisCodePresets = new List<AnalysisCodePreset> { new AnalysisCodePreset { Preset = "EAST", IsActivated = true }, new AnalysisCodePreset { Preset = "P2" } });
                TVCostUnitForm form = Open(shell);
                TVCostUnitDetailFrame frame = Detail(shell, form);
                VGrid grid = frame.AnalysisCodesForAccountingGrid;
                // Column 0 shows the tables' short names and column 1 their presets. Region's
                // preset cell is blank although EAST is stored, while the project row shows P2.
                Assert.Equal(new[] { "Region", "", "Project", "P2" }, new[] { grid.GetCellValueAsString(0, 0), grid.GetCellValueAsString(1, 0), grid.GetCellValueAsString(0, 1), grid.GetCellValueAsString(1, 1) });

                // The region (editable) may be activated and, activated, preset; the project
                // (mandatory) stays as it is.
                Assert.True(CanEdit(grid, 2, 0));
                Assert.True(CanEdit(grid, 1, 0));
                Assert.False(CanEdit(grid, 2, 1));
                Assert.False(CanEdit(grid, 1, 1));
                Assert.False(CanEdit(grid, 0, 0));
                // Region's preset is picked from a closed list. The project's preset is a combo
                // that also takes typed input and is marked as requiring it.
                Assert.Equal(TEditorType.ComboList, form.mCostUnitDetailState.GetAnalysisCodesForAccountingEditorType(1, 0));
                Assert.Equal(TEditorType.ComboEdit, form.mCostUnitDetailState.GetAnalysisCodesForAccountingEditorType(1, 1));
                Assert.True(form.mCostUnitDetailState.AnalysisCodesForAccountingGridGetCellFormatter(1, 1).IsInputRequired());
                Assert.False(form.mCostUnitDetailState.AnalysisCodesForAccountingGridGetCellFormatter(1, 0).IsInputRequired());
                // EAST fails the region check, while an empty preset passes the project check.
                Assert.False(form.mCostUnitDetailState.CheckAnalysisCodePreset(0, "EAST"));
                Assert.True(form.mCostUnitDetailState.CheckAnalysisCodePreset(1, ""));

                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.BeginEdit(false);
                // Committing index 1 in region's preset combo stores SOUTH, and that preset stays
                // activated.
                grid.CommitComboEditor(1);
                // The analysis filter panel's cell sets K1's own cost unit code to REGION=SOUTH,
                // which replaces any previous value.
                frame.AnalysisFilterPanel1.Grid.SetCellValue(1, 0, "SOUTH");
                Assert.True(shell.Command("SaveAction"));
                CostUnit stored = Stored("K1");
                Assert.Equal(new[] { "REGION=SOUTH" }, stored.AnalysisCodes);
                Assert.Equal(new[] { "SOUTH|True", "P2|False" }, stored.AnalysisCodePresets.Select(p => p.Preset + "|" + p.IsActivated));
            }
        }

        [Fact]
        public void AnalysisAsksItsModulePrintAndExportWriteTheListAndTheDetailNavigates()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Unit(shell, "K1");
                Unit(shell, "K2");
                TVCostUnitForm form = Open(shell);
                // The analysis action reports a message about its missing module and still returns
                // true.
                Assert.True(form.AnalysisActionCU.DoExecute());
                Assert.Contains("VCostingAnalysisInformation.bpl is not installed", shell.Messages.Last());

                Assert.True(shell.Command("PrintAction"));
                // Print writes one CostUnitListState_*.txt file into the output folder. It is
                // tab-separated, so K2's empty position leaves two tabs between code and short
                // name.
                string printed = File.ReadAllText(Directory.GetFiles(Path.Combine(shell.Folder, "output"), "CostUnitListState_*.txt").Single());
                Assert.Contains("K2\t\tSK2", printed);

                DataGridView grid = form.VCostUnitListFrame1.CostUnitGrid;
                ((VWE.Framework.Base.Controls.DBGridDefaultMenuStrip)grid.ContextMenuStrip).Items["ExportToExcelMenuItem"].PerformClick();
                // Exporting through the grid's context menu writes one CostUnitGrid_*.xlsx file,
                // and the last message names its path.
                string workbook = Directory.GetFiles(Path.Combine(shell.Folder, "output"), "CostUnitGrid_*.xlsx").Single();
                Assert.Contains(workbook, shell.Messages.Last());
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(workbook, false))
                {
                    // The first three cells of each worksheet row are joined with "|". An empty
                    // position gives empty inner text, so the rows read "K1||SK1".
                    string[] lines = document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>().Select(r => string.Join("|", r.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>().Take(3).Select(c => c.InnerText))).ToArray();
                    Assert.Equal(new[] { "Code|Position|Short Name", "K1||SK1", "K2||SK2" }, lines);
                }

                TVCostUnitDetailFrame frame = Detail(shell, form);
                // LastAction and FirstAction move through the list's rows while the detail frame
                // stays shown.
                Assert.True(shell.Command("LastAction"));
                Assert.Equal("K2", frame.DetailCodeEdit.Text);
                Assert.True(shell.Command("FirstAction"));
                Assert.Equal("K1", frame.DetailCodeEdit.Text);
                Assert.True(form.AnalysisActionCU.Enabled);
            }
        }

        [Fact]
        public void ACodeParameterFiltersTheListOnceWhenTheDocumentOpens()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Unit(shell, "K1");
                Unit(shell, "K2");
                // The parameter CODE=K2 limits the first load to K2 without a ReloadAction, and
                // the form's Parameter is cleared afterwards.
                TVCostUnitForm form = shell.Open<TVCostUnitForm>("007", "CODE=K2");
                Assert.Equal(new[] { "K2" }, Codes(form));
                Assert.Null(form.Parameter);
                // The parameter's filter sits in the code range fields. Clearing them and
                // reloading lists both units, which shows the parameter was used only once.
                form.VCostUnitListFrame1.FromCodeEdit.Text = form.VCostUnitListFrame1.UntilCodeEdit.Text = "";
                Assert.Equal(new[] { "K1", "K2" }, Reload(shell, form));
            }
        }

        [Fact]
        public void AnotherCompanyTakesItsSetupAndShowsItsConsolidationCompanysCostUnits()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Unit(shell, "K1");
                // The member company's consolidation company is the shell's company, and the
                // member has its own setup with logical delete.
                CompanyShort member = new CompanyShort { Code = "002", ShortName = "Member", OidConsolidationCompany = shell.Company.ObjectID };
                member.Commit();
                new CostingSetup { OidCompany = member.ObjectID, IsLogicalDelete = true }.Commit();
                Unit(shell, "M1", null, member.ObjectID);
                TVCostUnitForm form = shell.Open<TVCostUnitForm>("007");
                // For the shell's company the state combo has four entries and no message is shown
                // on opening.
                Assert.Equal(4, form.VCostUnitListFrame1.StateVComboBox.Items.Count);
                Assert.Empty(shell.Messages);
                // Switching to the member shows one notice about the consolidation company and
                // five states from the member's setup. The list then holds K1 and M1.
                form.GetDocumentController().CompanySelectionChanged(member);
                Assert.StartsWith("These cost units belong to the consolidation company", shell.Messages.Single());
                Assert.Equal(5, form.VCostUnitListFrame1.StateVComboBox.Items.Count);
                Assert.Equal(new[] { "K1", "M1" }, Reload(shell, form));
                Detail(shell, form);
                // Opening the detail and going back adds no further message.
                Assert.True(shell.Command("BackAction"));
                Assert.Single(shell.Messages);
                // Switching back empties the list and disables the next state until a reload lists
                // only K1, again without a new message.
                form.GetDocumentController().CompanySelectionChanged(shell.Company);
                Assert.Empty(Codes(form));
                Assert.False(form.GetDocumentController().IsStateEnabled(StateNavigation.NEXT_STATE));
                Assert.Equal(new[] { "K1" }, Reload(shell, form));
                Assert.Single(shell.Messages);
            }
        }

        [Fact]
        public void CodeChangeIsAskedDatesAreCheckedAndClosingDatesTheReorganisation()
        {
            using (Shell shell = new Shell())
            {
                // The setup has auto closing, and this test is the only one that sets it.
                Costing(shell, autoClosing: true);
                Unit(shell, "K1");
                TVCostUnitForm form = Open(shell);
                TVCostUnitDetailFrame frame = Detail(shell, form);
                Enter(frame.DetailCodeEdit);
                // Changing K1 to K9 and leaving the field asks "Change Codefield ?". The queued No
                // restores K1.
                frame.DetailCodeEdit.Text = "K9";
                shell.Answers.Enqueue(DialogResult.No);
                Shell.Leave(frame.DetailCodeEdit);
                Assert.Equal("Change Codefield ?", shell.Messages.Last());
                Assert.Equal("K1", frame.DetailCodeEdit.Text);

                // A start date in 1900 is rejected with a message when the field is left, and the
                // field is cleared afterwards.
                frame.StartDateVDateField.SetDate(new DateTime(1900, 1, 1));
                Shell.Leave(frame.StartDateVDateField);
                Assert.StartsWith("Datum außerhalb", shell.Messages.Last());
                frame.StartDateVDateField.Text = "";

                // The reorganisation date is locked until state index 2 (Closed) is chosen. That
                // choice enables it, fills in today and shows the red image.
                Assert.False(frame.ReorgDateVDateField.Enabled);
                Shell.Choose(frame.DetailStateComboBox, 2);
                Assert.True(frame.ReorgDateVDateField.Enabled);
                Assert.Equal(DateTime.Today, frame.ReorgDateVDateField.GetDate());
                Assert.True(frame.ImgRed.Visible);
                Assert.True(shell.Command("SaveAction"));
                // The save stores state Closed and today's date as the reorganisation date.
                Assert.Equal(new object[] { KtrStateEnum.Closed, DateTime.Today }, new object[] { Stored("K1").CostUnitShort.State, Stored("K1").ReorgDate });
                // Going back to state index 0 empties the reorganisation date and hides the red
                // image.
                Shell.Choose(frame.DetailStateComboBox, 0);
                Assert.Equal("", frame.ReorgDateVDateField.Text);
                Assert.False(frame.ImgRed.Visible);

                // LoadLong takes the stored cost unit into the list's row again.
                Assert.True(shell.Command("BackAction"));
                CostUnit changed = Stored("K1");
                changed.ShortName = "Elsewhere";
                changed.Commit();
                // The short name is changed directly in the store, and LoadLong copies the stored
                // cost unit back into list row 0, column 2.
                form.mCostUnitListState.LoadLong();
                Assert.Equal("Elsewhere", form.mCostUnitListState.GetGrid().Rows[0].Cells[2].Value);
            }
        }
    }
}
