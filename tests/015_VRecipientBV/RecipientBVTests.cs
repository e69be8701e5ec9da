/*
 * Exercises the BV recipient screen end to end inside a test Shell: listing and filtering, grid
 * and detail editing, creating, validating and deleting recipients, version history, and the XML
 * import from a file, from a configured address and through a proxy that asks for a login. Helpers
 * seed the data store with recipients and banks, open the form and answer its modal dialogs ahead
 * of time from Application.Idle, because ShowDialog blocks the test thread. Each test runs in its
 * own Shell, and the tests that replace a static hook (the search responder or the default web
 * proxy) put it back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;
using VRecipientBV;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test seeds its data inside a fresh Shell before opening the form, so the list loads
    /// only what that test committed.
    /// </summary>
    public class RecipientBVTests
    {
        /// <summary>
        /// Import data shared by the file, download and proxy tests: one fully filled BV entry and
        /// one with only a number, a name and multi-employment key 99, so one import both updates a
        /// recipient and creates another.
        /// </summary>
        private const string Xml = "<SVStammdaten gueltigAb=\"2024-01-01\">"
            + "<BV><Nummer>101</Nummer><Name>Ärzteversorgung</Name><Kurzbezeichnung>ÄV</Kurzbezeichnung><Betriebsnummer>87654321</Betriebsnummer>"
            + "<ErsatzMitgliedsnummer>00001</ErsatzMitgliedsnummer><Meldefilter>AEV</Meldefilter><Teilnahme>J</Teilnahme>"
            + "<SLMehrfachbeschaeftigung>01</SLMehrfachbeschaeftigung><SLAltersgrenze>04</SLAltersgrenze>"
            + "<Strasse>Weg 1</Strasse><PLZ>81925</PLZ><Ort>München</Ort><IBAN>DE02 7015 0000 0000 1234 56</IBAN><BIC>SSKMDEMM</BIC></BV>"
            + "<BV><Nummer>202</Nummer><Name>Zahnärzte</Name><SLMehrfachbeschaeftigung>99</SLMehrfachbeschaeftigung></BV>"
            + "</SVStammdaten>";

        /// <summary>
        /// Builds and commits a recipient with the given key, name, address and payment mode; BV
        /// attributes are attached only when abv is given, which is what lets the import match an
        /// existing recipient by that number.
        /// </summary>
        private static Recipient Rec(string key, string name, string postalCode = "", string city = "", ModeOfPaymentEnum mode = ModeOfPaymentEnum.BankTransfer,
            TypeOfRecipientEnum type = TypeOfRecipientEnum.BV, string oidBank = "", string abv = null)
        {
            Recipient r = new Recipient();
            RecipientRoot root = new RecipientRoot();
            root.SetRecipientKey(key);
            r.SetRoot(root);
            RecipientTP h = new RecipientTP();
            h.SetLongDescription(name);
            h.SetTypeOfRecipient(type);
            h.SetModeOfPayment(mode);
            PostalAddress address = new PostalAddress();
            address.SetPostalCode(postalCode);
            address.SetCity(city);
            h.SetAddress(address);
            BankAccount account = new BankAccount();
            account.SetOidBank(oidBank);
            // Fixed IBAN so a test can check that saving keeps the account even when no bank is
            // linked.
            account.SetIban("DE00123");
            h.SetBankAccount(account);
            if (abv != null)
            {
                BV bv = new BV();
                bv.SetAbv(abv);
                h.SetBvAttributs(bv);
            }
            r.SetHistory(h);
            // Fixed valid-from, so later imports and history edits have an older version to
            // compare against.
            r.SetValidFrom(new VDate(new DateTime(2020, 1, 1)));
            r.Commit();
            return r;
        }

        /// <summary>
        /// Commits a bank with one history entry; its ObjectID is what a recipient's account refers
        /// to.
        /// </summary>
        private static Bank NewBank(string name, string code, string bic)
        {
            Bank bank = new Bank();
            bank.SetHistory(new BankTP { ShortDescription = name, BankCodeNumber = code, BicCode = bic });
            bank.SetValidFrom(new VDate(new DateTime(2000, 1, 1)));
            bank.Commit();
            return bank;
        }

        /// <summary>
        /// Looks up a stored active recipient by exact key; SingleOrDefault yields null when none
        /// exists, which the delete and import tests rely on, and fails the test if a key occurs
        /// twice.
        /// </summary>
        private static Recipient Stored(string key)
        {
            return Recipient.GetActiveRecipients(null, null).SingleOrDefault(r => r.GetRoot().GetRecipientKey() == key);
        }

        private static TVRecipientBVForm Open(Shell shell)
        {
            return shell.Open<TVRecipientBVForm>("015");
        }

        /// <summary>
        /// Answers the next showing of a dialog as the user would: fill, then close with result.
        /// </summary>
        private static void AnswerNext(Form form, Action fill, DialogResult result)
        {
            // Declared before assignment so the lambda can unsubscribe itself.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Idle fires repeatedly; the handler waits until this form is actually shown, so
                // several answers can be registered at once and each acts only on its own dialog.
                if (!form.Visible)
                    return;
                // Removed before acting so the form is answered once, even if it is shown again
                // later.
                Application.Idle -= idle;
                fill?.Invoke();
                // Setting DialogResult on a modal form closes it, which returns control to the
                // code that called ShowDialog.
                form.DialogResult = result;
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Queues answers for the import dialog and, when report is true, for the memo dialog that
        /// shows the result; the failing-download test passes false because no report is expected
        /// there.
        /// </summary>
        private static void AnswerImport(TVRecipientBVForm doc, bool download, bool client, string path, bool report = true)
        {
            // The controller hands out the form instances it will show, so filling these same
            // objects affects the running import.
            TVImportMessageForm import = doc.mController.GetImportMessageForm();
            AnswerNext(import, () =>
            {
                import.PathVEdit.Text = path;
                import.DownloadRadioButton.Checked = download;
                import.FileRadioButton.Checked = !download;
                import.ClientVCheckBox.Checked = client;
            }, DialogResult.OK);
            // Registered together with the import answer; the memo handler stays idle until the
            // memo form becomes visible.
            if (report)
                AnswerNext(doc.mController.GetMemoMessageForm(), null, DialogResult.OK);
        }

        /// <summary>
        /// Expects only BV-type recipients in the list, ordered by key: Z1 is ZVK and is left out,
        /// so two rows remain with B1 first.
        /// </summary>
        [Fact]
        public void ListFiltersBVRecipientsByKeyNamePostalCodeCityAndModeOfPayment()
        {
            using (Shell shell = new Shell())
            {
                Rec("B2", "Zahnärzte Berlin", "10823", "Berlin");
                Rec("B1", "Ärzte Bayern", "81925", "München", ModeOfPaymentEnum.Cash);
                Rec("Z1", "Zusatzkasse", "10823", "Berlin", type: TypeOfRecipientEnum.ZVK);
                TVRecipientBVForm doc = Open(shell);
                TVRecipientBVListFrame frame = doc.VRecipientBVListFrame1;
                Assert.Equal(2, frame.Grid.GetRowCount());
                Assert.Equal("B1", frame.Grid.GetCellValueAsString(0, 0));
                // Column 6 shows the payment mode text, column 8 the city.
                Assert.Equal("Bar", frame.Grid.GetCellValueAsString(6, 0));
                Assert.Equal("München", frame.Grid.GetCellValueAsString(8, 0));

                // A lowercase fragment of the city still matches, so the city filter ignores case.
                frame.CityVEdit.Text = "berl";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal("B2", frame.Grid.GetCellValueAsString(0, 0));
                Assert.Equal(1, frame.Grid.GetRowCount());

                frame.CityVEdit.Text = "";
                // All filters combine: postal code "8", name fragment "ärzte", key "b" and combo
                // index 3 (cash) leave only B1.
                frame.PostalCodeVEdit.Text = "8";
                frame.LongDescriptionVEdit.Text = "ärzte";
                frame.RecipientBVKeyVEdit.Text = "b";
                Shell.Choose(frame.ModeOfPaymentVComboBox, 3);
                shell.Command("ReloadAction");
                Assert.Equal("B1", frame.Grid.GetCellValueAsString(0, 0));
                // Switching the payment filter to index 1 excludes the cash recipient B1, and the
                // other filters still exclude B2, so no rows remain.
                Shell.Choose(frame.ModeOfPaymentVComboBox, 1);
                shell.Command("ReloadAction");
                Assert.Equal(0, frame.Grid.GetRowCount());
            }
        }

        /// <summary>
        /// Covers saving grid edits, the automatic save prompt when leaving an edited row, and
        /// rejection of an unknown payment mode typed into the grid.
        /// </summary>
        [Fact]
        public void GridEditsAreSavedAndARowLeftWithEditsIsSavedFirst()
        {
            using (Shell shell = new Shell())
            {
                Rec("B1", "Anton");
                Rec("B2", "Berta");
                TVRecipientBVForm doc = Open(shell);
                VStateGrid grid = doc.VRecipientBVListFrame1.Grid;
                // The key column (0) is read-only in the grid; name (5) and city (8) are editable.
                Assert.False(grid.CanEditCell(0, 0));
                grid.SetCellValue(5, 0, "Anton Neu");
                grid.SetCellValue(8, 0, "Köln");
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("Anton Neu", Stored("B1").GetHistory().GetLongDescription());
                Assert.Equal("Köln", Stored("B1").GetHistory().GetAddress().GetCity());
                // Saving from the grid keeps the recipient type BV.
                Assert.Equal(TypeOfRecipientEnum.BV, Stored("B1").GetHistory().GetTypeOfRecipient());

                grid.SetCellValue(5, 0, "Anton Zwei");
                // Moving the current cell to row 1 with an unsaved edit in row 0 triggers the
                // "Save the changes?" prompt; DoEvents lets the row change run before the asserts.
                grid.CurrentCell = grid.Rows[1].Cells[5];
                Application.DoEvents();
                Assert.Contains("Save the changes?", shell.Messages);
                Assert.Equal("Anton Zwei", Stored("B1").GetHistory().GetLongDescription());
                // After the save the list position follows the new row.
                Assert.Equal(1, doc.mListState.GetPos());

                grid.SetCellValue(6, 1, "Scheck");
                shell.Command("SaveAction");
                // A payment mode text that is not among the known modes is reported and nothing is
                // saved, so B2 keeps bank transfer.
                Assert.Contains("Die Zahlungsart \"Scheck\" gibt es nicht.", shell.Messages);
                Assert.Equal(ModeOfPaymentEnum.BankTransfer, Stored("B2").GetHistory().GetModeOfPayment());
            }
        }

        /// <summary>
        /// Opens the detail view of the only recipient, checks that its linked bank's name and BIC
        /// are shown, then edits several fields and expects them all saved.
        /// </summary>
        [Fact]
        public void DetailShowsTheRecipientWithItsBankAndSavesEdits()
        {
            using (Shell shell = new Shell())
            {
                Bank bank = NewBank("Apothekerbank", "30060601", "DAAEDEDD");
                Rec("B1", "Anton", "81925", "München", oidBank: bank.ObjectID);
                TVRecipientBVForm doc = Open(shell);
                TVRecipientBVDetailFrame frame = doc.VRecipientBVDetailFrame1;
                Assert.True(shell.Command("DetailAction"));
                Assert.Equal("B1", frame.RecipientBVKeyVEdit.Text);
                // The key of an existing recipient cannot be edited in the detail view.
                Assert.False(frame.RecipientBVKeyVEdit.Enabled);
                Assert.Equal("München", frame.PAddressPanel1.CityVEdit.Text);
                Assert.Equal("Apothekerbank", frame.BankVEditPanel.Text);
                Assert.Equal("DAAEDEDD", frame.BicCodeVEdit.Text);
                Assert.Equal("Überweisung", frame.ModeOfPaymentVComboBox.Text);

                frame.IbanTextBox.Text = "DE02300606010001234567";
                // Changing the IBAN alone marks the detail state as changed.
                Assert.True(doc.mDetailState.IsChanged());
                frame.LongDescriptionVEdit.Text = "Anton Neu";
                // Index 2 of the transfer-type combo is expected to store as Urgent, and index 4
                // of the age-limit combo as key 4.
                Shell.Choose(frame.TypeOfBankTransferVComboBox, 2);
                frame.AbvVEdit.Text = "101";
                Shell.Choose(frame.KeyAgeLimitVComboBox, 4);
                Assert.True(shell.Command("SaveAction"));

                RecipientTP stored = Stored("B1").GetHistory();
                Assert.Equal("Anton Neu", stored.GetLongDescription());
                Assert.Equal("DE02300606010001234567", stored.GetBankAccount().GetIban());
                // The bank link is kept when only the IBAN changes.
                Assert.Equal(bank.ObjectID, stored.GetBankAccount().GetOidBank());
                Assert.Equal(TypeOfBankTransferEnum.Urgent, stored.GetTypeOfBankTransferEnum());
                Assert.Equal("101", stored.GetBvAttributs().GetAbv());
                Assert.Equal(4, stored.GetBvAttributs().GetKeyAgeLimit());
                Assert.Equal("81925", stored.GetAddress().GetPostalCode());
                // The saved name also appears in the list grid without a reload.
                Assert.Equal("Anton Neu", doc.VRecipientBVListFrame1.Grid.GetCellValueAsString(5, 0));
            }
        }

        /// <summary>
        /// A recipient with no bank link must keep its IBAN when another field is saved from the
        /// detail view.
        /// </summary>
        [Fact]
        public void DetailKeepsTheIbanOfARecipientWithoutBank()
        {
            using (Shell shell = new Shell())
            {
                Rec("B1", "Anton");
                TVRecipientBVForm doc = Open(shell);
                TVRecipientBVDetailFrame frame = doc.VRecipientBVDetailFrame1;
                Assert.True(shell.Command("DetailAction"));
                frame.LongDescriptionVEdit.Text = "Anton Neu";
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal("DE00123", Stored("B1").GetHistory().GetBankAccount().GetIban());
            }
        }

        /// <summary>
        /// A new recipient gets the BV type and a valid-from at the start of the current year,
        /// whatever the date it is entered.
        /// </summary>
        [Fact]
        public void NewRecipientIsStoredAsBVFromTheStartOfTheYear()
        {
            using (Shell shell = new Shell())
            {
                TVRecipientBVForm doc = Open(shell);
                TVRecipientBVDetailFrame frame = doc.VRecipientBVDetailFrame1;
                Assert.True(shell.Command("NewAction"));
                // NewAction switches to the detail state with an editable key field.
                Assert.True(doc.mDetailState.IsCurrentState());
                Assert.True(frame.RecipientBVKeyVEdit.Enabled);
                frame.RecipientBVKeyVEdit.Text = "BV9";
                frame.LongDescriptionVEdit.Text = "Versorgungswerk";
                frame.PAddressPanel1.CityVEdit.Text = "Bonn";
                Shell.Choose(frame.ModeOfPaymentVComboBox, 3);
                // Clicking the active checkbox on a new recipient sets the active flag, as
                // asserted after saving.
                Shell.Click(frame.ActiveVCheckBox);
                // The last entry of the multi-employment combo is expected to store as key 99, and
                // selecting it again is checked after reopening.
                Shell.Choose(frame.KeyMultiEmploymentVComboBox, frame.KeyMultiEmploymentVComboBox.Items.Count - 1);
                Shell.Choose(frame.KeyAgeLimitVComboBox, 2);
                Assert.True(shell.Command("SaveAction"));

                Recipient stored = Stored("BV9");
                Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), stored.GetInternalValidFrom().GetDate());
                Assert.Equal(TypeOfRecipientEnum.BV, stored.GetHistory().GetTypeOfRecipient());
                Assert.Equal(ModeOfPaymentEnum.Cash, stored.GetHistory().GetModeOfPayment());
                Assert.Equal("Bonn", stored.GetHistory().GetAddress().GetCity());
                Assert.True(stored.GetHistory().GetBvAttributs().GetActive());
                Assert.Equal(99, stored.GetHistory().GetBvAttributs().GetKeyMultiEmployment());
                Assert.Equal(2, stored.GetHistory().GetBvAttributs().GetKeyAgeLimit());
                // Once saved, the key field is locked like that of any existing recipient.
                Assert.False(frame.RecipientBVKeyVEdit.Enabled);

                Assert.True(shell.Command("BackAction"));
                Assert.Equal(1, doc.VRecipientBVListFrame1.Grid.GetRowCount());
                Assert.True(shell.Command("DetailAction"));
                Assert.Equal(frame.KeyMultiEmploymentVComboBox.Items.Count - 1, frame.KeyMultiEmploymentVComboBox.SelectedIndex);
                // The transfer-type combo stays hidden because the recipient pays in cash.
                Assert.False(frame.TypeOfBankTransferVComboBox.Visible);
            }
        }

        /// <summary>
        /// Three failed saves in a row: missing key, key already taken, blank name; none of them
        /// may store anything.
        /// </summary>
        [Fact]
        public void RecipientNeedsAUniqueKeyAndAName()
        {
            using (Shell shell = new Shell())
            {
                // The existing B1 is a ZVK recipient, yet its key still blocks "b1" below, so the
                // key check spans all recipient types and ignores case.
                Rec("B1", "Anton", type: TypeOfRecipientEnum.ZVK);
                TVRecipientBVForm doc = Open(shell);
                TVRecipientBVDetailFrame frame = doc.VRecipientBVDetailFrame1;
                shell.Command("NewAction");
                frame.LongDescriptionVEdit.Text = "Ohne Schlüssel";
                shell.Command("SaveAction");
                Assert.Contains("Bitte einen Schlüssel für den Empfänger eingeben.", shell.Messages);
                frame.RecipientBVKeyVEdit.Text = "b1";
                shell.Command("SaveAction");
                Assert.Contains("Der Schlüssel b1 ist bereits an einen anderen Empfänger vergeben.", shell.Messages);
                frame.RecipientBVKeyVEdit.Text = "B2";
                // A name of only a space counts as missing.
                frame.LongDescriptionVEdit.Text = " ";
                shell.Command("SaveAction");
                Assert.Contains("Bitte einen Namen für den Empfänger eingeben.", shell.Messages);
                // Only the seeded ZVK recipient is in the store, so none of the failed saves wrote
                // anything.
                Assert.Single(DataStore.Current.Select<Recipient>());
            }
        }

        [Fact]
        public void DeletedRecipientIsGoneFromStoreAndList()
        {
            using (Shell shell = new Shell())
            {
                Rec("B1", "Anton");
                Rec("B2", "Berta");
                TVRecipientBVForm doc = Open(shell);
                // The first confirmation is answered No, so the delete is cancelled and both
                // recipients remain.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("DeleteAction");
                Assert.Equal(2, DataStore.Current.Select<Recipient>().Count);
                // With no queued answer the second delete goes through and removes the current
                // row, B1.
                Assert.True(shell.Command("DeleteAction"));
                Assert.Null(Stored("B1"));
                Assert.NotNull(Stored("B2"));
                Assert.Equal(1, doc.VRecipientBVListFrame1.Grid.GetRowCount());
            }
        }

        /// <summary>
        /// The bank can be chosen by sort code, by a BIC prefix or by a name search; a search
        /// without a hit keeps the previous bank, and clearing the sort code unlinks the bank.
        /// </summary>
        [Fact]
        public void BankIsLookedUpBySortCodeNameOrBic()
        {
            using (Shell shell = new Shell())
            {
                Bank first = NewBank("Bank der Apotheker", "30060601", "DAAEDEDD");
                Bank second = NewBank("Bank Commerz", "10040000", "COBADEBB");
                Rec("B1", "Anton", oidBank: first.ObjectID);
                TVRecipientBVForm doc = Open(shell);
                TVRecipientBVDetailFrame frame = doc.VRecipientBVDetailFrame1;
                shell.Command("DetailAction");

                frame.BankCodeNumberVEdit.Text = "10040000";
                // Leaving the sort-code field triggers the lookup that fills bank name and BIC.
                Shell.Leave(frame.BankCodeNumberVEdit);
                Assert.Equal("Bank Commerz", frame.BankVEditPanel.Text);
                Assert.Equal("COBADEBB", frame.BicCodeVEdit.Text);

                frame.BicCodeVEdit.Text = "XXXX";
                frame.BicCodeVEdit.SelectAll();
                // Replacing the selection sets the BIC field to a prefix; leaving it is expected
                // to find the first bank by that prefix and fill in its sort code.
                frame.BicCodeVEdit.SelectedText = "DAAE";
                Shell.Leave(frame.BicCodeVEdit);
                Assert.Equal("30060601", frame.BankCodeNumberVEdit.Text);

                int matches = 0;
                // Static hook that answers the search dialog in place of a user; it records the
                // hit count and picks the first row.
                TVSearchForm.Responder = f =>
                {
                    matches = f.GetCount();
                    f.SelectRow(0);
                    return DialogResult.OK;
                };
                try
                {
                    frame.BankVEditPanel.Text = "bank";
                    Shell.Click(frame.BankVEditPanel.ButtonControl);
                }
                finally
                {
                    // Reset so later tests get the normal dialog again.
                    TVSearchForm.Responder = null;
                }
                // "bank" matches both banks by name; the first row is the second bank, as the
                // asserted sort code shows.
                Assert.Equal(2, matches);
                Assert.Equal("10040000", frame.BankCodeNumberVEdit.Text);

                Shell.Type(frame.BankVEditPanel, "Sparkasse");
                // A name without a match shows a message and the field returns to the previously
                // chosen bank.
                Assert.Contains("Es wurde kein passender Eintrag gefunden.", shell.Messages);
                Assert.Equal("Bank Commerz", frame.BankVEditPanel.Text);
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal(second.ObjectID, Stored("B1").GetHistory().GetBankAccount().GetOidBank());

                // Clearing the sort code clears the bank name, and saving then stores an empty
                // bank link.
                frame.BankCodeNumberVEdit.Text = "";
                Shell.Leave(frame.BankCodeNumberVEdit);
                Assert.Equal("", frame.BankVEditPanel.Text);
                shell.Command("SaveAction");
                Assert.Equal("", Stored("B1").GetHistory().GetBankAccount().GetOidBank());
            }
        }

        /// <summary>
        /// The transfer-type combo and its label are visible only while the payment mode is bank
        /// transfer (index 1); index 2 hides both and marks the detail as changed.
        /// </summary>
        [Fact]
        public void BankTransferTypeIsShownOnlyForBankTransfers()
        {
            using (Shell shell = new Shell())
            {
                Rec("B1", "Anton");
                TVRecipientBVForm doc = Open(shell);
                TVRecipientBVDetailFrame frame = doc.VRecipientBVDetailFrame1;
                shell.Command("DetailAction");
                Assert.True(frame.TypeOfBankTransferVComboBox.Visible);
                Shell.Choose(frame.ModeOfPaymentVComboBox, 2);
                Assert.False(frame.TypeOfBankTransferVComboBox.Visible);
                Assert.False(frame.TypeOfBankTransferVLabel.Visible);
                Assert.True(doc.mDetailState.IsChanged());
                Shell.Choose(frame.ModeOfPaymentVComboBox, 1);
                Assert.True(frame.TypeOfBankTransferVLabel.Visible);
            }
        }

        /// <summary>
        /// Builds one recipient with a corrected first version and a later second version, then
        /// checks that the history list shows two versions and the complete history shows three
        /// entries.
        /// </summary>
        [Fact]
        public void HistoryShowsTheVersionsAndTheCompleteHistory()
        {
            using (Shell shell = new Shell())
            {
                Recipient r = Rec("B1", "Version 2020");
                // The committed version is edited directly in the data store, before the first
                // version is corrected.
                Recipient recorded = DataStore.Current.Get<Recipient>(r.ObjectID);
                recorded.Versions[0].EffectiveFrom = new VDate(new DateTime(2020, 1, 1));
                DataStore.Current.Commit(recorded);
                RecipientTP h = new RecipientTP(r.GetHistory());
                h.SetLongDescription("Version 2020 korrigiert");
                r.SetHistory(h);
                // Committed without a new valid-from, so this correction replaces the first
                // version's text in the history list while the complete history still holds the
                // original text.
                r.Commit();
                h.SetLongDescription("Version 2022");
                r.SetHistory(h);
                // A later valid-from adds a second version.
                r.SetValidFrom(new VDate(new DateTime(2022, 1, 1)));
                r.Commit();
                // A second recipient makes sure the history lists only the rows of the selected
                // one.
                Rec("B2", "Other");

                TVRecipientBVForm doc = Open(shell);
                Assert.True(doc.VRecipientBVListFrame1.HistoryAction.Enabled);
                doc.VRecipientBVListFrame1.HistoryAction.DoExecute();
                TVRecipientBVListFrame history = doc.VRecipientBVHistoryFrame1;
                Assert.True(doc.mHistoryListState.IsCurrentState());
                // The history action is disabled inside the history frame itself, and its rows
                // cannot be edited.
                Assert.False(history.HistoryAction.Enabled);
                Assert.Equal(2, history.Grid.GetRowCount());
                Assert.Equal("Version 2020 korrigiert", history.Grid.GetCellValueAsString(5, 0));
                Assert.Equal("Version 2022", history.Grid.GetCellValueAsString(5, 1));
                Assert.False(history.Grid.CanEditCell(5, 0));

                shell.Command("BackAction");
                doc.VRecipientBVListFrame1.EffectiveAction.DoExecute();
                // The complete history holds three rows, and its first row still shows the text
                // from before the correction.
                Assert.Equal(3, history.Grid.GetRowCount());
                Assert.Equal("Version 2020", history.Grid.GetCellValueAsString(5, 0));
            }
        }

        /// <summary>
        /// Imports the shared XML from a file: the existing recipient with ABV 101 is updated, 202
        /// is created, and the report lists each entry and the totals.
        /// </summary>
        [Fact]
        public void ImportFromAFileCreatesAndUpdatesRecipients()
        {
            using (Shell shell = new Shell())
            {
                Rec("B1", "Alt", abv: "101");
                string file = Path.Combine(shell.Folder, "bv.xml");
                File.WriteAllText(file, Xml);
                TVRecipientBVForm doc = Open(shell);
                Assert.True(doc.VRecipientBVListFrame1.ImportXmlAction.Enabled);
                // The answers must be queued before the action runs, because the import dialog
                // opens modally inside DoExecute.
                AnswerImport(doc, false, false, file);
                doc.VRecipientBVListFrame1.ImportXmlAction.DoExecute();

                string report = doc.mController.GetMemoMessageForm().MessageVMemo.Text;
                Assert.Contains("101 Ärzteversorgung: geändert", report);
                Assert.Contains("202 Zahnärzte: angelegt", report);
                Assert.Contains("1 angelegt, 1 geändert, 0 unverändert, 0 fehlerhaft", report);
                // The list is reloaded after the import and now shows both recipients.
                Assert.Equal(2, doc.VRecipientBVListFrame1.Grid.GetRowCount());
                // The updated recipient keeps its key B1, so the import matched it by its ABV
                // number and not by key.
                Recipient imported = Stored("B1");
                Assert.Equal("Ärzteversorgung", imported.GetHistory().GetLongDescription());
                // The change takes effect from the file's gueltigAb date, while a date before it
                // still returns the old name "Alt".
                Assert.Equal(new DateTime(2024, 1, 1), imported.GetInternalValidFrom().GetDate());
                Assert.Equal("Alt", Recipient.GetObjectFromObjectId(imported.ObjectID, null, new VDate(new DateTime(2023, 1, 1))).GetHistory().GetLongDescription());
                // Key "01" is read as 1 and "99" as 99; the IBAN is stored without its spaces.
                Assert.Equal(1, imported.GetHistory().GetBvAttributs().GetKeyMultiEmployment());
                Assert.Equal("DE02701500000000123456", imported.GetHistory().GetBankAccount().GetIban());
                // A created recipient takes the BV number as its key.
                Assert.Equal(99, Stored("202").GetHistory().GetBvAttributs().GetKeyMultiEmployment());
            }
        }

        /// <summary>
        /// Calls the import directly: bank linking, a repeated import with nothing changed, entries
        /// that are skipped or faulty, and input that makes the import throw.
        /// </summary>
        [Fact]
        public void ImportRulesUnchangedFaultyAndUnreadableData()
        {
            using (Shell shell = new Shell())
            {
                Bank bank = NewBank("Stadtsparkasse", "70150000", "SSKMDEMMXXX");
                Recipient.ImportXml("", new MemoryStream(Encoding.UTF8.GetBytes(Xml)), false);
                // The import is expected to link the one stored bank to recipient 101 and to set
                // bank transfer as its payment mode.
                Assert.Equal(bank.ObjectID, Stored("101").GetHistory().GetBankAccount().GetOidBank());
                Assert.Equal(ModeOfPaymentEnum.BankTransfer, Stored("101").GetHistory().GetModeOfPayment());
                // Importing identical data again changes nothing, so both entries count as
                // unchanged.
                string report = Recipient.ImportXml("", new MemoryStream(Encoding.UTF8.GetBytes(Xml)), false);
                Assert.Contains("0 angelegt, 0 geändert, 2 unverändert, 0 fehlerhaft", report);

                // One entry without a number, one with an invalid age-limit key and one valid
                // change to 101; the first two count as faulty and 303 is not created.
                report = Recipient.ImportXml("", new MemoryStream(Encoding.UTF8.GetBytes(
                    "<SVStammdaten><BV><Name>Ohne</Name></BV><BV><Nummer>303</Nummer><Name>X</Name><SLAltersgrenze>x1</SLAltersgrenze></BV>"
                    + "<BV><Nummer>101</Nummer><Name>Y</Name></BV></SVStammdaten>")), false);
                Assert.Contains("BV: ohne Nummer übersprungen", report);
                Assert.Contains("303: SLAltersgrenze \"x1\" ist kein gültiger Schlüssel", report);
                Assert.Contains("0 angelegt, 1 geändert, 0 unverändert, 2 fehlerhaft", report);
                Assert.Null(Stored("303"));

                // Truncated XML, a wrong root element, a file path that does not exist, and true
                // as the last argument with no HealthFund stored all raise VException.
                Assert.Throws<VException>(() => Recipient.ImportXml("", new MemoryStream(Encoding.UTF8.GetBytes("<SVStammdaten>")), false));
                Assert.Throws<VException>(() => Recipient.ImportXml("", new MemoryStream(Encoding.UTF8.GetBytes("<Other/>")), false));
                Assert.Throws<VException>(() => Recipient.ImportXml(Path.Combine(shell.Folder, "none.xml"), new MemoryStream(), false));
                Assert.Throws<VException>(() => Recipient.ImportXml("", new MemoryStream(), true));
            }
        }

        /// <summary>
        /// With download chosen, the import reads from the XmlUrl stored on the HealthFund; a file
        /// URI stands in for a web address here.
        /// </summary>
        [Fact]
        public void ImportFetchesTheFileItselfFromTheAddressInTheData()
        {
            using (Shell shell = new Shell())
            {
                string file = Path.Combine(shell.Folder, "bv.xml");
                File.WriteAllText(file, Xml);
                new HealthFund { XmlUrl = new Uri(file).AbsoluteUri }.Commit();
                TVRecipientBVForm doc = Open(shell);
                AnswerImport(doc, true, false, "");
                doc.VRecipientBVListFrame1.ImportXmlAction.DoExecute();
                Assert.Equal(2, doc.VRecipientBVListFrame1.Grid.GetRowCount());
            }
        }

        /// <summary>
        /// A proxy on this machine that asks for a login (HTTP 407) and serves the file to the
        /// one with user:secret, whatever address is asked for.
        /// </summary>
        private sealed class LoginProxy : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, which is read back after Start to build the
            /// URL.
            /// </summary>
            private readonly System.Net.Sockets.TcpListener mListener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            public readonly string Url;

            public LoginProxy()
            {
                mListener.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)mListener.LocalEndpoint).Port + "/";
                // A background thread so an open listener never keeps the test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Handles one request per connection: reads header lines up to the blank line, then
            /// answers 200 with the XML for the expected Basic login or 407 with a Basic challenge
            /// otherwise.
            /// </summary>
            private void Serve()
            {
                string login = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("user:secret"));
                while (true)
                {
                    try
                    {
                        using (System.Net.Sockets.TcpClient client = mListener.AcceptTcpClient())
                        using (Stream stream = client.GetStream())
                        {
                            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                            bool authorized = false;
                            for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                                authorized |= line.StartsWith("Proxy-Authorization:", StringComparison.OrdinalIgnoreCase) && line.Substring(20).Trim() == login;
                            byte[] body = authorized ? Encoding.UTF8.GetBytes(Xml) : new byte[0];
                            // Content-Length plus Connection: close tell the client where the body
                            // ends; the 407 reply has an empty body.
                            byte[] head = Encoding.ASCII.GetBytes((authorized ? "HTTP/1.1 200 OK" : "HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"proxy\"")
                                + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                            stream.Write(head, 0, head.Length);
                            stream.Write(body, 0, body.Length);
                        }
                    }
                    catch (Exception)
                    {
                        // Stopping the listener in Dispose makes AcceptTcpClient throw, which ends
                        // the thread here; any other failure ends it too.
                        return;
                    }
                }
            }

            public void Dispose()
            {
                mListener.Stop();
            }
        }

        /// <summary>
        /// Routes all default web requests through a LoginProxy for one import run, and restores
        /// the previous default proxy in finally so other tests are not affected.
        /// </summary>
        private static void DownloadThroughTheProxy(Shell shell, bool succeeds, Action<TVProxyMessageForm> answerLogin)
        {
            IWebProxy system = WebRequest.DefaultWebProxy;
            using (LoginProxy proxy = new LoginProxy())
            {
                WebRequest.DefaultWebProxy = new WebProxy(proxy.Url);
                try
                {
                    // The address never resolves: only the proxy answers it.
                    new HealthFund { XmlUrl = "http://stammdaten.invalid/bv.xml" }.Commit();
                    TVRecipientBVForm doc = Open(shell);
                    // The client checkbox is set; the report answer is queued only when the
                    // download is expected to succeed.
                    AnswerImport(doc, true, true, "", succeeds);
                    // Lets the caller queue the answer for the proxy login dialog before the
                    // import starts.
                    answerLogin(doc.mController.GetProxyMessageForm());
                    doc.VRecipientBVListFrame1.ImportXmlAction.DoExecute();
                }
                finally
                {
                    WebRequest.DefaultWebProxy = system;
                }
            }
        }

        /// <summary>
        /// The login dialog is filled with the credentials the proxy expects, so the download
        /// succeeds and both entries are stored.
        /// </summary>
        [Fact]
        public void DownloadAnswersTheProxysLogin()
        {
            using (Shell shell = new Shell())
            {
                DownloadThroughTheProxy(shell, true, login => AnswerNext(login, () =>
                {
                    login.Controls.Find("UserNameVEdit", true)[0].Text = "user";
                    login.Controls.Find("PasswordVEdit", true)[0].Text = "secret";
                }, DialogResult.OK));
                Assert.NotNull(Stored("101"));
                Assert.NotNull(Stored("202"));
            }
        }

        /// <summary>
        /// A wrong password makes the proxy answer 407 again; the test expects an error box titled
        /// "Verbindungsfehler" and an empty store.
        /// </summary>
        [Fact]
        public void DownloadWithAWrongLoginShowsTheErrorAndImportsNothing()
        {
            using (Shell shell = new Shell())
            {
                string caption = null;
                EventHandler closeError = null;
                // Finds the error box among the open forms by its caption, records it, closes it
                // and unsubscribes so it acts only once.
                closeError = (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Verbindungsfehler");
                    if (box == null)
                        return;
                    Application.Idle -= closeError;
                    caption = box.Text;
                    box.DialogResult = DialogResult.OK;
                };
                DownloadThroughTheProxy(shell, false, login =>
                {
                    AnswerNext(login, () =>
                    {
                        login.Controls.Find("UserNameVEdit", true)[0].Text = "user";
                        login.Controls.Find("PasswordVEdit", true)[0].Text = "wrong";
                    }, DialogResult.OK);
                    // Registered only after the login answer is queued; both handlers wait on Idle
                    // until their own dialog is visible.
                    Application.Idle += closeError;
                });
                Assert.Equal("Verbindungsfehler", caption);
                Assert.Empty(DataStore.Current.Select<Recipient>());
            }
        }
    }
}
