/*
 * UI tests of the fixed-asset document form, run inside a Shell that each test disposes at its
 * end. AssetData builds one company's asset-accounting data in the order the records reference
 * each other, then makes assets from the group MACH. Each test then opens the form, walks the
 * tree, list and detail through its controls, actions and shell commands, and checks three things:
 * the controller's current state type, grid cells, and objects read back from DataStore.Current.
 * Most tests also require shell.Messages to be empty. WhenShown and WhenFileDialog subscribe to
 * Application.Idle before the action that opens a modal dialog, because that action does not
 * return while the dialog is open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using VarCom10;
using VFixedAsset;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The asset-accounting data of a test's company: ledger and base currency, an asset and a
    /// depreciation account, the setup, last and this financial year (months as periods), the
    /// balance-sheet area, a linear and a degressive method, and the tree: folder ALL with the
    /// group MACH (linear, 5 years, asset account 0400).
    /// </summary>
    internal static class AssetData
    {
        /// <summary>
        /// Records are committed so that each one exists before anything names it by id: currency
        /// and ledger L1 first, then the finance setup and accounts, then years, area AREA1 and
        /// methods, then the tree. The group area refers to AREA1, LIN and account 0400, so it
        /// comes last. The codes and object ids are fixed and later lookups use them by name, so
        /// each test calls this once, first, in a fresh Shell.
        /// </summary>
        public static FixedAsset Setup(Shell shell)
        {
            // Every company-owned record gets the shell's current company id. A company switched
            // to later therefore sees none of this data, as the last detail test shows.
            string company = shell.Company.ObjectID;
            // The currency is kept as an object because the depreciation area takes the object
            // itself, not its id. It has two decimal places, so amounts such as 1100 or 29600 show
            // whole cents.
            VCurrency euro = new VCurrency { ObjectID = "EUR", Code = "EUR", Name = "Euro", DecimalPlaces = 2 };
            euro.Commit();
            // The object id L1 is the key that FinanceSetup and every account made by Account
            // point at, so it has to be committed before them.
            new Ledger { ObjectID = "L1", Code = "SKR", Name = "Ledger" }.Commit();
            new FinanceSetup { CompanyOid = company, LedgerOid = "L1", BaseCurrencyOid = "EUR" }.Commit();
            // Only the machines account is kept, as the asset account of the group's area row.
            // 0420 and 4830 are committed but nothing below refers to them again.
            NominalLedgerItemShort machines = Account("0400", "Machines", AccountTypeEnum.ATE_ASSET, AssetEnum.AE_FIXED_ASSETS);
            Account("0420", "Vehicles", AccountTypeEnum.ATE_ASSET, AssetEnum.AE_FIXED_ASSETS);
            Account("4830", "Depreciation", AccountTypeEnum.ATE_LOSS, AssetEnum.AE_NONE);
            new AssetaccountingSetup { CompanyOid = company }.Commit();
            // The bounds come from DateTime.Today, so the data follows the calendar. Assets bought
            // last January (journal test) and this year both fall in a defined year. For example,
            // in 2025 the loop makes 2024 and 2025.
            for (int year = DateTime.Today.Year - 1; year <= DateTime.Today.Year; year++)
            {
                FAFinancialYear fy = new FAFinancialYear { CompanyOid = company, Code = year.ToString(), StartDate = new DateTime(year, 1, 1), EndDate = new DateTime(year, 12, 31) };
                // Each year gets twelve periods numbered 1 to 12 and named "01" to "12". Each
                // period ends on DateTime.DaysInMonth, so February of a leap year ends on the
                // 29th.
                for (int month = 1; month <= 12; month++)
                    fy.Periods.Add(new FAFinancialPeriod { Number = month, Name = month.ToString("00"), StartDate = new DateTime(year, month, 1), EndDate = new DateTime(year, month, DateTime.DaysInMonth(year, month)) });
                // Committing the year also commits the periods that were added to its list before
                // the commit.
                fy.Commit();
            }
            // BelongsToBalanceSheet is set here. The sub-asset test later reads AREA1 back and
            // turns it off before it makes its assets.
            new DepreciationArea { ObjectID = "AREA1", CompanyOid = company, Code = "01", Name = "Balance sheet", Currency = euro, BelongsToBalanceSheet = true }.Commit();
            // LIN depreciates the acquisition value in equal parts: 6000 over the group's 5 years
            // gives 1200 a year, or 100 a month.
            new CalculationMethod { ObjectID = "LIN", CompanyOid = company, Code = "LIN", Shortname = "Linear", MethodType = MethodTypeEnum.DEPRECIATION, DepreciationType = DepreciationTypeEnum.Linear, BaseForCalc = BaseCalcEnum.Acquisition, DepreciationSpecificData = new DepreciationMethodData() }.Commit();
            // PERF is not used by the group. Only the performance test points an asset's area at
            // it, and that depreciation then follows units instead of time.
            new CalculationMethod { ObjectID = "PERF", CompanyOid = company, Code = "PERF", Shortname = "Performance", MethodType = MethodTypeEnum.DEPRECIATION, DepreciationType = DepreciationTypeEnum.Performance, BaseForCalc = BaseCalcEnum.Acquisition, DepreciationSpecificData = new DepreciationMethodData() }.Commit();
            // DEG works on the net book value with Percentage 2. The detail test sees this factor
            // applied to the 5-year straight-line rate when DEG is chosen in the grid.
            new CalculationMethod { ObjectID = "DEG", CompanyOid = company, Code = "DEG", Shortname = "Declining", MethodType = MethodTypeEnum.DEPRECIATION, DepreciationType = DepreciationTypeEnum.DegressWithLinear, BaseForCalc = BaseCalcEnum.NetBook, DepreciationSpecificData = new DepreciationMethodData { Percentage = 2 } }.Commit();
            // An empty parent id makes the folder a root of the tree.
            FixedAsset folder = Node(shell, "ALL", "All assets", FolderEnum.FOLDER, "");
            // The group is placed under the folder by the folder's ObjectID, which exists only
            // once Node has committed the folder.
            FixedAsset group = Node(shell, "MACH", "Machines", FolderEnum.GROUP, folder.ObjectID);
            // The group gets one area row: AREA1 is active, starts at the start of the month, is
            // depreciated by LIN over 5 years and posts to account 0400.
            group.GroupSpecificData.FixedAssetGroupAreasList.Add(new FixedAssetGroupArea
            {
                DepreciationAreaOid = "AREA1",
                Status = StatusEnum.ACTIVE,
                DepreciationStart = DepreciationStartEnum.MonthStart,
                DepreciationMethodOid = "LIN",
                PeriodInYears = 5,
                AssetAccount = machines,
            });
            // This second commit stores the area row that was added after Node had already
            // committed the group.
            group.Commit();
            return group;
        }

        /// <summary>
        /// Creates a committed account in ledger L1, so the ledger from Setup must exist first. Its
        /// name is stored twice, as short name and as the single text of a LocalizedString
        /// description.
        /// </summary>
        public static NominalLedgerItemShort Account(string code, string name, AccountTypeEnum type, AssetEnum asset)
        {
            LocalizedString description = new LocalizedString();
            description.SetString(name);
            NominalLedgerItemShort account = new NominalLedgerItemShort { LedgerOid = "L1", Code = code, Shortname = name, Description = description, AccountType = type, Asset = asset };
            account.Commit();
            return account;
        }

        public static FixedAsset Node(Shell shell, string code, string name, FolderEnum type, string parentOid)
        {
            // Type decides whether the node is a folder, a group or an asset. The code, parent and
            // name live on FixedAssetShort, and the name goes in through ShortNames.SetString.
            FixedAsset node = new FixedAsset { CompanyOid = shell.Company.ObjectID, Type = type };
            node.FixedAssetShort.Code = code;
            // Setup passes "" for the root folder and the folder's ObjectID for a group. The
            // search and move tests pass MACH's own parent, which makes CARS a sibling of MACH
            // under ALL.
            node.FixedAssetShort.ParentOid = parentOid;
            node.FixedAssetShort.ShortNames.SetString(name);
            node.Commit();
            return node;
        }

        /// <summary>
        /// An asset of the group bought on the date for the value (the values of the area as an
        /// addition would post them).
        /// </summary>
        public static FixedAsset Asset(FixedAsset group, string code, DateTime bought, decimal value)
        {
            // The asset comes from the group, and its area list is the one this loop fills. A
            // group made by Node alone, such as CARS, has no area row added here.
            FixedAsset asset = group.CreateAsset();
            asset.FixedAssetShort.Code = code;
            asset.FixedAssetShort.ShortNames.SetString("Asset " + code);
            asset.FixedAssetShort.FixedAssetShortData.AcquisitionDate = bought;
            foreach (FixedAssetArea area in asset.FixedAssetData.FixedAssetAreasList)
            {
                // Depreciation starts on the first of the month of purchase. For example, bought
                // on 10 February gives 1 February, so the first year counts 11 months: 11 × 100 =
                // 1100 in the preview test.
                area.DeprStartDate = new DateTime(bought.Year, bought.Month, 1);
                area.AcqusitionValue = value;
                // Net book value equals the acquisition value because nothing has been depreciated
                // yet. The preview and journal figures start from it.
                area.NetBookValue = value;
                // The residual life is copied from the group area's PeriodInYears, which is 5 for
                // MACH.
                area.ResPeriodInYears = area.FixedAssetGroupArea.PeriodInYears;
            }
            // A single commit stores the code, name, acquisition date and filled areas together.
            asset.Commit();
            return asset;
        }
    }

    public class FixedAssetTests
    {
        private static TVFixedAssetForm Open(Shell shell, string parameter = null)
        {
            // Opens the form under the key "014". Tests show that no parameter starts the form in
            // the list state and "show" starts it in the search state.
            return shell.Open<TVFixedAssetForm>("014", parameter);
        }

        private static VState Current(TVFixedAssetForm form)
        {
            // The document controller holds the form's current state object, and tests check its
            // type to know which page is showing.
            return form.GetDocumentController().GetState();
        }

        /// <summary>
        /// Opens the folders down to the group and selects it: the list shows its assets.
        /// </summary>
        private static TreeNode SelectGroup(TVFixedAssetForm form, string code)
        {
            // The tree of the list frame holds the folders and groups. Choosing a node in it is
            // what makes the grid list that group's assets.
            TreeView tree = form.VFixedAssetListFrame1.TreeView;
            TreeNode node = Find(tree.Nodes, code);
            // Failing here means the code was not found anywhere in the tree, even after expanding
            // every node on the way.
            Assert.NotNull(node);
            // Selecting the node and then letting queued events run gives the form's selection
            // handling time to fill the grid before the caller reads it.
            tree.SelectedNode = node;
            Application.DoEvents();
            return node;
        }

        /// <summary>
        /// Searches depth first and returns the first node whose text starts with the code, or
        /// null. A code that is a prefix of another one, such as "M" for "MACH", matches whichever
        /// node comes first.
        /// </summary>
        private static TreeNode Find(TreeNodeCollection nodes, string code)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text.StartsWith(code))
                    return node;
                if (node.Nodes.Count > 0)
                {
                    // Each node is expanded, and events run, before its children are searched.
                    // This way children the tree shows only on expansion are searched as well.
                    node.Expand();
                    Application.DoEvents();
                    TreeNode found = Find(node.Nodes, code);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        private static string[] Column(DataGridView grid, int col)
        {
            // Returns one string per grid row, read from the column's FormattedValue, which is the
            // text the user sees. A null value becomes "" through Convert.ToString, which is why
            // some tests filter out empty strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].FormattedValue)).ToArray();
        }

        [Fact]
        public void TheTreeShowsTheGroupsAndTheListTheAssetsOfTheChosenGroup()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                // M-002 is created first and bought earlier. Neither creation order nor
                // acquisition order puts M-001 first, so the grid is ordered by code.
                AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 1, 10), 1200m);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = Open(shell);
                // Without a parameter the form opens on the list state, with nothing reported.
                Assert.IsType<FixedAssetListState>(Current(form));
                Assert.Empty(shell.Messages);
                TVFixedAssetListFrame frame = form.VFixedAssetListFrame1;
                // The tree's first root node is the fixed-asset root, above the folder ALL made by
                // Setup.
                Assert.Equal("Fixed assets", frame.TreeView.Nodes[0].Text);
                SelectGroup(form, "MACH");
                Assert.Equal(new[] { "M-001", "M-002" }, Column(frame.Grid, 0));
                Assert.Empty(shell.Messages);
            }
        }
    
        private static FixedAsset Stored(string code)
        {
            // Only nodes of type ASSET are searched, so a folder or group with the same code is
            // never returned. SingleOrDefault gives null when the asset is gone, which the delete
            // test relies on, and throws when two assets share the code.
            return DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.ASSET && a.Code == code).SingleOrDefault();
        }

        [Fact]
        public void AnAssetIsShownEditedAndSaved()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                // Two cost centres valid since a year ago, so they are valid today when typed into
                // the grid.
                foreach (string code in new[] { "CC1", "CC2" })
                {
                    BasicCostingWrapper.CostCentreBase cc = new BasicCostingWrapper.CostCentreBase { OidCompany = shell.Company.ObjectID, FromDate = DateTime.Today.AddYears(-1) };
                    cc.Code = code;
                    cc.Commit();
                }
                // A percent-version insurance, whose value the grid derives from a base value and
                // an index series.
                new Insurance { CompanyOid = shell.Company.ObjectID, Code = "FIRE", Version = InsuranceVersionEnum.IVE_AmountInPercents }.Commit();
                // The index series is 100 in 2020 and 118.4 in 2024, and its base is the
                // replacement value times the coefficient.
                new IndexSeries { CompanyOid = shell.Company.ObjectID, Code = "BUILD", BaseForCalc = IndexBaseCalcEnum.IBCE_ReplacementValueTimesCoefficient, Values = { { 2020, 100m }, { 2024, 118.4m } } }.Commit();
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                // DetailAction opens the asset in the list's current row. SelectGroup leaves that
                // as the only asset, M-001.
                Assert.True(shell.Command("DetailAction"));
                Assert.IsType<FixedAssetDetailState>(Current(form));
                TVFixedAssetDetailFrame detail = form.VFixedAssetDetailFrame1_0;
                Assert.Equal("M-001", detail.CodeEdit.Text);
                Assert.Equal("Asset M-001", detail.ShortNameEdit.Text);
                Assert.Empty(shell.Messages);
                detail.ShortNameEdit.Text = "Lathe";
                detail.SerialNumberEdit.Text = "SN-77";
                // A code typed into a new cost-centre row takes it; the share cell follows.
                VGrid grid = detail.CostCentreGrid;
                // Two rows are added. Row 0 gets CC1 with share 60 and row 1 gets CC2 with share
                // 40, since 60 − 20 × 1 = 40.
                for (int row = 0; row < 2; row++)
                {
                    Assert.True(detail.AddCostCentreAction.DoExecute());
                    // The new row may already be in edit mode. If it is not, BeginEdit starts it,
                    // and the assertion fails only if neither holds.
                    Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
                    grid.EditingControl.Text = "CC" + (row + 1);
                    // Ending the edit is what looks up the typed code. The share cell then shows 0
                    // before the test types the real share.
                    grid.EndEdit();
                    Assert.Equal("0", grid.GetCellValueAsString(2, row));
                    FixedAssetTransactionTests.Edit(grid, 2, row, (60 - 20 * row).ToString());
                }
                // A percent insurance raises its base value by the index from the base year to today.
                grid = detail.InsuranceGrid;
                Assert.True(detail.AddInsuranceAction.DoExecute());
                foreach (string text in new[] { "FIRE", "BUILD" })
                {
                    // Column 0 of the single row takes the insurance and column 2 takes the index
                    // series. Each is chosen in the cell's combo editor by its item text.
                    grid.CurrentCell = grid.Rows[0].Cells[text == "FIRE" ? 0 : 2];
                    grid.BeginEdit(false);
                    grid.CommitComboEditor(grid.ComboEditor.Items.IndexOf(text));
                }
                // Column 6 is ticked before the base value in column 5 and the base year in column
                // 3 are typed.
                FixedAssetTransactionTests.Tick(grid, 6, 0);
                FixedAssetTransactionTests.Edit(grid, 5, 0, "25000");
                FixedAssetTransactionTests.Edit(grid, 3, 0, "2020");
                // The insurance value follows the index from the base year: 25000 × 118.4 / 100 =
                // 29600.
                Assert.Equal(29600m, grid.GetCellValueAsFixed(8, 0).ToDecimal());
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                // The asset is read from the store again, so these checks see what the save wrote,
                // not what the form holds.
                FixedAsset stored = Stored("M-001");
                Assert.Equal("Lathe", stored.LocalizedShortName);
                Assert.Equal("SN-77", stored.FixedAssetShort.FixedAssetShortData.SerialNumber);
                Assert.Equal(29600m, stored.FixedAssetData.FixedAssetCommona.FAInsurances.Single().InsuranceValue);
                // Saved again, the shares shown from the store are kept.
                detail.SerialNumberEdit.Text = "SN-78";
                Assert.True(shell.Command("SaveAction"));
                // The shares are cast to int, so a stored 60.0 reads "60", and the rows come back
                // in the order they were added.
                Assert.Equal(new[] { "CC1 60", "CC2 40" }, Stored("M-001").FixedAssetData.CostCentres.Select(c => c.CostCentre.Code + " " + (int)c.Share));
                // Reloaded while the insurance's combo is open, the combo shows the stored insurance.
                ((TabControl)detail.InsuranceTabSheet.Parent).SelectedTab = detail.InsuranceTabSheet;
                grid.Focus();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Assert.True(shell.Command("ReloadAction"));
                // After the reload the open combo shows the stored insurance code rather than an
                // empty or stale text.
                Assert.Equal("FIRE", grid.ComboEditor.Text);
            }
        }
    
        [Fact]
        public void TheAnalysisCodeOfAnAssetIsShownAndKeptWhenItIsSaved()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                // The table REGION offers the codes NORTH and SOUTH.
                AnalysisCodeTable region = new AnalysisCodeTable { OidCompany = shell.Company.ObjectID, Code = "REGION", Codes = new List<string> { "NORTH", "SOUTH" } };
                region.ShortName.SetString("Region");
                region.Commit();
                // The category for asset groups links REGION, so the detail has an analysis-code
                // row for it.
                new AnalysisCodeCategory { OidCompany = shell.Company.ObjectID, Category = AnalysisCodeCategoryEnum.analysiscodectAssetGroup, CodeCategoryRelations = { new CodeCategoryRelation { OidAnalysisCodeTable = region.ObjectID } } }.Commit();
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                // The asset's analysis code is set directly and committed, so the detail has to
                // load it from the store.
                asset.FixedAssetData.FixedAssetCommona.AnalysisCodes = new List<VString> { new VString("NORTH") };
                asset.Commit();
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                Assert.True(shell.Command("DetailAction"));
                VGrid grid = form.VFixedAssetDetailFrame1_0.AnalysisCodesGrid;
                Assert.Equal("NORTH", grid.GetCellValueAsString(1, 0));
                // The cell must stay editable, not just show the value.
                Assert.True(grid.CanEditCell(1, 0));
                // A change elsewhere in the detail gives Save something to write. The check below
                // shows the analysis code survives that write.
                form.VFixedAssetDetailFrame1_0.SerialNumberEdit.Text = "SN-77";
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.Equal("NORTH", Stored("M-001").FixedAssetData.FixedAssetCommona.AnalysisCodes.Single().ToString());
            }
        }

        [Fact]
        public void TheSearchFindsAssetsBelowAGroupByTheirTexts()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                // CARS is made a second group beside MACH, under the same folder, so group-limited
                // searches can tell the groups apart.
                FixedAsset cars = AssetData.Node(shell, "CARS", "Cars", FolderEnum.GROUP, group.FixedAssetShort.ParentOid);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 3, 10), 900m);
                AssetData.Asset(cars, "C-001", new DateTime(DateTime.Today.Year, 3, 10), 20000m);
                // The parameter "show" opens the form on its search page instead of the list.
                TVFixedAssetForm form = Open(shell, "show");
                Assert.IsType<FixedAssetSearchState>(Current(form));
                TVFixedAssetSearchFrame frame = form.VFixedAssetSearchFrame1;
                // With no criteria the reload finds all three assets in both groups.
                Assert.True(shell.Command("ReloadAction"));
                // The order of found rows is not asserted, so the codes are sorted before they are
                // compared.
                Assert.Equal(new[] { "C-001", "M-001", "M-002" }, Column(frame.Grid, 0).OrderBy(c => c).ToArray());
                // A code prefix limits the result to the M- assets.
                frame.CodeEdit.Text = "M-";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "M-001", "M-002" }, Column(frame.Grid, 0).OrderBy(c => c).ToArray());
                frame.CodeEdit.Text = "";
                // The code criterion is cleared first so that only the typed group limits the
                // search, and the result is C-001 alone.
                Shell.Type(frame.GroupEditPanel, "CARS");
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "C-001" }, Column(frame.Grid, 0));
                // the company has no analysis-code category of the asset accounting
                Assert.True(form.ClearAction.DoExecute());
                Assert.Equal("", frame.GroupEditPanel.Text);
                // Clearing the criteria also empties the result grid, and it does not search
                // again.
                Assert.Equal(0, frame.Grid.RowCount);
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void AnAssetSentByAnotherModuleOpensInItsDetail()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                // The details object names the package, the form class and the "show" parameter,
                // the same way another module would ask for the form.
                using (TVObjectDetails details = new TVObjectDetails { PackageName = "VFixedAsset.bpl", FormClassName = "TVFixedAssetForm", Parameter = "show" })
                {
                    Assert.True(details.ShowObjectDetails());
                    // The message after ODMSG_USER carries the asset's ObjectID, and the form
                    // opens that asset's detail for it.
                    details.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, asset.ObjectID);
                }
                // The details object is disposed first, then queued events run so the form can
                // finish handling the message.
                Application.DoEvents();
                // Single also checks that exactly one fixed-asset form was opened in the main
                // window.
                TVFixedAssetForm form = shell.Main.MdiChildren.OfType<TVFixedAssetForm>().Single();
                Assert.IsType<FixedAssetDetailState>(Current(form));
                Assert.Equal("M-001", form.VFixedAssetDetailFrame1_0.CodeEdit.Text);
                Assert.Empty(shell.Messages);
            }
        }
    
        /// <summary>
        /// Does act with the dialog of type T as soon as it is shown (a modal dialog waits for it).
        /// </summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // The handler is declared before it is assigned so the lambda can refer to itself and
            // unsubscribe.
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                // Only a visible dialog of type T counts. Idle events raised before the dialog
                // shows are skipped.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // The handler unsubscribes before it acts, so it runs only once even if act starts
                // more idle events.
                Application.Idle -= handler;
                act(dialog);
            };
            // Subscribe before the call that shows the dialog. A modal dialog runs its own message
            // loop, and that loop raises Application.Idle while the test's call is still waiting.
            Application.Idle += handler;
        }

        private static void SelectRow(DataGridView grid, int row)
        {
            // The current cell must be in a visible column, because DataGridView rejects a hidden
            // cell as current cell. The first visible column is used for that reason.
            grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            // Lets the grid's selection events reach the form so its selected asset follows the
            // row.
            Application.DoEvents();
        }

        [Fact]
        public void AnAssetIsDeletedAfterTheQuestion()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                // Row 1 is M-002, because the list is ordered by code.
                SelectRow(form.VFixedAssetListFrame1.Grid, 1);
                // The first delete question is answered No from the queue.
                shell.Answers.Enqueue(DialogResult.No);
                Assert.True(shell.Command("DeleteAction"));
                // After the No, M-002 is still stored.
                Assert.NotNull(Stored("M-002"));
                // The queue is now empty, and this second question lets the delete go through.
                Assert.True(shell.Command("DeleteAction"));
                Assert.Null(Stored("M-002"));
                // The list drops the deleted row and keeps only M-001.
                Assert.Equal(new[] { "M-001" }, Column(form.VFixedAssetListFrame1.Grid, 0));
                // Both questions were recorded, one for each delete.
                Assert.Equal(2, shell.Messages.Count);
            }
        }

        [Fact]
        public void AnAssetMovesToTheGroupChosenInTheMenuOrDroppedOnIt()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Node(shell, "CARS", "Cars", FolderEnum.GROUP, group.FixedAssetShort.ParentOid);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                TVFixedAssetListFrame frame = form.VFixedAssetListFrame1;
                SelectRow(frame.Grid, 0);
                ((FixedAssetListState)Current(form)).TablePopupMenuPopup();
                ToolStripItem cars = frame.MoveMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.StartsWith("CARS"));
                // Clicking the CARS item asks one question, and the move is stored at once.
                cars.PerformClick();
                Application.DoEvents();
                Assert.Equal("Move the fixed asset \"Asset M-001\" into the asset group \"Cars\"?", shell.Messages.Single());
                Assert.Equal(DataStore.Current.Select<FixedAsset>(a => a.Code == "CARS").Single().ObjectID, Stored("M-001").FixedAssetShort.ParentOid);
                // After the move MACH's list has no asset code left. The check ignores blank
                // cells.
                Assert.Empty(Column(frame.Grid, 0).Where(c => c.Length > 0));

                // Dragged from the list of Cars onto the group Machines, it moves back.
                SelectGroup(form, "CARS");
                SelectRow(frame.Grid, 0);
                shell.Messages.Clear();
                // Both the frame's group state field and the control's drag handlers are
                // non-public instance members, so reflection reaches them with these flags.
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ((FixedAssetTreeListState)typeof(TVFixedAssetListFrame).GetField("mGroupState", flags).GetValue(frame)).InitForDrag();
                // Found again after the list has changed, so the node's current bounds are used.
                Rectangle target = Find(frame.TreeView.Nodes, "MACH").Bounds;
                // The drop point is 5 pixels in from the node's left edge, at half its height,
                // converted to screen coordinates as DragEventArgs expects.
                Point screen = frame.TreeView.PointToScreen(new Point(target.X + 5, target.Y + target.Height / 2));
                // A key state of 1 means the left mouse button is down. The allowed effect is Move
                // and the effect starts as None, so the handler has to set it.
                DragEventArgs drag = new DragEventArgs(new DataObject(), 1, screen.X, screen.Y, DragDropEffects.Move, DragDropEffects.None);
                typeof(Control).GetMethod("OnDragOver", flags).Invoke(frame.TreeView, new object[] { drag });
                // DragOver over a group must accept the move, otherwise DragDrop would not be the
                // user's next step.
                Assert.Equal(DragDropEffects.Move, drag.Effect);
                typeof(Control).GetMethod("OnDragDrop", flags).Invoke(frame.TreeView, new object[] { drag });
                Application.DoEvents();
                // The drop asks one question, the same kind the menu move asked, and moves the
                // asset back to MACH.
                Assert.Single(shell.Messages);
                Assert.Equal(group.ObjectID, Stored("M-001").FixedAssetShort.ParentOid);
            }
        }

        [Fact]
        public void AnAssetIsCopiedTheNumberOfTimesAsked()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                TVFixedAssetListFrame frame = form.VFixedAssetListFrame1;
                SelectRow(frame.Grid, 0);
                // The copies dialog is answered once it shows: two copies with a new acquisition
                // date of 15 March this year.
                WhenShown<TVSelectNumberOfCopies>(dialog =>
                {
                    dialog.NumberField.Text = "2";
                    dialog.AcquisitionDateField.SetDate(new DateTime(DateTime.Today.Year, 3, 15));
                    dialog.OkButton.PerformClick();
                });
                // CopyAction shows the dialog modally. By the time it returns, the idle handler
                // above has filled in the dialog and pressed OK.
                Assert.True(frame.CopyAction.DoExecute());
                Application.DoEvents();
                Assert.Empty(shell.Messages);
                List<FixedAsset> copies = DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.ASSET && a.Code.StartsWith("Copy_")).OrderBy(a => a.Code).ToList();
                // Copies are named Copy_ with their number and the source code: Copy_1_M-001 and
                // Copy_2_M-001.
                Assert.Equal(new[] { "Copy_1_M-001", "Copy_2_M-001" }, copies.Select(a => a.Code));
                // Each copy takes the acquisition date chosen in the dialog, not the source's date
                // of 10 February.
                Assert.All(copies, c => Assert.Equal(new DateTime(DateTime.Today.Year, 3, 15), c.FixedAssetShort.FixedAssetShortData.AcquisitionDate));
                // The list shows the original and both copies.
                Assert.Equal(3, Column(frame.Grid, 0).Length);
            }
        }
    
        [Fact]
        public void CreationIsRefusedWhileTheLicenceIsInItsAttentionState()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                string shown = null;
                // -1 marks "not read", so a dialog that never shows fails the checks below instead
                // of passing with a default value.
                decimal active = -1;
                WhenShown<TVShowLicenseInfo>(dialog =>
                {
                    shown = dialog.TextMemo.Text;
                    active = dialog.ActiveNumberField.GetDecimal();
                    // Closing the dialog lets NewAction return.
                    dialog.Close();
                });
                Assert.True(shell.Command("NewAction"));
                Assert.StartsWith("Attention: Due to this new creation the number of max. allowed fixed assets", shown);
                // The licence dialog counts the one existing asset as active.
                Assert.Equal(1m, active);
                Assert.IsType<FixedAssetListState>(Current(form));
                // The form stays on the list, and no second asset was stored.
                Assert.Single(DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.ASSET));
            }
        }

        /// <summary>
        /// What Create does behind the licence check: the group's new asset goes into the list
        /// and the addition page opens; the values typed there make the asset when it is saved.
        /// </summary>
        [Fact]
        public void BehindTheLicenceCheckANewAssetIsAddedWithItsAcquisition()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                FixedAssetListState list = (FixedAssetListState)Current(form);
                // A new asset is made from a freshly loaded copy of the group and set as the
                // list's selection. This is what the addition page works on.
                list.SetSelectedBo(FixedAsset.GetFixedAsset(group.ObjectID).CreateAsset());
                // The state for ADDITION_STATE is switched to directly. This skips the licence
                // check that stops NewAction in the previous test.
                form.GetDocumentController().SetState(list.GetState(StateNavigation.ADDITION_STATE));
                Assert.IsType<FixedAssetTransactionDetailState1>(Current(form));
                Assert.Empty(shell.Messages);
                TVFixedAssetTransactionDetailFrame1 addition = form.VFixedAssetTransactionDetailFrame1_0;
                addition.CodeEditPanel.Text = "M-100";
                addition.VTransactionReferencePanel_1.SetReferenceNumber("INV-77");
                addition.VTransactionReferencePanel_1.SetPostingText("Press bought");
                // Column 2 of row 0 holds the acquisition value of the group's only area.
                addition.DepreciationAreasGrid4.SetCellValue(2, 0, 3600m);
                // Continue takes the addition into the new asset and moves on to its detail page.
                Assert.True(form.ContinueAction.DoExecute());
                Assert.Empty(shell.Messages);
                Assert.IsType<FixedAssetDetailState>(Current(form));
                form.VFixedAssetDetailFrame1_0.ShortNameEdit.Text = "Press";
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                FixedAsset stored = Stored("M-100");
                Assert.Equal("Press", stored.LocalizedShortName);
                // The saved asset carries the acquisition typed on the addition page, not a value
                // from the group.
                Assert.Equal(3600m, stored.FixedAssetData.FixedAssetAreasList[0].AcqusitionValue);
                // The addition is stored as one transaction of the new asset.
                Assert.Single(FixedAssetTransaction.GetTransactionsOfAsset(stored.ObjectID));
                // The existing asset is unaffected by the new one.
                Assert.NotNull(Stored("M-001"));
            }
        }
    
        /// <summary>
        /// The document on the list of the group with the asset selected.
        /// </summary>
        private static TVFixedAssetForm OpenOnAsset(Shell shell, string group, int row = 0)
        {
            // row defaults to 0, which is the first asset by code.
            TVFixedAssetForm form = Open(shell);
            SelectGroup(form, group);
            SelectRow(form.VFixedAssetListFrame1.Grid, row);
            return form;
        }

        [Fact]
        public void ThePreviewShowsTheLinearDepreciationOfEachYear()
        {
            using (Shell shell = new Shell())
            {
                int year = DateTime.Today.Year;
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(year, 2, 10), 6000m);
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.PreviewAction.DoExecute());
                Assert.IsType<FixedAssetDeprPreviewState>(Current(form));
                Assert.Empty(shell.Messages);
                VGrid grid = form.VFixedAssetDeprPreviewFrame1.Grid;
                // The end date reaches far enough for the whole 5-year life to appear as rows.
                // Leave makes the field take the typed date.
                form.VFixedAssetDeprPreviewFrame1.UntilDateField.SetDate(new DateTime(year + 5, 12, 31));
                Shell.Leave(form.VFixedAssetDeprPreviewFrame1.UntilDateField);
                // ReloadAction recomputes the preview with the new end date.
                Assert.True(shell.Command("ReloadAction"));
                // Rows are yearly and dated at the year's end, the first being the current year.
                Assert.Equal(new DateTime(year, 12, 31), grid.GetCellValueAsVDate(0, 0).ToDateTime());
                // The first year covers February to December: 6000 / 60 months × 11 = 1100.
                Assert.Equal(1100m, grid.GetCellValueAsFixed(4, 0).ToDecimal());
                // Net book value after the first year: 6000 − 1100 = 4900.
                Assert.Equal(4900m, grid.GetCellValueAsFixed(7, 0).ToDecimal());
                // A full second year takes 12 × 100 = 1200.
                Assert.Equal(1200m, grid.GetCellValueAsFixed(4, 1).ToDecimal());
                // Over all rows the depreciation adds up to the acquisition value.
                Assert.Equal(6000m, Enumerable.Range(0, grid.GetRowCount()).Sum(r => grid.GetCellValueAsFixed(4, r).ToDecimal()));
                // The last row leaves nothing to depreciate.
                Assert.Equal(0m, grid.GetCellValueAsFixed(7, grid.GetRowCount() - 1).ToDecimal());
                Assert.Empty(shell.Messages);
            }
        }
    
        [Fact]
        public void TheJournalShowsTheValuesOfTheYear()
        {
            using (Shell shell = new Shell())
            {
                int year = DateTime.Today.Year;
                FixedAsset group = AssetData.Setup(shell);
                // Bought on 10 January of last year, so the whole of last year was depreciated
                // before this year starts.
                AssetData.Asset(group, "M-001", new DateTime(year - 1, 1, 10), 6000m);
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.JournalAction.DoExecute());
                Assert.IsType<FixedAssetJournalState>(Current(form));
                Assert.Empty(shell.Messages);
                TVFixedAssetJournalFrame frame = form.VFixedAssetJournalFrame1;
                // Rows 0 and 4 both show the full acquisition value. No addition or disposal in
                // this year changes it.
                Assert.Equal(6000m, frame.AcquisitionValueGrid.GetCellValueAsFixed(1, 0).ToDecimal());
                Assert.Equal(6000m, frame.AcquisitionValueGrid.GetCellValueAsFixed(1, 4).ToDecimal());
                decimal before = frame.DepreciationGrid.GetCellValueAsFixed(1, 0).ToDecimal();
                decimal automatic = frame.DepreciationGrid.GetCellValueAsFixed(1, 1).ToDecimal();
                // Row 0 holds what was depreciated before this year: 12 months × 100 = 1200.
                Assert.Equal(1200m, before);
                Assert.Equal(4800m, frame.NetBookValueGrid.GetCellValueAsFixed(1, 0).ToDecimal());
                // Row 1 subtracts this year's automatic depreciation from the 4800 left at the
                // start of the year.
                Assert.Equal(4800m - automatic, frame.NetBookValueGrid.GetCellValueAsFixed(1, 1).ToDecimal());
                // The automatic amount depends on how many months of this year have passed, so
                // only whole months of 100 are required.
                Assert.Equal(0m, automatic % 100m);
            }
        }

        [Fact]
        public void ASavedChangeLeavesTheFormerStateInTheHistory()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(shell.Command("DetailAction"));
                form.VFixedAssetDetailFrame1_0.ShortNameEdit.Text = "Lathe";
                // The save stores the former state of the asset in its history.
                Assert.True(shell.Command("SaveAction"));
                Assert.True(form.HistoryAction.DoExecute());
                Assert.IsType<FixedAssetHistoryListState>(Current(form));
                VGrid grid = form.VFixedAssetHistoryListFrame1.Grid;
                // The history has one row, holding the name from before the change.
                Assert.Equal(1, grid.GetRowCount());
                Assert.Equal("Asset M-001", grid.GetCellValueAsString(3, 0));
                // DetailAction from the history opens the former version in a second detail frame,
                // not in the asset's own detail.
                Assert.True(shell.Command("DetailAction"));
                Assert.IsType<FixedAssetDetailState>(Current(form));
                Assert.Equal("Asset M-001", form.VFixedAssetDetailFrame1_1.ShortNameEdit.Text);
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void AMainAssetShowsItsSubAssets()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset main = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                FixedAsset sub = AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 3, 10), 500m);
                // M-002 is marked as a sub-asset and points at M-001's FixedAssetShort as its main
                // asset.
                sub.FixedAssetShort.FixedAssetShortData.MainSubAsset = MainSubEnum.SUB;
                sub.FixedAssetData.MainAsset = main.FixedAssetShort;
                sub.Commit();
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                // The form is opened on row 0, M-001, so the sub-asset page lists what belongs to
                // it.
                Assert.True(form.SubAssetsAction.DoExecute());
                Assert.IsType<SubAssetsState>(Current(form));
                Assert.Empty(shell.Messages);
                TVSubAssetsFrame frame = form.VSubAssetsFrame1;
                Assert.Equal("M-002", frame.SubAssetGrid.GetCellValueAsString(0, 0));
                // The acquisition value adds the main asset and its sub-asset: 6000 + 500 = 6500.
                Assert.Equal(6500m, frame.DepreciationAmountsGrid.GetAcquValue(0));
            }
        }
    
        /// <summary>
        /// Answers the next file dialog with the path (its name box filled, its Open/Save button
        /// pressed).
        /// </summary>
        private static void WhenFileDialog(string path)
        {
            // Declared before it is assigned so the handler can unsubscribe itself. Subscribe
            // before the action that opens the file dialog.
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                // The file dialog is the first visible modal form that is not one of the
                // application's TVForm windows.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !(f is TVForm));
                if (dialog == null)
                    return;
                // The handler unsubscribes before it fills and presses the dialog, so it handles
                // only one dialog.
                Application.Idle -= handler;
                List<Control> controls = new List<Control>();
                // Every control is collected with an explicit stack, because the name box and the
                // buttons can sit in nested containers.
                Stack<Control> open = new Stack<Control>(new[] { (Control)dialog });
                while (open.Count > 0)
                {
                    Control c = open.Pop();
                    controls.Add(c);
                    foreach (Control child in c.Controls)
                        open.Push(child);
                }
                // The file name box is taken to be the first combo box that allows free text.
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // Matching on both texts covers open dialogs and save dialogs.
                controls.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
            };
            Application.Idle += handler;
        }

        [Fact]
        public void DocumentsAreLoadedSavedAndWrittenBackToAFile()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                string file = Path.Combine(shell.Folder, "invoice.pdf");
                // Seven bytes are written, and they are compared as they are, both in the store
                // and in the copy saved back.
                File.WriteAllBytes(file, new byte[] { 37, 80, 68, 70, 1, 2, 3 });
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.ShowDocumentsAction.DoExecute());
                Assert.IsType<ShowDocumentsState>(Current(form));
                TVShowDocumentsFrame frame = form.VShowDocumentsFrame1;
                // Subscribed before LoadDocumentAction runs, which shows the open dialog and waits
                // on it.
                WhenFileDialog(file);
                frame.LoadDocumentAction.DoExecute();
                Application.DoEvents();
                Assert.Equal("invoice.pdf", frame.DocumentGrid.GetCellValueAsString(0, 0));
                Assert.True(shell.Command("SaveAction"));
                // Save stores the document as an attachment of the asset, under its file name,
                // with its content.
                FixedAssetAttachment stored = FixedAssetAttachment.GetFixedAssetAttachments(asset.ObjectID, AttachmentEnum.Document).Single();
                Assert.Equal("invoice.pdf", stored.AttachmentFilename);
                Assert.Equal(File.ReadAllBytes(file), stored.Content);
                string copy = Path.Combine(shell.Folder, "copy.pdf");
                // The row is selected so that SaveDocumentAction knows which stored document to
                // write out.
                frame.DocumentGrid.SelectRow(0);
                WhenFileDialog(copy);
                frame.SaveDocumentAction.DoExecute();
                Application.DoEvents();
                // The copy written from the store matches the original file byte for byte.
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
                Assert.Empty(shell.Messages);
            }
        }
    
        // The pictures are PNG files under a name Mono's file dialog makes no thumbnails of: its
        // thumbnail thread can outlive the closed dialog and end the test process.
        private static string Picture(Shell shell, string name, Color color)
        {
            // The file is a 40 × 30 PNG filled with one colour and stored under the name given,
            // with the extension that name has.
            string file = Path.Combine(shell.Folder, name);
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 30))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                    g.Clear(color);
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }

        [Fact]
        public void PicturesAreLoadedSavedShownAsSlideshowAndPrinted()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.ShowPicturesAction.DoExecute());
                ShowPicturesState state = Assert.IsType<ShowPicturesState>(Current(form));
                TVShowPicturesFrame frame = form.VShowPicturesFrame1;
                // Two pictures in different colours are loaded one after the other, each through
                // its own answered file dialog.
                WhenFileDialog(Picture(shell, "front.pic", Color.Red));
                Assert.True(frame.LoadPictureAction.DoExecute());
                Application.DoEvents();
                WhenFileDialog(Picture(shell, "back.pic", Color.Blue));
                Assert.True(frame.LoadPictureAction.DoExecute());
                Application.DoEvents();
                Assert.Equal(2, frame.PictureGrid.GetRowCount());
                Assert.True(shell.Command("SaveAction"));
                // The save keeps the pictures in the order they were loaded.
                Assert.Equal(new[] { "front.pic", "back.pic" }, FixedAssetAttachment.GetFixedAssetAttachments(asset.ObjectID, AttachmentEnum.attachmentPicture).Select(a => a.AttachmentFilename));

                // While the slideshow runs, the picture box turns black. After StopDiaShow it is
                // back to the system control colour.
                state.StartDiaShow();
                Assert.Equal(Color.Black, frame.PictureScrollBox.BackColor);
                state.StopDiaShow();
                Assert.Equal(SystemColors.Control, frame.PictureScrollBox.BackColor);

                using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(200, 300))
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    Rectangle bounds = new Rectangle(0, 0, 200, 300);
                    // A 200 × 300 white page is printed with no sender and default page settings.
                    state.PrintPicture(null, new System.Drawing.Printing.PrintPageEventArgs(g, bounds, bounds, new System.Drawing.Printing.PageSettings()));
                    // The printed picture covers the page's top-left corner but does not reach its
                    // middle, so it is drawn from the corner without being stretched to the page.
                    Assert.NotEqual(Color.White.ToArgb(), page.GetPixel(10, 10).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), page.GetPixel(100, 100).ToArgb());
                }
                Assert.Empty(shell.Messages);
            }
        }
    
        [Fact]
        public void PerformanceUnitsOfAYearDriveTheDepreciation()
        {
            using (Shell shell = new Shell())
            {
                int year = DateTime.Today.Year;
                FixedAsset group = AssetData.Setup(shell);
                AssetaccountingSetup setup = AssetaccountingSetup.GetAssetaccountingSetup(shell.Company.ObjectID);
                // Performance-related depreciation is turned on in the company's setup before the
                // asset is made.
                setup.IsPerformRelatedDepr = true;
                setup.Commit();
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(year, 1, 10), 6000m);
                // The asset's own area is switched to PERF with 10000 units of total performance,
                // all of them still to go.
                asset.FixedAssetData.FixedAssetAreasList[0].FixedAssetGroupArea.DepreciationMethodOid = "PERF";
                asset.FixedAssetData.FixedAssetAreasList[0].FixedAssetGroupArea.PerfInUnits = 10000m;
                asset.FixedAssetData.FixedAssetAreasList[0].ResidualUnits = 10000m;
                asset.Commit();
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.PerformanceAction.DoExecute());
                Assert.IsType<FixedAssetPerformanceListState>(Current(form));
                Assert.Empty(shell.Messages);
                Assert.True(shell.Command("NewAction"));
                Assert.IsType<FixedAssetPerformanceDetailState>(Current(form));
                TVFixedAssetPerformanceDetailFrame detail = form.VFixedAssetPerformanceDetailFrame1;
                // The new units entry starts with the area's total of 10000.
                Assert.Equal(10000m, detail.TotalUnitsNumberField.GetDecimal());
                // The current year is chosen by its code and allocation by item 1. Leaving the
                // units field then spreads the 1200 units over the periods.
                Shell.Choose(detail.FinancialYearComboBox, detail.FinancialYearComboBox.Items.IndexOf(year.ToString()));
                Shell.Choose(detail.AllocationComboBox, 1);
                detail.UnitsFYNumberField.SetDecimal(1200m);
                Shell.Leave(detail.UnitsFYNumberField);
                Assert.Empty(shell.Messages);
                // The twelve period rows share out exactly the 1200 units of the year.
                Assert.Equal(1200m, Enumerable.Range(0, 12).Sum(r => detail.PeriodsGrid.GetCellValueAsFixed(1, r).ToDecimal()));
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                PerformanceUnits stored = DataStore.Current.Select<PerformanceUnits>(u => u.FixedAssetOid == asset.ObjectID).Single();
                Assert.Equal(1200m, stored.PeriodUnitssObject.Sum(p => p.MonthUnits));
                // A yearly preview up to the end of the year, which is the first year of the
                // asset.
                List<DepreciationPreview> preview = DepreciationPreview.GetDepreciationPreviews(asset.ObjectID, "AREA1", PreviewVersionEnum.Yearly, "", new DateTime(year, 12, 31).ToShortDateString(), SortEnum.ByDate, "");
                // Units drive the amount: 6000 × 1200 / 10000 = 720.
                Assert.Equal(720m, preview[0].Depreciation);
                Assert.True(shell.Command("BackAction"));
                Assert.IsType<FixedAssetPerformanceListState>(Current(form));
                // Back on the list, column 8 of the one entry shows the unticked box sign.
                Assert.Equal(new[] { "\u2610" }, Column(form.VFixedAssetPerformanceListFrame1.Grid, 8));
            }
        }
    
        /// <summary>
        /// The cell texts of the first sheet of the workbook, line by line.
        /// </summary>
        private static List<List<string>> ReadWorkbook(string path)
        {
            // The workbook is opened read-only, and only the first worksheet part is read.
            using (DocumentFormat.OpenXml.Packaging.SpreadsheetDocument document = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(path, false))
            {
                DocumentFormat.OpenXml.Packaging.WorksheetPart sheet = document.WorkbookPart.WorksheetParts.First();
                // A cell's text comes from its inline string when there is one, otherwise from its
                // stored value. Rows keep their order in the sheet.
                return sheet.Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()
                    .Select(r => r.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InlineString != null ? c.InlineString.InnerText : c.CellValue.Text).ToList()).ToList();
            }
        }

        [Fact]
        public void ThePreviewIsExportedToAnExcelWorkbook()
        {
            using (Shell shell = new Shell())
            {
                int year = DateTime.Today.Year;
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(year, 2, 10), 6000m);
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.PreviewAction.DoExecute());
                VGrid grid = form.VFixedAssetDeprPreviewFrame1.Grid;
                // The export writes into the shell's output folder and returns the path of the
                // workbook.
                string path = grid.ExportToExcel();
                Assert.StartsWith(Path.Combine(shell.Folder, "output"), path);
                List<List<string>> lines = ReadWorkbook(path);
                // The first line is a title made of company, asset code and asset name.
                Assert.Equal("Test Company      M-001      Asset M-001", lines[0][0]);
                Assert.Equal("Until Date", lines[1][0]);
                Assert.Equal("Depreciation", lines[1][3]);
                // The third line is the first preview row. Its depreciation of 1100 is read with
                // the invariant culture because the cell stores plain numbers.
                Assert.Equal(1100m, decimal.Parse(lines[2][3], System.Globalization.CultureInfo.InvariantCulture));
                // The sheet has one line per preview row plus the title and the header line.
                Assert.Equal(grid.GetRowCount() + 2, lines.Count);
            }
        }
    
        [Fact]
        public void GroupDataAssetRegisterSpecialReserveAndArchiveAreOtherModules()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.OpenGroupAction.DoExecute());
                // Each action is reported as a missing module, and the message list is cleared
                // between them so each check sees one message.
                Assert.Contains("The module VFixedAssetGroup.bpl is not installed.", shell.Messages);
                shell.Messages.Clear();
                Assert.True(shell.Command("PrintAction"));
                Assert.Equal(new[] { "The module VFixedAssetReport.bpl is not installed." }, shell.Messages);
                shell.Messages.Clear();
                Assert.True(form.OpenSpecResAction.DoExecute());
                Assert.Equal(new[] { "The module VSpecialReserve.bpl is not installed." }, shell.Messages);
                // The archive needs its own licence, which is not there.
                Assert.False(form.ActionCallNativeArchive.Enabled);
            }
        }

        [Fact]
        public void TheLicenceInformationShowsTheCounts()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = Open(shell);
                decimal all = -1, licensed = -1, active = -1;
                string text = null;
                WhenShown<TVShowLicenseInfo>(dialog =>
                {
                    all = dialog.AllNumberField.GetDecimal();
                    licensed = dialog.LicensedNumberField.GetDecimal();
                    active = dialog.ActiveNumberField.GetDecimal();
                    text = dialog.TextMemo.Text;
                    dialog.Close();
                });
                ((FixedAssetController)form.GetDocumentController()).ShowLicenseInfo();
                // Two assets, none licensed and both active: more assets are active than the
                // licence allows, so the text opens with a warning.
                Assert.Equal(2m, all);
                Assert.Equal(0m, licensed);
                Assert.Equal(2m, active);
                Assert.StartsWith("Attention:", text);
            }
        }
    
        [Fact]
        public void TheDetailStepsThroughTheListReloadsAndTheCompanyCanBeSwitched()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                FixedAsset second = AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 2, 10), 800m);
                // A second company with no asset data, committed so that the form's company combo
                // lists it.
                CompanyShort other = new CompanyShort { Code = "002", ShortName = "Other Company", Language = shell.Company.Language };
                other.Commit();
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(shell.Command("DetailAction"));
                TVFixedAssetDetailFrame detail = form.VFixedAssetDetailFrame1_0;
                Assert.Equal("M-001", detail.CodeEdit.Text);
                // Next, First and Last step through the list's rows without going back to the
                // list.
                Assert.True(shell.Command("NextAction"));
                Assert.Equal("M-002", detail.CodeEdit.Text);
                Assert.True(shell.Command("FirstAction"));
                Assert.Equal("M-001", detail.CodeEdit.Text);
                Assert.True(shell.Command("LastAction"));
                Assert.Equal("M-002", detail.CodeEdit.Text);

                // The asset is changed and committed outside the form, so only a reload can show
                // it.
                FixedAsset changed = FixedAsset.GetFixedAsset(second.ObjectID);
                changed.FixedAssetShort.ShortNames.SetString("Changed elsewhere");
                changed.Commit();
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal("Changed elsewhere", detail.ShortNameEdit.Text);

                Assert.True(shell.Command("BackAction"));
                Assert.IsType<FixedAssetListState>(Current(form));
                // The company is chosen by its item text. Events then run so the form can react to
                // the change.
                form.FirmaComboBox.SelectedIndex = form.FirmaComboBox.Items.IndexOf(other.ToString());
                Application.DoEvents();
                Assert.Equal(other.ObjectID, form.GetDocumentController().GetCurrentCompany().ObjectID);
                // The new company has no folders or groups, so the tree is reduced to a single
                // node, counting every level.
                Assert.Equal(1, form.VFixedAssetListFrame1.TreeView.GetNodeCount(true));
                Assert.Empty(Column(form.VFixedAssetListFrame1.Grid, 0).Where(c => c.Length > 0));
                Assert.Empty(shell.Messages);
            }
        }
    
        /// <summary>
        /// The user picks item text in the combo editor of the cell.
        /// </summary>
        private static void ChooseInCell(VGrid grid, int col, int row, string text)
        {
            // As a user does: the grid has a cell, the click moves to another one.
            grid.CurrentCell = grid.Rows[row == 0 ? 1 : 0].Cells[col];
            // Setting the target cell after a different cell makes it a real move of the current
            // cell, which a direct set onto the current cell would not be.
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // Events run so the grid can put up its combo editor before the test uses it.
            grid.BeginEdit(false);
            Application.DoEvents();
            ComboBox combo = grid.ComboEditor;
            Assert.NotNull(combo);
            // The item is committed by its index in the editor's list. Events run again so the
            // grid can act on the choice.
            grid.CommitComboEditor(combo.Items.IndexOf(text));
            Application.DoEvents();
        }

        [Fact]
        public void TheDepreciationOfAnAreaIsChangedInTheDetail()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(shell.Command("DetailAction"));
                VAssetaccountingComponents.DepreciationGrid grid = form.VFixedAssetDetailFrame1_0.DepreciationGrid;
                // Column 0 is the asset's only area, which starts with the group's method LIN.
                Assert.Equal("LIN", grid.GetDeprMethod(0));
                // A status and a start rule chosen set their dates and end there.
                ChooseInCell(grid, 0, (int)VAssetaccountingComponents.DepreciationGrid.Row.Status, "Inactive");
                ChooseInCell(grid, 0, (int)VAssetaccountingComponents.DepreciationGrid.Row.DeprStart, "Start of next month");
                // Bought on 10 February, so the next month's start is 1 March of this year.
                Assert.Equal(new DateTime(DateTime.Today.Year, 3, 1), grid.GetDateDeprStart(0));
                ChooseInCell(grid, 0, (int)VAssetaccountingComponents.DepreciationGrid.Row.DeprMethod, "DEG");
                Assert.Equal("DEG", grid.GetDeprMethod(0));
                // A declining method multiplies the straight-line rate (5 years: 20 %) by its factor 2.
                Assert.Equal(40m, grid.GetCellValueAsFixed(0, (int)VAssetaccountingComponents.DepreciationGrid.Row.DeprPercent).ToDecimal());
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                // The area is reread from the store, so the checks see what Save wrote.
                FixedAssetGroupArea area = FixedAsset.GetFixedAsset(asset.ObjectID).FixedAssetData.FixedAssetAreasList[0].FixedAssetGroupArea;
                Assert.Equal("DEG", area.DepreciationMethodOid);
                Assert.Equal(40m, area.DepreciationPercent);
                Assert.Equal(DepreciationStartEnum.NextMonthStart, area.DepreciationStart);
                Assert.Equal(StatusEnum.INACTIVE, area.Status);
                // A typed useful life is a change that Save stores.
                FixedAssetTransactionTests.Edit(grid, 0, (int)VAssetaccountingComponents.DepreciationGrid.Row.LifeYears, "10");
                Assert.True(shell.Command("SaveAction"));
                area = FixedAsset.GetFixedAsset(asset.ObjectID).FixedAssetData.FixedAssetAreasList[0].FixedAssetGroupArea;
                Assert.Equal(10, area.PeriodInYears);
                // Reload while the next cell is being edited shows the stored asset.
                grid.CurrentCell = grid.Rows[(int)VAssetaccountingComponents.DepreciationGrid.Row.LifeMonths].Cells[0];
                // The months cell is put into edit mode and given 3, but that edit is never ended
                // before the reload.
                Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
                grid.EditingControl.Text = "3";
                Assert.True(shell.Command("ReloadAction"));
                // The reload shows the stored 10 years and 0 months, and the typed 3 is dropped.
                Assert.Equal(10, grid.GetLifeYears(0));
                Assert.Equal(0, grid.GetLifeMonths(0));
                // An empty date cell left untyped and a method left as it was are no edit.
                FixedAssetTransactionTests.Edit(grid, 0, (int)VAssetaccountingComponents.DepreciationGrid.Row.DateLastDepr, "");
                ChooseInCell(grid, 0, (int)VAssetaccountingComponents.DepreciationGrid.Row.DeprMethod, "DEG");
                // Neither step changes a value, so Save stays disabled.
                Assert.False(form.GetActionState("SaveAction"));
            }
        }

        [Fact]
        public void SubAssetsAreListedWhenNoAreaBelongsToTheBalanceSheet()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                // The area is read back and taken out of the balance sheet before the assets are
                // made from the group.
                DepreciationArea area = DataStore.Current.Select<DepreciationArea>(a => a.ObjectID == "AREA1").Single();
                area.BelongsToBalanceSheet = false;
                area.Commit();
                FixedAsset main = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                FixedAsset sub = AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 3, 10), 500m);
                sub.FixedAssetShort.FixedAssetShortData.MainSubAsset = MainSubEnum.SUB;
                sub.FixedAssetData.MainAsset = main.FixedAssetShort;
                sub.Commit();
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.SubAssetsAction.DoExecute());
                // The sub-asset is listed even though no area belongs to the balance sheet.
                Assert.Equal("M-002", form.VSubAssetsFrame1.SubAssetGrid.GetCellValueAsString(0, 0));
            }
        }

        [Fact]
        public void PicturesOpenInTheOverviewStoredForTheUser()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                Setting setting = new Setting();
                // A user setting, section Init and ident ShowAll with the value 1, is saved under
                // the key for picture settings.
                setting.SetSection("Init");
                setting.SetIdent("ShowAll");
                setting.SetValue("1");
                Setting.Save(new List<Setting> { setting }, Priravio.Instance().GetUserID(), "FixedAssetPictureSettings");
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(form.ShowPicturesAction.DoExecute());
                // With that setting the pictures open in the overview, where printing is not
                // offered.
                Assert.False(Assert.IsType<ShowPicturesState>(Current(form)).IsPrintable());
            }
        }

        [Fact]
        public void AnOutOfRangeEntryIsResetAfterItsMessage()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AnalysisCodeTable region = new AnalysisCodeTable { OidCompany = shell.Company.ObjectID, Code = "REGION", Codes = new List<string> { "NORTH" } };
                region.Commit();
                AssetaccountingSetup setup = AssetaccountingSetup.GetAssetaccountingSetup(shell.Company.ObjectID);
                // Analysis-code splitting is turned on with REGION, whose only code is NORTH, as
                // its table.
                setup.AnalysisCodeSplit = true;
                setup.AnalysisCodeSplitTableOid = region.ObjectID;
                setup.Commit();
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = OpenOnAsset(shell, "MACH");
                Assert.True(shell.Command("DetailAction"));
                TVFixedAssetDetailFrame detail = form.VFixedAssetDetailFrame1_0;
                // 1000 years is out of range. The entry is reported and reset, so the stored life
                // ends as 0.
                FixedAssetTransactionTests.Edit(detail.DepreciationGrid, 0, (int)VAssetaccountingComponents.DepreciationGrid.Row.LifeYears, "1000");
                Assert.True(detail.AddAnalysisCodeSplitAction.DoExecute());
                VGrid split = detail.AnalysisCodeSplitGrid;
                split.BeginEdit(false);
                split.CommitComboEditor(split.ComboEditor.Items.IndexOf("NORTH"));
                // A share of -5 is out of range as well. It is reported and reset, and the stored
                // share is 1.
                FixedAssetTransactionTests.Edit(split, 2, 0, "-5");
                // One message for each out-of-range entry, and they are cleared so the save's own
                // messages can be checked.
                Assert.Equal(2, shell.Messages.Count);
                shell.Messages.Clear();
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                FixedAssetData stored = FixedAsset.GetFixedAsset(asset.ObjectID).FixedAssetData;
                Assert.Equal(0, stored.FixedAssetAreasList[0].FixedAssetGroupArea.PeriodInYears);
                Assert.Equal(1m, stored.AnalysisSplitList.Single().Share);
            }
        }

        [Fact]
        public void TheInsuranceDatesAreShownAsDates()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                // An insurance with an absolute amount, added with a manual value and a start date
                // of 1 March.
                Insurance fire = new Insurance { CompanyOid = shell.Company.ObjectID, Code = "FIRE", Version = InsuranceVersionEnum.IVE_AmountInAbsoluteValue };
                fire.Commit();
                DateTime start = new DateTime(DateTime.Today.Year, 3, 1);
                asset.FixedAssetData.FixedAssetCommona.FAInsurances.Add(new FAInsurance { Insurance = fire, InsuranceManualValue = 5000m, InsuranceValue = 5000m, StartDate = start });
                asset.Commit();
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                Assert.True(shell.Command("DetailAction"));
                VGrid grid = form.VFixedAssetDetailFrame1_0.InsuranceGrid;
                // the begin date as a date, the empty next begin date as nothing
                Assert.Equal(new VDate(start).ToString(), Convert.ToString(grid.Rows[0].Cells[9].FormattedValue));
                // Column 10 has no date behind it and shows as an empty text.
                Assert.Equal("", Convert.ToString(grid.Rows[0].Cells[10].FormattedValue));
                Assert.Empty(shell.Messages);
            }
        }

        [Fact]
        public void TheBlankCostCentreRowOfAnAssetWithoutCostCentresTakesNoDetailRequest()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetForm form = Open(shell);
                SelectGroup(form, "MACH");
                Assert.True(shell.Command("DetailAction"));
                // The selection list answers -1, which means no row was picked.
                TVSelectListForm.Responder = (title, rows) => -1;
                // the user double-clicks (F4) the grid's only, blank row
                form.VFixedAssetDetailFrame1_0.CostCentreGrid.PostGridDetailInvoked(0, 0, true);
                // After the request the asset still has no cost centre stored, and nothing was
                // reported.
                Assert.Empty(Stored("M-001").FixedAssetData.CostCentres);
                Assert.Empty(shell.Messages);
            }
        }
    }
}
