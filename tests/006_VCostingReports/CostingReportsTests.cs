/*
 * Tests the costing reports document from end to end: report schemes, which are ordered positions
 * built from cost type hierarchies, and reports (presets), which run a scheme over chosen columns,
 * cost centres, cost units and companies. Each test builds the same costing data through Costing
 * and usually a scheme and report through Scheme and Preset. It then drives the form's actions,
 * grids and dialogs, or runs CostingReportCalculation directly, and checks both the screen and
 * what was committed. Dialogs are answered ahead of time by OnDialog timers,
 * TVSelectListForm.Responder callbacks, queued shell.Answers and Stubs.PrintScheduler.Responder.
 * Printed output is read back from text files under the shell folder, split into fields by Lines
 * and picked out by Line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;
using VCostingReports;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test creates its own Shell in a using block and disposes it at the end, and every
    /// object the test needs is committed inside that block before the document is opened.
    /// </summary>
    public class CostingReportsTests
    {
        /// <summary>
        /// January 1 of the current year. Costing year Y runs from here to
        /// Start.AddYears(1).AddDays(-1), which is December 31. Expected dates and year codes such
        /// as "Y" + Start.Year are derived from it, so the tests do not depend on the calendar year
        /// they run in.
        /// </summary>
        private static readonly DateTime Start = new DateTime(DateTime.Today.Year, 1, 1);

        /// <summary>
        /// The costing data of the test's company: setup (EUR, standard plan variant), this year
        /// with a closing period, cost types 4000/4100/4200 in a cost type hierarchy (TOTAL with
        /// PERS and OPER below), cost centres 1000 and 2000 (a cost centre hierarchy with group
        /// PROD holding 1000), a quantity and the postings of periods 1 and 2.
        /// </summary>
        private static void Costing(Shell shell)
        {
            // Every object built below is owned by the shell's own company, and the copy and
            // multi-company tests add a second company "C2" next to it.
            string company = shell.Company.ObjectID;
            // The setup names PV as its standard plan variant. The report detail later offers it
            // as "STD " with a trailing space, and plan columns built with planVariant "PV" read
            // the plan posting below.
            new PlanVariant { ObjectID = "PV", OidCompany = company, Code = "STD" }.Commit();
            new CostingSetup { OidCompany = company, BaseCurrency = new VCurrency { Code = "EUR" }, OidPlanVariantStandard = "PV" }.Commit();
            // ClosingPeriods = 1 gives the year a period after the twelve months. The column test
            // expects 13 period choices once closing periods are shown, and the figures test posts
            // into period 13.
            new CostingYear { ObjectID = "Y", OidCompany = company, Code = "Y" + Start.Year, StartDate = Start, EndDate = Start.AddYears(1).AddDays(-1), ClosingPeriods = 1 }.Commit();
            // Cost types get the object ids CT4000, CT4100 and CT4200, and postings and Position
            // refer to them by these ids, not by code.
            foreach (string code in new[] { "4000", "4100", "4200" })
                new CostTypeBase { ObjectID = "CT" + code, CostTypeBaseShortObj = new CostTypeBaseShort { OidCompany = company, Code = code, Shortname = "S" + code } }.Commit();
            // IsDefault marks KA, and the test for a company without schemes expects a new scheme
            // to start with KA in its hierarchy grid.
            new CostingHierarchy { ObjectID = "KA", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostTypes, Code = "KA", Note = "Cost types", IsDefault = true }.Commit();
            new CostingGroup { ObjectID = "TOTAL", OidHierarchy = "KA", Code = "TOTAL", Description = "Total" }.Commit();
            // 4000 sits under PERS, while 4100 and 4200 sit under OPER. Both groups have TOTAL as
            // parent, and TOTAL holds no cost types of its own, so a scheme generated from KA is
            // expected to make TOTAL a constant row that sums rows 2 and 3.
            new CostingGroup { ObjectID = "PERS", OidHierarchy = "KA", Code = "PERS", Description = "Personnel", OidParent = "TOTAL", OidMembers = { "CT4000" } }.Commit();
            new CostingGroup { ObjectID = "OPER", OidHierarchy = "KA", Code = "OPER", Description = "Operating", OidParent = "TOTAL", OidMembers = { "CT4100", "CT4200" } }.Commit();
            // Cost centre hierarchy ORG with the single group PROD. The selection test expects a
            // chosen group row to show "PROD", "1" and "ORG".
            new CostingHierarchy { ObjectID = "ORG", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostCentre, Code = "ORG" }.Commit();
            new CostingGroup { ObjectID = "PROD", OidHierarchy = "ORG", Code = "PROD" }.Commit();
            foreach (string code in new[] { "1000", "2000" })
            {
                // Only cost centre 1000 gets a manager mail address, and 2000 gets an empty one.
                // The mail-to header test relies on this to expect exactly one mail, for 1000.
                CostCentreBase cc = new CostCentreBase { OidCompany = company, FromDate = Start, EMailManager = code == "1000" ? "boss@example.invalid" : "" };
                cc.Code = code;
                cc.Shortname = "CC" + code;
                // 1000 belongs to group PROD and 2000 to no group, so a report on PROD takes only
                // cost centre 1000.
                cc.OidCostingGroups = code == "1000" ? new List<string> { "PROD" } : new List<string>();
                cc.Commit();
            }
            // Quantity MH uses unit H. The quantity test adds KWH with unit KW to provoke the
            // message about different quantity units.
            new QuantityUnit { ObjectID = "H", Code = "h" }.Commit();
            new CostingQuantity(new CostingQuantityShort { ObjectID = "MH", OidCompany = company, Code = "MH", OidQuantityUnit = "H" }).Commit();
            // Actual postings: 1000 gets 100 + 200 on 4000 and 50 on 4100, which makes 350, and
            // 2000 gets 7 on 4200. The print test expects 350 for TOTAL of 1000, with PERS at 300
            // and OPER at 50, and 7 for TOTAL of 2000.
            Post(shell, "1000", "CT4000", 1, 100m);
            Post(shell, "1000", "CT4000", 2, 200m);
            Post(shell, "1000", "CT4100", 2, 50m);
            // The only posting on 2000, on cost type 4200. The print test therefore expects no
            // PERS line for 2000, because nothing is posted to 4000 there.
            Post(shell, "2000", "CT4200", 1, 7m);
            // A plan posting of 90 under variant PV in period 1. The plan column of a report on
            // variant STD shows 90 for PERS and TOTAL of 1000, and 0 for OPER.
            Post(shell, "1000", "CT4000", 1, 90m, CostingAreaTypeEnum.PLAN, "PV");
        }

        /// <summary>
        /// Posts one amount into year Y. It defaults to the actual area and an empty plan variant,
        /// so plan postings must pass both the area and the variant object id.
        /// </summary>
        private static void Post(Shell shell, string costCentre, string costType, int period, decimal amount, CostingAreaTypeEnum area = CostingAreaTypeEnum.ACTUAL, string planVariant = "")
        {
            new CostingPosting { OidCompany = shell.Company.ObjectID, OidCostingYear = "Y", Period = period, AreaType = area, OidPlanVariant = planVariant, CostCentreCode = costCentre, OidCostType = costType, Amount = amount }.Commit();
        }

        /// <summary>
        /// Wraps a plain string in a LocalizedString through SetString, which is the form that
        /// scheme row descriptions take.
        /// </summary>
        private static LocalizedString Text(string text)
        {
            LocalizedString localized = new LocalizedString();
            localized.SetString(text);
            return localized;
        }

        /// <summary>
        /// Builds one scheme row: a description, a row type, an evaluation level, cost types under
        /// hierarchy KA, and references to other rows by position number. The position number of
        /// the row itself is left unset, so the caller numbers the rows before committing.
        /// </summary>
        private static CostingReportFormRow Position(string text, CostingReportFormRowTypeEnum type, int level, string[] costTypes, params int[] summed)
        {
            CostingReportFormRow row = new CostingReportFormRow();
            row.Row.FormRowShort.Descriptions = Text(text);
            row.Row.FormRowShort.Positionsart = type;
            // The int is cast straight to CostingReportFormLevelEnum with no range check. The
            // figures test relies on level 2 rows such as PERS disappearing when the report is
            // limited to LEVEL_1.
            row.Row.AuswertLevel = (CostingReportFormLevelEnum)level;
            // Cost types are looked up by object id, for example "CT4000". An empty array gives
            // the row an empty cost type list under KA.
            row.Row.SetCostTypesForHierarchy(DataStore.Current.Get<CostingHierarchy>("KA"), costTypes.Select(c => CostTypeBaseShort.GetCostTypeBaseShort(c)).ToList());
            // Each summation reference carries only a position number and keeps its default
            // operator. The quantity test reads PLUS back for a reference it did not change, while
            // one set to "-" is stored as MINUS.
            row.SummationRows = summed.Select(p => new CostingReportFormSummationRow { RowForSummation = new FormRowShort { PosNr = p } }).ToList();
            return row;
        }

        /// <summary>
        /// A scheme on cost centres: 1 TOTAL (sum of 2 and 3), 2 OPER (4100, 4200), 3 PERS (4000).
        /// </summary>
        private static CostingReportForm Scheme(Shell shell, string name = "Scheme")
        {
            // Only the report name is set on the header. The other header fields keep their
            // defaults, and the cost unit test switches the report type afterwards.
            CostingReportForm form = new CostingReportForm();
            form.CostingReportFormShort = new CostingReportFormShort { ReportName = name };
            // A single cost type hierarchy, KA. The position grid shows its code as the header of
            // column 15, and a second hierarchy would get column 16.
            form.CostTypeHierarchies = new List<CostingHierarchy> { DataStore.Current.Get<CostingHierarchy>("KA") };
            List<CostingReportFormRow> rows = new List<CostingReportFormRow>
            {
                Position("TOTAL", CostingReportFormRowTypeEnum.Constant, 1, new string[0], 2, 3),
                Position("OPER", CostingReportFormRowTypeEnum.CostTypes, 2, new[] { "CT4100", "CT4200" }),
                Position("PERS", CostingReportFormRowTypeEnum.CostTypes, 2, new[] { "CT4000" }),
            };
            // Positions are numbered 1, 2, 3 in list order before committing, because TOTAL's
            // references to 2 and 3 are resolved through these numbers.
            for (int i = 0; i < rows.Count; i++)
                rows[i].Row.FormRowShort.PosNr = i + 1;
            form.ReportRows = rows;
            form.Commit(shell.Company);
            return form;
        }

        /// <summary>
        /// Builds a value column for year Y covering periods from through to. Both are 1-based
        /// indexes into the list returned by GetPeriods(false): the defaults 1 and 12 select the
        /// first and the twelfth entry. An index outside that list throws
        /// ArgumentOutOfRangeException before the column is built.
        /// </summary>
        private static CostingReportPresetColumn Value(CostingAreaTypeEnum area, int from = 1, int to = 12, string planVariant = "")
        {
            // The year is fetched again on every call, so the period objects come from the stored
            // year Y and not from a copy held by the test.
            List<CostingPeriod> periods = DataStore.Current.Get<CostingYear>("Y").GetPeriods(false);
            return new CostingReportPresetColumn
            {
                CostingReportColumnValue = new CostingReportColumnValue { CostingAreaType = area, OidCostingYear = "Y", OidPlanVariant = planVariant, CostingPeriodFrom = periods[from - 1], CostingPeriodTo = periods[to - 1] },
            };
        }

        /// <summary>
        /// A report on the scheme: actual, plan (STD) and their variance.
        /// </summary>
        private static CostingReportPreset Preset(Shell shell, CostingReportForm scheme, string name = "Report")
        {
            // Three columns: actual for periods 1–12, plan on PV for periods 1–12, and a variance
            // column. The print test expects the header to read "ACTUAL Y<year> 01-12", "PLAN
            // Y<year> 01-12 STD" and "Col 1 - Col 2".
            CostingReportPreset preset = new CostingReportPreset { ReportName = name, ReportScheme = scheme.CostingReportFormShort, NumberOfColumns = CostingReportNumberOfColumnsEnum.THREE_COLUMNS };
            preset.CostingReportPresetColumns = new List<CostingReportPresetColumn>
            {
                Value(CostingAreaTypeEnum.ACTUAL),
                Value(CostingAreaTypeEnum.PLAN, planVariant: "PV"),
                new CostingReportPresetColumn { CostingReportColumnVariance = new CostingReportColumnVariance() },
            };
            preset.Commit(shell.Company);
            return preset;
        }

        /// <summary>
        /// The lines of the report file (after the parameters), split at the tabs.
        /// </summary>
        private static List<string[]> Lines(string file)
        {
            // Report files start with parameter lines such as "Report = Report" and end that block
            // with an empty line. SkipWhile drops every line up to the first empty one, and
            // Skip(1) drops the empty line itself. The first remaining line is the column header:
            // company, cost centre, Pos, Position and the value columns, from field 4 on.
            return File.ReadAllLines(file).SkipWhile(l => l.Length > 0).Skip(1).Select(l => l.Split('\t')).ToList();
        }

        private static string[] Line(List<string[]> lines, string code, string position)
        {
            // Finds the line of one position for one cost centre, or for one group or total label.
            // Single throws when the line is missing or occurs twice. Field 3 is trimmed because
            // position texts may be padded, for instance for their level.
            return lines.Single(l => l[1] == code && l[3].Trim() == position);
        }

        private static string LastFile(Shell shell, string folder = "")
        {
            // Picks the newest .txt in output/<folder> by last write time. An empty folder
            // argument makes Path.Combine point at the output folder itself, and a folder with no
            // .txt files makes Last throw.
            return new DirectoryInfo(Path.Combine(shell.Folder, "output", folder)).GetFiles("*.txt").OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
        }

        /// <summary>
        /// Runs act on the dialog of type T as soon as it is shown (act closes it).
        /// </summary>
        private static void OnDialog<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread. It keeps running while a modal dialog's
            // message loop is pumping, so it can reach the dialog that the next action shows.
            // OnDialog must therefore be called before the action that opens the dialog, because
            // that action blocks until the dialog closes.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form of type T counts, so a form of that type that exists but is
                // hidden is not taken, and ticks that come before the dialog is shown simply
                // return.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // The timer is stopped and disposed before act runs, so act is applied to one
                // dialog only, even if act itself opens another form of the same type.
                timer.Stop();
                timer.Dispose();
                // Setting DialogResult inside act closes the modal dialog and returns control to
                // the action that opened it.
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Types the text into the cell.
        /// </summary>
        private static void EditCell(DataGridView grid, int col, int row, string text)
        {
            // Any edit still open in another cell is committed first, so moving CurrentCell cannot
            // fail on a pending change.
            grid.EndEdit();
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(false);
            // BeginEdit can be refused, for example on a read-only cell, and the assertion reports
            // that instead of a null EditingControl on the next line.
            Assert.True(grid.IsCurrentCellInEditMode);
            grid.EditingControl.Text = text;
            // Text written straight into the editing control does not mark the cell as changed.
            // NotifyCurrentCellDirty does, so that the following EndEdit pushes the value into the
            // cell and its change events.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            // DoEvents handles the messages queued by the edit before the test reads the grid or
            // the document state.
            Application.DoEvents();
        }

        /// <summary>
        /// Chooses the text in the drop-down of the cell.
        /// </summary>
        private static void ChooseInCell(VGrid grid, int col, int row, string text)
        {
            // Chooses by display text. IndexOf returns -1 when the drop-down has no such entry,
            // and that -1 is passed on to CommitComboEditor.
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(false);
            // ComboEditor exists only while a combo cell is in edit mode, so a wrong column or a
            // refused edit fails here.
            Assert.NotNull(grid.ComboEditor);
            grid.CommitComboEditor(grid.ComboEditor.Items.IndexOf(text));
            Application.DoEvents();
        }

        private static TVCostingReportsForm Open(Shell shell)
        {
            // Opens the document through the shell under the key "006".
            return shell.Open<TVCostingReportsForm>("006");
        }

        private static VState Current(TVCostingReportsForm form)
        {
            // The document controller's current state tells which view is active: the list or
            // detail of reports, or the list or detail of schemes. The tests assert its type after
            // each navigation.
            return form.GetDocumentController().GetState();
        }

        [Fact]
        public void WithoutSchemesTheDocumentStartsANewSchemeWhichIsSaved()
        {
            using (Shell shell = new Shell())
            {
                // Costing adds no scheme, so opening the document is expected to report "no report
                // scheme" and go straight to a new scheme in the scheme detail state.
                Costing(shell);
                TVCostingReportsForm form = Open(shell);
                Assert.Contains(shell.Messages, m => m.Contains("no report scheme"));
                Assert.IsType<CostingReportsFormDetailState>(Current(form));
                TVCostingReportsFormDetailFrame frame = form.VCostingReportsFormDetailFrame1;
                // Column 0 of the hierarchy grid already holds KA, the default cost type
                // hierarchy, before anything is typed.
                Assert.Equal("KA", frame.HierarchyGrid.GetCellValueAsString(0, 0));
                frame.NameEdit.Text = "Scheme A";
                // shell.Command returns whether the command ran. The stored list is then expected
                // to hold exactly one scheme, since Single throws on zero or more.
                Assert.True(shell.Command("SaveAction"));
                CostingReportForm stored = CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single();
                Assert.Equal("Scheme A", stored.CostingReportFormShort.ReportName);
                Assert.Equal("KA", stored.CostTypeHierarchies.Single().Code);
            }
        }

        [Fact]
        public void SchemePositionsAreGeneratedFromTheHierarchy()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                TVCostingReportsForm form = Open(shell);
                TVCostingReportsFormDetailFrame frame = form.VCostingReportsFormDetailFrame1;
                frame.NameEdit.Text = "By hierarchy";
                // The action that builds positions from the hierarchy is enabled only while the
                // new scheme has no positions. The assertion after it expects it to be disabled
                // once it has run.
                Assert.True(form.LikeHierarchyAction.Enabled);
                Assert.True(form.LikeHierarchyAction.DoExecute());
                Application.DoEvents();
                VGrid grid = frame.PositionGrid;
                // Column 1 shows code and description, so the rows read "TOTAL Total", "OPER
                // Operating" and "PERS Personnel". TOTAL comes first and its child groups follow
                // in the order they were committed.
                Assert.Equal(new[] { "TOTAL Total", "OPER Operating", "PERS Personnel" }, Enumerable.Range(0, 3).Select(r => grid.GetCellValueAsString(1, r)));
                // TOTAL holds no cost types of its own and becomes a constant row that sums its
                // children. The children become cost type rows at level 2, under TOTAL at level 1.
                Assert.Equal(new[] { "Constant", "Cost types", "Cost types" }, Enumerable.Range(0, 3).Select(r => grid.GetCellValueAsString(2, r)));
                Assert.Equal(new[] { "1", "2", "2" }, Enumerable.Range(0, 3).Select(r => grid.GetCellValueAsString(3, r)));
                // Image index 110 is expected in column 4 of TOTAL, which has summation
                // references, and in column 15 of PERS, which has cost types under KA. Column 4 of
                // OPER is expected to be empty.
                Assert.Equal(new[] { 110 }, grid.GetCellImages(4, 0));
                Assert.Empty(grid.GetCellImages(4, 1));
                Assert.Equal(new[] { 110 }, grid.GetCellImages(15, 2));
                Assert.False(form.LikeHierarchyAction.Enabled);
                Assert.True(shell.Command("SaveAction"));

                CostingReportForm stored = CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single();
                List<CostingReportFormRow> rows = stored.ReportRows;
                // The generated references point to positions 2 and 3, which are OPER and PERS.
                Assert.Equal(new[] { 2, 3 }, rows[0].SummationRows.Select(r => r.RowForSummation.PosNr));
                Assert.Equal(new[] { "4100", "4200" }, rows[1].Row.GetCostTypesForHierarchy(stored.CostTypeHierarchies[0], false).Select(c => c.Code));
                // GetCostTypesForHierarchy(null, true) is expected to return PERS's cost types
                // too, while the line before reads OPER's through the stored hierarchy with false.
                Assert.Equal(new[] { "4000" }, rows[2].Row.GetCostTypesForHierarchy(null, true).Select(c => c.Code));

                // levels chosen and saved row by row; cells and texts passed through are no edit;
                // a text typed and saved at once is stored
                ChooseInCell(grid, 3, 2, "3");
                // Each level choice is saved on its own row before the next one is chosen, so one
                // save covers only the change made before it.
                Assert.True(shell.Command("SaveAction"));
                ChooseInCell(grid, 3, 1, "3");
                Assert.True(shell.Command("SaveAction"));
                // Passing through cells and opening an editor without typing must not count as a
                // change. After DummyEditChange the save action is still expected to be disabled.
                grid.CurrentCell = grid.Rows[2].Cells[1];
                Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(false));
                grid.CurrentCell = grid.Rows[1].Cells[1];
                ((CostingReportsFormDetailState)Current(form)).DummyEditChange();
                Assert.False(form.GetActionState("SaveAction"));
                Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(false));
                // Text typed into the editor is committed by the save itself, without EndEdit. The
                // stored description becomes "Operating" in place of the generated "OPER
                // Operating".
                grid.EditingControl.Text = "Operating";
                frame.NameEdit.Text = "Hierarchy";
                Assert.True(shell.Command("SaveAction"));
                rows = CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single().ReportRows;
                // The other two generated descriptions survive the earlier level changes and saves
                // unchanged.
                Assert.Equal(new[] { "TOTAL Total", "Operating", "PERS Personnel" }, rows.Select(r => r.Row.FormRowShort.LocalizedDescription));
            }
        }

        [Fact]
        public void PositionsAreAppendedInsertedMovedAndRemovedWithTheirReferences()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Scheme(shell);
                TVCostingReportsForm form = Open(shell);
                // ReportAction leads from the report list to the scheme list, and DetailAction
                // opens the only scheme there.
                Assert.True(form.ReportAction.DoExecute());
                Assert.True(shell.Command("DetailAction"));
                TVCostingReportsFormDetailFrame frame = form.VCostingReportsFormDetailFrame1;
                VGrid grid = frame.PositionGrid;
                Assert.Equal("TOTAL", grid.GetCellValueAsString(1, 0));

                grid.CurrentCell = grid.Rows[0].Cells[1];
                // Insert puts an empty row above the current row, so TOTAL moves from row 0 to row
                // 1 and the grid grows to 4 rows.
                Assert.True(frame.InsertAction.DoExecute());
                Assert.Equal(4, grid.RowCount);
                Assert.Equal("TOTAL", grid.GetCellValueAsString(1, 1));
                EditCell(grid, 1, 0, "Heading");
                // Append adds a fifth row at the end. Its level column is expected to show "2".
                Assert.True(frame.AppendAction.DoExecute());
                Assert.Equal(5, grid.RowCount);
                Assert.Equal("2", grid.GetCellValueAsString(3, 4));

                grid.CurrentCell = grid.Rows[3].Cells[1];
                // Rows before the move: Heading, TOTAL, OPER, PERS and the empty row. Moving PERS
                // up swaps it with OPER.
                Assert.True(frame.UpAction.DoExecute());
                Assert.Equal(new[] { "Heading", "TOTAL", "PERS", "OPER", "" }, Enumerable.Range(0, 5).Select(r => grid.GetCellValueAsString(1, r)));
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // Moving Heading down swaps it with TOTAL, so the order is TOTAL, Heading, PERS,
                // OPER and the empty row.
                Assert.True(frame.DownAction.DoExecute());
                Assert.Equal("TOTAL", grid.GetCellValueAsString(1, 0));
                Assert.Equal("Heading", grid.GetCellValueAsString(1, 1));

                grid.CurrentCell = grid.Rows[2].Cells[1];
                // Removing PERS at row 2 leaves four rows. TOTAL's reference to PERS is expected
                // to go with it.
                Assert.True(frame.RemoveAction.DoExecute());
                Assert.Equal(new[] { "TOTAL", "Heading", "OPER", "" }, Enumerable.Range(0, 4).Select(r => grid.GetCellValueAsString(1, r)));
                Assert.True(shell.Command("SaveAction"));
                List<CostingReportFormRow> rows = CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single().ReportRows;
                // Saving renumbers the positions 1 to 4 in grid order. TOTAL's remaining reference
                // follows OPER from its old number 2 to its new number 3.
                Assert.Equal(new[] { 1, 2, 3, 4 }, rows.Select(r => r.Row.FormRowShort.PosNr));
                Assert.Equal(new[] { "TOTAL", "Heading", "OPER", "" }, rows.Select(r => r.Row.FormRowShort.LocalizedDescription));
                // TOTAL summed OPER and PERS: PERS is gone, OPER moved to position 3
                Assert.Equal(new[] { 3 }, rows[0].SummationRows.Select(r => r.RowForSummation.PosNr));
            }
        }

        [Fact]
        public void CostTypesPositionsAndQuantitiesAreChosenForAPosition()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // KWH uses unit KW while MH uses H. Choosing it after MH must be refused with the
                // message about different quantity units.
                new CostingQuantity(new CostingQuantityShort { ObjectID = "KWH", OidCompany = shell.Company.ObjectID, Code = "KWH", OidQuantityUnit = "KW" }).Commit();
                Scheme(shell);
                TVCostingReportsForm form = Open(shell);
                form.ReportAction.DoExecute();
                shell.Command("DetailAction");
                TVCostingReportsFormDetailFrame frame = form.VCostingReportsFormDetailFrame1;
                VGrid grid = frame.PositionGrid;

                // cost types of OPER: the dialog offers those no position has yet
                grid.CurrentCell = grid.Rows[1].Cells[15];
                OnDialog<TSelectCostTypeDlgForm>(dialog =>
                {
                    // Grid2 lists the cost types the row has, 4100 and 4200. Grid1 is expected to
                    // be empty because every cost type already belongs to some position.
                    Assert.Equal(new[] { "4100", "4200" }, Enumerable.Range(0, dialog.Grid2.RowCount).Select(r => dialog.Grid2.GetCellValueAsString(0, r)));
                    Assert.Equal("", dialog.Grid1.GetCellValueAsString(0, 0));
                    dialog.Grid2.SelectRow(0);
                    // The first selected row, 4100, is deselected, so only 4200 stays with OPER.
                    dialog.DeSelectAction.DoExecute();
                    dialog.DialogResult = DialogResult.OK;
                });
                // The dialog is answered by the OnDialog timer registered above. Afterwards column
                // 15 of OPER still shows image 110 because 4200 is still assigned.
                Assert.True(frame.SelectCostTypesAction.DoExecute());
                Assert.Equal(new[] { 110 }, grid.GetCellImages(15, 1));

                // TOTAL adds up positions chosen in the dialog, with their signs
                grid.CurrentCell = grid.Rows[0].Cells[4];
                OnDialog<TSelectCRPositionDlgForm>(dialog =>
                {
                    Assert.Equal(2, dialog.Grid2.RowCount);
                    // SetCellValue takes the column first, as the other grid calls do, so this
                    // sets column 0 of the second reference to "-". The stored operators are
                    // expected to read PLUS and MINUS.
                    dialog.Grid2.SetCellValue(0, 1, "-");
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.True(frame.SelectPositionsAction.DoExecute());

                // an activity quantity position takes quantities of one unit only
                ChooseInCell(grid, 2, 2, "Activity quantities");
                // Changing PERS to an activity quantity row drops its cost types, so column 15 is
                // expected to lose its image.
                Assert.Empty(grid.GetCellImages(15, 2));
                // The responder returns the index of the row whose first field is "MH", which
                // selects that quantity in the list dialog. It stays set until the next
                // assignment.
                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "MH");
                grid.CurrentCell = grid.Rows[2].Cells[8];
                Assert.True(frame.SelectQuantitiesAction.DoExecute());
                Assert.Equal("MH", grid.GetCellValueAsString(8, 2));
                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "KWH");
                // Adding KWH to a row that already holds MH is refused with the unit message, and
                // column 8 keeps "MH".
                frame.SelectQuantitiesAction.DoExecute();
                Assert.Contains("different Quantity Units", shell.Messages.Last());
                Assert.Equal("MH", grid.GetCellValueAsString(8, 2));
                Assert.True(shell.Command("SaveAction"));

                CostingReportForm stored = CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single();
                List<CostingReportFormRow> rows2 = stored.ReportRows;
                // OPER keeps only 4200 after the deselection in the dialog.
                Assert.Equal(new[] { "4200" }, rows2[1].Row.GetCostTypesForHierarchy(stored.CostTypeHierarchies[0], false).Select(c => c.Code));
                Assert.Equal(new[] { "PLUS", "MINUS" }, rows2[0].SummationRows.Select(r => r.RowOperator.ToString()));
                Assert.Equal(CostingReportFormRowTypeEnum.ActivityQuantities, rows2[2].Row.FormRowShort.Positionsart);
                // The activity quantity row is expected to have no cost types and to store MH as
                // its only quantity.
                Assert.Empty(rows2[2].Row.GetCostTypesForHierarchy(null, true));
                Assert.Equal(new[] { "MH" }, rows2[2].Row.CostingQuantities.Select(q => q.Code));

                grid.CurrentCell = grid.Rows[2].Cells[8];
                // Deleting the quantities empties column 8 of the row again.
                Assert.True(frame.DeleteQuantitiesAction.DoExecute());
                Assert.Equal("", grid.GetCellValueAsString(8, 2));
            }
        }

        [Fact]
        public void HierarchyIsReplacedAndAllCostTypesAreFinal()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                new CostingHierarchy { ObjectID = "KB", OidCompany = shell.Company.ObjectID, HierarchyType = HierarchyTypeEnum.CostTypes, Code = "KB", Note = "Other" }.Commit();
                Scheme(shell);
                TVCostingReportsForm form = Open(shell);
                form.ReportAction.DoExecute();
                shell.Command("DetailAction");
                TVCostingReportsFormDetailFrame frame = form.VCostingReportsFormDetailFrame1;
                // Column 15 of the position grid is named after the scheme's cost type hierarchy,
                // which is KA at first.
                Assert.Equal("KA", frame.PositionGrid.Columns[15].HeaderText);

                List<string[]> offered = null;
                // The responder records every row the selection list offers and picks KB from
                // them.
                TVSelectListForm.Responder = (title, rows) => { offered = rows; return rows.FindIndex(r => r[0] == "KB"); };
                frame.HierarchyGrid.CurrentCell = frame.HierarchyGrid.Rows[0].Cells[0];
                // OK is queued for the confirmation that replacing the hierarchy deletes the cost
                // type assignments. The message check below reads that question.
                shell.Answers.Enqueue(DialogResult.OK);
                Assert.True(frame.ReplaceAction.DoExecute());
                Assert.Contains("Costtype Assignments will be deleted", shell.Messages.Last());
                // The first row offered is KA, and KA's own row is expected to carry "*" in its
                // third field.
                Assert.Equal(new[] { "KA", "*" }, offered.Select(r => r[0]).Take(1).Concat(offered.Where(r => r[0] == "KA").Select(r => r[2])));
                Assert.Equal("KB", frame.HierarchyGrid.GetCellValueAsString(0, 0));
                Assert.Equal("Other", frame.HierarchyGrid.GetCellValueAsString(1, 0));
                // Replacing the hierarchy renames column 15 and clears the cost types of the
                // positions, so OPER comes back from the store without any.
                Assert.Equal("KB", frame.PositionGrid.Columns[15].HeaderText);
                Assert.True(shell.Command("SaveAction"));
                CostingReportForm stored = CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single();
                Assert.Equal("KB", stored.CostTypeHierarchies.Single().Code);
                Assert.Empty(stored.ReportRows[1].Row.GetCostTypesForHierarchy(null, true));

                // No is queued before the first click on the all cost types box. After that click
                // the box is expected to be unchecked.
                shell.Answers.Enqueue(DialogResult.No);
                Shell.Click(frame.AllCTCheckBox1);
                Assert.False(frame.AllCTCheckBox1.Checked);
                // A second click is expected to show the "can not return" message, disable the box
                // and replace the hierarchy grid's entry. The saved scheme then has AllCostTypes
                // set.
                Shell.Click(frame.AllCTCheckBox1);
                Assert.Contains("can not return", shell.Messages.Last());
                Assert.False(frame.AllCTCheckBox1.Enabled);
                Assert.Equal("Kostenarten", frame.HierarchyGrid.GetCellValueAsString(0, 0));
                Assert.True(shell.Command("SaveAction"));
                Assert.True(CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single().AllCostTypes);
            }
        }

        [Fact]
        public void ReplacedLastOfTwoHierarchiesKeepsItsPlace()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                new CostingHierarchy { ObjectID = "KB", OidCompany = shell.Company.ObjectID, HierarchyType = HierarchyTypeEnum.CostTypes, Code = "KB" }.Commit();
                new CostingHierarchy { ObjectID = "KC", OidCompany = shell.Company.ObjectID, HierarchyType = HierarchyTypeEnum.CostTypes, Code = "KC" }.Commit();
                CostingReportForm scheme = Scheme(shell);
                // The scheme gets two hierarchies, KA and KB, so the position grid has a column
                // for each: 15 for KA and 16 for KB.
                scheme.CostTypeHierarchies = new List<CostingHierarchy> { DataStore.Current.Get<CostingHierarchy>("KA"), DataStore.Current.Get<CostingHierarchy>("KB") };
                scheme.Commit(shell.Company);
                TVCostingReportsForm form = Open(shell);
                form.ReportAction.DoExecute();
                shell.Command("DetailAction");
                TVCostingReportsFormDetailFrame frame = form.VCostingReportsFormDetailFrame1;

                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "KC");
                // Row 1 of the hierarchy grid is KB, the last hierarchy. Replacing it with KC is
                // expected to keep it second, in column 16, and to store the order KA, KC.
                frame.HierarchyGrid.CurrentCell = frame.HierarchyGrid.Rows[1].Cells[0];
                shell.Answers.Enqueue(DialogResult.OK);
                Assert.True(frame.ReplaceAction.DoExecute());
                Assert.Equal("KC", frame.PositionGrid.Columns[16].HeaderText);
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal(new[] { "KA", "KC" }, CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single().CostTypeHierarchies.Select(h => h.Code));
            }
        }

        [Fact]
        public void SchemeIsCopiedToAnotherCompanyWithItsCostTypes()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // The second company has a cost type 4000 and a hierarchy coded KA, each under its
                // own object id. It has no 4100 or 4200.
                CompanyShort other = new CompanyShort { ObjectID = "C2", Code = "002", ShortName = "Other" };
                other.Commit();
                new CostTypeBase { ObjectID = "C2-4000", CostTypeBaseShortObj = new CostTypeBaseShort { OidCompany = "C2", Code = "4000" } }.Commit();
                new CostingHierarchy { ObjectID = "C2-KA", OidCompany = "C2", HierarchyType = HierarchyTypeEnum.CostTypes, Code = "KA" }.Commit();
                Scheme(shell);
                TVCostingReportsForm form = Open(shell);
                form.ReportAction.DoExecute();
                TVCostingReportsFormListFrame list = form.VCostingReportsFormListFrame1;
                // Column 3 of the scheme list shows the code of the scheme's hierarchy.
                Assert.Equal("KA", list.Grid.GetCellValueAsString(3, 0));

                OnDialog<TVCostingReportsCopyForm>(dialog =>
                {
                    // The copy dialog suggests "Copy of" followed by the scheme name.
                    Assert.Equal("Copy of Scheme", dialog.ReportNameEdit.Text);
                    Shell.Choose(dialog.CompanyComboBox, 1);
                    // After company C2 is chosen, the dialog is expected to show the hierarchy
                    // there with the same code, KA.
                    Assert.Equal("KA", dialog.HierarchyVComboBox.Text);
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.True(list.CopyAction.DoExecute());
                Assert.Empty(shell.Messages);
                CostingReportForm copy = CostingReportForm.GetCostingReportForms("C2").Single();
                Assert.Equal("Copy of Scheme", copy.CostingReportFormShort.ReportName);
                // The copy uses C2's own hierarchy. PERS's cost type maps by code onto C2-4000,
                // and OPER comes out empty because C2 has no 4100 or 4200.
                Assert.Equal("C2-KA", copy.CostTypeHierarchies.Single().ObjectID);
                List<CostingReportFormRow> rows = copy.ReportRows;
                Assert.Empty(rows[1].Row.GetCostTypesForHierarchy(null, true));
                Assert.Equal(new[] { "C2-4000" }, rows[2].Row.GetCostTypesForHierarchy(copy.CostTypeHierarchies[0], false).Select(c => c.ObjectID));
                // Summation references are copied unchanged, still 2 and 3.
                Assert.Equal(new[] { 2, 3 }, rows[0].SummationRows.Select(r => r.RowForSummation.PosNr));

                // a copy into the same company without the cost types
                OnDialog<TVCostingReportsCopyForm>(dialog =>
                {
                    // The dialog is expected to start on the company chosen in the previous copy,
                    // index 1.
                    Assert.Equal(1, dialog.CompanyComboBox.SelectedIndex);
                    Shell.Choose(dialog.CompanyComboBox, 0);
                    // With the cost type box cleared, the copy into the own company is expected to
                    // have no cost types on any row.
                    dialog.CostTypeListCheckBox.Checked = false;
                    dialog.DialogResult = DialogResult.OK;
                });
                list.CopyAction.DoExecute();
                // The scheme list is expected to hold two rows afterwards: the original Scheme and
                // the new copy.
                Assert.Equal(2, list.Grid.RowCount);
                CostingReportForm own = CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single(f => f.CostingReportFormShort.ReportName == "Copy of Scheme");
                Assert.All(own.ReportRows, r => Assert.Empty(r.Row.GetCostTypesForHierarchy(null, true)));
                OnDialog<TVCostingReportsCopyForm>(dialog =>
                {
                    // A copy named like the existing Scheme in the same company is refused with a
                    // message. The action itself still returns true.
                    dialog.ReportNameEdit.Text = "Scheme";
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.True(list.CopyAction.DoExecute());
                Assert.Contains("another report scheme named Scheme", shell.Messages.Last());
            }
        }

        [Fact]
        public void SchemeUsedByAReportIsNotDeleted()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CostingReportForm used = Scheme(shell, "Used");
                Scheme(shell, "Unused");
                // Only "Used" is referenced by a report. "Unused" stays free to delete.
                Preset(shell, used);
                TVCostingReportsForm form = Open(shell);
                Assert.IsType<CostingReportsListState>(Current(form));
                form.ReportAction.DoExecute();
                // NextAction moves to the second list row. The expectations show that this row is
                // "Used", since deleting it is refused with the name of the report that uses it.
                Assert.True(shell.Command("NextAction"));
                Assert.True(shell.Command("DeleteAction"));
                Assert.Contains("used by the report Report", shell.Messages.Last());
                // The refused delete leaves both schemes in the list.
                Assert.Equal(2, form.VCostingReportsFormListFrame1.Grid.RowCount);
                shell.Command("FirstAction");
                // Back on the first row, "Unused", the delete succeeds and only "Used" remains in
                // the store.
                Assert.True(shell.Command("DeleteAction"));
                Assert.Equal("Used", CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single().CostingReportFormShort.ReportName);
                Assert.True(shell.Command("BackAction"));
                Assert.IsType<CostingReportsListState>(Current(form));
            }
        }

        [Fact]
        public void ReportIsCreatedSavedShownReloadedAndDeleted()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Scheme(shell);
                TVCostingReportsForm form = Open(shell);
                Assert.IsType<CostingReportsListState>(Current(form));
                // NewAction opens an empty report detail. The scheme combo preselects the only
                // scheme, and the creator field shows the current user.
                Assert.True(shell.Command("NewAction"));
                Assert.IsType<CostingReportsDetailState>(Current(form));
                TVCostingReportsDetailFrame frame = form.VCostingReportsDetailFrame1;
                Assert.Equal("Scheme", frame.ReportSchemeComboBox.Text);
                Assert.Equal(shell.User.ObjectID, frame.CreatedByEdit.Text);
                frame.NameEdit.Text = "Monthly";
                // Choosing index 2 of the column count gives three columns: column 3's type combo
                // is visible, column 4's is not.
                Shell.Choose(frame.NoOfColumnsComboBox, 2);
                frame.VPageControl1.ActivePage = frame.ColumnsTabSheet;
                Assert.True(frame.Col3TypeComboBox.Visible);
                Assert.False(frame.Col4TypeComboBox.Visible);
                // A new value column is expected to start on year Y with its from date on Start.
                Assert.Equal("Y" + Start.Year, frame.Col1FinancialYearComboBox.Text);
                Assert.Equal(Start.ToString("d"), frame.Col1FromDateField.Text);
                frame.Col1DescriptionEdit.Text = "Actual";
                // Index 1 of the area type combo makes column 2 a plan column. Its plan variant
                // combo appears and shows the standard variant "STD ".
                Shell.Choose(frame.Col2AreaTypeComboBox, 1);
                Assert.True(frame.Col2PlanVariantComboBox.Visible);
                Assert.Equal("STD ", frame.Col2PlanVariantComboBox.Text);
                // Index 1 of column 3's type combo makes it a variance column, which shows the
                // variance panel in place of the value panel.
                Shell.Choose(frame.Col3TypeComboBox, 1);
                Assert.True(frame.Col3VariancePanel.Visible);
                Assert.False(frame.Col3ValuePanel.Visible);
                frame.VPageControl1.ActivePage = frame.CostCentresTabSheet;
                // A report that has not been saved yet is not deleteable.
                Assert.False(form.GetDocumentController().IsDeleteable());
                Assert.True(shell.Command("SaveAction"));

                CostingReportPreset stored = CostingReportPreset.GetCostingReportPresets(shell.Company.ObjectID).Single();
                Assert.Equal(shell.User.ObjectID, stored.Creator);
                List<CostingReportPresetColumn> columns = stored.CostingReportPresetColumns;
                Assert.Equal(3, columns.Count);
                Assert.Equal("Actual", columns[0].ColumnDescription);
                // Without a period choice, column 1 is expected to run up to period 12.
                Assert.Equal(12, columns[0].CostingReportColumnValue.CostingPeriodTo.Number);
                Assert.Equal(CostingAreaTypeEnum.PLAN, columns[1].CostingReportColumnValue.CostingAreaType);
                Assert.Equal("PV", columns[1].CostingReportColumnValue.OidPlanVariant);
                Assert.True(columns[2].HasCostingReportColumnVariance);
                // The variance column is expected to compare against column 2 by default.
                Assert.Equal(CostingReportBasisColumnEnum.COLUMN_2, columns[2].CostingReportColumnVariance.VarianceColumnType);

                Assert.True(shell.Command("BackAction"));
                DataGridView list = form.VCostingReportsListFrame1.Grid;
                // The report list row is expected to hold name, scheme, report type "Standard
                // report" and creator.
                Assert.Equal(new[] { "Monthly", "Scheme", "Standard report", shell.User.ObjectID }, Enumerable.Range(0, 4).Select(c => Convert.ToString(list.Rows[0].Cells[c].Value)));
                Assert.True(shell.Command("DetailAction"));
                frame.VPageControl1.ActivePage = frame.ColumnsTabSheet;
                Assert.Equal("Monthly", frame.NameEdit.Text);
                Assert.Equal("Actual", frame.Col1DescriptionEdit.Text);
                Assert.True(frame.Col3VariancePanel.Visible);
                Assert.Equal("Column 2", frame.Col3VarianceColComboBox.Text);
                Assert.True(frame.Col2PlanVariantComboBox.Visible);
                frame.NameEdit.Text = "Changed";
                // Reloading throws away the unsaved name change and shows the stored "Monthly"
                // again.
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal("Monthly", frame.NameEdit.Text);
                frame.VPageControl1.ActivePage = frame.DetailsTabSheet;
                // Deleting from the detail removes the report and returns to the report list.
                Assert.True(shell.Command("DeleteAction"));
                Assert.Empty(CostingReportPreset.GetCostingReportPresets(shell.Company.ObjectID));
                Assert.IsType<CostingReportsListState>(Current(form));
            }
        }

        [Fact]
        public void ColumnsFollowTheReportTypeTheirCountThePortraitAndTheYear()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // A year before Y with plan variant OLD. The year combo is expected to list Y0 at
                // index 0 and Y at index 1.
                new CostingYear { ObjectID = "Y0", OidCompany = shell.Company.ObjectID, Code = "Y0", StartDate = Start.AddYears(-1), EndDate = Start.AddDays(-1) }.Commit();
                new PlanVariant { ObjectID = "PV0", OidCompany = shell.Company.ObjectID, OidCostingYear = "Y0", Code = "OLD" }.Commit();
                Scheme(shell);
                TVCostingReportsForm form = Open(shell);
                shell.Command("NewAction");
                TVCostingReportsDetailFrame frame = form.VCostingReportsDetailFrame1;
                // The closing period box is visible, which the tests connect with year Y having a
                // closing period.
                Assert.True(frame.ClosingPeriodCheckBox.Visible);

                // Index 1 of the report type combo is expected to preset 9 columns, with column 1
                // as a plan column and column 3 as a variance column.
                Shell.Choose(frame.TypeComboBox, 1);
                frame.VPageControl1.ActivePage = frame.ColumnsTabSheet;
                Assert.Equal("9", frame.NoOfColumnsComboBox.Text);
                Assert.True(frame.Col9TypeComboBox.Visible);
                Assert.Equal("Plan", frame.Col1AreaTypeComboBox.Text);
                Assert.Equal("Variance", frame.Col3TypeComboBox.Text);
                // Index 2 fixes the layout at two landscape columns: the count, the type of column
                // 1 and the portrait option are all locked.
                Shell.Choose(frame.TypeComboBox, 2);
                Assert.Equal("2", frame.NoOfColumnsComboBox.Text);
                Assert.False(frame.NoOfColumnsComboBox.Enabled);
                Assert.False(frame.Col1TypeComboBox.Enabled);
                Assert.False(frame.PortraitRadioButton.Enabled);
                Assert.True(frame.LandscapeRadioButton.Checked);

                Shell.Choose(frame.TypeComboBox, 1);
                // Portrait allows at most 6 columns, so the 9 columns of report type 1 are cut to
                // 6 with a message, and column 7 is hidden.
                Shell.Click(frame.PortraitRadioButton);
                Assert.Contains("are 6 columns the maximum", shell.Messages.Last());
                Assert.Equal("6", frame.NoOfColumnsComboBox.Text);
                Assert.False(frame.Col7TypeComboBox.Visible);

                // the year's periods and plan variants follow the chosen year
                Shell.Choose(frame.Col1FinancialYearComboBox, 0);
                Assert.Equal("Y0", frame.Col1FinancialYearComboBox.Text);
                Assert.Equal(Start.AddYears(-1).ToString("d"), frame.Col1FromDateField.Text);
                Assert.Equal(Start.AddDays(-1).ToString("d"), frame.Col1ToDateField.Text);
                Assert.Equal("OLD ", frame.Col1PlanVariantComboBox.Items[0]);
                Shell.Choose(frame.Col1FinancialYearComboBox, 1);
                // Year Y offers 12 periods until the closing period box is clicked. Choosing the
                // year again then offers 13.
                Assert.Equal(12, frame.Col1ToPeriodComboBox.Items.Count);
                Shell.Click(frame.ClosingPeriodCheckBox);
                Shell.Choose(frame.Col1FinancialYearComboBox, 1);
                Assert.Equal(13, frame.Col1ToPeriodComboBox.Items.Count);
                // Index 1 of the from period is the second period, so the from date becomes Start
                // plus one month.
                Shell.Choose(frame.Col1FromPeriodComboBox, 1);
                Assert.Equal(Start.AddMonths(1).ToString("d"), frame.Col1FromDateField.Text);

                // a variance column compares two other value columns
                Func<ComboBox, int, List<string>> choose = (box, index) =>
                {
                    int count = shell.Messages.Count;
                    Shell.Choose(box, index);
                    return shell.Messages.Skip(count).ToList();
                };
                // The base column indexes are 0-based, so index 2 is column 3 itself, which is the
                // variance column being edited. That choice raises two messages.
                Assert.Equal(new[] { "It's me!", "Column is no Value Column" }, choose(frame.Col3BaseColumnComboBox, 2));
                // Index 7 is column 8, beyond the 6 columns left in portrait.
                Assert.Equal(new[] { "Column does not exist" }, choose(frame.Col3BaseColumnComboBox, 7));
                Assert.Empty(choose(frame.Col3BaseColumnComboBox, 0));
                // Index 0 for the variance column equals the base column just chosen, so it is
                // refused.
                Assert.Equal(new[] { "Please select another column for comparison" }, choose(frame.Col3VarianceColComboBox, 0));
            }
        }

        [Fact]
        public void PrintComputesTheReportFromThePostings()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Preset(shell, Scheme(shell));
                TVCostingReportsForm form = Open(shell);
                string[] offered = null;
                // The responder records the outputs the scheduler offers and returns 0. The
                // finally block clears it again, so a failing assertion does not leave it for the
                // next test.
                Stubs.PrintScheduler.Responder = (report, outputs) => { offered = outputs; return 0; };
                try
                {
                    Assert.True(shell.Command("PrintAction"));
                }
                finally
                {
                    Stubs.PrintScheduler.Responder = null;
                }
                // Five outputs are expected to be offered.
                Assert.Equal(5, offered.Length);
                string file = LastFile(shell);
                Assert.Contains("Report = Report", File.ReadAllText(file));
                List<string[]> lines = Lines(file);
                // Value fields start at index 4. For cost centre 1000, TOTAL is 100 + 200 + 50 =
                // 350 actual against 90 plan, a variance of 260.
                Assert.Equal(new[] { "Company", "Cost centre", "Pos", "Position", "ACTUAL Y" + Start.Year + " 01-12", "PLAN Y" + Start.Year + " 01-12 STD", "Col 1 - Col 2" }, lines[0]);
                Assert.Equal(new[] { "350", "90", "260" }, Line(lines, "1000", "TOTAL").Skip(4));
                // OPER of 1000 holds only the 50 on 4100, and there is no plan posting on OPER's
                // cost types, so it reads 50, 0, 50.
                Assert.Equal(new[] { "50", "0", "50" }, Line(lines, "1000", "OPER").Skip(4));
                // PERS of 1000 is 100 + 200 = 300 actual against the plan posting of 90, so 300 -
                // 90 = 210.
                Assert.Equal(new[] { "300", "90", "210" }, Line(lines, "1000", "PERS").Skip(4));
                Assert.Equal(new[] { "7", "0", "7" }, Line(lines, "2000", "TOTAL").Skip(4));
                Assert.DoesNotContain(lines, l => l[1] == "2000" && l[3].Trim() == "PERS");
            }
        }

        [Fact]
        public void TextExportMailProgramArchiveAndPrintServiceWriteTheirFiles()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Preset(shell, Scheme(shell));
                TVCostingReportsForm form = Open(shell);
                shell.Command("DetailAction");
                try
                {
                    for (int output = 1; output <= 4; output++)
                    {
                        // The loop variable is copied because the lambda would otherwise read the
                        // shared variable when it is called. Each print then answers with the
                        // output number of its own pass, 1 to 4.
                        int chosen = output;
                        Stubs.PrintScheduler.Responder = (report, outputs) => chosen;
                        Assert.True(shell.Command("PrintAction"));
                    }
                }
                finally
                {
                    Stubs.PrintScheduler.Responder = null;
                }
                // The four passes are expected to leave a text file named after the detail state,
                // one mail, an archive file and a print service file. Each is checked by what it
                // contains.
                string text = Path.Combine(shell.Folder, "output", "printservice", "CostingReportsDetailState.txt");
                Assert.Contains("Format = AS_TEXT", File.ReadAllText(text));
                string mail = Directory.GetFiles(Path.Combine(shell.Folder, "output", "mail"), "*.eml").Single();
                Assert.Contains("Subject: Report", File.ReadAllText(mail));
                Assert.Contains("CostingReport_", File.ReadAllText(mail));
                Assert.Contains("Format = ARCHIVE", File.ReadAllText(LastFile(shell, "archive")));
                string service = Directory.GetFiles(Path.Combine(shell.Folder, "output", "printservice"), "CostingReport_*.txt").Single();
                Assert.Contains("Service = Report", File.ReadAllText(service));
                // The print service file has the same line layout as the printed report, so Lines
                // and Line can read its figures.
                Assert.Equal(new[] { "350", "90", "260" }, Line(Lines(service), "1000", "TOTAL").Skip(4));
                Assert.True(form.GetDocumentController().IsPrintable());
            }
        }

        [Fact]
        public void ReportWithMailToHeaderMailsEachCostCentreToItsManager()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CostingReportPreset preset = Preset(shell, Scheme(shell));
                preset.IsWithMailToHeader = true;
                preset.Title = "Monthly costs";
                preset.Commit(shell.Company);
                TVCostingReportsForm form = Open(shell);
                // With a mail-to header the print must not consult the scheduler. The throwing
                // responder makes the test fail if it does.
                Stubs.PrintScheduler.Responder = (report, outputs) => throw new InvalidOperationException("no scheduler with a mail-to header");
                try
                {
                    Assert.True(shell.Command("PrintAction"));
                }
                finally
                {
                    Stubs.PrintScheduler.Responder = null;
                }
                Assert.Contains("Mail-to header = True", File.ReadAllText(LastFile(shell)));
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(shell.Folder, "output", "mail"), "*.eml").Single());
                // The mail goes to the manager address of cost centre 1000, and its subject
                // carries the report name and the cost centre code.
                Assert.Contains("To: boss@example.invalid", mail);
                Assert.Contains("Subject: Report 1000", mail);
                // The part file holds cost centre 1000 only. 2000 has an empty manager address and
                // is expected to be left out.
                List<string[]> part = Lines(Directory.GetFiles(Path.Combine(shell.Folder, "output", "mailtoheader")).Single());
                Assert.Equal(new[] { "350", "90", "260" }, Line(part, "1000", "TOTAL").Skip(4));
                Assert.DoesNotContain(part, l => l[1] == "2000");
            }
        }

        [Fact]
        public void SelectionsGroupsRangesAndManagersChooseTheCostCentres()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // Advisor A1 is marked as a cost centre leader and made the leader of cost centre
                // 1000. It is later picked as a group manager.
                new Advisor { ObjectID = "A1", OidCompany = shell.Company.ObjectID, Code = "LEAD", Name = "Leader", IsCostCentreLeader = true }.Commit();
                CostCentreBase led = DataStore.Current.Select<CostCentreBase>(c => c.Code == "1000").Single();
                led.OidAdvisorLeader = "A1";
                led.Commit();
                CostingReportPreset preset = Preset(shell, Scheme(shell));
                TVCostingReportsForm form = Open(shell);
                shell.Command("DetailAction");
                TVCostingReportsDetailFrame frame = form.VCostingReportsDetailFrame1;
                frame.VPageControl1.ActivePage = frame.CostCentresTabSheet;

                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "2000");
                // The selection responder picks 2000, which becomes the first single cost centre
                // of the report.
                Assert.True(frame.AddCostCentreAction.DoExecute());
                Assert.Equal("2000", frame.VGridCC.GetCellValueAsString(0, 0));
                // groups replace the single cost centres once the user agrees
                frame.CostCentreVPageControl.ActivePage = frame.TntTabSheetCCG;
                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[1] == "PROD");
                // No is queued for the question about replacing the single cost centres, so the
                // first attempt adds no group.
                shell.Answers.Enqueue(DialogResult.No);
                frame.AddCostCentreGroupAction.DoExecute();
                Assert.Equal("", frame.VGridCCG.GetCellValueAsString(0, 0));
                // The second attempt adds PROD, shows a message, and leaves the single cost centre
                // grid empty.
                Assert.True(frame.AddCostCentreGroupAction.DoExecute());
                Assert.Contains("Gruppen erfassen", shell.Messages.Last());
                Assert.Equal(new[] { "PROD", "1", "ORG" }, Enumerable.Range(0, 3).Select(c => frame.VGridCCG.GetCellValueAsString(c, 0)));
                Assert.Equal("", frame.VGridCC.GetCellValueAsString(0, 0));
                Assert.True(frame.SortGroupComboBox.Enabled);
                // Choosing a manager in the empty row of the manager grid is expected to add a new
                // empty row below it.
                ChooseInCell(frame.GroupControllerGrid, 0, 0, "LEAD Leader");
                Assert.Equal(2, frame.GroupControllerGrid.RowCount);
                Shell.Choose(frame.GroupSumPaperComboBox, 1);
                Assert.True(shell.Command("SaveAction"));
                preset = CostingReportPreset.GetCostingReportPreset(shell.Company.ObjectID, preset.ObjectID);
                Assert.Equal("PROD", preset.CostCentreGroups.Single().Code);
                Assert.Empty(preset.CostCentres);
                Assert.Equal(new[] { "A1" }, preset.CostingReportFilter.GroupManagers);

                Stubs.PrintScheduler.Responder = (report, outputs) => 0;
                try
                {
                    shell.Command("PrintAction");
                    List<string[]> lines = Lines(LastFile(shell));
                    // Lines with an empty Pos field head each cost centre or group block. The PROD
                    // report is expected to show cost centre 1000 followed by a "Sum PROD" block.
                    Assert.Equal(new[] { "1000", "Sum PROD" }, lines.Skip(1).Where(l => l[2] == "").Select(l => l[1]));
                    // PROD holds only 1000, so its sum TOTAL equals 1000's 350.
                    Assert.Equal("350", Line(lines, "PROD", "TOTAL")[4]);

                    // a range replaces the groups and leaves no adding of single ones
                    frame.CostCentreVPageControl.ActivePage = frame.TntTabSheetCC;
                    // Typing a from value switches the report to a range. The groups are cleared
                    // and adding single cost centres is disabled.
                    Shell.Type(frame.CC_From_VEditPanel, "2000");
                    Assert.Equal("", frame.VGridCCG.GetCellValueAsString(0, 0));
                    Assert.False(frame.AddCostCentreAction.Enabled);
                    TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "2000");
                    // The responder resolves the typed "2" to 2000 in the to field. The range
                    // 2000–2000 is expected to print only that cost centre.
                    Shell.Type(frame.CC_To_VEditPanel, "2");
                    Assert.Equal("2000", frame.CC_To_VEditPanel.Text);
                    shell.Command("PrintAction");
                    Assert.Equal(new[] { "2000" }, Lines(LastFile(shell)).Skip(1).Where(l => l[2] == "").Select(l => l[1]));
                }
                finally
                {
                    Stubs.PrintScheduler.Responder = null;
                }
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("2000", CostingReportPreset.GetCostingReportPreset(shell.Company.ObjectID, preset.ObjectID).CostingReportFilter.CostCentreFrom);
            }
        }

        [Fact]
        public void MultiCompanyAndConsolidatedReportsTakeTheOtherCompanies()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                // C2 names the shell's company as its consolidation company, which is why the
                // detail is expected to show the consolidation tab and hide the company tab.
                CompanyShort member = new CompanyShort { ObjectID = "C2", Code = "002", ShortName = "Member", OidConsolidationCompany = shell.Company.ObjectID };
                member.Commit();
                new CostingYear { ObjectID = "Y2", OidCompany = "C2", Code = "Y" + Start.Year, StartDate = Start, EndDate = Start.AddYears(1).AddDays(-1) }.Commit();
                CostCentreBase cc = new CostCentreBase { OidCompany = "C2", FromDate = Start };
                cc.Code = "1000";
                cc.Commit();
                // Five on cost centre 1000 of C2 in period 3. This falls inside the report's
                // periods 1–12.
                new CostingPosting { OidCompany = "C2", OidCostingYear = "Y2", Period = 3, CostCentreCode = "1000", OidCostType = "CT4000", Amount = 5m }.Commit();
                CostingReportPreset preset = Preset(shell, Scheme(shell));
                TVCostingReportsForm form = Open(shell);
                shell.Command("DetailAction");
                TVCostingReportsDetailFrame frame = form.VCostingReportsDetailFrame1;
                Assert.False(frame.VPageControl1.IsPageVisible(frame.CompanyTabSheet));
                Assert.True(frame.VPageControl1.IsPageVisible(frame.KonsCompanyTabSheet));

                // the mail-to header and the multi-company report exclude each other
                Shell.Click(frame.EMailCheckBox);
                Assert.False(frame.MultiCompanyCheckBox.Enabled);
                Shell.Click(frame.EMailCheckBox);
                Assert.True(frame.MultiCompanyCheckBox.Enabled);
                Shell.Click(frame.MultiCompanyCheckBox);
                Assert.False(frame.EMailCheckBox.Enabled);
                Assert.True(frame.VPageControl1.IsPageVisible(frame.CompanyTabSheet));
                Assert.True(frame.CompanyGrid2.GetCellValueAsBool(0, 0));
                Assert.False(frame.CompanyGrid2.GetCellValueAsBool(0, 1));
                // The member row is toggled through the grid's protected OnCellClick, called by
                // reflection, which checks column 0 of row 1 as a click would.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(frame.CompanyGrid2, new object[] { new DataGridViewCellEventArgs(0, 1) });
                Assert.True(frame.CompanyGrid2.GetCellValueAsBool(0, 1));
                ChooseInCell(frame.CompanyGrid, 0, 0, "002 Member");
                Assert.True(shell.Command("SaveAction"));
                preset = CostingReportPreset.GetCostingReportPreset(shell.Company.ObjectID, preset.ObjectID);
                Assert.True(preset.IsMultiCompany);
                Assert.Equal(new[] { "001", "002" }, preset.SelectedCompanies.Select(c => c.Code));
                Assert.Equal(new[] { "002" }, preset.ConsCompanies.Select(c => c.Code));

                Stubs.PrintScheduler.Responder = (report, outputs) => 0;
                try
                {
                    shell.Command("PrintAction");
                }
                finally
                {
                    Stubs.PrintScheduler.Responder = null;
                }
                List<string[]> lines = Lines(LastFile(shell));
                // Company 001 is expected to show 350 + 5 = 355 for cost centre 1000, taking in
                // the member's posting. Company 002 shows its own 5.
                Assert.Equal("355", lines.Single(l => l[0] == "001" && l[1] == "1000" && l[3].Trim() == "TOTAL")[4]);
                Assert.Equal("5", lines.Single(l => l[0] == "002" && l[1] == "1000" && l[3].Trim() == "TOTAL")[4]);
            }
        }

        [Fact]
        public void ReportFiguresFollowColumnsPositionsAndPrintOptions()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                string company = shell.Company.ObjectID;
                new CostingYear { ObjectID = "Y0", OidCompany = company, Code = "Y0", StartDate = Start.AddYears(-1), EndDate = Start.AddDays(-1) }.Commit();
                // One thousand in the previous year reaches the report only through the carry-over
                // of column 2.
                new CostingPosting { OidCompany = company, OidCostingYear = "Y0", Period = 5, CostCentreCode = "1000", OidCostType = "CT4000", Amount = 1000m }.Commit();
                // Forty in closing period 13. It is left out until IsWithClosingPeriodValues is
                // set.
                Post(shell, "1000", "CT4000", 13, 40m);
                // A quantity of 8 MH in period 1 with no amount, which feeds the HOURS row.
                new CostingPosting { OidCompany = company, OidCostingYear = "Y", Period = 1, CostCentreCode = "1000", OidCostType = "CT4100", OidCostingQuantity = "MH", Quantity = 8m }.Commit();
                CostingReportForm scheme = Scheme(shell);
                List<CostingReportFormRow> rows = scheme.ReportRows;
                // NET has two references, and the next line rebuilds its second one with MINUS, so
                // NET = PERS - OPER.
                rows.Add(Position("NET", CostingReportFormRowTypeEnum.Summation, 1, new string[0], 3, 2));
                rows[3].SummationRows = new List<CostingReportFormSummationRow> { rows[3].SummationRows[0], new CostingReportFormSummationRow { RowForSummation = new FormRowShort { PosNr = 2 }, RowOperator = CostingReportFormOperatorEnum.MINUS } };
                rows.Add(Position("RATE", CostingReportFormRowTypeEnum.CostRates, 1, new string[0], 3));
                // RATE applies the manual value 10 to position 3. The expected figures are a tenth
                // of PERS: 150 gives 15 and 1300 gives 130.
                rows[4].Row.WhatforanOverheadType = CostingReportFormOverheadTypeEnum.Manual;
                rows[4].Row.FreeValue = 10m;
                rows.Add(Position("HOURS", CostingReportFormRowTypeEnum.ActivityQuantities, 1, new string[0]));
                rows[5].Row.CostingQuantities = new List<CostingQuantityShort> { new CostingQuantityShort { ObjectID = "MH", Code = "MH" } };
                // Positions are renumbered after the three appends so that NET, RATE and HOURS get
                // 4, 5 and 6.
                for (int i = 0; i < rows.Count; i++)
                    rows[i].Row.FormRowShort.PosNr = i + 1;
                scheme.ReportRows = rows;
                scheme.Commit(shell.Company);

                CostingReportPreset preset = Preset(shell, scheme);
                List<CostingReportPresetColumn> columns = preset.CostingReportPresetColumns;
                columns[0] = Value(CostingAreaTypeEnum.ACTUAL, 1, 2);
                // Column 1 covers periods 1–2 averaged per period. PERS is (100 + 200) / 2 = 150,
                // and OPER's 50 becomes 25.
                columns[0].CostingReportColumnValue.ValueRepresentationType = CostingReportValueRepresentationEnum.AVERAGE_PER_PERIOD;
                columns[1] = Value(CostingAreaTypeEnum.ACTUAL, 1, 13);
                // Column 2 covers periods 1–13 with carry-over. PERS is 300 + 1000 = 1300, and the
                // 40 in period 13 is not yet included.
                columns[1].IsWithCarryOver = true;
                preset.CostingReportPresetColumns = columns;
                // The statement of cost types adds a line per cost type. For 1000, 4100 reads 25
                // and 50.
                preset.IsWithStatementOfCostTypes = true;
                preset.SumPaperAtTheEnd = SumPaperAtTheEndEnum.TOTAL;
                Func<List<string[]>> report = () =>
                {
                    // Runs the report without the form. Rows is expected to use the same line
                    // layout as the printed file, header first.
                    CostingReportCalculation calculation = new CostingReportCalculation(preset, company, null);
                    calculation.Compute();
                    return calculation.Rows;
                };

                List<string[]> lines = report();
                Assert.Equal(new[] { "150", "1300", "-1150" }, Line(lines, "1000", "PERS").Skip(4));
                Assert.Equal(new[] { "125", "1250", "-1125" }, Line(lines, "1000", "NET").Skip(4));
                Assert.Equal(new[] { "15", "130", "-115" }, Line(lines, "1000", "RATE").Skip(4));
                // HOURS averages 8 MH over two periods to 4 in column 1 and keeps 8 in column 2.
                Assert.Equal(new[] { "4", "8", "-4" }, Line(lines, "1000", "HOURS").Skip(4));
                Assert.Equal(new[] { "25", "50", "-25" }, Line(lines, "1000", "4100").Skip(4));
                // The total sheet adds the cost centres: 1000 has 1300 + 50 = 1350 and 2000 has 7,
                // which makes 1357 in column 2.
                Assert.Equal("1357", Line(lines, "Total", "TOTAL")[5]);
                Assert.DoesNotContain(lines, l => l[1] == "2000" && l[3].Trim() == "4100");

                preset.IsWithClosingPeriodValues = true;
                preset.IsWithZeroBalancedCostTypes = true;
                preset.IsReverseSign = true;
                preset.IsAmountsInThousand = true;
                preset.DecimalPlaces = CostingReportDecimalPlacesEnum.TWO_DECIMALS;
                lines = report();
                // With the closing period included, 1000 TOTAL in column 2 is 1350 + 40 = 1390.
                // Reversed, in thousands and with two decimals, it reads -1.39.
                Assert.Equal("-1.39", Line(lines, "1000", "TOTAL")[5]);
                // Cost types with no balance now appear, so 2000 gets a 4100 line of zeros.
                Assert.Equal(new[] { "0.00", "0.00", "0.00" }, Line(lines, "2000", "4100").Skip(4));
                preset.Level = CostingReportFormLevelEnum.LEVEL_1;
                // Limiting the report to level 1 drops the level 2 row PERS.
                Assert.DoesNotContain(report(), l => l[3].Trim() == "PERS");
            }
        }

        [Fact]
        public void ReportOnCostUnitsTakesTheirGroupsRangesAndFilters()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                string company = shell.Company.ObjectID;
                new CostingHierarchy { ObjectID = "PRJ", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostUnit, Code = "PRJ" }.Commit();
                new CostingGroup { ObjectID = "G", OidHierarchy = "PRJ", Code = "G" }.Commit();
                new Advisor { ObjectID = "A1", OidCompany = company, Code = "MGR", Name = "Manager" }.Commit();
                foreach (string code in new[] { "K1", "K2", "K3" })
                {
                    // K3 is closed while K1 and K2 take all bookings. Orders run O-K1 to O-K3, and
                    // K1 has an empty manager. K2 and K3 go into group G.
                    CostUnit unit = new CostUnit { ObjectID = code, CostUnitShort = new CostUnitShort { Firma = company, Code = code, State = code == "K3" ? KtrStateEnum.Closed : KtrStateEnum.ALL_BOOKINGS, Order = "O-" + code, Manager = code == "K1" ? "" : "mgr" } };
                    if (code != "K1")
                        unit.OidCostingGroups.Add("G");
                    unit.Commit();
                }
                foreach (string code in new[] { "K1", "K2", "K3" })
                    new CostingPosting { OidCompany = company, OidCostingYear = "Y", Period = 1, CostUnitCode = code, OidCostType = "CT4000", Amount = 10m }.Commit();
                CostingReportForm scheme = Scheme(shell);
                CostingReportFormShort header = scheme.CostingReportFormShort;
                // Switches the scheme to a cost unit report, so its lines list cost units in place
                // of cost centres.
                header.Reportart = CostingReportFormRepTypeEnum.COST_UNIT;
                scheme.CostingReportFormShort = header;
                scheme.Commit(shell.Company);
                CostingReportPreset preset = Preset(shell, scheme);
                Func<IEnumerable<string>> units = () =>
                {
                    CostingReportCalculation calculation = new CostingReportCalculation(preset, company, null);
                    calculation.Compute();
                    // The lines with an empty Pos field are the cost unit headings. Their field 1
                    // gives the units shown.
                    return calculation.Rows.Skip(1).Where(l => l[2] == "").Select(l => l[1]);
                };
                Assert.Equal(new[] { "K1", "K2", "K3" }, units());
                CostingReportFilter filter = preset.CostingReportFilter;
                filter.CostUnitFrom = "K2";
                // A range starting at K2 limited to the state ALL_BOOKINGS leaves K2, because K3
                // is closed.
                filter.KtrStateEnums = new List<KtrStateEnum> { KtrStateEnum.ALL_BOOKINGS };
                preset.CostingReportFilter = filter;
                Assert.Equal(new[] { "K2" }, units());
                filter.CostUnitFrom = "";
                filter.KtrStateEnums.Clear();
                // An order range ending at O-K2 drops K3, and the manager filter drops K1, whose
                // manager is empty, so only K2 is expected.
                filter.OrderNoTo = "O-K2";
                filter.CUManagers = new List<string> { "A1" };
                preset.CostingReportFilter = filter;
                Assert.Equal(new[] { "K2" }, units());
                filter.OrderNoTo = "";
                filter.CUManagers.Clear();
                preset.CostingReportFilter = filter;
                // Group G holds K2 and K3.
                preset.CostUnitGroups = new List<CostingGroup> { DataStore.Current.Get<CostingGroup>("G") };
                Assert.Equal(new[] { "K2", "K3" }, units());
                // With a single cost unit chosen, the report is expected to show only K1, even
                // though group G is still set.
                preset.CostUnits = new List<CostUnitShort> { CostUnit.GetCostUnit("K1").CostUnitShort };
                Assert.Equal(new[] { "K1" }, units());
            }
        }

        [Fact]
        public void ReportIsStoredOnlyWithNameSchemeAndSoundColumns()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CostingReportForm scheme = Scheme(shell);
                Preset(shell, scheme, "Taken");
                CostingReportPreset preset = new CostingReportPreset { ReportScheme = scheme.CostingReportFormShort };
                // Commit refuses a report without a name by throwing VException.
                Assert.Contains("needs a name", Assert.Throws<VException>(() => preset.Commit(shell.Company)).Message);
                preset.ReportName = "Taken";
                // A name already used by another report in the company is refused.
                Assert.Contains("another report named Taken", Assert.Throws<VException>(() => preset.Commit(shell.Company)).Message);
                preset.ReportName = "New";
                // An empty scheme reference is refused.
                preset.ReportScheme = new CostingReportFormShort();
                Assert.Contains("report scheme", Assert.Throws<VException>(() => preset.Commit(shell.Company)).Message);
                preset.ReportScheme = scheme.CostingReportFormShort;
                preset.CostingReportPresetColumns = new List<CostingReportPresetColumn>
                {
                    Value(CostingAreaTypeEnum.ACTUAL),
                    new CostingReportPresetColumn { CostingReportColumnVariance = new CostingReportColumnVariance { BasisColumnType = CostingReportBasisColumnEnum.COLUMN_1, VarianceColumnType = CostingReportBasisColumnEnum.COLUMN_2 } },
                };
                // A variance column that is itself column 2 and is set to compare against column 2
                // is refused.
                Assert.Contains("Column 2 must compare", Assert.Throws<VException>(() => preset.Commit(shell.Company)).Message);
                preset.CostingReportPresetColumns = new List<CostingReportPresetColumn> { Value(CostingAreaTypeEnum.ACTUAL, 5, 2) };
                // A column from period 5 to period 2 ends before it begins and is refused.
                Assert.Contains("end before they begin", Assert.Throws<VException>(() => preset.Commit(shell.Company)).Message);
                preset.CostingReportPresetColumns = new List<CostingReportPresetColumn> { Value(CostingAreaTypeEnum.ACTUAL, 2, 5) };
                preset.Commit(shell.Company);
                // Only the valid report is stored next to "Taken", which makes two.
                Assert.Equal(2, CostingReportPreset.GetCostingReportPresets(shell.Company.ObjectID).Count);
            }
        }

        [Fact]
        public void ReportListFollowsTheCompanyAndLeadsToTheSchemes()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                Preset(shell, Scheme(shell));
                CompanyShort other = new CompanyShort { ObjectID = "C2", Code = "002", ShortName = "Other" };
                other.Commit();
                TVCostingReportsForm form = Open(shell);
                DataGridView list = form.VCostingReportsListFrame1.Grid;
                Assert.Equal("Report", list.Rows[0].Cells[0].Value);
                Assert.True(form.GetDocumentController().IsCreateable());
                Assert.True(form.AssignPositionsToolButton.Available);

                // After switching to C2, the list is expected to be empty and creating a report to
                // be unavailable. Switching back restores the one report.
                form.GetDocumentController().CompanySelectionChanged(other);
                Application.DoEvents();
                Assert.Equal(0, form.mCostingReportsListState.GetCount());
                Assert.False(form.GetDocumentController().IsCreateable());
                form.GetDocumentController().CompanySelectionChanged(shell.Company);
                Application.DoEvents();
                Assert.Equal(1, form.mCostingReportsListState.GetCount());

                // the schemes are reached from the detail and lead back there
                shell.Command("DetailAction");
                // From the report detail, ReportAction opens the scheme list, which hides the
                // button for assigning positions.
                Assert.True(form.ReportAction.DoExecute());
                Assert.IsType<CostingReportsFormListState>(Current(form));
                Assert.False(form.AssignPositionsToolButton.Available);
                Assert.Equal("Scheme", form.VCostingReportsFormListFrame1.Grid.Rows[0].Cells[0].Value);
                // Going back from the scheme list returns to the detail of the report it was
                // opened from.
                Assert.True(shell.Command("BackAction"));
                Assert.IsType<CostingReportsDetailState>(Current(form));
                Assert.Equal("Report", form.VCostingReportsDetailFrame1.NameEdit.Text);
            }
        }
    }
}
