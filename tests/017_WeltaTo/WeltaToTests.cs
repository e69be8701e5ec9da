/*
 * These xUnit tests drive the representative form through a fresh Shell per test, which is
 * disposed at the end of its using block. Each test first commits its data with Rep or the wrapper
 * classes, then opens the form. It triggers actions by name with shell.Command and then checks one
 * of three things: the grid, the detail frame's controls, the text in shell.Messages, or the
 * DataStore through Stored. Answers for dialogs are queued in shell.Answers before the command
 * that asks. Data committed after the form is open only appears after ReloadAction.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;
using WeltaTo;
using Xunit;

namespace Tests
{
    public class WeltaToTests
    {
        /// <summary>
        /// Commits a representative for the shell's company unless another company id is passed, so
        /// it already exists in the DataStore when the form loads.
        /// </summary>
        private static Representative Rep(Shell shell, string code, string name, AddressTypeEnum type = AddressTypeEnum.Representative, string company = null)
        {
            Representative r = new Representative { OidCompany = company ?? shell.Company.ObjectID, Code = code, AddressType = type };
            r.Address.PostalAddress.Name = name;
            r.Commit();
            return r;
        }

        /// <summary>
        /// Looks the record up in the store rather than on the form, so saves are checked as
        /// persisted; SingleOrDefault gives null when the code is absent and throws if the code
        /// occurs twice.
        /// </summary>
        private static Representative Stored(string code)
        {
            return DataStore.Current.Select<Representative>(r => r.Code == code).SingleOrDefault();
        }

        /// <summary>
        /// Opens the form under the shell; since the list is read at that point, callers seed their
        /// records before calling this.
        /// </summary>
        private static TWeltaToForm Open(Shell shell)
        {
            return shell.Open<TWeltaToForm>("017");
        }

        [Fact]
        public void ListShowsTheCompanysRepresentativesAndReloads()
        {
            using (Shell shell = new Shell())
            {
                // R2 is created before R1, yet row 0 shows R1, so the list is ordered by code and
                // not by insertion.
                Rep(shell, "R2", "Berta");
                Rep(shell, "R1", "Anton\nSales");
                // The Collector record must be left out, which is why two rows are expected from
                // three records.
                Rep(shell, "C1", "Collector", AddressTypeEnum.Collector);
                VGrid grid = Open(shell).WeltaToListFrame1.Grid;
                Assert.Equal(2, grid.GetRowCount());
                Assert.Equal("R1", grid.GetCellValueAsString(0, 0));
                // Column 3 holds the name, with the embedded newline shown as a space:
                // "Anton\nSales" becomes "Anton Sales".
                Assert.Equal("Anton Sales", grid.GetCellValueAsString(3, 0));

                // R3 is committed while the form is open; only after ReloadAction does the count
                // move from 2 to 3.
                Rep(shell, "R3", "Cäsar");
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(3, grid.GetRowCount());
            }
        }

        [Fact]
        public void DetailStepsThroughTheList()
        {
            using (Shell shell = new Shell())
            {
                Rep(shell, "R1", "Anton");
                Rep(shell, "R2", "Berta");
                Rep(shell, "R3", "Cäsar");
                TWeltaToForm doc = Open(shell);
                // DetailAction opens the current row, which is R1 because nothing was selected.
                Assert.True(shell.Command("DetailAction"));
                Assert.Equal("R1", doc.WeltaToDetailFrame1.CodeVEdit.Text);
                Assert.True(shell.Command("NextAction"));
                Assert.Equal("Berta", doc.WeltaToDetailFrame1.NameVMemo.Text);
                Assert.True(shell.Command("LastAction"));
                Assert.Equal("R3", doc.WeltaToDetailFrame1.CodeVEdit.Text);
                // On the last row NextAction reports false instead of wrapping round to R1.
                Assert.False(shell.Command("NextAction"));
                Assert.True(shell.Command("FirstAction"));
                Assert.Equal("R1", doc.WeltaToDetailFrame1.CodeVEdit.Text);
                // BackAction returns the form to its list state.
                Assert.True(shell.Command("BackAction"));
                Assert.True(doc.mRepresentativeListState.IsCurrentState());
            }
        }

        [Fact]
        public void CreatedRepresentativeIsStoredAndThereInTheNextRun()
        {
            using (Shell shell = new Shell())
            {
                TWeltaToDetailFrame frame = Open(shell).WeltaToDetailFrame1;
                Assert.True(shell.Command("NewAction"));
                // A second save after changing the phone must update the same record; a second row
                // with code NEW would make Stored throw.
                frame.CodeVEdit.Text = "NEW";
                frame.NameVMemo.Text = "Neu GmbH";
                frame.PhoneNumberVEdit.Text = "0123";
                frame.NoteVMemo.Text = "note";
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("Neu GmbH", frame.NameVMemo.Text);
                frame.PhoneNumberVEdit.Text = "0456";
                Assert.True(shell.Command("SaveAction"));

                string file = DataStore.Current.FilePath;
                // Reopening the store from its file makes the asserts read what was written to
                // disk, not the objects still in memory.
                DataStore.Open(file);
                Representative stored = Stored("NEW");
                Assert.Equal(shell.Company.ObjectID, stored.OidCompany);
                Assert.Equal(AddressTypeEnum.Representative, stored.AddressType);
                Assert.Equal("Neu GmbH", stored.Address.PostalAddress.Name);
                Assert.Equal("0456", stored.Address.Phone);
                Assert.Equal("note", stored.Note);
            }
        }

        [Fact]
        public void EmptyOrDuplicateCodeIsRefused()
        {
            using (Shell shell = new Shell())
            {
                Rep(shell, "R1", "Anton");
                TWeltaToForm doc = Open(shell);
                TWeltaToDetailFrame frame = doc.WeltaToDetailFrame1;
                Assert.True(shell.Command("NewAction"));
                // The first save has a name but no code, and the second reuses R1, so each save is
                // refused with its own message.
                frame.NameVMemo.Text = "Without code";
                shell.Command("SaveAction");
                Assert.Contains("Please enter a code.", shell.Messages);
                frame.CodeVEdit.Text = "R1";
                shell.Command("SaveAction");
                Assert.Contains("The code R1 is in use already.", shell.Messages);
                // Neither refused save may add a row, so only the seeded R1 remains.
                Assert.Single(DataStore.Current.Select<Representative>());
                // No is queued for the question that leaving the unsaved detail may raise;
                // afterwards the list still holds only R1.
                shell.Answers.Enqueue(DialogResult.No);
                Assert.True(shell.Command("BackAction"));
                Assert.Equal(1, doc.WeltaToListFrame1.Grid.GetRowCount());
            }
        }

        [Fact]
        public void EditBlockUserAndRegionManagerAreSaved()
        {
            using (Shell shell = new Shell())
            {
                Representative manager = Rep(shell, "BOSS", "Chef");
                Rep(shell, "R1", "Anton");
                TWeltaToForm doc = Open(shell);
                // Rows are ordered BOSS, R1, so index 1 selects R1.
                doc.mRepresentativeListState.Select(1);
                shell.Command("DetailAction");
                TWeltaToDetailFrame frame = doc.WeltaToDetailFrame1;
                frame.NameVMemo.Text = "Anton Neu";
                // Ticking the block box enables the date field, and the date is set only after
                // that.
                Shell.Click(frame.BlockVCheckBox);
                Assert.True(frame.DateFromVDateField.Enabled);
                frame.DateFromVDateField.SetDate(new System.DateTime(2026, 1, 1));
                frame.VEditReason.Text = "Holidays";
                Shell.Choose(frame.UserVComboBox, 1);
                // Typing "BO" completes to BOSS, and that record is saved as R1's region manager.
                Shell.Type(frame.RepresentativeVEditPanel, "BO");
                Assert.Equal("BOSS", frame.RepresentativeVEditPanel.Text);
                Assert.True(shell.Command("SaveAction"));

                Representative stored = Stored("R1");
                Assert.Equal("Anton Neu", stored.Address.PostalAddress.Name);
                Assert.True(stored.Stop);
                Assert.Equal(new System.DateTime(2026, 1, 1), stored.StopPeriod.ValidFrom);
                Assert.Equal("Holidays", stored.StopReason);
                Assert.Equal(shell.User.ObjectID, stored.UserOfRepresentative);
                Assert.Equal(manager.ObjectID, stored.RegionManager.ObjectID);
            }
        }

        [Fact]
        public void DeleteRemovesButNotARegionManagerInUse()
        {
            using (Shell shell = new Shell())
            {
                Representative manager = Rep(shell, "A", "Manager");
                Representative r = Rep(shell, "B", "Rep");
                // B points at A as its region manager, and that link is what blocks A's deletion.
                r.RegionManager = new RepresentativeShort { ObjectID = manager.ObjectID, Code = manager.Code };
                r.Commit();
                Rep(shell, "C", "Other");
                TWeltaToForm doc = Open(shell);
                // With no selection the first row, A, is targeted; the command runs, but the
                // record stays and the last message names the region manager.
                Assert.True(shell.Command("DeleteAction"));
                Assert.Contains("region manager", shell.Messages.Last());
                Assert.NotNull(Stored("A"));
                // Index 2 is C, which nothing refers to, so it is deleted and two rows remain.
                doc.mRepresentativeListState.Select(2);
                Assert.True(shell.Command("DeleteAction"));
                Assert.Null(Stored("C"));
                Assert.Equal(2, doc.WeltaToListFrame1.Grid.GetRowCount());
            }
        }

        [Fact]
        public void SupplierAndAddressBookFillTheAddress()
        {
            using (Shell shell = new Shell())
            {
                PersonalAccountShort supplier = new PersonalAccountShort { OidCompany = shell.Company.ObjectID, Code = "70001" };
                supplier.Address.PostalAddress.Name = "Supplier GmbH";
                supplier.Address.Email = "s@example.com";
                supplier.Commit();
                PersonalAccountAddress book = new PersonalAccountAddress { ShortName = "MUELLER", Phone = "089" };
                book.PostalAddress.Town = "Muenchen";
                book.Commit();
                Rep(shell, "R1", "Anton");
                TWeltaToForm doc = Open(shell);
                shell.Command("DetailAction");
                TWeltaToDetailFrame frame = doc.WeltaToDetailFrame1;

                // "MUE" picks the address book entry MUELLER, which copies its town and phone into
                // the detail fields.
                Shell.Type(frame.ShortAddressVEditPanel, "MUE");
                Assert.Equal("Muenchen", frame.DataTownEdit.Text);
                Assert.Equal("089", frame.PhoneNumberVEdit.Text);

                // Once the supplier box is ticked the name can no longer be typed; it is filled
                // from the supplier found by code 70001.
                Shell.Click(frame.SupplierCheckBox);
                Assert.False(frame.NameVMemo.Enabled);
                Shell.Type(frame.SupplierField, "70001");
                Assert.Equal("Supplier GmbH", frame.NameVMemo.Text);
                Assert.True(shell.Command("SaveAction"));
                Representative stored = Stored("R1");
                Assert.Equal("70001", stored.Supplier.Code);
                // The email was never entered on the form, so finding it stored shows that the
                // supplier's address was saved with R1.
                Assert.Equal("s@example.com", stored.Address.Email);
            }
        }

        [Fact]
        public void PostalCodeIsCheckedAgainstTheCountry()
        {
            using (Shell shell = new Shell())
            {
                // DE is the only country, so index 0 selects it and its postal code length of 5 is
                // applied.
                new CountryShort { Code = "DE", Description = "Germany", PostalCodeLength = 5 }.Commit();
                Rep(shell, "R1", "Anton");
                TWeltaToForm doc = Open(shell);
                shell.Command("DetailAction");
                TWeltaToDetailFrame frame = doc.WeltaToDetailFrame1;
                Shell.Choose(frame.CountryVComboBox, 0);
                // "80331" has 5 digits and raises no message; "123" has 3 and raises exactly one.
                Shell.Type(frame.DataPostalCodeEdit, "80331");
                Assert.Empty(shell.Messages);
                Shell.Type(frame.DataPostalCodeEdit, "123");
                Assert.Contains("does not fit the country", shell.Messages.Single());
            }
        }

        [Fact]
        public void ExportWritesTheSelectedRepresentativeAsCsv()
        {
            using (Shell shell = new Shell())
            {
                // The name holds the separator ";", so the CSV must quote it.
                Rep(shell, "R1", "Anton; Sohn");
                TWeltaToForm doc = Open(shell);
                doc.ExportButton.PerformClick();
                string csv = File.ReadAllText(Path.Combine(shell.Folder, "output", "Representative_R1.csv"));
                Assert.StartsWith("Code;RepresentativeNumber;Name", csv);
                // The empty RepresentativeNumber sits between the two semicolons, and the quoted
                // name follows.
                Assert.Contains("R1;;\"Anton; Sohn\"", csv);
            }
        }

        [Fact]
        public void AnonymizeAsksAndNeedsTheRight()
        {
            using (Shell shell = new Shell())
            {
                Rep(shell, "R1", "Anton").Address.Phone = "1";
                TWeltaToForm doc = Open(shell);
                // Opening the popup menu is what sets the Enabled state of the anonymize action.
                doc.mRepresentativeListState.TablePopupMenuPopup();
                Assert.True(doc.WeltaToListFrame1.AnonymizeAction.Enabled);
                shell.Answers.Enqueue(DialogResult.No);
                // The queued No cancels the first run, so the name stays; the second run has no
                // answer queued and replaces the name with asterisks.
                doc.WeltaToListFrame1.AnonymizeAction.DoExecute();
                Assert.Equal("Anton", Stored("R1").Address.PostalAddress.Name);
                doc.WeltaToListFrame1.AnonymizeAction.DoExecute();
                Assert.Equal("*****", Stored("R1").Address.PostalAddress.Name);
            }
            // Without the data protection right the action is disabled, and calling the anonymizer
            // directly throws VException without changing the record.
            using (Shell shell = new Shell(dataProtectionRight: false))
            {
                Representative r = Rep(shell, "R1", "Anton");
                TWeltaToForm doc = Open(shell);
                doc.mRepresentativeListState.TablePopupMenuPopup();
                Assert.False(doc.WeltaToListFrame1.AnonymizeAction.Enabled);
                Assert.Throws<VException>(() => r.AnonymizeRepresentative().Run());
                Assert.Equal("Anton", Stored("R1").Address.PostalAddress.Name);
            }
        }

        [Fact]
        public void CompanySwitchListsTheOtherCompany()
        {
            using (Shell shell = new Shell())
            {
                CompanyShort second = new CompanyShort { Code = "002", ShortName = "Second" };
                second.Commit();
                Rep(shell, "R1", "Anton");
                Rep(shell, "X1", "Xaver", company: second.ObjectID);
                Rep(shell, "X2", "Yvonne", company: second.ObjectID);
                TWeltaToForm doc = Open(shell);
                // Index 1 is the second company, whose two representatives replace R1 in the list.
                doc.FirmaComboBox.SelectedIndex = 1;
                // Pumps the Windows message queue so that any handling of the selection change
                // runs before the grid is read.
                Application.DoEvents();
                Assert.Equal(2, doc.WeltaToListFrame1.Grid.GetRowCount());
                Assert.Equal("X1", doc.WeltaToListFrame1.Grid.GetCellValueAsString(0, 0));
            }
        }
    }
}
