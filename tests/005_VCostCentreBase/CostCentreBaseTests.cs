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
    public class CostCentreBaseTests
    {
        /// <summary>
        /// The costing data of the test's company: a setup (history, rules, direct costing),
        /// this year, advisors (the user's own may edit access), cost types, quantities, a
        /// hierarchy and analysis code tables.
        /// </summary>
        private static void Costing(Shell shell, bool withoutHistory = false)
        {
            string company = shell.Company.ObjectID;
            new CostingSetup { OidCompany = company, CostCentreRules = true, IsDirectCosting = true, IsWithoutHistory = withoutHistory }.Commit();
            new CostingYear { OidCompany = company, Code = "Y", StartDate = new DateTime(DateTime.Today.Year, 1, 1), EndDate = new DateTime(DateTime.Today.Year, 12, 31) }.Commit();
            new Advisor { ObjectID = "A1", OidCompany = company, Code = "ME", Name = "Me", Email = "me@x", OidUser = shell.User.ObjectID, IsCostCentreLeader = true, HasAccessToAllCostCentres = true }.Commit();
            new Advisor { ObjectID = "A2", OidCompany = company, Code = "WEBER", Name = "Weber", Email = "weber@x" }.Commit();
            new QuantityUnit { ObjectID = "U1", Code = "h" }.Commit();
            new CostingQuantity(new CostingQuantityShort { ObjectID = "Q1", OidCompany = company, Code = "MH", OidQuantityUnit = "U1" }).Commit();
            foreach (string code in new[] { "4000", "4100" })
                new CostTypeBase { ObjectID = "CT" + code, CostTypeBaseShortObj = new CostTypeBaseShort { OidCompany = company, Code = code, Account = new AccountShort { Code = "6" + code } } }.Commit();
            new CostingHierarchy { ObjectID = "H1", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostCentre, Code = "ORG", IsDefault = true }.Commit();
            new CostingGroup { ObjectID = "G1", OidHierarchy = "H1", Code = "PROD" }.Commit();
            new AnalysisCodeTable { ObjectID = "T1", OidCompany = company, Code = "REGION", Codes = new List<string> { "NORTH", "SOUTH" }, AnalysisCodeValidity = AnalysisCodeValidityEnum.Restricted, BlankedValues = true }.Commit();
            new AnalysisCodeTable { ObjectID = "T2", OidCompany = company, Code = "PROJECT", Codes = new List<string> { "P1", "P2" }, AnalysisCodeValidity = AnalysisCodeValidityEnum.BlankValueByTableValue }.Commit();
            new AnalysisCodeCategory { OidCompany = company, Category = AnalysisCodeCategoryEnum.Costcentre, CodeCategoryRelations = { new CodeCategoryRelation { OidAnalysisCodeTable = "T1" } } }.Commit();
            new AnalysisCodeCategory { OidCompany = company, Category = AnalysisCodeCategoryEnum.CostAccount, CodeCategoryRelations = { new CodeCategoryRelation { OidAnalysisCodeTable = "T1" }, new CodeCategoryRelation { OidAnalysisCodeTable = "T2", CostingUse = CostingUseEnum.Mandatory } } }.Commit();
        }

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
            return DataStore.Current.Select<CostCentreBase>(c => c.Code == code).SingleOrDefault();
        }

        /// <summary>
        /// Opens the document and searches (the list shows nothing before the first Reload).
        /// </summary>
        private static TVCostCentreBaseForm Open(Shell shell)
        {
            TVCostCentreBaseForm form = shell.Open<TVCostCentreBaseForm>("005");
            Assert.Equal(0, form.VCostCentreBaseListFrame1.Grid.RowCount);
            Assert.True(shell.Command("ReloadAction"));
            return form;
        }

        /// <summary>
        /// Whether the user gets an editor in the cell.
        /// </summary>
        private static bool CanEdit(DataGridView grid, int row, int col)
        {
            grid.EndEdit();
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(false);
            return grid.IsCurrentCellInEditMode;
        }

        private static VState Current(TVCostCentreBaseForm form)
        {
            return form.GetDocumentController().GetState();
        }

        [Fact]
        public void ListShowsTheCompanysCostCentresThroughTheFilters()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                CC(shell, "2000");
                CostCentreBase apport = CC(shell, "1100", CCBTypeEnum.IncomingApport);
                apport.Head = "Miller";
                apport.AnalysisCodes = new List<string> { "REGION=NORTH" };
                apport.AdvisorsForCostCentres = new List<Advisor> { Advisor.GetAdvisors(shell.Company.ObjectID)[1] };
                apport.Commit();
                CostCentreBase old = CC(shell, "1000");
                old.UntilDate = DateTime.Today.AddDays(-1);
                old.Commit();
                TVCostCentreBaseForm form = Open(shell);
                TVCostCentreBaseListFrame frame = form.VCostCentreBaseListFrame1;
                Assert.Equal(new[] { "1100", "2000" }, frame.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()));
                Assert.Equal("Incoming apportionment", frame.Grid.Rows[0].Cells[3].FormattedValue);

                frame.ValidFromVDateField.Text = "";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(3, frame.Grid.RowCount);
                frame.CodeEdit.Text = "1";
                frame.SearchTypeComboBox.SelectedIndex = 2;
                shell.Command("ReloadAction");
                Assert.Equal(1, frame.Grid.RowCount);
                frame.SearchTypeComboBox.SelectedIndex = 0;
                frame.ManagerEdit.Text = "mill";
                shell.Command("ReloadAction");
                Assert.Equal("1100", frame.Grid.Rows[0].Cells[0].Value);
                frame.ManagerEdit.Text = "";
                frame.AdvisorComboBox.SelectedIndex = 0;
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
                led.OidAdvisorLeader = "A1";
                led.Commit();
                TVCostCentreBaseForm form = Open(shell);
                DataGridView grid = form.VCostCentreBaseListFrame1.Grid;
                Assert.True(CanEdit(grid, 0, 1));
                grid.EditingControl.Text = "Renamed";
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
                Assert.False(CanEdit(grid, 1, 5));
                Assert.False(CanEdit(grid, 1, 4));
                Assert.True(CanEdit(grid, 0, 5));
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("Renamed", Stored("1000").Shortname);

                CompanyShort member = new CompanyShort { Code = "002", ShortName = "Member", OidConsolidationCompany = shell.Company.ObjectID };
                member.Commit();
                form.GetDocumentController().CompanySelectionChanged(member);
                Application.DoEvents();
                Assert.Contains(shell.Messages, m => m.Contains("consolidation"));
                Assert.Equal(0, grid.RowCount);
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(2, grid.RowCount);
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
                Assert.Equal("Profit centre", frame.TypeVComboBox.Text);
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), frame.ValidFromVDateField.GetDate());
                frame.ShortnameVEdit.Text = "Workshop";
                Shell.Leave(frame.ShortnameVEdit);
                Assert.Equal("Workshop", frame.DescriptionVEdit.Text);
                Assert.True(shell.Command("SaveAction"));
                Assert.Contains("CostCentreBase: error 10003", shell.Messages.Last());
                frame.CodeVEdit.Text = "3000 ";
                frame.NotesVMemo.Text = "note";
                Assert.True(shell.Command("SaveAction"));
                CostCentreBase stored = Stored("3000");
                Assert.Equal("Workshop", stored.Description.GetString());
                Assert.Equal("note", stored.Note);

                Assert.True(shell.Command("BackAction"));
                Assert.True(shell.Command("DetailAction"));
                Assert.Equal("3000", frame.CodeVEdit.Text);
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
                shell.Command("DetailAction");
                frame.CodeVEdit.Text = "2000";
                shell.Answers.Enqueue(DialogResult.No);
                Shell.Leave(frame.CodeVEdit);
                Assert.Equal("1000", frame.CodeVEdit.Text);
                frame.CodeVEdit.Text = "2000";
                Shell.Leave(frame.CodeVEdit);
                shell.Command("SaveAction");
                Assert.Contains("used by another cost centre", shell.Messages.Last());
                Assert.NotNull(Stored("1000"));
            }
        }
    }
}
