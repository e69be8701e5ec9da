/*
 * Tests the form of module "014 Fixed Asset Takeover", which lists ledger entries waiting for
 * asset posting and turns them into asset transactions. Each test owns a Shell in a using block
 * and calls AssetData.Setup, whose return value is used as the asset group, before creating
 * entries with Entry. The test then drives the list frame and the posting detail frame through
 * Shell.Command, Type, Choose and Leave. It reads which screen is showing through Current and
 * checks the stored entries and assets in DataStore.Current. Tick, Edit and WithDialog are shared
 * with FixedAssetTransactionTests. Static responders of the select list and the note dialog stand
 * in for user choices in those dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using NomledgerWrapper;
using VAssetAccountingDialogs;
using VarCom10;
using VFixedAsset;
using Xunit;

namespace Tests
{
    public class FATransactionFromAccountingTests
    {
        private static TVFATransactionFromAccountingForm Open(Shell shell)
        {
            return shell.Open<TVFATransactionFromAccountingForm>("014 Fixed Asset Takeover");
        }

        private static VState Current(TVDocument form)
        {
            // The controller's state type shows the screen: the list, the posting detail, the
            // asset detail or the transactions list.
            return form.GetDocumentController().GetState();
        }

        private static string[] Column(DataGridView grid, int col)
        {
            // Convert.ToString turns a null formatted value into "", so empty cells compare equal
            // to "".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].FormattedValue)).ToArray();
        }

        /// <summary>
        /// A ledger entry on the asset account 0400 waiting for asset posting (as the accounting
        /// module leaves it).
        /// </summary>
        internal static FATransactionFromAccounting Entry(Shell shell, string reference, int sequence, decimal amount, TransactionTypeEnum type = TransactionTypeEnum.PurchaseInvoice)
        {
            // The document date is in March of the current year, on the day equal to the sequence.
            // Sequence 10 gives 10 March, so a sequence has to be a valid day of March.
            DateTime date = new DateTime(DateTime.Today.Year, 3, sequence);
            // The financial year is looked up by its code, the year as text. The first Entry of a
            // test creates it, and later entries reuse it.
            FinancialYear year = DataStore.Current.Select<FinancialYear>(y => y.Code == DateTime.Today.Year.ToString()).SingleOrDefault();
            if (year == null)
            {
                year = new FinancialYear { CompanyOid = shell.Company.ObjectID, Code = DateTime.Today.Year.ToString(), FromDate = new DateTime(DateTime.Today.Year, 1, 1), ToDate = new DateTime(DateTime.Today.Year, 12, 31) };
                year.Commit();
            }
            // RemainingAmount starts equal to Amount, as nothing is posted yet. ProcessId and
            // OidNLTransaction are derived from the sequence, so they differ per entry.
            FATransactionFromAccounting entry = new FATransactionFromAccounting
            {
                CompanyOid = shell.Company.ObjectID, TransactionType = type, NLTransactionType = type, DocumentDate = date, TransactionDate = date,
                FinancialYear = year, ReferenceNumber = reference, SequenceNumber = sequence, ProcessId = 100 + sequence, Amount = amount, RemainingAmount = amount,
                PostingText = "Invoice " + reference, OidNLTransaction = "NL-" + sequence,
                AssetAccount = DataStore.Current.Select<NominalLedgerItemShort>(a => a.Code == "0400").Single(),
            };
            DataStore.Current.Commit(entry);
            return entry;
        }

        /// <summary>
        /// The user clicks a row of the list.
        /// </summary>
        private static void ClickRow(VGrid grid, int row)
        {
            // Selecting alone is not a click here; ticking column 1 of the row through the shared
            // helper completes it.
            grid.SelectRow(row);
            FixedAssetTransactionTests.Tick(grid, 1, row);
        }

        private static FATransactionFromAccounting Stored(FATransactionFromAccounting entry)
        {
            // The entry is re-read from the store, so the asserts see what the save committed
            // rather than the local object.
            return DataStore.Current.Get<FATransactionFromAccounting>(entry.ObjectID);
        }

        /// <summary>
        /// What Continue does behind the licence check: the entry's input is checked and the new
        /// asset's detail opens, ready to be saved.
        /// </summary>
        private static void ContinueBehindTheLicenceCheck(TVFATransactionFromAccountingForm form)
        {
            FixedAssetTransactionDetailState3 entry = form.mFATransactionFromAccountingDetailState;
            // CheckInput must pass first. Save is then enabled on the effective state, and the
            // controller's ContinueActionExecute is called directly, skipping the licence dialog
            // that ContinueAction shows.
            Assert.True(entry.CheckInput());
            entry.GetState(StateNavigation.EFFECTIVE_STATE).EnableSave();
            ((FixedAssetBaseController)form.GetDocumentController()).ContinueActionExecute();
        }

        [Fact]
        public void TheEntriesWaitingForAssetPostingAreListedAndFiltered()
        {
            using (Shell shell = new Shell())
            {
                AssetData.Setup(shell);
                FrameworkWrapper.AnalysisCodeTable region = new FrameworkWrapper.AnalysisCodeTable { OidCompany = shell.Company.ObjectID, Code = "REGION", Codes = new List<string> { "NORTH" } };
                region.ShortName.SetString("Region");
                region.Commit();
                // The Accounting category links the REGION table to the ledger entries, which
                // gives the list its "Region" column.
                new FrameworkWrapper.AnalysisCodeCategory { OidCompany = shell.Company.ObjectID, Category = FrameworkWrapper.AnalysisCodeCategoryEnum.Accounting, CodeCategoryRelations = { new FrameworkWrapper.CodeCategoryRelation { OidAnalysisCodeTable = region.ObjectID } } }.Commit();
                FATransactionFromAccounting first = Entry(shell, "R-1", 1, 1000m);
                first.AnalysisCodes.Add("NORTH");
                DataStore.Current.Commit(first);
                Entry(shell, "R-2", 2, 2500m);
                Entry(shell, "C-3", 3, -300m, TransactionTypeEnum.CR_NOTE);
                TVFATransactionFromAccountingForm form = Open(shell);
                Assert.IsType<FATransactionFromAccountingListState>(Current(form));
                TVFATransactionFromAccountingListFrame frame = form.VFATransactionFromAccountingListFrame1;
                // Column 6 shows the reference numbers, listed in the order the entries were
                // created.
                Assert.Equal(new[] { "R-1", "R-2", "C-3" }, Column(frame.Grid, 6));
                Assert.Equal("Region", frame.Grid.Columns[24].HeaderText);
                Assert.Equal(new[] { "NORTH", "", "" }, Column(frame.Grid, 24));
                // Only one analysis table is linked, so the next analysis column stays hidden.
                Assert.False(frame.Grid.Columns[25].Visible);
                // The filter is entered in row 0, column 1 of the analysis filter grid, and only
                // takes effect on reload.
                frame.AnalysisFilterPanel1.Grid.SetCellValue(1, 0, "NORTH");
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "R-1" }, Column(frame.Grid, 6));
                frame.AnalysisFilterPanel1.Grid.SetCellValue(1, 0, "");
                // Filtering to the purchase-invoice type drops the credit note C-3.
                Shell.Choose(frame.TransactionTypeComboBox, frame.TransactionTypeComboBox.Items.IndexOf("Purchase Invoice"));
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "R-1", "R-2" }, Column(frame.Grid, 6));
                Shell.Choose(frame.ReferenceNoOperationComboBox, frame.ReferenceNoOperationComboBox.Items.IndexOf("Equal"));
                // The reference edit is enabled once an operation is chosen.
                Assert.True(frame.ReferenceNoEdit.Enabled);
                frame.ReferenceNoEdit.Text = "R-2";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "R-2" }, Column(frame.Grid, 6));
                Shell.Choose(frame.ReferenceNoOperationComboBox, frame.ReferenceNoOperationComboBox.Items.IndexOf("Contains"));
                frame.ReferenceNoEdit.Text = "R-";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "R-1", "R-2" }, Column(frame.Grid, 6));
                // Leave applies the amount. From 2000 keeps R-2 (2500) and drops R-1 (1000).
                frame.FromAmountNumberField.Text = "2000";
                Shell.Leave(frame.FromAmountNumberField);
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "R-2" }, Column(frame.Grid, 6));
                Assert.Empty(shell.Messages);
                frame.FromTransactionDateField.SetDate(new DateTime(DateTime.Today.Year, 3, 3));
                frame.ToTransactionDateField.SetDate(new DateTime(DateTime.Today.Year, 3, 1));
                Shell.Leave(frame.ToTransactionDateField);
                // A to-date (1 March) before the from-date (3 March) is reported and the to-date
                // is cleared.
                Assert.Equal(new[] { "\"to Transaction Date\" must be greater/equal than \"from Transaction Date\" or empty" }, shell.Messages);
                Assert.Equal("", frame.ToTransactionDateField.Text);
            }
        }

        [Fact]
        public void AnEntryIsPostedToAnAssetAndItsPostingsAreShown()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                FATransactionFromAccounting entry = Entry(shell, "R-1", 1, 1000m);
                TVFATransactionFromAccountingForm form = Open(shell);
                TVFATransactionFromAccountingListFrame list = form.VFATransactionFromAccountingListFrame1;
                ClickRow(list.Grid, 0);
                // The list of asset transactions is not available while the entry is unposted.
                Assert.False(list.FATransactionsAction.Enabled);
                Assert.True(shell.Command("DetailAction"));
                Assert.IsType<FixedAssetTransactionDetailState3>(Current(form));
                Assert.Empty(shell.Messages);
                TVFixedAssetTransactionDetailFrame3 frame = form.VFixedAssetTransactionDetailFrame1_2;
                // The detail opens as a new addition with the group editable. Choosing "Post
                // capitalization" and typing the code fills in the asset's short name.
                Assert.Equal("New addition", frame.TransactionComboBox.SelectedItem);
                Assert.True(frame.GroupEditPanel.Enabled);
                Shell.Choose(frame.TransactionComboBox, frame.TransactionComboBox.Items.IndexOf("Post capitalization"));
                Shell.Type(frame.CodeEditPanel, "M-001");
                Assert.Equal("Asset M-001", frame.CodeShortEdit.Text);
                // Area row 0 is ticked and its amount column (3) set to the entry's 1000.
                FixedAssetTransactionTests.Tick(frame.DepreciationAreasGrid2, 1, 0);
                FixedAssetTransactionTests.Edit(frame.DepreciationAreasGrid2, 3, 0, "1000");
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.IsType<FATransactionFromAccountingListState>(Current(form));
                // The acquisition value grows from 6000 by 1000 to 7000. The entry becomes
                // PROCESSED with nothing remaining, yet it is still listed at row 0.
                Assert.Equal(7000m, FixedAsset.GetFixedAsset(asset.ObjectID).FixedAssetData.FixedAssetAreasList[0].AcqusitionValue);
                Assert.Equal(TransactionStatusEnum.PROCESSED, Stored(entry).TransactionStatus);
                Assert.Equal(0m, Stored(entry).RemainingAmount);
                ClickRow(list.Grid, 0);
                Assert.True(list.FATransactionsAction.DoExecute());
                Assert.IsType<FATransactionFromAccountingTransactionsState>(Current(form));
                Assert.Equal(new[] { "M-001" }, Column(form.VFATransactionFromAccountingTransactionsFrame1.Grid, 0));
            }
        }

        [Fact]
        public void AnEntryBecomesANewAssetOfAGroup()
        {
            using (Shell shell = new Shell())
            {
                AssetData.Setup(shell);
                FATransactionFromAccounting entry = Entry(shell, "R-1", 1, 4800m);
                TVFATransactionFromAccountingForm form = Open(shell);
                ClickRow(form.VFATransactionFromAccountingListFrame1.Grid, 0);
                Assert.True(shell.Command("DetailAction"));
                TVFixedAssetTransactionDetailFrame3 frame = form.VFixedAssetTransactionDetailFrame1_2;
                Shell.Type(frame.GroupEditPanel, "MACH");
                frame.CodeEditPanel.Text = "M-010";
                string shown = null;
                // Continue first shows the licence notice and stays in the posting detail.
                // ContinueBehindTheLicenceCheck then opens the new asset's detail.
                FixedAssetTransactionTests.WithDialog<TVShowLicenseInfo>(d => { shown = d.TextMemo.Text; d.Close(); },
                    () => Assert.True(form.ContinueAction.DoExecute()));
                Assert.StartsWith("Attention: Due to this new creation", shown);
                Assert.IsType<FixedAssetTransactionDetailState3>(Current(form));
                ContinueBehindTheLicenceCheck(form);
                Assert.IsType<FixedAssetDetailState>(Current(form));
                form.VFixedAssetDetailFrame1.ShortNameEdit.Text = "Milling head";
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                // A single asset with code M-010 now exists, valued at the whole 4800, with one
                // NewAddition transaction.
                FixedAsset asset = DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.ASSET && a.Code == "M-010").Single();
                Assert.Equal(4800m, asset.FixedAssetData.FixedAssetAreasList[0].AcqusitionValue);
                Assert.Equal(TransactionEnum.NewAddition, FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID).Single().TransactionType);
                Assert.Equal(TransactionStatusEnum.PROCESSED, Stored(entry).TransactionStatus);
            }
        }

        [Fact]
        public void ANewAssetFromAnEntryTakesTheCodeOfEachAnalysisTable()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                List<FrameworkWrapper.AnalysisCodeTable> tables = new List<FrameworkWrapper.AnalysisCodeTable>();
                foreach (string code in new[] { "REGION", "DEPT" })
                {
                    FrameworkWrapper.AnalysisCodeTable table = new FrameworkWrapper.AnalysisCodeTable { OidCompany = shell.Company.ObjectID, Code = code, Codes = new List<string> { "NORTH", "SALES" } };
                    table.ShortName.SetString(code);
                    table.Commit();
                    tables.Add(table);
                }
                // Each of the three categories links both tables, in the order REGION, DEPT.
                foreach (FrameworkWrapper.AnalysisCodeCategoryEnum category in new[] { FrameworkWrapper.AnalysisCodeCategoryEnum.ACQUISITIONCALCMETHOD, FrameworkWrapper.AnalysisCodeCategoryEnum.DEPRECIATIONCALCMETHOD, FrameworkWrapper.AnalysisCodeCategoryEnum.analysiscodectAssetGroup })
                    new FrameworkWrapper.AnalysisCodeCategory { OidCompany = shell.Company.ObjectID, Category = category, CodeCategoryRelations = tables.Select(t => new FrameworkWrapper.CodeCategoryRelation { OidAnalysisCodeTable = t.ObjectID }).ToList() }.Commit();
                // the group as its detail saves it: one (empty) code for each table
                group.GroupSpecificData.FixedAssetCommonb.AnalysisCodes = new List<VString> { new VString(), new VString() };
                group.Commit();
                FATransactionFromAccounting entry = Entry(shell, "R-1", 1, 4800m);
                // The entry's codes follow the order of the tables: NORTH for REGION, SALES for
                // DEPT.
                entry.AnalysisCodes.AddRange(new[] { "NORTH", "SALES" });
                DataStore.Current.Commit(entry);
                TVFATransactionFromAccountingForm form = Open(shell);
                ClickRow(form.VFATransactionFromAccountingListFrame1.Grid, 0);
                Assert.True(shell.Command("DetailAction"));
                TVFixedAssetTransactionDetailFrame3 frame = form.VFixedAssetTransactionDetailFrame1_2;
                Shell.Type(frame.GroupEditPanel, "MACH");
                frame.CodeEditPanel.Text = "M-010";
                ContinueBehindTheLicenceCheck(form);
                Assert.IsType<FixedAssetDetailState>(Current(form));
                VGrid codes = form.VFixedAssetDetailFrame1.AnalysisCodesGrid;
                // The new asset's detail shows the entry's code for each table in column 1, one
                // row per table.
                Assert.Equal(new[] { "NORTH", "SALES" }, new[] { codes.GetCellValueAsString(1, 0), codes.GetCellValueAsString(1, 1) });
                form.VFixedAssetDetailFrame1.ShortNameEdit.Text = "Milling head";
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                FixedAsset asset = DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.ASSET && a.Code == "M-010").Single();
                // The saved asset keeps those codes in the same order.
                Assert.Equal(new[] { "NORTH", "SALES" }, asset.FixedAssetData.FixedAssetCommona.AnalysisCodes.Select(c => c.ToString()));
            }
        }

        [Fact]
        public void AnEntryIsSplitOverNewAssetsOfAGroup()
        {
            using (Shell shell = new Shell())
            {
                AssetData.Setup(shell);
                FATransactionFromAccounting entry = Entry(shell, "R-1", 1, 4800m);
                TVFATransactionFromAccountingForm form = Open(shell);
                ClickRow(form.VFATransactionFromAccountingListFrame1.Grid, 0);
                Assert.True(shell.Command("DetailAction"));
                TVFixedAssetTransactionDetailFrame3 frame = form.VFixedAssetTransactionDetailFrame1_2;
                Shell.Choose(frame.TransactionComboBox, frame.TransactionComboBox.Items.IndexOf("New addition split"));
                VGrid split = frame.SplitGrid;
                // The responder answers the select list with the index of the row whose first
                // value is "MACH".
                TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == "MACH");
                // OnCellDoubleClick is protected, so it is called through reflection to raise the
                // grid's double-click on cell (1, 0), the group cell of the first row.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(split, new object[] { new DataGridViewCellEventArgs(1, 0) });
                FixedAssetTransactionTests.Edit(split, 3, 1, "M-011");
                // Coding row 1 as M-011 fills row 2 with M-012, the next code.
                Assert.Equal("M-012", split.GetCellValueAsString(3, 2));
                ContinueBehindTheLicenceCheck(form);
                Assert.IsType<FixedAssetDetailState>(Current(form));
                form.VFixedAssetDetailFrame1.ShortNameEdit.Text = "Drill";
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                List<FixedAsset> assets = DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.ASSET).OrderBy(a => a.Code).ToList();
                Assert.Equal(new[] { "M-011", "M-012" }, assets.Select(a => a.Code));
                // The two new assets share 4800 equally: 2400 each.
                Assert.All(assets, a => Assert.Equal(2400m, a.FixedAssetData.FixedAssetAreasList[0].AcqusitionValue));
                Assert.Equal(TransactionStatusEnum.PROCESSED, Stored(entry).TransactionStatus);
            }
        }

        [Fact]
        public void AnEntryIsSplitOverSeveralAssets()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset first = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 0m);
                FixedAsset second = AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 1, 10), 0m);
                FATransactionFromAccounting entry = Entry(shell, "R-1", 1, 3000m);
                TVFATransactionFromAccountingForm form = Open(shell);
                ClickRow(form.VFATransactionFromAccountingListFrame1.Grid, 0);
                Assert.True(shell.Command("DetailAction"));
                TVFixedAssetTransactionDetailFrame3 frame = form.VFixedAssetTransactionDetailFrame1_2;
                Shell.Choose(frame.TransactionComboBox, frame.TransactionComboBox.Items.IndexOf("Partial addition split"));
                VGrid split = frame.SplitGrid;
                Assert.True(split.Visible);
                // Row 0 plus one row per part. The split halves 3000, giving 1500 in column 9 of
                // row 2.
                Assert.Equal(3, split.RowCount);
                Assert.Equal(1500m, split.GetCellValueAsFixed(9, 2).ToDecimal());
                // the user double-clicks each Code cell (its editor opens) and chooses in the search,
                // then clicks the other row: the chosen code stays
                foreach (int row in new[] { 1, 2 })
                {
                    string code = "M-00" + row;
                    // code is declared inside the loop body, so each responder keeps its own
                    // value: "M-001" for row 1 and "M-002" for row 2.
                    TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == code);
                    split.Focus();
                    split.CurrentCell = split.Rows[row].Cells[3];
                    // The Code cell has to be in edit mode for the double-click to open the
                    // search.
                    Assert.True(split.IsCurrentCellInEditMode || split.BeginEdit(true));
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(split, new object[] { new DataGridViewCellEventArgs(3, row) });
                }
                // Moving the current cell back to row 1 ends the edit of row 2. Both codes then
                // stay in place.
                split.CurrentCell = split.Rows[1].Cells[3];
                Assert.Equal(new[] { "M-001", "M-002" }, new[] { split.GetCellValueAsString(3, 1), split.GetCellValueAsString(3, 2) });
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.Equal(1500m, FixedAsset.GetFixedAsset(first.ObjectID).FixedAssetData.FixedAssetAreasList[0].AcqusitionValue);
                Assert.Equal(1500m, FixedAsset.GetFixedAsset(second.ObjectID).FixedAssetData.FixedAssetAreasList[0].AcqusitionValue);
                Assert.Equal(TransactionStatusEnum.PROCESSED, Stored(entry).TransactionStatus);
                // Each asset gets its own transaction, so the entry has two.
                Assert.Equal(2, FixedAssetTransaction.GetTransactionsForTransactionFromAccounting(entry.ObjectID, shell.Company.ObjectID).Count);
            }
        }

        [Fact]
        public void SeveralEntriesAreAllocatedToOneAssetBehindTheLicence()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                List<FATransactionFromAccounting> entries = new List<FATransactionFromAccounting> { Entry(shell, "R-1", 1, 1000m), Entry(shell, "C-2", 2, -400m, TransactionTypeEnum.CR_NOTE) };
                TVFATransactionFromAccountingForm form = Open(shell);
                TVFATransactionFromAccountingListFrame frame = form.VFATransactionFromAccountingListFrame1;
                // Multi-allocation is hidden, along with the grid's first column; the test reaches
                // it through the dialog directly.
                Assert.False(frame.MultiallocationAction.Visible);
                Assert.False(frame.Grid.Columns[0].Visible);
                // behind the licence check: both entries to M-001
                List<MultiSelection> selections = new List<MultiSelection>();
                List<FATransactionAccumAmount> amounts = FATransactionFromAccounting.GetAccumulatedAmounts(entries, shell.Company.ObjectID);
                // The entries are summed into one amount: 1000 + (-400) = 600.
                Assert.Equal(600m, amounts.Single().Amount);
                using (TVMultiallocationDialog dialog = new TVMultiallocationDialog(shell.Company, amounts, entries, selections))
                {
                    FixedAssetTransactionTests.WithDialog<TVMultiallocationDialog>(d =>
                    {
                        d.PostingtextEdit.Text = "Machine parts";
                        Shell.Type(d.CodeEditPanel, "M-001");
                        d.OkButton.PerformClick();
                    }, () => Assert.Equal(DialogResult.OK, dialog.ShowDialog()));
                    foreach (MultiSelection selection in dialog.GetMultiSelections())
                        FixedAssetTransaction.SetFixedAssetTransactions(dialog.GetFixedAsset(), selection.Transactions, selection.AccTransaction, null);
                }
                // 6000 plus the accumulated 600 gives 6600.
                Assert.Equal(6600m, FixedAsset.GetFixedAsset(asset.ObjectID).FixedAssetData.FixedAssetAreasList[0].AcqusitionValue);
                Assert.All(entries, e => Assert.Equal(TransactionStatusEnum.PROCESSED, Stored(e).TransactionStatus));
            }
        }

        [Fact]
        public void ThePostingDocumentIsAnotherModuleAndTheLicenceInformationIsShown()
        {
            using (Shell shell = new Shell())
            {
                AssetData.Setup(shell);
                Entry(shell, "R-1", 1, 1000m);
                TVFATransactionFromAccountingForm form = Open(shell);
                TVFATransactionFromAccountingListFrame frame = form.VFATransactionFromAccountingListFrame1;
                ClickRow(frame.Grid, 0);
                Assert.True(frame.ShowAccountingTransAction.DoExecute());
                // Showing the posting document opens another module, and here only its
                // not-installed message appears.
                Assert.Equal(new[] { "The module VInvoiceOrCreditNoteTransaction.bpl is not installed." }, shell.Messages);
                // the archive needs its own licence; behind the check it is another module
                Assert.False(form.ActionCallNativeArchive.Enabled);
                // The archive action is disabled, so JumpToArchive is called directly to reach the
                // module check.
                form.mFATransactionFromAccountingListState.JumpToArchive();
                Assert.Equal("The module VArchive.bpl is not installed.", shell.Messages.Last());
                bool shown = false;
                FixedAssetTransactionTests.WithDialog<TVShowLicenseInfo>(d => { shown = true; d.Close(); },
                    () => Assert.True(NetHelpers.FindActionByName(form, "ShowLicenseInfoAction").DoExecute()));
                Assert.True(shown);
            }
        }

        [Fact]
        public void EntriesAreMarkedFinishedOrRejectedWithANote()
        {
            using (Shell shell = new Shell())
            {
                AssetData.Setup(shell);
                FATransactionFromAccounting first = Entry(shell, "R-1", 1, 1000m);
                FATransactionFromAccounting second = Entry(shell, "R-2", 2, 2500m);
                TVFATransactionFromAccountingForm form = Open(shell);
                TVFATransactionFromAccountingListFrame frame = form.VFATransactionFromAccountingListFrame1;
                ClickRow(frame.Grid, 0);
                Assert.True(frame.FinishedAction.Enabled);
                Assert.True(frame.FinishedAction.DoExecute());
                Assert.Equal(TransactionStatusEnum.PROCESSED, Stored(first).TransactionStatus);
                // Column 19 shows the status text. A processed entry can be neither finished nor
                // deleted again.
                Assert.Equal("Processed", Column(frame.Grid, 19)[0]);
                Assert.False(frame.FinishedAction.Enabled);
                Assert.False(frame.DeleteAction.Enabled);
                ClickRow(frame.Grid, 1);
                // The note dialog answers with this text. The responder is static, so the finally
                // block resets it even if the delete fails.
                TVFATransactionFromAccountingNoteDlg.Responder = () => "Not an asset";
                try
                {
                    Assert.True(shell.Command("DeleteAction"));
                }
                finally
                {
                    TVFATransactionFromAccountingNoteDlg.Responder = null;
                }
                Assert.True(Stored(second).Rejected);
                Assert.Equal("Not an asset", Stored(second).Note);
                Assert.True(shell.Command("ReloadAction"));
                // After reload the rejected R-2 is gone, while the processed R-1 is still listed.
                Assert.Equal(new[] { "R-1" }, Column(frame.Grid, 6));
            }
        }

        [Fact]
        public void EachAssetOfASplitGetsItsOwnQuantity()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                BasicCostingWrapper.QuantityUnit piece = new BasicCostingWrapper.QuantityUnit { Code = "PC" };
                piece.Commit();
                List<FixedAsset> assets = new List<FixedAsset>();
                foreach (string code in new[] { "M-001", "M-002" })
                {
                    FixedAsset asset = AssetData.Asset(group, code, new DateTime(DateTime.Today.Year, 1, 10), 0m);
                    asset.FixedAssetData.FixedAssetCommona.QuantityUnit = piece;
                    asset.Commit();
                    assets.Add(asset);
                }
                FATransactionFromAccounting entry = Entry(shell, "R-1", 1, 3000m);
                entry.QuantityUnit = piece;
                // The entry carries 4 pieces, all still remaining.
                entry.Quantity = entry.RemainingQuantity = 4m;
                DataStore.Current.Commit(entry);
                TVFATransactionFromAccountingForm form = Open(shell);
                ClickRow(form.VFATransactionFromAccountingListFrame1.Grid, 0);
                Assert.True(shell.Command("DetailAction"));
                TVFixedAssetTransactionDetailFrame3 frame = form.VFixedAssetTransactionDetailFrame1_2;
                Shell.Choose(frame.TransactionComboBox, frame.TransactionComboBox.Items.IndexOf("Partial addition split"));
                VGrid split = frame.SplitGrid;
                foreach (int row in new[] { 1, 2 })
                {
                    string code = "M-00" + row;
                    TVSelectListForm.Responder = (title, rows) => rows.FindIndex(r => r[0] == code);
                    split.Focus();
                    split.CurrentCell = split.Rows[row].Cells[3];
                    Assert.True(split.IsCurrentCellInEditMode || split.BeginEdit(true));
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(split, new object[] { new DataGridViewCellEventArgs(3, row) });
                }
                // Column 12 holds each part's quantity: 3 for M-001 and 1 for M-002, together the
                // entry's 4.
                FixedAssetTransactionTests.Edit(split, 12, 1, "3");
                FixedAssetTransactionTests.Edit(split, 12, 2, "1");
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                // Each asset has exactly one transaction, and it carries its own quantity.
                Assert.Equal(new[] { 3m, 1m }, assets.Select(a => FixedAssetTransaction.GetTransactionsOfAsset(a.ObjectID).Single().Quantity));
            }
        }

        [Fact]
        public void ASequenceRangeIsTakenByItsNumbers()
        {
            using (Shell shell = new Shell())
            {
                AssetData.Setup(shell);
                Entry(shell, "R-2", 2, 1000m);
                Entry(shell, "R-9", 9, 2000m);
                Entry(shell, "R-10", 10, 3000m);
                TVFATransactionFromAccountingForm form = Open(shell);
                TVFATransactionFromAccountingListFrame frame = form.VFATransactionFromAccountingListFrame1;
                // The range 9 to 10 is compared as numbers. As text "10" would sort before "9",
                // yet no message appears and the to-value stays "10".
                frame.FromSequenceNoEdit.Text = "9";
                Shell.Leave(frame.FromSequenceNoEdit);
                frame.ToSequenceNoEdit.Text = "10";
                Shell.Leave(frame.ToSequenceNoEdit);
                Assert.Empty(shell.Messages);
                Assert.Equal("10", frame.ToSequenceNoEdit.Text);
                Assert.True(shell.Command("ReloadAction"));
                // Sequences 9 and 10 are inside the range and 2 is outside it.
                Assert.Equal(new[] { "R-9", "R-10" }, Column(frame.Grid, 6));
            }
        }
    }
}
