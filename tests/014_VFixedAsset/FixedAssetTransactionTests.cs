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
    public class FixedAssetTransactionTests
    {
        private static TVFixedAssetTransactionsForm Open(Shell shell)
        {
            return shell.Open<TVFixedAssetTransactionsForm>("014 Fixed Asset Transactions");
        }

        private static VState Current(TVDocument form)
        {
            return form.GetDocumentController().GetState();
        }

        private static string[] Column(DataGridView grid, int col)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].FormattedValue)).ToArray();
        }

        /// <summary>
        /// Runs job while a modal form of type T opens: answer handles it (and closes it).
        /// </summary>
        internal static void WithDialog<T>(Action<T> answer, Action job) where T : Form
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                job();
            }
        }

        /// <summary>
        /// New transaction of the chosen type (the text of its button in the type dialog).
        /// </summary>
        private static void New(Shell shell, string type)
        {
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
            grid.Focus();
            Application.DoEvents();
            grid.CurrentCell = grid.Rows[row].Cells[col];
            Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            Assert.True(grid.EndEdit());
            Application.DoEvents();
        }

        /// <summary>
        /// The user clicks a check-box cell of the grid.
        /// </summary>
        internal static void Tick(VGrid grid, int col, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
            Application.DoEvents();
        }

        private static TVFixedAssetTransactionsForm OpenWith(Shell shell, string code)
        {
            TVFixedAssetTransactionsForm form = Open(shell);
            Shell.Type(form.VFixedAssetTransactionsFrame1_2.CodeEditPanel, code);
            Assert.True(shell.Command("ReloadAction"));
            return form;
        }

        [Fact]
        public void AnAdditionIsPosted()
        {
            using (Shell shell = new Shell())
            {
                FixedAsset group = AssetData.Setup(shell);
                FixedAsset asset = AssetData.Asset(group, "M-001", new DateTime(DateTime.Today.Year, 2, 10), 6000m);
                TVFixedAssetTransactionsForm form = OpenWith(shell, "M-001");
                New(shell, "Partial addition");
                Assert.IsType<FixedAssetTransactionDetailState2>(Current(form));
                Assert.Empty(shell.Messages);
                TVFixedAssetTransactionDetailFrame2 frame = form.VFixedAssetTransactionDetailFrame1_1;
                frame.VTransactionReferencePanel_1.ReferenceNumberEdit.Text = "INV-7";
                Edit(frame.DepreciationAreasGrid5, 3, 0, "1200");
                Assert.True(shell.Command("SaveAction"));
                Assert.Empty(shell.Messages);
                Assert.IsType<FixedAssetTransactionsState>(Current(form));
                FixedAssetArea area = FixedAsset.GetFixedAsset(asset.ObjectID).FixedAssetData.FixedAssetAreasList[0];
                Assert.Equal(7200m, area.AcqusitionValue);
            }
        }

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
    }
}
