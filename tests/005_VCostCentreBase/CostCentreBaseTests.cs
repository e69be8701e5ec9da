/*
 * Tests that drive the cost centre document, form 005, through a test Shell. Each fact builds
 * costing data for the shell's company with Costing, commits cost centres with CC and opens the
 * form with Open. It then runs commands, edits the list, detail and version frames, and checks
 * both the screen and the records read back through Stored. Answers to questions are queued in
 * shell.Answers before the command that asks, selection dialogs are answered through
 * TVSelectListForm.Responder, and messages shown to the user are read from shell.Messages.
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
using VCostCentreBase;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Holds no fields. Each fact creates its own Shell inside a using block and builds its data
    /// through the static helpers below.
    /// </summary>
    public class CostCentreBaseTests
    {
        /// <summary>
        /// The costing data of the test's company: a setup (history, rules, direct costing),
        /// this year, advisors (the user's own may edit access), cost types, quantities, a
        /// hierarchy and analysis code tables.
        /// </summary>
        private static void Costing(Shell shell, bool withoutHistory = false)
        {
            // Every record below is tied to this company id. The last navigation test switches to
            // another company and gets an empty list.
            string company = shell.Company.ObjectID;
            // No caller passes withoutHistory, so it stays false. The history test instead sets
            // IsWithoutHistory on the committed setup.
            new CostingSetup { OidCompany = company, CostCentreRules = true, IsDirectCosting = true, IsWithoutHistory = withoutHistory }.Commit();
            new CostingYear { OidCompany = company, Code = "Y", StartDate = new DateTime(DateTime.Today.Year, 1, 1), EndDate = new DateTime(DateTime.Today.Year, 12, 31) }.Commit();
            // A1 is linked to the shell's user, leads and has access to all cost centres. The
            // advisor test relies on it: it appears in AllCCGrid, becomes leader through combo
            // item 1, and after its access flag is cleared, adding advisors is disabled.
            new Advisor { ObjectID = "A1", OidCompany = company, Code = "ME", Name = "Me", Email = "me@x", OidUser = shell.User.ObjectID, IsCostCentreLeader = true, HasAccessToAllCostCentres = true }.Commit();
            new Advisor { ObjectID = "A2", OidCompany = company, Code = "WEBER", Name = "Weber", Email = "weber@x" }.Commit();
            new QuantityUnit { ObjectID = "U1", Code = "h" }.Commit();
            // Q1, with unit code h, is the quantity chosen in the apportionment test, and its unit
            // then appears in QuantityUnitEdit.
            new CostingQuantity(new CostingQuantityShort { ObjectID = "Q1", OidCompany = company, Code = "MH", OidQuantityUnit = "U1" }).Commit();
            // Creates CT4000 and CT4100 with accounts 64000 and 64100. The rules test expects both
            // to be offered while unassigned, and the grid to show the account of the chosen type.
            foreach (string code in new[] { "4000", "4100" })
                new CostTypeBase { ObjectID = "CT" + code, CostTypeBaseShortObj = new CostTypeBaseShort { OidCompany = company, Code = code, Account = new AccountShort { Code = "6" + code } } }.Commit();
            // The default cost centre hierarchy ORG, with its single group PROD (G1), is what the
            // hierarchy grid loads.
            new CostingHierarchy { ObjectID = "H1", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostCentre, Code = "ORG", IsDefault = true }.Commit();
            new CostingGroup { ObjectID = "G1", OidHierarchy = "H1", Code = "PROD" }.Commit();
            // REGION, with NORTH and SOUTH, is linked to both categories below. It feeds the list
            // and detail analysis filters and is row 0 of the accounting presets grid.
            new AnalysisCodeTable { ObjectID = "T1", OidCompany = company, Code = "REGION", ShortName = Text("REGION"), Codes = new List<string> { "NORTH", "SOUTH" }, AnalysisCodeValidity = AnalysisCodeValidityEnum.Restricted, BlankedValues = true }.Commit();
            // PROJECT is linked only to cost accounts and is mandatory there. It is row 1 of the
            // presets grid, and its value P2 is removed again in the analysis test.
            new AnalysisCodeTable { ObjectID = "T2", OidCompany = company, Code = "PROJECT", ShortName = Text("PROJECT"), Codes = new List<string> { "P1", "P2" }, AnalysisCodeValidity = AnalysisCodeValidityEnum.BlankValueByTableValue }.Commit();
            // The category relations decide which tables a cost centre offers: REGION alone for
            // the cost centre filter, and REGION then PROJECT for accounting presets.
            new AnalysisCodeCategory { OidCompany = company, Category = AnalysisCodeCategoryEnum.Costcentre, CodeCategoryRelations = { new CodeCategoryRelation { OidAnalysisCodeTable = "T1" } } }.Commit();
            new AnalysisCodeCategory { OidCompany = company, Category = AnalysisCodeCategoryEnum.CostAccount, CodeCategoryRelations = { new CodeCategoryRelation { OidAnalysisCodeTable = "T1" }, new CodeCategoryRelation { OidAnalysisCodeTable = "T2", CostingUse = CostingUseEnum.Mandatory } } }.Commit();
        }

        private static LocalizedString Text(string text)
        {
            LocalizedString localized = new LocalizedString();
            localized.SetString(text);
            return localized;
        }

        /// <summary>
        /// Commits a cost centre of the shell's company that is valid from one year back and has
        /// short name "S" plus its code. Assertions such as S1000 after deleting a version depend
        /// on this pattern. Tests that need more fields change the returned object and commit it
        /// again.
        /// </summary>
        private static CostCentreBase CC(Shell shell, string code, CCBTypeEnum type = CCBTypeEnum.PROFIT_CENTRE, string note = "")
        {
            CostCentreBase cc = new CostCentreBase { OidCompany = shell.Company.ObjectID, CCBType = type, Note = note, FromDate = DateTime.Today.AddYears(-1) };
            cc.Code = code;
            cc.Shortname = "S" + code;
            cc.Commit();
            return cc;
        }

        private static CostCentreBase Stored(string code)
        {
            // Reads the committed record by code. SingleOrDefault returns null after a delete,
            // which the delete tests check, and throws if two records share the code.
            return DataStore.Current.Select<CostCentreBase>(c => c.Code == code).SingleOrDefault();
        }

        /// <summary>
        /// Opens the document and searches (the list shows nothing before the first Reload).
        /// </summary>
        private static TVCostCentreBaseForm Open(Shell shell)
        {
            TVCostCentreBaseForm form = shell.Open<TVCostCentreBaseForm>("005");
            // Checked before any search, so a list that filled itself on opening would fail every
            // test that uses Open.
            Assert.Equal(0, form.VCostCentreBaseListFrame1.Grid.RowCount);
            // ReloadAction searches with the list frame's default filters. In the list test these
            // hide the cost centre whose UntilDate is yesterday.
            Assert.True(shell.Command("ReloadAction"));
            return form;
        }

        /// <summary>
        /// Whether the user gets an editor in the cell.
        /// </summary>
        private static bool CanEdit(DataGridView grid, int row, int col)
        {
            // Ends any editor left open by an earlier call, so that editor cannot decide the
            // result for this cell.
            grid.EndEdit();
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // BeginEdit(false) opens the editor without selecting its text. If the grid refuses
            // the cell, IsCurrentCellInEditMode stays false.
            grid.BeginEdit(false);
            return grid.IsCurrentCellInEditMode;
        }

        private static VState Current(TVCostCentreBaseForm form)
        {
            // The type of the controller's current state tells list, detail and version screens
            // apart.
            return form.GetDocumentController().GetState();
        }

        [Fact]
        public void ListShowsTheCompanysCostCentresThroughTheFilters()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "2000");
                // 1100 is an incoming apportionment with a head, REGION=NORTH and one advisor, so
                // each filter tried below can match it.
                CostCentreBase apport = CC(shell, "1100", CCBTypeEnum.IncomingApport);
                apport.Head = "Miller";
                apport.AnalysisCodes = new List<string> { "REGION=NORTH" };
                apport.AdvisorsForCostCentres = new List<Advisor> { Advisor.GetAdvisors(shell.Company.ObjectID)[1] };
                apport.Commit();
                // 1000 ends yesterday, so the default search leaves it out and only two rows
                // appear.
                CostCentreBase old = CC(shell, "1000");
                old.UntilDate = DateTime.Today.AddDays(-1);
                old.Commit();
                TVCostCentreBaseForm form = Open(shell);
                TVCostCentreBaseListFrame frame = form.VCostCentreBaseListFrame1;
                // Rows are ordered by code even though 2000 was created first. Column 0 holds the
                // code.
                Assert.Equal(new[] { "1100", "2000" }, frame.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()));
                // Column 3 shows the display text of the type.
                Assert.Equal("Incoming apportionment", frame.Grid.Rows[0].Cells[3].FormattedValue);

                // Once the valid-from filter is emptied, the expired 1000 appears as well: three
                // rows.
                frame.ValidFromVDateField.Text = "";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(3, frame.Grid.RowCount);
                frame.CodeEdit.Text = "1";
                // Code text "1" with search type index 2 leaves a single row. Index 0 is set back
                // before the manager search, and the code text stays.
                frame.SearchTypeComboBox.SelectedIndex = 2;
                shell.Command("ReloadAction");
                Assert.Equal(1, frame.Grid.RowCount);
                frame.SearchTypeComboBox.SelectedIndex = 0;
                // The lower-case fragment matches the head set on 1100, so 1100 is the first row.
                frame.ManagerEdit.Text = "mill";
                shell.Command("ReloadAction");
                Assert.Equal("1100", frame.Grid.Rows[0].Cells[0].Value);
                frame.ManagerEdit.Text = "";
                frame.AdvisorComboBox.SelectedIndex = 0;
                // Manager and advisor filters are reset first. SOUTH then matches nothing, and
                // NORTH matches only 1100, the one cost centre with analysis codes.
                frame.AnalysisFilterPanel1.SetAnalysisCodesStringList(new List<string> { "REGION=SOUTH" });
                shell.Command("ReloadAction");
                Assert.Equal(0, frame.Grid.RowCount);
                frame.AnalysisFilterPanel1.SetAnalysisCodesStringList(new List<string> { "REGION=NORTH" });
                shell.Command("ReloadAction");
                Assert.Equal(1, frame.Grid.RowCount);
            }
        }

        [Fact]
        public void ListCellsAreEditedAndSavedButNotInAConsolidationCompany()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                CostCentreBase led = CC(shell, "2000");
                // 2000, in row 1, gets A1 as leader. Row 1 then refuses columns 4 and 5, while row
                // 0 without a leader accepts column 5.
                led.OidAdvisorLeader = "A1";
                led.Commit();
                TVCostCentreBaseForm form = Open(shell);
                DataGridView grid = form.VCostCentreBaseListFrame1.Grid;
                // a short name only passed through is no edit; a typed one is stored
                Assert.True(CanEdit(grid, 0, 1));
                // Moving to another cell closes the editor without typing. SaveAction staying
                // disabled shows that nothing counts as changed.
                grid.CurrentCell = grid.Rows[0].Cells[6];
                Assert.False(form.GetActionState("SaveAction"));
                Assert.True(CanEdit(grid, 0, 1));
                grid.EditingControl.Text = "Renamed";
                // NotifyCurrentCellDirty marks the typed text as a change, so EndEdit commits it
                // to the row and enables saving.
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
                Assert.False(CanEdit(grid, 1, 5));
                Assert.False(CanEdit(grid, 1, 4));
                Assert.True(CanEdit(grid, 0, 5));
                // One save writes the new short name of row 0, which is 1000.
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("Renamed", Stored("1000").Shortname);

                // A company whose OidConsolidationCompany points at the test company is a
                // consolidation member. Selecting it shows a message about consolidation and
                // empties the list.
                CompanyShort member = new CompanyShort { Code = "002", ShortName = "Member", OidConsolidationCompany = shell.Company.ObjectID };
                member.Commit();
                form.GetDocumentController().CompanySelectionChanged(member);
                // Processes pending window messages, so anything the company change posts to the
                // form has run before the checks.
                Application.DoEvents();
                Assert.Contains(shell.Messages, m => m.Contains("consolidation"));
                Assert.Equal(0, grid.RowCount);
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(2, grid.RowCount);
                // After reload the two rows are read-only, and NewAction is refused.
                Assert.False(CanEdit(grid, 0, 1));
                Assert.False(shell.Command("NewAction"));
            }
        }

        [Fact]
        public void CostCentreIsCreatedCheckedSavedAndDeleted()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                TVCostCentreBaseForm form = Open(shell);
                TVCostCentreBaseDetailFrame frame = form.VCostCentreBaseDetailFrame1;
                Assert.True(shell.Command("NewAction"));
                frame.NotesVMemo.Text = "dropped";
                // Cancel on the leave question keeps the unsaved new record in the detail state.
                shell.Answers.Enqueue(DialogResult.Cancel);
                Assert.True(shell.Command("BackAction"));
                Assert.IsType<CostCentreBaseDetailState>(Current(form));
                // No leaves without saving, so the list is still empty.
                shell.Answers.Enqueue(DialogResult.No);
                Assert.True(shell.Command("BackAction"));
                Assert.Equal(0, form.VCostCentreBaseListFrame1.Grid.RowCount);
                Assert.True(shell.Command("NewAction"));
                // A new record defaults to profit centre and to the first day of the current
                // month.
                Assert.Equal("Profit centre", frame.TypeVComboBox.Text);
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), frame.ValidFromVDateField.GetDate());
                frame.ShortnameVEdit.Text = "Workshop";
                // Leaving the short name copies its text into the description.
                Shell.Leave(frame.ShortnameVEdit);
                Assert.Equal("Workshop", frame.DescriptionVEdit.Text);
                // The command runs, but the record is refused, which shows only in the message.
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("Please enter a code.", shell.Messages.Last());
                // The trailing space is dropped: the record is stored and shown as 3000.
                frame.CodeVEdit.Text = "3000 ";
                frame.NotesVMemo.Text = "note";
                Assert.True(shell.Command("SaveAction"));
                CostCentreBase stored = Stored("3000");
                Assert.Equal("Workshop", stored.Description.GetString());
                Assert.Equal("note", stored.Note);

                Assert.True(shell.Command("BackAction"));
                // Back and then Detail reopen the saved record from the list.
                Assert.True(shell.Command("DetailAction"));
                Assert.Equal("3000", frame.CodeVEdit.Text);
                // A description only passed through is no change.
                FixedAssetTransactionTests.Edit(frame.DescriptionGrid, 1, 0, frame.DescriptionGrid.GetCellValueAsString(1, 0));
                Assert.False(form.GetActionState("SaveAction"));
                // Yes confirms the delete. The record is gone and the document returns to the list
                // state.
                shell.Answers.Enqueue(DialogResult.Yes);
                Assert.True(shell.Command("DeleteAction"));
                Assert.Null(Stored("3000"));
                Assert.IsType<CostCentreBaseListState>(Current(form));
            }
        }

        [Fact]
        public void CodeChangeAsksAndAnotherCostCentresCodeIsRefused()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                CC(shell, "2000");
                TVCostCentreBaseForm form = Open(shell);
                TVCostCentreBaseDetailFrame frame = form.VCostCentreBaseDetailFrame1;
                // Opens row 0, which is 1000.
                shell.Command("DetailAction");
                frame.CodeVEdit.Text = "2000";
                // Leaving a changed code asks first, and answering No puts the old code back.
                shell.Answers.Enqueue(DialogResult.No);
                Shell.Leave(frame.CodeVEdit);
                Assert.Equal("1000", frame.CodeVEdit.Text);
                frame.CodeVEdit.Text = "2000";
                Shell.Leave(frame.CodeVEdit);
                // The save refuses a code already held by 2000 and leaves 1000 stored under its
                // code.
                shell.Command("SaveAction");
                Assert.Contains("used by another cost centre", shell.Messages.Last());
                Assert.NotNull(Stored("1000"));
            }
        }

        private static TVCostCentreBaseDetailFrame Detail(Shell shell, TVCostCentreBaseForm form)
        {
            // Opens the detail of the current list row and fails the test if DetailAction is
            // refused.
            Assert.True(shell.Command("DetailAction"));
            return form.VCostCentreBaseDetailFrame1;
        }

        /// <summary>
        /// The user chooses item index in the grid's combo cell.
        /// </summary>
        private static void ChooseInCell(VGrid grid, int row, int col, int index)
        {
            // Row comes before col here, as in Rows[row].Cells[col]. The GetCellValueAsString,
            // GetCellValueAsBool and CanEditCell calls in these tests fit column before row: a
            // choice in row 0, column 1 is read back at (1, 0).
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(false);
            // Fails here if the cell opened no combo editor, before any item is committed.
            Assert.NotNull(grid.ComboEditor);
            grid.CommitComboEditor(index);
        }

        [Fact]
        public void AccountingRulesAreAssignedFromTheUnassignedCostTypesAndRemoved()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                TVCostCentreBaseDetailFrame frame = Detail(shell, Open(shell));
                // The rules tab is enabled, and Remove is off while no rule is listed.
                Assert.True(frame.RulesTabSheet.Enabled);
                Assert.False(frame.RemoveAction.Enabled);
                List<string[]> offered = null;
                // The responder receives the offered rows and returns the index to pick. Field 1
                // of each row holds the cost type code.
                TVSelectListForm.Responder = (title, rows) => { offered = rows; return rows.FindIndex(r => r[1] == "4100"); };
                Assert.True(frame.AddAction.DoExecute());
                // Both cost types are offered at first. The grid then shows 64100, the account of
                // the chosen 4100.
                Assert.Equal(new[] { "4000", "4100" }, offered.Select(r => r[1]));
                Assert.Equal("64100", frame.CostcenterRulesGrid.GetCellValueAsString(0, 0));
                TVSelectListForm.Responder = (title, rows) => { offered = rows; return 0; };
                frame.AddAction.DoExecute();
                // The second add offers only 4000, because 4100 is already assigned, and picks it.
                Assert.Equal(new[] { "4000" }, offered.Select(r => r[1]));
                Assert.True(shell.Command("SaveAction"));
                // Rules are stored in the order they were added: 4100, then 4000.
                Assert.Equal(new[] { "4100", "4000" }, Stored("1000").AccountingRules.Select(c => c.Code));

                frame.CostcenterRulesGrid.CurrentCell = frame.CostcenterRulesGrid.Rows[0].Cells[1];
                frame.ShortnameVEdit.Text = "Typed";
                // Removing the selected first rule keeps the short name typed before it, which is
                // still unsaved.
                Assert.True(frame.RemoveAction.DoExecute());
                Assert.Equal("Typed", frame.ShortnameVEdit.Text);
                shell.Command("SaveAction");
                // After saving, only 4000 remains.
                Assert.Equal(new[] { "4000" }, Stored("1000").AccountingRules.Select(c => c.Code));
            }
        }

        [Fact]
        public void HierarchyGroupIsChosenPerHierarchyAndShownAgain()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                TVCostCentreBaseForm form = Open(shell);
                TVCostCentreBaseDetailFrame frame = Detail(shell, form);
                Shell.Click(frame.BtnLoadHierarchy);
                // Loading disables the button until the detail is opened again.
                Assert.False(frame.BtnLoadHierarchy.Enabled);
                Assert.Equal("ORG", frame.CCDetailGroupGrid.GetCellValueAsString(0, 0));
                // Item 1 in the group combo of the ORG row gives PROD, read back from column 1 of
                // row 0.
                ChooseInCell(frame.CCDetailGroupGrid, 0, 1, 1);
                Assert.Equal("PROD", frame.CCDetailGroupGrid.GetCellValueAsString(1, 0));
                Assert.True(shell.Command("SaveAction"));
                // The chosen group is stored by its id, G1.
                Assert.Equal(new[] { "G1" }, Stored("1000").OidCostingGroups);

                shell.Command("BackAction");
                frame = Detail(shell, form);
                // When the detail is reopened the button is enabled again. Loading then shows the
                // saved group both in GroupVEdit and in the grid.
                Assert.True(frame.BtnLoadHierarchy.Enabled);
                Shell.Click(frame.BtnLoadHierarchy);
                Assert.Equal("PROD", frame.GroupVEdit.Text);
                Assert.Equal("PROD", frame.CCDetailGroupGrid.GetCellValueAsString(1, 0));
            }
        }

        [Fact]
        public void IncomingApportionmentTakesCostTypesQuantitiesAndPerCent()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000", CCBTypeEnum.IncomingApport);
                TVCostCentreBaseDetailFrame frame = Detail(shell, Open(shell));
                frame.PageControl1.SelectedTab = frame.TabSheetUmlage;
                // The apportionment panel stays hidden until the load button on this tab is
                // clicked.
                Assert.False(frame.PnlApportionmentData.Visible);
                Shell.Click(frame.BtnLoadApportionment);
                Assert.True(frame.QuantityTntButton.Visible);
                // The combo lists a blank entry, then each cost type code followed by " | ".
                Assert.Equal(new object[] { "|", "4000 | ", "4100 | " }, frame.CostCategoryComboBox.Items.Cast<object>());
                Shell.Click(frame.QuantityTntButton);
                // After the quantity button, picking 4000 sets the area type to Actual and enables
                // the quantities combo.
                Shell.Choose(frame.CostCategoryComboBox, 1);
                Assert.Equal("Actual", frame.VComboBoxAreaType1.Text);
                Assert.True(frame.CostingQuantitiesComboBox.Enabled);
                // Choosing Q1 shows its unit h. The single category gets 100 per cent, and the sum
                // field turns lime.
                Shell.Choose(frame.CostingQuantitiesComboBox, 0);
                Assert.Equal("h", frame.QuantityUnitEdit.Text);
                Assert.Equal(100m, frame.VNumberFieldPercent1.GetDecimal());
                Assert.Equal(System.Drawing.Color.Lime, frame.VNumberFieldSumPercent.BackColor);
                // Choosing 4000 again in the second combo is refused with a message, and that
                // combo goes back to index 0.
                Shell.Choose(frame.CostCategoryComboBox2, 1);
                Assert.Equal(0, frame.CostCategoryComboBox2.SelectedIndex);
                Assert.Contains("already used", shell.Messages.Last());

                // 60 turns the sum yellow, and saving then reports a sum other than 100.
                frame.VNumberFieldPercent1.Text = "60";
                Shell.Leave(frame.VNumberFieldPercent1);
                Assert.Equal(System.Drawing.Color.Yellow, frame.VNumberFieldSumPercent.BackColor);
                shell.Command("SaveAction");
                Assert.Equal("The per cent values sum must be 100.", shell.Messages.Last());
                // An empty per cent is refused with its own message before the sum is reported.
                frame.VNumberFieldPercent1.Text = "";
                shell.Command("SaveAction");
                Assert.Equal("Each accounting cost category chosen needs a per cent value.", shell.Messages.Last());
                frame.VNumberFieldPercent1.Text = "100";
                // With 100 the save succeeds. CT4000 is stored on the cost centre at 100 per cent,
                // and Q1 ends up on the cost type CT4000.
                Assert.True(shell.Command("SaveAction"));
                CostCentreBase stored = Stored("1000");
                Assert.Equal("CT4000", stored.OidSecondaryCostType);
                Assert.Equal(100m, stored.PercentageForCT1);
                Assert.Equal("Q1", CostTypeBaseShort.GetCostTypeBaseShort("CT4000").OidCostingQuantity);
            }
        }

        [Fact]
        public void AnalysisFilterCodesAndAccountingPresetsAreKept()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                TVCostCentreBaseForm form = Open(shell);
                TVCostCentreBaseDetailFrame frame = Detail(shell, form);
                VGrid presets = frame.AnalysisCodesForAccountingGrid;
                // Row 1 is PROJECT. Column 2 shows mandatory as false for REGION and true for
                // PROJECT, and REGION's preset cell in column 1 is locked.
                Assert.Equal("PROJECT", presets.GetCellValueAsString(0, 1));
                Assert.False(presets.GetCellValueAsBool(2, 0));
                Assert.True(presets.GetCellValueAsBool(2, 1));
                Assert.False(presets.CanEditCell(1, 0));
                // Item 1 of PROJECT's preset combo is saved as P2.
                ChooseInCell(presets, 1, 1, 1);
                Assert.True(shell.Command("SaveAction"));
                // Item 2 in the value combo of the filter panel's REGION row is stored as
                // REGION=SOUTH.
                ChooseInCell(frame.AnalysisFilterPanel1.Grid, 0, 1, 2);
                Assert.True(shell.Command("SaveAction"));
                CostCentreBase stored = Stored("1000");
                Assert.Equal(new[] { "REGION=SOUTH" }, stored.AnalysisCodes);
                // Index 1 of the presets is PROJECT's, stored as P2 and activated.
                Assert.Equal("P2", stored.AnalysisCodePresets[1].Preset);
                Assert.True(stored.AnalysisCodePresets[1].IsActivated);

                // P2 is dropped from the table. On reopening, the preset cell shows blank while
                // the filter still shows SOUTH.
                AnalysisCodeTable project = AnalysisCodeTable.GetAnalysisCodeTable("T2");
                project.Codes = new List<string> { "P1" };
                project.Commit();
                shell.Command("BackAction");
                frame = Detail(shell, form);
                Assert.Equal("", frame.AnalysisCodesForAccountingGrid.GetCellValueAsString(1, 1));
                Assert.Equal("SOUTH", frame.AnalysisFilterPanel1.Grid.GetCellValueAsString(1, 0));
            }
        }

        [Fact]
        public void AdvisorsAreAddedAndRemovedAndTheLeaderFillsTheManager()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                TVCostCentreBaseForm form = Open(shell);
                TVCostCentreBaseDetailFrame frame = Detail(shell, form);
                // A1 is listed in AllCCGrid. No advisor is assigned yet, so Remove is off.
                Assert.Equal("ME", frame.AllCCGrid.GetCellValueAsString(0, 0));
                Assert.False(frame.RemoveAdvisorAction.Enabled);
                // Picks A2 by its code in field 0 of the offered rows.
                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "WEBER");
                Assert.True(frame.AddAdvisorAction.DoExecute());
                Assert.Equal("WEBER", frame.AdvisorGrid.GetCellValueAsString(0, 0));
                // Leader item 1 is A1, as the stored OidAdvisorLeader shows. Choosing it fills
                // Head with TEST and makes Head read-only.
                Shell.Choose(frame.AdvisorComboBox, 1);
                Assert.Equal("TEST", frame.HeadVEdit.Text);
                Assert.True(frame.HeadVEdit.ReadOnly);
                Assert.True(shell.Command("SaveAction"));
                CostCentreBase stored = Stored("1000");
                // Only A2 is stored as an assigned advisor. The leader is held separately.
                Assert.Equal(new[] { "A2" }, stored.AdvisorsForCostCentres.Select(a => a.ObjectID));
                Assert.Equal("A1", stored.OidAdvisorLeader);
                Assert.Equal("TEST", stored.Head);

                frame.AdvisorGrid.CurrentCell = frame.AdvisorGrid.Rows[0].Cells[0];
                // No to the removal question keeps the advisor. The next removal, with nothing
                // queued, removes it, as the empty stored list shows.
                shell.Answers.Enqueue(DialogResult.No);
                Assert.True(frame.RemoveAdvisorAction.DoExecute());
                Assert.Equal("WEBER", frame.AdvisorGrid.GetCellValueAsString(0, 0));
                frame.RemoveAdvisorAction.DoExecute();
                shell.Command("SaveAction");
                Assert.Empty(Stored("1000").AdvisorsForCostCentres);

                // Once A1 loses access to all cost centres, the reopened detail disables adding
                // advisors.
                Advisor me = DataStore.Current.Get<Advisor>("A1");
                me.HasAccessToAllCostCentres = false;
                me.Commit();
                shell.Command("BackAction");
                frame = Detail(shell, form);
                Assert.False(frame.AddAdvisorAction.Enabled);
            }
        }

        [Fact]
        public void PresetCostUnitIsBehindTheEditionAndMandatoryFirst()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                // Cost unit KT1 of the company lets the typed code resolve in the preset field.
                new CostUnit { CostUnitShort = new CostUnitShort { Firma = shell.Company.ObjectID, Code = "KT1" } }.Commit();
                TVCostCentreBaseDetailFrame frame = Detail(shell, Open(shell));
                // The cost unit panel is not visible here, yet its fields still react as shown
                // below.
                Assert.False(frame.CostUnitPanel.Visible);
                // The preset field opens only after mandatory is ticked, and the other checkbox
                // opens only once a preset is typed.
                Assert.False(frame.PresetCostUnitShortField.Enabled);
                Shell.Click(frame.CostUnitMandatoryCheckBox);
                Assert.True(frame.PresetCostUnitShortField.Enabled);
                Assert.False(frame.CostUnitFixCheckBox.Enabled);
                Shell.Type(frame.PresetCostUnitShortField, "KT1");
                Assert.True(frame.CostUnitFixCheckBox.Enabled);
                Shell.Click(frame.CostUnitFixCheckBox);
                Assert.True(shell.Command("SaveAction"));
                CostCentreBase stored = Stored("1000");
                // The mandatory flag and the preset are stored on the cost centre. The second
                // checkbox lands on Identifier.
                Assert.True(stored.IsCostUnitObligatory);
                Assert.Equal("KT1", stored.DefaultCostUnit.Code);
                Assert.True(stored.Identifier.IsCostUnitFix);

                // Unticking mandatory clears the preset and unticks the other checkbox.
                Shell.Click(frame.CostUnitMandatoryCheckBox);
                Assert.Equal("", frame.PresetCostUnitShortField.Text);
                Assert.False(frame.CostUnitFixCheckBox.Checked);
            }
        }

        [Fact]
        public void VersionsAreListedCreatedEditedAndDeleted()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000", note: "see %CODEEDIT%");
                TVCostCentreBaseForm form = Open(shell);
                // HistoryActionKST opens the version list of the current cost centre, which starts
                // with one version.
                Assert.True(NetHelpers.FindActionByName(form, "HistoryActionKST").DoExecute());
                TVCostCentreBaseHistoryListFrame list = form.VCostCentreBaseHistoryListFrame1;
                TVCostCentreBaseHistoryDetailFrame detail = form.VCostCentreBaseHistoryDetailFrame1;
                Assert.Equal(1, list.HistoryGrid.RowCount);
                // Column 1 of that version is editable while the setup keeps history. The last
                // history test shows it locked once IsWithoutHistory is set.
                Assert.True(list.HistoryGrid.CanEditCell(1, 0));
                Assert.Equal("1000", list.HistoryGrid.GetCellValueAsString(0, 0));

                // A new version starts today, with an editable code.
                Assert.True(shell.Command("NewAction"));
                Assert.False(detail.HistoryCodeEdit.ReadOnly);
                Assert.Equal(DateTime.Today, detail.HistoryValidEdit.GetDate());
                detail.AddressHistoryShortnameEdit.Text = "Renamed";
                // Saving makes the new version current: the cost centre takes its short name, and
                // the earlier version now ends yesterday.
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("Renamed", Stored("1000").Shortname);
                List<CostCentreIdentifier> versions = Stored("1000").GetHistories();
                Assert.Equal(2, versions.Count);
                Assert.Equal(DateTime.Today.AddDays(-1), versions[0].UntilDate);

                // Back shows two versions, and LastAction is not available on this list.
                Assert.True(shell.Command("BackAction"));
                Assert.Equal(2, list.HistoryGrid.RowCount);
                Assert.False(shell.Command("LastAction"));
                // Deleting the current version brings back the earlier short name, S1000.
                shell.Answers.Enqueue(DialogResult.Yes);
                Assert.True(shell.Command("DeleteAction"));
                Assert.Equal(1, list.HistoryGrid.RowCount);
                Assert.Equal("S1000", Stored("1000").Shortname);
                // The only remaining version cannot be deleted, and a message says so.
                shell.Answers.Enqueue(DialogResult.Yes);
                shell.Command("DeleteAction");
                Assert.Contains("only version", shell.Messages.Last());

                // The first Back returns to the detail and the second to the list.
                Assert.True(shell.Command("BackAction"));
                Assert.IsType<CostCentreBaseDetailState>(Current(form));
                Assert.True(shell.Command("BackAction"));
                // With a second cost centre listed, the version detail of the last row shows the
                // code read-only.
                CC(shell, "2000");
                shell.Command("ReloadAction");
                shell.Command("LastAction");
                NetHelpers.FindActionByName(form, "HistoryActionKST").DoExecute();
                shell.Command("DetailAction");
                Assert.True(detail.HistoryCodeEdit.ReadOnly);
            }
        }

        [Fact]
        public void AnalysisIsAskedOfItsModulePrintWritesTheListAndTheDocumentNavigates()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                CC(shell, "2000");
                TVCostCentreBaseForm form = Open(shell);
                // Without the analysis module the action still runs and only reports that the
                // module is missing.
                Assert.True(NetHelpers.FindActionByName(form, "ActionAnalysenKST").DoExecute());
                Assert.Contains("VCostingAnalysisInformation.bpl is not installed", shell.Messages.Last());

                // Print writes exactly one text file for the list state under the shell folder's
                // output directory, with code and short name separated by a tab.
                Assert.True(shell.Command("PrintAction"));
                string printed = File.ReadAllText(Directory.GetFiles(Path.Combine(shell.Folder, "output"), "CostCentreBaseListState_*.txt").Single());
                Assert.Contains("1000\tS1000", printed);
                Assert.Contains("2000\tS2000", printed);

                TVCostCentreBaseDetailFrame frame = Detail(shell, form);
                // Next moves to 2000 and is refused at the end. First returns to 1000.
                Assert.True(shell.Command("NextAction"));
                Assert.Equal("2000", frame.CodeVEdit.Text);
                Assert.False(shell.Command("NextAction"));
                Assert.True(shell.Command("FirstAction"));
                Assert.Equal("1000", frame.CodeVEdit.Text);
                Stored("1000").Reload();
                CostCentreBase changed = Stored("1000");
                // The change is committed outside the form and appears in the list after Back and
                // ReloadAction.
                changed.Shortname = "Elsewhere";
                changed.Commit();
                Assert.True(shell.Command("BackAction"));
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal("Elsewhere", form.VCostCentreBaseListFrame1.Grid.Rows[0].Cells[1].Value);

                // This company has no cost centres, so the reload gives an empty list.
                CompanyShort other = new CompanyShort { Code = "009", ShortName = "Other" };
                other.Commit();
                form.GetDocumentController().CompanySelectionChanged(other);
                shell.Command("ReloadAction");
                Assert.Equal(0, form.VCostCentreBaseListFrame1.Grid.RowCount);
            }
        }

        [Fact]
        public void HistoryFromDateStartsANewVersionUnlessTheSetupKeepsNone()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "1000");
                TVCostCentreBaseForm form = Open(shell);
                TVCostCentreBaseDetailFrame frame = Detail(shell, form);
                Assert.True(frame.HistoryFromVDateField.Visible);
                // A history-from date ten days ahead saves the change as a later version. The
                // earlier version ends on today + 9, and the current short name stays S1000.
                frame.HistoryFromVDateField.SetDate(DateTime.Today.AddDays(10));
                frame.ShortnameVEdit.Text = "Later";
                Assert.True(shell.Command("SaveAction"));
                List<CostCentreIdentifier> versions = Stored("1000").GetHistories();
                Assert.Equal(new[] { "S1000", "Later" }, versions.Select(v => v.Shortname));
                Assert.Equal(DateTime.Today.AddDays(9), versions[0].UntilDate);
                Assert.Equal("S1000", Stored("1000").Shortname);

                // A date outside 1950 to 2099 is refused on leave, and the message names that
                // range.
                frame.HistoryFromVDateField.SetDate(new DateTime(1900, 1, 1));
                Shell.Leave(frame.HistoryFromVDateField);
                Assert.Contains("01.01.1950-31.12.2099", shell.Messages.Last());

                // IsWithoutHistory is set on every setup. The reopened detail then hides the
                // history date, and column 1 of the version list is locked.
                DataStore.Current.Select<CostingSetup>().ForEach(setup => { setup.IsWithoutHistory = true; setup.Commit(); });
                shell.Command("BackAction");
                Detail(shell, form);
                Assert.False(frame.HistoryFromVDateField.Visible);
                NetHelpers.FindActionByName(form, "HistoryActionKST").DoExecute();
                Assert.False(form.VCostCentreBaseHistoryListFrame1.HistoryGrid.CanEditCell(1, 0));
            }
        }

        [Fact]
        public void CostCentreRefusesMissingCompanyAndValidityEndingBeforeItBegins()
        {
            using (Shell shell = new Shell())
            {
                CostCentreBase cc = new CostCentreBase();
                cc.Code = "1000";
                // Committing without OidCompany throws a VException about the missing company.
                Assert.Contains("no company", Assert.Throws<VException>(() => cc.Commit()).Message);
                cc.OidCompany = shell.Company.ObjectID;
                cc.FromDate = DateTime.Today;
                cc.UntilDate = DateTime.Today.AddDays(-1);
                // An UntilDate before FromDate throws as well.
                Assert.Contains("ends before", Assert.Throws<VException>(() => cc.Commit()).Message);
                // An empty until date sets no end, so the record is valid five years on.
                cc.UntilDate = VDate.EMPTYDATE;
                cc.Commit();
                Assert.True(cc.IsValidOn(DateTime.Today.AddYears(5)));
                // A cost type with only its company set is refused on commit.
                Assert.Throws<VException>(() => new CostTypeBase { CostTypeBaseShortObj = new CostTypeBaseShort { OidCompany = cc.OidCompany } }.Commit());
            }
        }
    }
}
