/*
 * Drives the fixed-asset transactions form of module 014 end to end inside a Shell, with each fact
 * covering one kind of transaction or one list feature. A fact builds a group and an asset through
 * AssetData, opens the form on the asset's code, picks a transaction type in the type dialog,
 * fills the detail frame and runs SaveAction. It then reads the stored transactions and the
 * asset's first depreciation area back from the business layer. Modal dialogs are answered by a UI
 * timer that WithDialog starts before the blocking call, and Post writes history straight through
 * the business layer before the form is opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;
using VFixedAsset;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each fact works inside its own Shell created in a using block. The static helpers hold no
    /// fields, so tests share nothing through this class.
    /// </summary>
    public class FixedAssetTransactionTests
    {
        /// <summary>
        /// Opens the form through Shell.Open with a title string that must match exactly. The
        /// returned form starts in the list state, as AnAssetIsPickedAndItsTransactionsListed
        /// checks.
        /// </summary>
        private static TVFixedAssetTransactionsForm Open(Shell shell)
        {
            return shell.Open<TVFixedAssetTransactionsForm>("014 Fixed Asset Transactions");
        }

        /// <summary>
        /// Reads the form's current state object from its document controller. The tests compare
        /// its runtime type to tell the list, edit and detail pages apart; for example,
        /// FixedAssetTransactionsState is expected after a successful save.
        /// </summary>
        private static VState Current(TVDocument form)
        {
            return form.GetDocumentController().GetState();
        }

        /// <summary>
        /// Collects the formatted text of one column for every row, top to bottom, so a whole
        /// column can be compared with an expected array. Convert.ToString turns a null formatted
        /// value into an empty string, which is why unset reference cells compare equal to "".
        /// </summary>
        private static string[] Column(DataGridView grid, int col)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].FormattedValue)).ToArray();
        }

        /// <summary>
        /// Runs job while a modal form of type T opens: answer handles it (and closes it).
        /// </summary>
        internal static void WithDialog<T>(Action<T> answer, Action job) where T : Form
        {
            // A WinForms timer ticks on the UI thread's message loop, so it keeps firing while job
            // is blocked in ShowDialog's modal loop. Polling every 50 ms finds the dialog soon
            // after it appears.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a visible form of type T counts, so a hidden instance still listed in
                    // OpenForms is not answered.
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    // No dialog is showing yet, so polling goes on at the next tick.
                    if (dialog == null)
                        return;
                    // The timer is stopped before answer runs, because answer pumps messages
                    // (PerformClick, Shell.Type). A further tick could otherwise hand the same
                    // dialog to answer a second time.
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                // job must open the dialog itself and block until it closes. If no dialog of type
                // T ever shows, answer is never called and the timer is disposed when job returns.
                job();
            }
        }

        /// <summary>
        /// New transaction of the chosen type (the text of its button in the type dialog).
        /// </summary>
        private static void New(Shell shell, string type)
        {
            // The type dialog is answered by checking the radio button whose caption equals type
            // and then clicking OK. First throws if no button has that exact text, so every type
            // string passed by the tests must match a caption.
            WithDialog<TVSelectTransactionTypeForm>(d =>
            {
                RadioButton button = d.VPanel1.Controls.OfType<RadioButton>().First(b => b.Text == type);
                button.Checked = true;
                d.OkButton.PerformClick();
            }, () => Assert.True(shell.Command("NewAction")));
        }

        /// <summary>
        /// The user types text into a cell of the grid.
        /// </summary>
        internal static void Edit(VGrid grid, int col, int row, string text)
        {
            // Focus is given and the message queue pumped before the cell is chosen, so the
            // current-cell change happens on a focused grid, as it would when a user types.
            grid.Focus();
            Application.DoEvents();
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // A cell that is already in edit mode after becoming current is used as it is.
            // Otherwise BeginEdit(true) opens it with its text selected, and the assert fails on a
            // cell that cannot be edited.
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
            // The text goes to the editing control rather than to the cell value, so the grid's
            // own parsing and validation run on EndEdit.
            grid.EditingControl.Text = text;
            // EndEdit returns false when validation cancels the commit, which fails the test here.
            Assert.True(grid.EndEdit());
            // Pumps messages so handlers queued by the commit have run before the caller reads
            // dependent cells.
            Application.DoEvents();
        }

        /// <summary>
        /// The user clicks a check-box cell of the grid.
        /// </summary>
        internal static void Tick(VGrid grid, int col, int row)
        {
            // DataGridView has no public method that raises a cell click, so the protected
            // OnCellClick is invoked through reflection with the cell's column and row. The grid's
            // CellClick handlers then receive it like a user click.
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the form, enters the asset code in the list frame's code panel and reloads, so the
        /// grid already lists that asset's transactions when the caller starts. The reload must
        /// succeed or the test stops here.
        /// </summary>
        private static TVFixedAssetTransactionsForm OpenWith(Shell shell, string code)
        {
            TVFixedAssetTransactionsForm form = Open(shell);
            Shell.Type(form.VFixedAssetTransactionsFrame1_2.CodeEditPanel, code);
            Assert.True(shell.Command("ReloadAction"));
            return form;
        }

        /// <summary>
        /// A partial addition on an asset worth 6000. The first save has no reference number: it is
        /// refused with one message, stays in the detail state and stores nothing. After the
        /// reference is filled in, the save returns to the list, and 6000 + 1200 typed in column 3
        /// gives an acquisition value of 7200.
        /// </summary>
        [Fact]
        public void AnAdditionIsPosted()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Partial addition");
                // Choosing the type must switch straight to the detail state without any message.
                Assert.IsType<FixedAssetTransactionDetailState2>(Current(form));
                Assert.Empty(shell.Messages);
                TVFixedAssetTransactionDetailFrame2 frame = form.VFixedAssetTransactionDetailFrame1_1;
                // Column 3 of the first area row takes the amount of the addition, here 1200.
                Edit(frame.DepreciationAreasGrid5, 3, 0, "1200");
                Assert.True(shell.Command("SaveAction"));
                // The refused save still returns true from Command. The refusal shows only as this
                // message and as the unchanged state and store.
                Assert.Equal(new[] { "\"Reference No.\" must not be empty/Zero" }, shell.Messages);
                Assert.IsType<FixedAssetTransactionDetailState2>(Current(form));
                Assert.Empty(FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID));
                // Messages is cleared so the next Assert.Empty checks the second save alone.
                shell.Messages.Clear();
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "INV-7";
                frame.VTransactionReferencePanel_1.PostingTextEdit.Text = "Posting INV-7";
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.IsType<FixedAssetTransactionsState>(Current(form));
                // Reads through GetFixedAsset so the committed value is checked, not the asset
                // instance created before the posting.
                FixedAssetArea area = FixedAsset.GetFixedAsset(asset.ObjectID).FixedAssetData.FixedAssetAreasList[0];
                Assert.Equal(7200m, area.AcqusitionValue);
                VStateGrid grid = form.VFixedAssetTransactionsFrame1_2.Grid;
                // Column 4 shows the reference number and column 5 the transaction type's text.
                Assert.Equal(new[] { "INV-7" }, Column(grid, 4));
                Assert.Equal(new[] { "Partial addition" }, Column(grid, 5));
            }
        }

        /// <summary>
        /// A posting on the asset as the business layer makes it (in the balance-sheet area).
        /// </summary>
        internal static FixedAssetTransaction Post(Shell shell, FixedAsset asset, TransactionEnum type, DateTime date, decimal amount, string reference)
        {
            // Builds the transaction in AREA1, with the same date as transaction and document
            // date, the financial year that contains that date, and a posting text made from the
            // reference.
            FixedAssetTransaction t = new FixedAssetTransaction
            {
                TransactionType = type, TransactionDate = date, DocumentDate = date, Amount = amount, ReferenceNumber = reference, PostingText = "Posting " + reference,
                DepreciationAreaShort = DataStore.Current.Get<DepreciationArea>("AREA1").DepreciationAreaShortObject,
                FinancialYear = FAFinancialYearShort.GetFAFinancialYearShortForDate(shell.Company, date),
            };
            // Saved through SetFixedAssetTransactions on a freshly read asset, as a one-element
            // list with the two remaining arguments null. The area values checked later come from
            // this call, for example 6000 + 1000 = 7000 after a post-capitalization.
            FixedAssetTransaction.SetFixedAssetTransactions(FixedAsset.GetFixedAsset(asset.ObjectID), new List<FixedAssetTransaction> { t }, null, null);
            return t;
        }

        /// <summary>
        /// Re-reads the asset and returns the first area in its list, so each check sees the values
        /// after the latest save or cancellation rather than a stale instance.
        /// </summary>
        private static FixedAssetArea Area(FixedAsset asset)
        {
            return FixedAsset.GetFixedAsset(asset.ObjectID).FixedAssetData.FixedAssetAreasList[0];
        }

        /// <summary>
        /// An existing addition of 5000 is posted directly on an asset with zero value and opened
        /// from the list with DetailAction. The edit frame shows its reference and lets the
        /// acquisition value be changed. Saving 5500 updates the stored amount and posting text as
        /// well as the area's acquisition value.
        /// </summary>
        [Fact]
        public void APostedTransactionIsShownAndEdited()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 0m);
                Post(shell, asset, TransactionEnum.ExistingAddition, new DateTime(DateTime.Today.Year, 2, 10), 5000m, "OLD-1");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                VStateGrid grid = form.VFixedAssetTransactionsFrame1_2.Grid;
                // DetailAction works on the selected row, so a row is selected first.
                grid.SelectRow(0);
                Assert.True(shell.Command("DetailAction"));
                Assert.IsType<FixedAssetTransactionsEditState>(Current(form));
                TVFixedAssetTransactionsEditFrame edit = form.VFixedAssetTransactionsEditFrame1;
                Assert.Equal("OLD-1", edit.VTransactionReferencePanel_1.ReferenceNumberEdit.Text);
                Assert.True(edit.AcquisitionValueNumberField.Enabled);
                edit.VTransactionReferencePanel_1.PostingTextEdit.Text = "Taken over";
                edit.AcquisitionValueNumberField.Text = "5500";
                // Shell.Leave follows the typed value so the number field has taken 5500 before
                // SaveAction runs.
                Shell.Leave(edit.AcquisitionValueNumberField);
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                FixedAssetTransaction stored = FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID).Single();
                Assert.Equal("Taken over", stored.PostingText);
                Assert.Equal(5500m, stored.Amount);
                Assert.Equal(5500m, Area(asset).AcqusitionValue);
            }
        }

        /// <summary>
        /// A post-capitalization of 1000 raises 6000 to 7000. Canceling it asks for confirmation,
        /// restores 6000, marks the original canceled and stores a cancellation of -1000. Both rows
        /// are hidden from the default list and appear only after the canceled box is ticked and
        /// the list reloaded.
        /// </summary>
        [Fact]
        public void ATransactionIsCanceledAndWhatItDidUndone()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                Post(shell, asset, TransactionEnum.PostCapitalization, new DateTime(DateTime.Today.Year, 3, 1), 1000m, "PC-1");
                Assert.Equal(7000m, Area(asset).AcqusitionValue);
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                TVFixedAssetTransactionsFrame frame = form.VFixedAssetTransactionsFrame1_2;
                frame.Grid.SelectRow(0);
                // DoExecute runs the action directly. The confirmation text lands in
                // shell.Messages and the cancellation still goes ahead, which the value check
                // below relies on.
                Assert.True(form.CancellationAction.DoExecute());
                Assert.Equal("Cancel transaction ?", shell.Messages.Single());
                Assert.Equal(6000m, Area(asset).AcqusitionValue);
                List<FixedAssetTransaction> all = FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID);
                // The original keeps its reference and gets IsCanceled; the cancellation row is
                // told apart by IsCancellation.
                Assert.True(all.Single(t => t.ReferenceNumber == "PC-1" && !t.IsCancellation).IsCanceled);
                Assert.Equal(-1000m, all.Single(t => t.IsCancellation).Amount);
                // Every reference cell is empty, so neither the canceled row nor its cancellation
                // is listed while the box is unticked.
                Assert.Empty(Column(frame.Grid, 4).Where(c => c != ""));
                Shell.Click(frame.CanceledCheckBox);
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(2, frame.Grid.RowCount);
            }
        }

        /// <summary>
        /// Three postings are made: A in the previous year, B on 1 February and C on 30 April of
        /// this year. The unfiltered list is in date order. The year filter drops A, a to-period at
        /// index 2 drops C, and a from-period after the to-period is rejected. Sort choice 1
        /// reverses the order and is still selected when the form is opened again.
        /// </summary>
        [Fact]
        public void TheTransactionsAreFilteredByYearAndPeriodAndSorted()
        {
            using (Shell shell = new Shell())
            {
                int year = DateTime.Today.Year;
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(year - 1, 5, 10), 6000m);
                Post(shell, asset, TransactionEnum.PostCapitalization, new DateTime(year - 1, 6, 1), 100m, "A");
                Post(shell, asset, TransactionEnum.PostCapitalization, new DateTime(year, 2, 1), 200m, "B");
                Post(shell, asset, TransactionEnum.ManualDepreciation, new DateTime(year, 4, 30), 300m, "C");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                TVFixedAssetTransactionsFrame frame = form.VFixedAssetTransactionsFrame1_2;
                Assert.Equal(new[] { "A", "B", "C" }, Column(frame.Grid, 4));
                // Column 1 holds the financial year, and the manual depreciation C shows none.
                Assert.Equal(new[] { (year - 1).ToString(), year.ToString(), "" }, Column(frame.Grid, 1));
                // Column 16 is expected to read 100, then 100 + 200 = 300 carried over from the
                // row before, and 0 on the depreciation row.
                Assert.Equal(new[] { 100m, 300m, 0m }, Enumerable.Range(0, 3).Select(r => frame.Grid.GetCellValueAsFixed(16, r).ToDecimal()));
                // Column 12 of the C row shows its 300 with two decimals in the current culture.
                Assert.Equal(300m.ToString("N2"), Column(frame.Grid, 12)[2]);
                // The year is picked by its text, so the combo must list years as plain numbers.
                Shell.Choose(frame.FinancialYearComboBox, frame.FinancialYearComboBox.Items.IndexOf(year.ToString()));
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "B", "C" }, Column(frame.Grid, 4));
                Assert.Equal(new[] { year.ToString(), "" }, Column(frame.Grid, 1));
                // The to-period choice at index 2 keeps B of February and drops C of 30 April.
                Shell.Choose(frame.ToPeriodComboBox, 2);
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "B" }, Column(frame.Grid, 4));
                // A from-period at index 3 after the to-period at index 2 gives one message, and
                // the to-period is set back to index 11.
                Shell.Choose(frame.FromPeriodComboBox, 3);
                Assert.Equal("\"to Period\" must be greater/equal than \"from Period\" or empty", shell.Messages.Single());
                Assert.Equal(11, frame.ToPeriodComboBox.SelectedIndex);
                // Index 0 of the year combo takes the year filter off again, since the next reload
                // lists A as well.
                Shell.Choose(frame.FinancialYearComboBox, 0);
                Shell.Choose(frame.SortComboBox, 1);
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(new[] { "C", "B", "A" }, Column(frame.Grid, 4));
                // Closing and reopening the form checks that the chosen sort order is kept for the
                // next form.
                form.Close();
                frame = Open(shell).VFixedAssetTransactionsFrame1_2;
                Assert.Equal(1, frame.SortComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Reposts 1500 of the 6000 acquisition value from M-001 to M-002, which is worth 1000,
        /// with the amount in column 4 of the area grid. The 600 depreciation is split in the same
        /// ratio: 1500 / 6000 = 25 %, so 150 moves. M-001 ends at 4500 - 450 = 4050 and M-002 at
        /// 2500 - 150 = 2350, and M-002 gets one counter transaction of 1500 under the same
        /// reference.
        /// </summary>
        [Fact]
        public void PartOfTheValueIsRepostedToAnotherAsset()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset from = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                FixedAsset to = AssetData.Asset(group, "M-002", new DateTime(DateTime.Today.Year, 1, 10), 1000m);
                Post(shell, from, TransactionEnum.ManualDepreciation, new DateTime(DateTime.Today.Year, 1, 31), 600m, "D-1");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Repost");
                Assert.IsType<FixedAssetRepostDetailState>(Current(form));
                // DeleteAction is not available on a new repost, so Command returns false.
                Assert.False(shell.Command("DeleteAction"));
                TVFixedAssetRepostDetailFrame frame = form.VFixedAssetRepostDetailFrame1;
                Assert.Equal("M-001", frame.FromCodeEdit.Text);
                Shell.Type(frame.ToCodeEditPanel, "M-002");
                // Typing the target code fills in the target's short name.
                Assert.Equal("Asset M-002", frame.ToCodeShortEdit.Text);
                frame.ReferenceNumberEdit.Text = "RP-1";
                // Full repost starts ticked; the click unticks it so that a partial amount can be
                // entered.
                Assert.True(frame.FullRepostCheckBox.Checked);
                Shell.Click(frame.FullRepostCheckBox);
                Edit(frame.DepreciationAreasGrid, 4, 0, "1500");
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.IsType<FixedAssetTransactionsState>(Current(form));
                FixedAssetArea fromArea = Area(from), toArea = Area(to);
                Assert.Equal(4500m, fromArea.AcqusitionValue);
                Assert.Equal(450m, fromArea.TotalDepreciation);
                Assert.Equal(4050m, fromArea.NetBookValue);
                Assert.Equal(2500m, toArea.AcqusitionValue);
                Assert.Equal(150m, toArea.TotalDepreciation);
                Assert.Equal(2350m, toArea.NetBookValue);
                FixedAssetTransaction counter = FixedAssetTransaction.GetTransactionsOfAsset(to.ObjectID).Single();
                Assert.Equal(1500m, counter.Amount);
                Assert.Equal("RP-1", counter.ReferenceNumber);
            }
        }

        /// <summary>
        /// AREA1 is switched to monthly depreciation, so the manual depreciation page offers 13
        /// period rows. A 1200 amount shows 100 in the first row and 1200 in row 12. Saving stores
        /// 12 manual depreciation transactions, leaving 6000 - 1200 = 4800 and 12 rows in the list.
        /// </summary>
        [Fact]
        public void AManualDepreciationIsSpreadOverThePeriods()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                DepreciationArea monthly = DataStore.Current.Get<DepreciationArea>("AREA1");
                monthly.DepreciationFrequencies = DepreciationFrequenciesEnum.Monthly;
                // Committed before the form opens, so the detail page reads the monthly frequency.
                monthly.Commit();
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Manual depreciation");
                Assert.IsType<FixedAssetManualDeprDetailState>(Current(form));
                TVFixedAssetManualDeprDetailFrame frame = form.VFixedAssetManualDeprDetailFrame1;
                Assert.Equal(13, frame.PeriodsGrid.RowCount);
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "MD-1";
                frame.AmountNumberField.Text = "1200";
                Shell.Leave(frame.AmountNumberField);
                Assert.Equal(100m, frame.PeriodsGrid.GetCellValueAsFixed(4, 0).ToDecimal());
                Assert.Equal(1200m, frame.PeriodsGrid.GetCellValueAsFixed(4, 12).ToDecimal());
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.Equal(12, FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID).Count(t => t.TransactionType == TransactionEnum.ManualDepreciation));
                Assert.Equal(1200m, Area(asset).TotalDepreciation);
                Assert.Equal(4800m, Area(asset).NetBookValue);
                Assert.Equal(12, form.VFixedAssetTransactionsFrame1_2.Grid.RowCount);
            }
        }

        /// <summary>
        /// A new transaction of the type on the write-up/-down page for the amount.
        /// </summary>
        private static void WriteUpDown(Shell shell, TVFixedAssetTransactionsForm form, string type, string amount)
        {
            // Starts the given type, checks that only the Grant type shows the grant panel, uses
            // the type name as the reference number and saves. Command returns true even when the
            // save is refused, so the caller checks messages and values afterwards.
            New(shell, type);
            Assert.IsType<FixedAssetWriteUpDownDetailState>(Current(form));
            TVFixedAssetWriteUpDownDetailFrame frame = form.VFixedAssetWriteUpDownDetailFrame1;
            Assert.Equal(type == "Grant", frame.GrantPanel.Visible);
            frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = type;
            frame.AmountNumberField.Text = amount;
            Shell.Leave(frame.AmountNumberField);
            Assert.True(shell.Command("SaveAction"));
        }

        /// <summary>
        /// A write-down of -1000 raises TotalWriteDownCurrValue to 1000, and a grant of 500 brings
        /// the book value to 6000 - 1000 - 500 = 4500. A write-up of 2000 gives one message, and
        /// the stored write-up is 1500, the sum of the write-down and the grant, which returns the
        /// book value to 6000. The amounts are stored as 1000, 500 and -1500.
        /// </summary>
        [Fact]
        public void WriteDownsGrantsAndWriteUpsChangeTheBookValueWithinTheirLimits()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                WriteUpDown(shell, form, "Write down", "-1000");
                Assert.Empty(shell.Messages);
                Assert.Equal(1000m, Area(asset).TotalWriteDownCurrValue);
                WriteUpDown(shell, form, "Grant", "500");
                Assert.Equal(500m, Area(asset).TotalGrants);
                Assert.Equal(4500m, Area(asset).NetBookValue);
                WriteUpDown(shell, form, "Write up", "2000");
                Assert.Equal("Amount must not be greater than Total Depreciation", shell.Messages.Single());
                Assert.Equal(1500m, Area(asset).TotalWriteUp);
                Assert.Equal(6000m, Area(asset).NetBookValue);
                Assert.Equal(new[] { 1000m, 500m, -1500m }, FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID).Select(t => t.Amount));
            }
        }

        /// <summary>
        /// The asset's group area is set to PASSIVE and committed. Starting a revaluation then
        /// gives one message naming the transaction type, and the area combo is left without a
        /// selection.
        /// </summary>
        [Fact]
        public void AnAreaWhoseStatusForbidsTheTransactionIsRefusedByName()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                asset.FixedAssetData.FixedAssetAreasList[0].FixedAssetGroupArea.Status = StatusEnum.PASSIVE;
                asset.Commit();
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Revaluation");
                Assert.Equal("Revaluation is not permitted for the status of this Depreciation Area", shell.Messages.Single());
                Assert.Equal(-1, form.VFixedAssetRevaluationDetailFrame1.DepreciationAreaComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// An asset of 6000 with a 1000 depreciation gets a revaluation of 800, a depreciation
        /// correction of 200 and a new residual value of 100. The area ends with replacement value
        /// 800, total depreciation 1000 - 200 = 800 and net book value 6000 + 800 - 800 = 6000.
        /// </summary>
        [Fact]
        public void ARevaluationRaisesTheValueAndCorrectsTheDepreciation()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                Post(shell, asset, TransactionEnum.ManualDepreciation, new DateTime(DateTime.Today.Year, 1, 31), 1000m, "D-1");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Revaluation");
                Assert.IsType<FixedAssetRevaluationDetailState>(Current(form));
                TVFixedAssetRevaluationDetailFrame frame = form.VFixedAssetRevaluationDetailFrame1;
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "RV-1";
                frame.RevaluationAmountField.Text = "800";
                Shell.Leave(frame.RevaluationAmountField);
                frame.DepreciationCorrectionField.Text = "200";
                Shell.Leave(frame.DepreciationCorrectionField);
                frame.NewResidualValueField.Text = "100";
                Shell.Leave(frame.NewResidualValueField);
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                FixedAssetArea area = Area(asset);
                Assert.Equal(800m, area.ReplValue);
                Assert.Equal(800m, area.TotalDepreciation);
                Assert.Equal(6000m, area.NetBookValue);
                Assert.Equal(100m, area.FixedAssetGroupArea.DepResValue);
                // the list's running values take the revaluation in as the area does
                VStateGrid grid = form.VFixedAssetTransactionsFrame1_2.Grid;
                // Column 12 is expected to go 1000 then 800, and column 16 -1000 then 0.
                Assert.Equal(new[] { 1000m, 800m }, Enumerable.Range(0, 2).Select(r => grid.GetCellValueAsFixed(12, r).ToDecimal()));
                Assert.Equal(new[] { -1000m, 0m }, Enumerable.Range(0, 2).Select(r => grid.GetCellValueAsFixed(16, r).ToDecimal()));
            }
        }

        /// <summary>
        /// Adds AREA2, in which this asset has no values. A revaluation with a life increase of 12
        /// is saved against AREA2 and fails with one message. After switching back, setting the
        /// increase to 0 and saving again, the stored transaction must have no life increase, so
        /// the area's life stays at 5 years.
        /// </summary>
        [Fact]
        public void ALifeExtensionSetBackToZeroAfterAFailedSaveIsNotSaved()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                new DepreciationArea { ObjectID = "AREA2", CompanyOid = shell.Company.ObjectID, Code = "02", Name = "Tax", Currency = DataStore.Current.Get<FrameworkWrapper.VCurrency>("EUR") }.Commit();
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Revaluation");
                TVFixedAssetRevaluationDetailFrame frame = form.VFixedAssetRevaluationDetailFrame1;
                // The area preselected on the page; 1 - area picks the other of the two entries,
                // so either index 0 or 1 works.
                int area = frame.DepreciationAreaComboBox.SelectedIndex;
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "RV-1";
                frame.RevaluationAmountField.Text = "800";
                Shell.Leave(frame.RevaluationAmountField);
                frame.IncreaseReslifeField.Text = "12";
                Shell.Leave(frame.IncreaseReslifeField);
                // the asset has no values in the other area: the save fails
                Shell.Choose(frame.DepreciationAreaComboBox, 1 - area);
                Assert.True(shell.Command("SaveAction"));
                // Exactly one message is expected, from the failed save in AREA2.
                Assert.Single(shell.Messages);
                shell.Messages.Clear();
                Shell.Choose(frame.DepreciationAreaComboBox, area);
                frame.IncreaseReslifeField.Text = "0";
                Shell.Leave(frame.IncreaseReslifeField);
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.False(FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID).Single().HasIncreaseLife);
                Assert.Equal(5, Area(asset).ResPeriodInYears);
            }
        }

        /// <summary>
        /// Cost centres 1000 and 2000 and location L2 are created, and the asset starts on cost
        /// centre 1000 with no location. A transfer to 2000 and L2 is saved onto the asset.
        /// Canceling it from the list restores cost centre 1000 and clears the location again.
        /// </summary>
        [Fact]
        public void ACostCentreAndLocationTransferChangesTheAssetUntilItIsCanceled()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                foreach (string code in new[] { "1000", "2000" })
                    new BasicCostingWrapper.CostCentreBase { OidCompany = shell.Company.ObjectID, Code = code, Shortname = "CC " + code, FromDate = DateTime.Today.AddYears(-1) }.Commit();
                FALocation hall = new FALocation { CompanyOid = shell.Company.ObjectID, Code = "L2" };
                hall.Name.SetString("Hall 2");
                hall.Commit();
                asset.FixedAssetShort.CostCentre = DataStore.Current.Select<BasicCostingWrapper.CostCentreBase>(c => c.Code == "1000").Single();
                asset.Commit();
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Cost centre transfer");
                Assert.IsType<FixedAssetTransferDetailState>(Current(form));
                TVFixedAssetTransferDetailFrame frame = form.VFixedAssetTransferDetailFrame1;
                Assert.True(frame.CostCentrePanel.Visible);
                Assert.Equal("1000", frame.OldCostCentreEdit.Text);
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "TR-1";
                // Typing just 2 is expected to resolve to cost centre 2000.
                Shell.Type(frame.NewCostCentreEditPanel, "2");
                Assert.Equal("2000", frame.NewCostCentreEditPanel.Text);
                Shell.Type(frame.NewLocationEditPanel, "L2");
                Assert.Equal("Hall 2", frame.NewLocationShortEdit.Text);
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                // Re-read so that the committed cost centre and location are compared.
                FixedAsset moved = FixedAsset.GetFixedAsset(asset.ObjectID);
                Assert.Equal("2000", moved.FixedAssetShort.CostCentre.Code);
                Assert.Equal(hall.ObjectID, moved.FixedAssetShort.LocationOid);
                TVFixedAssetTransactionsFrame list = form.VFixedAssetTransactionsFrame1_2;
                list.Grid.SelectRow(0);
                Assert.True(form.CancellationAction.DoExecute());
                moved = FixedAsset.GetFixedAsset(asset.ObjectID);
                Assert.Equal("1000", moved.FixedAssetShort.CostCentre.Code);
                Assert.Null(moved.FixedAssetShort.LocationOid);
            }
        }

        /// <summary>
        /// A second group, VEH, under the same parent carries account 0420 and an active AREA1
        /// group area. The account transfer page shows the current account 0400 in column 3, and
        /// choosing VEH puts 0420 in column 2. Saving moves the asset under VEH with 0420 on the
        /// asset and on its area.
        /// </summary>
        [Fact]
        public void AnAccountTransferMovesTheAssetAndItsAccountToAnotherGroup()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                NomledgerWrapper.NominalLedgerItemShort vehicles = DataStore.Current.Select<NomledgerWrapper.NominalLedgerItemShort>(a => a.Code == "0420").Single();
                FixedAsset other = AssetData.Node(shell, "VEH", "Vehicles", FolderEnum.GROUP, group.FixedAssetShort.ParentOid);
                other.FixedAssetShort.AssetAccount = vehicles;
                // This group area gives VEH its own account for AREA1, and the area's account
                // after the transfer is expected to match it.
                other.GroupSpecificData.FixedAssetGroupAreasList.Add(new FixedAssetGroupArea { DepreciationAreaOid = "AREA1", Status = StatusEnum.ACTIVE, AssetAccount = vehicles });
                other.Commit();
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Account transfer");
                TVFixedAssetTransferDetailFrame frame = form.VFixedAssetTransferDetailFrame1;
                Assert.Equal("0400", frame.DepreciationAreasGrid.GetCellValueAsString(3, 0));
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "AT-1";
                Shell.Type(frame.NewAssetGroupEditPanel, "VEH");
                Assert.Equal("0420", frame.DepreciationAreasGrid.GetCellValueAsString(2, 0));
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                FixedAsset moved = FixedAsset.GetFixedAsset(asset.ObjectID);
                Assert.Equal(other.ObjectID, moved.FixedAssetShort.ParentOid);
                Assert.Equal("0420", moved.FixedAssetShort.AssetAccount.Code);
                Assert.Equal("0420", Area(asset).FixedAssetGroupArea.AssetAccount.Code);
            }
        }

        /// <summary>
        /// The asset sits in a group whose AREA1 status is under construction. Activation into MACH
        /// with 120 in column 6 makes the area active with a 10-year life (120 / 12) and puts the
        /// asset under the group from Setup. The save also reports one message, that no new asset
        /// account was entered.
        /// </summary>
        [Fact]
        public void AnAssetUnderConstructionIsActivated()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset construction = AssetData.Node(shell, "AUC", "Under construction", FolderEnum.GROUP, group.FixedAssetShort.ParentOid);
                construction.GroupSpecificData.FixedAssetGroupAreasList.Add(new FixedAssetGroupArea { DepreciationAreaOid = "AREA1", Status = StatusEnum.UNDERCONSTRUCTION });
                construction.Commit();
                FixedAsset asset = AssetData.Asset(construction, "B-001", new DateTime(DateTime.Today.Year, 1, 10), 50000m);
                TVFixedAssetTransactionsForm form = OpenWith(shell, "B-001");
                New(shell, "Activation of asset under construction");
                Assert.IsType<FixedAssetTransferDetailState>(Current(form));
                TVFixedAssetTransferDetailFrame frame = form.VFixedAssetTransferDetailFrame1;
                Assert.True(frame.AssetGroupPanel.Visible);
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "ACT-1";
                Shell.Type(frame.NewAssetGroupEditPanel, "MACH");
                Assert.Equal("Machines", frame.NewAssetGroupShortEdit.Text);
                // Column 6 holds the life in months, so 120 becomes 10 years.
                Edit(frame.DepreciationAreasGrid, 6, 0, "120");
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("No \"New Asset Account\" was entered! Correct ?", shell.Messages.Single());
                FixedAsset active = FixedAsset.GetFixedAsset(asset.ObjectID);
                FixedAssetArea area = active.FixedAssetData.FixedAssetAreasList[0];
                Assert.Equal(StatusEnum.ACTIVE, area.FixedAssetGroupArea.Status);
                Assert.Equal(10, area.ResPeriodInYears);
                Assert.Equal(group.ObjectID, active.FixedAssetShort.ParentOid);
            }
        }

        /// <summary>
        /// Disposes of 25 % of 6000. The partial grid shows -1500 in column 4, and the area keeps
        /// 4500 and 75 % of the 1200 depreciation, 900, for a book value of 3600.
        /// </summary>
        [Fact]
        public void APartOfTheAssetIsDisposedByPercentWithItsShareOfTheDepreciation()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                Post(shell, asset, TransactionEnum.ManualDepreciation, new DateTime(DateTime.Today.Year, 1, 31), 1200m, "D-1");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Partial disposal");
                TVFixedAssetTransactionDetailFrame2 frame = form.VFixedAssetTransactionDetailFrame1_1;
                Assert.True(frame.DepreciationAreasGrid1Partial.Visible);
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "PD-1";
                frame.VTransactionReferencePanel_1.PostingTextEdit.Text = "Posting PD-1";
                // The test uses index 2 of the determination combo together with the percent field
                // below.
                Shell.Choose(frame.DeterminationValueComboBox, 2);
                frame.PartialPercentNumberField.Text = "25";
                Shell.Leave(frame.PartialPercentNumberField);
                Assert.Equal(-1500m, frame.DepreciationAreasGrid1Partial.GetCellValueAsFixed(4, 0).ToDecimal());
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                FixedAssetArea area = Area(asset);
                Assert.Equal(4500m, area.AcqusitionValue);
                Assert.Equal(900m, area.TotalDepreciation);
                Assert.Equal(3600m, area.NetBookValue);
            }
        }

        /// <summary>
        /// After a 1200 depreciation the book value is 4800. A full disposal sold for 5000 retires
        /// the asset, marks its area fully disposed with book value 0 and stores a profit of 5000 -
        /// 4800 = 200. Reopening the retired asset lists it again; the first row cannot be
        /// canceled, and canceling the second brings back 6000, 1200 and 4800.
        /// </summary>
        [Fact]
        public void AFullDisposalRetiresTheAssetAndItsCancellationBringsItBack()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                Post(shell, asset, TransactionEnum.ManualDepreciation, new DateTime(DateTime.Today.Year, 1, 31), 1200m, "D-1");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Full disposal");
                TVFixedAssetTransactionDetailFrame2 frame = form.VFixedAssetTransactionDetailFrame1_1;
                Assert.True(frame.DepreciationAreasGrid1.Visible);
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "FD-1";
                frame.VTransactionReferencePanel_1.PostingTextEdit.Text = "Posting FD-1";
                frame.FullSalesNumberField.Text = "5000";
                Shell.Leave(frame.FullSalesNumberField);
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                FixedAsset retired = FixedAsset.GetFixedAsset(asset.ObjectID);
                Assert.True(retired.IsRetierment);
                Assert.True(retired.FixedAssetData.FixedAssetAreasList[0].IsFullDisposed);
                Assert.Equal(0m, retired.FixedAssetData.FixedAssetAreasList[0].NetBookValue);
                // Single requires exactly one transaction of the full-disposal type.
                FixedAssetTransaction disposal = FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID).Single(t => t.TransactionType == TransactionEnum.FullGoneOf);
                Assert.Equal(200m, disposal.ProfitOrLoss);
                // the retired asset is chosen again (a lookup that finds nothing is cancelled)
                form.Close();
                // The static Responder makes every select list return -1 from here on.
                TVSelectListForm.Responder = (title, rows) => -1;
                form = OpenWith(shell, "M-001");
                TVFixedAssetTransactionsFrame list = form.VFixedAssetTransactionsFrame1_2;
                Assert.Equal("Asset M-001", list.ShortNameEdit.Text);
                list.Grid.SelectRow(0);
                // Row 0 cannot be canceled, so the action is disabled while that row is selected.
                Assert.False(form.CancellationAction.Enabled);
                list.Grid.SelectRow(1);
                Assert.True(form.CancellationAction.DoExecute());
                FixedAssetArea area = Area(asset);
                Assert.False(FixedAsset.GetFixedAsset(asset.ObjectID).IsRetierment);
                Assert.Equal(6000m, area.AcqusitionValue);
                Assert.Equal(1200m, area.TotalDepreciation);
                Assert.Equal(4800m, area.NetBookValue);
            }
        }

        /// <summary>
        /// Invoices of 4000 and 6000 are posted on an asset under construction. The multi-transfer
        /// action, column 0 and the hide-balanced box are hidden, so the test builds the transfers
        /// on the state and shows the dialog itself. 4000 + 6000 = 10000 moves to M-001, leaving 0
        /// on the building. After a reload the list has 4 rows, and hiding balanced rows leaves no
        /// reference text.
        /// </summary>
        [Fact]
        public void InvoicesOfAnAssetUnderConstructionAreMultiTransferredBehindTheLicence()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset construction = AssetData.Node(shell, "AUC", "Under construction", FolderEnum.GROUP, group.FixedAssetShort.ParentOid);
                construction.GroupSpecificData.FixedAssetGroupAreasList.Add(new FixedAssetGroupArea { DepreciationAreaOid = "AREA1", Status = StatusEnum.UNDERCONSTRUCTION });
                construction.Commit();
                // Both assets start at zero, so the values checked later come only from the
                // invoices and the transfer.
                FixedAsset building = AssetData.Asset(construction, "B-001", new DateTime(DateTime.Today.Year, 1, 10), 0m);
                FixedAsset target = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 0m);
                Post(shell, building, TransactionEnum.AP_INVOICE, new DateTime(DateTime.Today.Year, 2, 1), 4000m, "I-1");
                Post(shell, building, TransactionEnum.AP_INVOICE, new DateTime(DateTime.Today.Year, 2, 2), 6000m, "I-2");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "B-001");
                TVFixedAssetTransactionsFrame frame = form.VFixedAssetTransactionsFrame1_2;
                Assert.False(frame.MultiTransferAction.Visible);
                Assert.False(frame.Grid.Columns[0].Visible);
                Assert.False(frame.HideBalancedCheckBox.Visible);
                // behind the licence check: the transfer of both invoices to M-001
                FixedAssetTransactionsState state = (FixedAssetTransactionsState)Current(form);
                // With only the first invoice, a single transfer of its 4000 is built.
                List<FATransactionMultiTransfer> transfers = state.GetMultiTransfers(FixedAssetTransaction.GetTransactionsOfAsset(building.ObjectID).Take(1).ToList());
                Assert.Equal(new[] { 4000m }, transfers.Select(t => t.Amount));
                transfers = state.GetMultiTransfers(FixedAssetTransaction.GetTransactionsOfAsset(building.ObjectID));
                // The dialog gets the company, the freshly read asset and the transfers.
                // WithDialog fills the posting text and the target code and clicks OK while
                // ShowDialog blocks.
                using (TVMultiTransferDialog dialog = new TVMultiTransferDialog(shell.Company, FixedAsset.GetFixedAsset(building.ObjectID), transfers))
                {
                    WithDialog<TVMultiTransferDialog>(d =>
                    {
                        d.PostingtextEdit.Text = "Building finished";
                        Shell.Leave(d.PostingtextEdit);
                        Shell.Type(d.ToEditPanel, "M-001");
                        d.OkButton.PerformClick();
                    }, () => Assert.Equal(DialogResult.OK, dialog.ShowDialog()));
                    // The transfer transactions taken from the dialog are saved here through
                    // SetFixedAssetTransactions, against the asset the dialog returns.
                    FixedAssetTransaction.SetFixedAssetTransactions(dialog.GetFromFixedAsset(), dialog.GetTransferTransactions(), null, null);
                }
                Assert.Equal(0m, Area(building).AcqusitionValue);
                Assert.Equal(10000m, Area(target).AcqusitionValue);
                Assert.All(FixedAssetTransaction.GetTransactionsOfAsset(target.ObjectID), t => Assert.Equal(TransactionEnum.MULTITRANSFERFA, t.TransactionType));
                Assert.True(shell.Command("ReloadAction"));
                // Four rows: the two invoices plus their two transfer rows.
                Assert.Equal(4, frame.Grid.RowCount);
                frame.HideBalancedCheckBox.Checked = true;
                Assert.True(shell.Command("ReloadAction"));
                Assert.Empty(Column(frame.Grid, 4).Where(c => c != ""));
            }
        }

        /// <summary>
        /// Both jumps to other modules report that the module is not installed. The special reserve
        /// is reached through its action; the archive is reached through the state, since its
        /// action stays disabled with a row selected.
        /// </summary>
        [Fact]
        public void TheSpecialReserveAndTheArchiveAreOtherModules()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 0m);
                Post(shell, asset, TransactionEnum.AP_INVOICE, new DateTime(DateTime.Today.Year, 2, 1), 4000m, "I-1");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                Assert.True(form.OpenSpecResAction.DoExecute());
                Assert.Equal(new[] { "The module VSpecialReserve.bpl is not installed." }, shell.Messages);
                form.VFixedAssetTransactionsFrame1_2.Grid.SelectRow(0);
                Assert.False(form.ActionCallNativeArchive.Enabled);
                // behind the licence check
                ((FixedAssetTransactionsState)Current(form)).JumpToArchive();
                Assert.Equal("The module VArchive.bpl is not installed.", shell.Messages.Last());
            }
        }

        /// <summary>
        /// An existing addition on an asset with zero value. Typing 1000 in column 2 of the third
        /// area grid shows up in column 7, and the saved transaction sets the acquisition value to
        /// 1000.
        /// </summary>
        [Fact]
        public void AnExistingAdditionTakesTheTypedAcquisitionValue()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 0m);
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Existing addition");
                TVFixedAssetTransactionDetailFrame2 frame = form.VFixedAssetTransactionDetailFrame1_1;
                // A width above zero shows that this grid is the one laid out for this type.
                Assert.True(frame.DepreciationAreasGrid3.Width > 0);
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "EA-1";
                frame.VTransactionReferencePanel_1.PostingTextEdit.Text = "Posting EA-1";
                Edit(frame.DepreciationAreasGrid3, 2, 0, "1000");
                Assert.Equal(1000m, frame.DepreciationAreasGrid3.GetCellValueAsFixed(7, 0).ToDecimal());
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.Contains(FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID), t => t.ReferenceNumber == "EA-1");
                Assert.Equal(1000m, Area(asset).AcqusitionValue);
            }
        }

        /// <summary>
        /// Adds AREA2 and an active straight-line group area for it, so the detail grids show two
        /// area rows. A post-capitalization of 1000 raises 6000 to 7000, and a credit note of 200
        /// follows on the same day. Column 16 then reads -200 and -200 + 1000 = 800.
        /// </summary>
        [Fact]
        public void ACreditNoteFollowsAPostCapitalization()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                new DepreciationArea { ObjectID = "AREA2", CompanyOid = shell.Company.ObjectID, Code = "02", Name = "Tax", Currency = DataStore.Current.Get<FrameworkWrapper.VCurrency>("EUR") }.Commit();
                group.GroupSpecificData.FixedAssetGroupAreasList.Add(new FixedAssetGroupArea { DepreciationAreaOid = "AREA2", Status = StatusEnum.ACTIVE, DepreciationMethodOid = "LIN", PeriodInYears = 5 });
                group.Commit();
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Post capitalization");
                TVFixedAssetTransactionDetailFrame2 frame = form.VFixedAssetTransactionDetailFrame1_1;
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "PC-1";
                frame.VTransactionReferencePanel_1.PostingTextEdit.Text = "Posting PC-1";
                Edit(frame.DepreciationAreasGrid2, 3, 0, "1000");
                // Enter goes on to the amount of the next area, which opens for editing
                frame.DepreciationAreasGrid2.CurrentCell = frame.DepreciationAreasGrid2.Rows[1].Cells[3];
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal(7000m, Area(asset).AcqusitionValue);
                New(shell, "Credit note");
                Assert.IsType<FixedAssetTransactionDetailState2>(Current(form));
                Assert.Equal(2, frame.DepreciationAreasGrid5.RowCount);
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "CN-2";
                frame.VTransactionReferencePanel_1.PostingTextEdit.Text = "Posting CN-2";
                Edit(frame.DepreciationAreasGrid5, 3, 0, "200");
                frame.DepreciationAreasGrid5.CurrentCell = frame.DepreciationAreasGrid5.Rows[1].Cells[3];
                Assert.True(shell.Command("SaveAction"));
                // same day: the list shows CN-2 first, and the running values follow the list
                VStateGrid grid = form.VFixedAssetTransactionsFrame1_2.Grid;
                Assert.Equal(new[] { "CN-2", "PC-1" }, Column(grid, 4));
                Assert.Equal(new[] { -200m, 800m }, Enumerable.Range(0, 2).Select(r => grid.GetCellValueAsFixed(16, r).ToDecimal()));
            }
        }

        /// <summary>
        /// Activation is offered for an asset whose area is active. Column 6 is expected to show
        /// 60, the group's 5-year life in months.
        /// </summary>
        [Fact]
        public void TheActivationPageOffersTheLifeOfAnActiveArea()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 1, 10), 6000m);
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Activation of asset under construction");
                Assert.IsType<FixedAssetTransferDetailState>(Current(form));
                Assert.Equal(60, form.VFixedAssetTransferDetailFrame1.DepreciationAreasGrid.GetCellValueAsInt(6, 0));
            }
        }

        /// <summary>
        /// The form opens empty in the list state. Entering the code fills the short name, and the
        /// reload runs without messages.
        /// </summary>
        [Fact]
        public void AnAssetIsPickedAndItsTransactionsListed()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetTransactionsForm form = Open(shell);
                Assert.IsType<FixedAssetTransactionsState>(Current(form));
                TVFixedAssetTransactionsFrame frame = form.VFixedAssetTransactionsFrame1_2;
                Shell.Type(frame.CodeEditPanel, "M-001");
                Assert.Equal("Asset M-001", frame.ShortNameEdit.Text);
                Assert.True(shell.Command("ReloadAction"));
                Assert.Empty(shell.Messages);
            }
        }

        /// <summary>
        /// For an existing addition of 5000, the edit frame takes a depreciation of 1000 and a net
        /// book value of 4500 at the start of the year. The stored value is the typed 4500, not
        /// 5000 - 1000 = 4000.
        /// </summary>
        [Fact]
        public void TheEditedNetBookValueAtTheBeginOfTheYearIsSaved()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 0m);
                Post(shell, asset, TransactionEnum.ExistingAddition, new DateTime(DateTime.Today.Year, 2, 10), 5000m, "OLD-1");
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                form.VFixedAssetTransactionsFrame1_2.Grid.SelectRow(0);
                Assert.True(shell.Command("DetailAction"));
                TVFixedAssetTransactionsEditFrame edit = form.VFixedAssetTransactionsEditFrame1;
                edit.DepreciationNumberField.Text = "1000";
                Shell.Leave(edit.DepreciationNumberField);
                edit.NetBookValueBeginFYNumberField.Text = "4500";
                Shell.Leave(edit.NetBookValueBeginFYNumberField);
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.Equal(4500m, FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID).Single().NetBookValueBeginFY);
            }
        }
    }
}
