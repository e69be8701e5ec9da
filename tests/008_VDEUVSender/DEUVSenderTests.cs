/*
 * Tests drive the DEÜV sender form ("008") end to end through a `Shell`. Each test works inside a
 * `using` block of `Shell`. It seeds senders and companies through helpers that commit straight to
 * the data store, then runs form commands and checks the grid, the stored objects and the files
 * written. `Answer` and the `Shell.Answers` queue supply replies to dialogs ahead of the command
 * that opens them. The static hooks `TVMailer.Responder` and `NetHelpers.UrlOpener` are reset in a
 * `finally` so later tests see no leftover hook.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;
using VarCom10;
using VDEUVSender;
using Xunit;

namespace Tests
{
    public class DEUVSenderTests
    {
        /// <summary>
        /// First of January of the current year, used as the valid-from of every seeded sender and
        /// as the expected default valid-from of a new sender.
        /// </summary>
        private static readonly DateTime Jan1 = new DateTime(DateTime.Today.Year, 1, 1);

        /// <summary>
        /// Builds and commits one sender version valid from `validFrom`. The default phone "0123"
        /// is the value the DSBD test expects to survive a cancelled save.
        /// </summary>
        private static DEUVSender Sender(string number, string name, DateTime validFrom, string phone = "0123")
        {
            DEUVSender s = new DEUVSender();
            s.GetHistory().SetStdCompanyNumber(number);
            s.GetHistory().SetName(name);
            s.GetHistory().GetComs().SetTelephoneNumber(phone);
            s.SetValidFrom(new VDate(validFrom));
            s.Commit();
            return s;
        }

        /// <summary>
        /// A company's foundation data and its employment office (employer number).
        /// </summary>
        private static CCompanyFoundation Company(string description, string employerNumber)
        {
            CCompanyFoundation c = new CCompanyFoundation();
            Foundation f = c.GetCompanyFoundation().GetFoundation();
            f.LongDescription = description;
            f.GetCompanyPlantPostalAddress().GetPostalAddress().SetStreet("Hauptstraße 1");
            f.GetCompanyPlantPostalAddress().GetPostalAddress().SetPostalCode("80331");
            f.GetCompanyPlantPostalAddress().GetPostalAddress().SetCity("München");
            f.GetCompanyPlantCommunication().Phone = "089 1";
            f.GetCompanyPlantCommunication().EMail = "lohn@firma.example";
            f.GetCompanyPlantCommunication().ContactPerson = "Erika Muster";
            // The company is committed before the employment office is created with its
            // `ObjectID`, which ties the employer number to this company; the address, phone,
            // e-mail and contact set here are what the prefill test expects to see.
            c.Commit();
            CCompanyEmploymentOffice o = new CCompanyEmploymentOffice { ObjectID = c.ObjectID };
            o.GetHistory().GetGeneralEmploymentOffice().EmployerNumber = employerNumber;
            o.Commit();
            return c;
        }

        /// <summary>
        /// Finds the active sender with this number; `Single` throws if none or more than one
        /// matches, so each test gives its senders distinct numbers.
        /// </summary>
        private static DEUVSender Stored(string number)
        {
            return DEUVSender.GetActiveDEUVSenders(null, null).Single(s => s.GetHistory().GetStdCompanyNumber() == number);
        }

        /// <summary>
        /// Answers the dialog form the next time it shows: act fills it, then OK (or Cancel).
        /// </summary>
        private static void Answer(Form dialog, Action act, bool ok)
        {
            // `shown` is declared before it is assigned so the lambda can unsubscribe itself,
            // making the answer apply to the next showing only. `BeginInvoke` defers `act` and the
            // result until the `Shown` handler has returned. Setting `DialogResult` on the shown
            // modal form then closes it.
            EventHandler shown = null;
            shown = (s, e) =>
            {
                dialog.Shown -= shown;
                dialog.BeginInvoke(new Action(() =>
                {
                    act();
                    dialog.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
                }));
            };
            dialog.Shown += shown;
        }

        [Fact]
        public void ListFiltersBySenderNumberAndName()
        {
            using (Shell shell = new Shell())
            {
                // The name's line break is expected to show as a space in the grid ("Beta Lohn").
                // Rows come back ordered by number, so Beta (22222222) is row 2 and 11111111 is
                // row 0; cells are addressed as (column, row).
                Sender("22222222", "Beta\nLohn", Jan1);
                Sender("11111111", "Alpha", Jan1);
                Sender("12345678", "Gamma", Jan1);
                TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                VGrid grid = doc.VDEUVSenderListFrame1.Grid;
                Assert.Equal(3, grid.GetRowCount());
                Assert.Equal("11111111", grid.GetCellValueAsString(0, 0));
                Assert.Equal("Beta Lohn", grid.GetCellValueAsString(1, 2));

                // The number filter "1" leaves 11111111 and 12345678, while 22222222 is dropped.
                // Adding "gam" as the name keeps only Gamma, which also matches the number filter
                // still set.
                doc.VDEUVSenderListFrame1.StdCompanyNumberVEdit.Text = "1";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(2, grid.GetRowCount());
                doc.VDEUVSenderListFrame1.NameVEdit.Text = "gam";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(1, grid.GetRowCount());
                Assert.Equal("Gamma", grid.GetCellValueAsString(1, 0));
            }
        }

        [Fact]
        public void HistoryShowsCurrentAllAndKnownAtADate()
        {
            using (Shell shell = new Shell())
            {
                // Builds two versions: "Alt" from January and "Neu" from July. The January version
                // is then recorded ten days ago via `Backdated` and corrected today to "Alt
                // korrigiert". Current history shows the correction. Complete history also shows
                // the superseded "Alt". Asked five days ago, between the recording and the
                // correction, history shows the original "Alt".
                DEUVSender s = Sender("11111111", "Alt", Jan1);
                s.GetHistory().SetName("Neu");
                s.SetValidFrom(new VDate(Jan1.AddMonths(6)));
                s.Commit();
                // the version from January is corrected: the superseded one stays in the complete history
                DEUVSender first = DEUVSender.GetObjectFromObjectId(s.ObjectID, null, new VDate(Jan1));
                // The object is reloaded after the backdated commit so the correction is made on
                // top of the stored, backdated versions.
                DataStore.Current.Commit(Backdated(first));
                first = DEUVSender.GetObjectFromObjectId(s.ObjectID, null, new VDate(Jan1));
                first.GetHistory().SetName("Alt korrigiert");
                first.Commit();

                TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                TVDEUVSenderListFrame list = doc.VDEUVSenderListFrame1, history = doc.VDEUVSenderHistoryFrame1;
                // The history action in the list leads to the history list state. There the
                // history action itself is disabled and the grid stays out of edit mode, and the
                // top panel shows the sender's number.
                Assert.True(list.HistoryAction.Enabled);
                Assert.True(list.HistoryAction.DoExecute());
                Assert.True(doc.mHistoryListState.IsCurrentState());
                Assert.False(history.HistoryAction.Enabled);
                Assert.False(history.Grid.IsCurrentCellInEditMode);
                Assert.Equal(new[] { "Alt korrigiert", "Neu" }, Names(history.Grid));
                Assert.Equal("11111111", history.PTopPanel1.GetKey());

                Assert.True(shell.Command("BackAction"));
                // Switching to the complete history only changes what is shown, so the document
                // must not become saveable.
                Assert.True(list.EffectiveAction.DoExecute());
                Assert.Equal(new[] { "Alt", "Alt korrigiert", "Neu" }, Names(history.Grid));
                Assert.False(doc.mController.IsSaveable());

                // at a date before the correction the versions were those first recorded
                TVDateField date = history.PTopPanel1.Controls.OfType<TVDateField>().Single();
                date.Text = DateTime.Today.AddDays(-5).ToString("d");
                // `Shell.Leave` is what applies the typed date; the grid is refreshed for the
                // "known at" date only after the field is left.
                Shell.Leave(date);
                Assert.Equal(new[] { "Alt", "Neu" }, Names(history.Grid));
                Assert.False(doc.mController.IsSaveable());
            }
        }

        /// <summary>
        /// The object's versions as if recorded ten days ago.
        /// </summary>
        private static DEUVSender Backdated(DEUVSender s)
        {
            // Moves the recording date of every version to ten days ago and returns the same
            // instance so it can be passed directly to `Commit`.
            foreach (PVersion<DEUVSenderTP> v in s.Versions)
                v.EffectiveFrom = new VDate(DateTime.Today.AddDays(-10));
            return s;
        }

        private static string[] Names(VGrid grid)
        {
            // Reads column 1 (the name) of every row, top to bottom.
            return Enumerable.Range(0, grid.GetRowCount()).Select(r => grid.GetCellValueAsString(1, r)).ToArray();
        }

        [Fact]
        public void DetailEditsAndSavesTheSenderAndItsContacts()
        {
            using (Shell shell = new Shell())
            {
                Sender("11111111", "Alpha", Jan1);
                TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                TVDEUVSenderDetailFrame f = doc.VDEUVSenderDetailFrame1;
                // With a single sender, the detail opens on it, showing its name as description
                // and January 1 as valid-from.
                Assert.True(shell.Command("DetailAction"));
                Assert.Equal("Alpha", f.DescriptionVEdit.Text);
                Assert.Equal(Jan1.ToString("d"), f.ValidFromVDateField.Text);
                Assert.False(doc.mController.IsHEEnabled());

                // The memo's CRLF is expected to be stored as a single space, and list and
                // description show the same joined name after saving.
                f.NameVMemo.Text = "Alpha GmbH\r\nLohnbüro";
                f.PAddressPanel1.StreetVEdit.Text = "Weg 2";
                f.PAddressPanel1.CityVEdit.Text = "Köln";
                // Combo index 2 is expected to store "W" for the KVDR contact and index 4 to store
                // "D" for the EAU contact, as asserted below.
                Shell.Choose(f.SexKvdrVComboBox, 2);
                f.ContactPersonKvdrVEdit.Text = "K. Vdr";
                Shell.Choose(f.SexEAUVComboBox, 4);
                f.DateOfStartAAGVDateField.Text = Jan1.AddMonths(2).ToString("d");
                Shell.Click(f.DeclarationByBreakVCheckBox);
                Assert.True(shell.Command("SaveAction"));

                // Reopening the store from its file makes the following asserts read what was
                // saved rather than the objects still held in memory.
                DataStore.Open(DataStore.Current.FilePath);
                DEUVSenderTP h = Stored("11111111").GetHistory();
                Assert.Equal("Alpha GmbH Lohnbüro", h.GetName());
                Assert.Equal("Weg 2", h.GetAddress().GetStreet());
                Assert.Equal("Köln", h.GetAddress().GetCity());
                Assert.Equal("W", h.GetSexKVDR());
                Assert.Equal("K. Vdr", h.GetComsKVDR().GetContactPerson());
                Assert.Equal("D", h.GetSexEAU());
                Assert.Equal(Jan1.AddMonths(2), h.GetDateOfStartAAG().GetDate());
                Assert.True(h.GetDeclarationByBreak());
                Assert.Equal("Alpha GmbH Lohnbüro", doc.VDEUVSenderListFrame1.Grid.GetCellValueAsString(1, 0));
                Assert.Equal("Alpha GmbH Lohnbüro", f.DescriptionVEdit.Text);
            }
        }

        [Fact]
        public void ChangedContactOfASenderUsedForDsbdAsksTheEventDate()
        {
            using (Shell shell = new Shell())
            {
                // The company's employer number equals the sender number, so this sender counts as
                // used for DSBD and a change of its phone asks for an event date.
                Company("Firma", "11111111");
                DEUVSender s = Sender("11111111", "Alpha", Jan1);
                TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                TVDEUVSenderDetailFrame f = doc.VDEUVSenderDetailFrame1;
                AskDsbdEventDateDialog dialog = doc.mController.GetAskDsbdEventDateDialog();
                Assert.True(shell.Command("DetailAction"));

                // cancelled: nothing is stored and the detail stays changed
                f.PhoneVEdit.Text = "0999";
                // Cancelling the event-date dialog must abort the whole save: the stored phone
                // stays "0123" and the detail remains in the changed state.
                Answer(dialog, () => { }, false);
                shell.Command("SaveAction");
                Assert.Equal("0123", Stored("11111111").GetHistory().GetComs().GetTelephoneNumber());
                Assert.True(doc.mDetailState.IsChanged());

                DateTime eventDate = Jan1.AddMonths(3);
                // With OK and April 1 entered, the phone is stored and the event date is written
                // to the sender's root, not to the version.
                Answer(dialog, () => dialog.Controls["DsbdEventVDateField"].Text = eventDate.ToString("d"), true);
                Assert.True(shell.Command("SaveAction"));
                DEUVSender stored = Stored("11111111");
                Assert.Equal("0999", stored.GetHistory().GetComs().GetTelephoneNumber());
                Assert.Equal(eventDate, stored.GetRoot().GetDateOfEventDsbd().GetDate());

                // a later save of other data keeps the event date; a fax is no contact change
                f.FaxVEdit.Text = "0888";
                Assert.True(shell.Command("SaveAction"));
                Assert.Equal(eventDate, Stored("11111111").GetRoot().GetDateOfEventDsbd().GetDate());
            }
        }

        [Fact]
        public void DsbdUseFollowsTheCompaniesEmployerNumbers()
        {
            using (Shell shell = new Shell())
            {
                Company("Firma", "11111111");
                // Only a sender whose number appears as a company's employer number is used for
                // DSBD; setting an event date for an unknown number throws a `VException` whose
                // message contains "nicht gefunden".
                Assert.True(DEUVSender.IsCommunicationUsedForDsbd(Sender("11111111", "Eigen", Jan1).ObjectID));
                Assert.False(DEUVSender.IsCommunicationUsedForDsbd(Sender("99999999", "Fremd", Jan1).ObjectID));
                VException e = Assert.Throws<VException>(() => DEUVSender.SetDateOfEventDsbd("nope", DateTime.Today));
                Assert.Contains("nicht gefunden", e.Message);
            }
        }

        [Fact]
        public void NewSenderIsPrefilledFromACompanyAndStored()
        {
            using (Shell shell = new Shell())
            {
                Company("Muster GmbH\nWerk Süd", "12345678");
                TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                TVDEUVSenderDetailFrame f = doc.VDEUVSenderDetailFrame1;
                // A new sender opens in the detail state with January 1 as valid-from. Creating
                // the communication-server file stays disabled until the sender is stored.
                Assert.True(shell.Command("NewAction"));
                Assert.True(doc.mDetailState.IsCurrentState());
                Assert.Equal(Jan1.ToString("d"), f.ValidFromVDateField.Text);
                Assert.False(doc.CreateFileForCommunicationServerAction.Enabled);

                // Choosing the first company fills number (from the employer number), name,
                // address, contact and e-mail. The company phone "089 1" is expected in the stored
                // sender although not checked on screen.
                Shell.Choose(f.PCompanyVComboBox, 0);
                Assert.Equal("12345678", f.StdCompanyNumberVEdit.Text);
                Assert.Equal("Muster GmbH\nWerk Süd", f.NameVMemo.Text);
                Assert.Equal("München", f.PAddressPanel1.CityVEdit.Text);
                Assert.Equal("Erika Muster", f.ContactPersonVEdit.Text);
                Assert.Equal("lohn@firma.example", f.EMailVEditPanel.Text);
                Assert.True(shell.Command("SaveAction"));

                DEUVSender stored = Stored("12345678");
                // After saving, the history's sender reference equals the sender's own `ObjectID`
                // and the valid-from is January 1.
                Assert.Equal(stored.ObjectID, stored.GetHistory().GetOidDEUVSender());
                Assert.Equal(Jan1, stored.GetInternalValidFrom().GetDate());
                Assert.Equal("089 1", stored.GetHistory().GetComs().GetTelephoneNumber());
                Assert.True(doc.CreateFileForCommunicationServerAction.Enabled);
                // the effective dates hidden for the new row show again once it is stored
                Assert.True(doc.VDEUVSenderListFrame1.Grid.Columns[2].Visible);
            }
        }

        [Fact]
        public void SenderNeedsANumberAndAName()
        {
            using (Shell shell = new Shell())
            {
                TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                TVDEUVSenderDetailFrame f = doc.VDEUVSenderDetailFrame1;
                // Saving with a name but no number reports the missing number. A name of only a
                // space and CRLF counts as empty. After both failed saves no sender exists in the
                // store.
                Assert.True(shell.Command("NewAction"));
                f.NameVMemo.Text = "Name";
                shell.Command("SaveAction");
                Assert.Contains("Bitte die Absender-Nr. eingeben.", shell.Messages);
                f.StdCompanyNumberVEdit.Text = "12345678";
                f.NameVMemo.Text = " \r\n";
                shell.Command("SaveAction");
                Assert.Contains("Bitte den Namen des DEÜV-Absenders eingeben.", shell.Messages);
                Assert.Empty(DataStore.Current.Select<DEUVSender>());

                // the unsaved sender is dropped when the user goes back without saving
                shell.Answers.Enqueue(DialogResult.No);
                Assert.True(shell.Command("BackAction"));
                Assert.Equal(0, doc.mListState.GetCount());
            }
        }

        [Fact]
        public void ContactsAreMailedAndHomepagesOpened()
        {
            using (Shell shell = new Shell())
            {
                DEUVSender s = Sender("11111111", "Alpha", Jan1);
                s.GetHistory().GetComsUV().SetEmailAddress("uv@bg.example");
                s.GetHistory().GetComsEEL().SetInternetAddress("www.eel.example");
                s.Commit();
                List<string> opened = new List<string>();
                TVMailer.Responder = m => { m.Subject = "Frage"; return true; };
                NetHelpers.UrlOpener = opened.Add;
                try
                {
                    TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                    Assert.True(shell.Command("DetailAction"));
                    Shell.Click(doc.VDEUVSenderDetailFrame1.EMailUVVEditPanel.ButtonControl);
                    Shell.Click(doc.VDEUVSenderDetailFrame1.HomepageURLEELVEditPanel.ButtonControl);
                }
                finally
                {
                    // Both hooks are static and would affect later tests, so they are cleared even
                    // if a step above throws.
                    TVMailer.Responder = null;
                    NetHelpers.UrlOpener = null;
                }
                string mail = File.ReadAllText(Directory.GetFiles(MailHelper.GetPickupFolder(), "*.eml").Single());
                Assert.Contains("To: uv@bg.example", mail);
                Assert.Contains("Subject: Frage", mail);
                Assert.Equal(new[] { "http://www.eel.example" }, opened);
            }
        }

        [Fact]
        public void FileForTheCommunicationServerHoldsTheLicenceAndTheSendersData()
        {
            using (Shell shell = new Shell())
            {
                // The two-line name is expected to split into Name and Name2 (Name2=Lohn). The ZM
                // date is written as yyyyMMdd from the Zahls start date, and the AAG section lists
                // salutation then name.
                DEUVSender s = Sender("11111111", "Alpha GmbH\nLohn", Jan1, "0221 5");
                s.GetHistory().SetSexAAG("W");
                s.GetHistory().GetComsAAG().SetContactPerson("A. Ag");
                s.GetHistory().SetDateOfStartZahls(new VDate(Jan1.AddMonths(1)));
                s.Commit();
                TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                // The action stays disabled until a detail is open.
                Assert.False(doc.CreateFileForCommunicationServerAction.Enabled);
                Assert.True(shell.Command("DetailAction"));
                TCreateFileForCommunicationOkCancelDialog dialog = doc.mController.GetCreateFileForCommunicationOkCancelDialog();

                // A cancelled licence dialog must write no file; only the OK run creates
                // KomServer_<number>.ini in the output folder.
                Answer(dialog, () => dialog.LicenceVEdit.Text = "LIC-1", false);
                Assert.True(doc.CreateFileForCommunicationServerAction.DoExecute());
                string path = Path.Combine(DataStore.GetOutputFolder(), "KomServer_11111111.ini");
                Assert.False(File.Exists(path));

                Answer(dialog, () => dialog.LicenceVEdit.Text = "LIC-1", true);
                Assert.True(doc.CreateFileForCommunicationServerAction.DoExecute());
                string[] lines = File.ReadAllLines(path);
                Assert.Contains("Lizenznummer=LIC-1", lines);
                Assert.Contains("Name2=Lohn", lines);
                Assert.Contains("ZM=" + Jan1.AddMonths(1).ToString("yyyyMMdd"), lines);
                Assert.Contains("Telefon=0221 5", lines);
                int aag = Array.IndexOf(lines, "[Ansprechpartner AAG]");
                Assert.Equal(new[] { "Anrede=W", "Name=A. Ag" }, lines.Skip(aag + 1).Take(2));
            }
        }

        [Fact]
        public void DetailStepsThroughTheListWithoutPrint()
        {
            using (Shell shell = new Shell())
            {
                Sender("11111111", "Alpha", Jan1);
                Sender("22222222", "Beta", Jan1);
                Sender("33333333", "Gamma", Jan1);
                TVDEUVSenderForm doc = shell.Open<TVDEUVSenderForm>("008");
                TVDEUVSenderDetailFrame f = doc.VDEUVSenderDetailFrame1;
                Assert.True(shell.Command("DetailAction"));
                // Navigation runs 11111111 → 22222222, Last jumps to Gamma, and Next at the end
                // returns false. Print and Delete are not available from the detail, and Back
                // returns to the list state.
                Assert.True(shell.Command("NextAction"));
                Assert.Equal("22222222", f.StdCompanyNumberVEdit.Text);
                Assert.True(shell.Command("LastAction"));
                Assert.Equal("Gamma", f.DescriptionVEdit.Text);
                Assert.False(shell.Command("NextAction"));
                Assert.True(shell.Command("FirstAction"));
                Assert.Equal("11111111", f.StdCompanyNumberVEdit.Text);
                Assert.False(shell.Command("PrintAction"));
                Assert.False(shell.Command("DeleteAction"));
                Assert.True(shell.Command("BackAction"));
                Assert.True(doc.mListState.IsCurrentState());
            }
        }
    }
}
