/*
 * Exercises the assignment form "002" end to end through a Shell test host. Each test builds its
 * own Shell in a using block and its own Data fixture, writes any starting assignments straight to
 * the data store, and opens the form. It then drives the list, detail and history states through
 * shell commands and state methods. Finally it checks grid cells, control states, shell messages
 * and the business objects read back from DataStore.Current. Search dialogs, mail and URL opening
 * run through static responder hooks, and every test that sets one clears it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PersonnelWrapper;
using PForms;
using VAssignmentPCompanyZVK;
using VarCom10;
using Xunit;

namespace Tests.P002
{
    public class AssignmentPCompanyZVKTests
    {
        /// <summary>
        /// Common valid-from date for every seeded object and every assignment written by Assign;
        /// the history test adds its 2001, 2005 and 2010 dates on top of it.
        /// </summary>
        private static readonly VDate Y2000 = new VDate(new DateTime(2000, 1, 1));

        /// <summary>
        /// Sets root, history and valid-from, then commits, and returns the same object so the Data
        /// constructor can seed and keep the reference in one expression. The constraints tie the
        /// root and history types to the object's own PHistoryObject type parameters.
        /// </summary>
        private static T Seed<T, TRoot, TTP>(T bo, TRoot root, TTP history) where T : PHistoryObject<T, TRoot, TTP> where TRoot : PData, new() where TTP : PData, new()
        {
            bo.SetRoot(root);
            bo.SetHistory(history);
            bo.SetValidFrom(Y2000);
            bo.Commit();
            return bo;
        }

        /// <summary>
        /// Fixture data that the tests search against by partial text. "Nord" matches only the ZVK
        /// recipient's long description, "Datenannahme" only the ZVE one, "10" resolves to plant
        /// 100 and "3705" to the second bank's code.
        /// </summary>
        private sealed class Data
        {
            public Recipient Zvk, Zve;
            public PPlantFoundation North, South;
            public Bank Bank1, Bank2;

            public Data(Shell shell)
            {
                Bank1 = Seed(new Bank(), new BankRoot(), new BankTP { ShortDescription = "Landesbank", BankCodeNumber = "70050000", BicCode = "BYLADEMMXXX" });
                Bank2 = Seed(new Bank(), new BankRoot(), new BankTP { ShortDescription = "Sparkasse", BankCodeNumber = "37050198", BicCode = "COLSDE33XXX" });
                // The ZVK recipient carries a bank account at Bank1, which the new-assignment test
                // expects in the first bank row as code 70050000 and "Landesbank".
                Zvk = Seed(new Recipient(), new RecipientRoot { RecipientKey = "ZVK01" }, new RecipientTP
                {
                    LongDescription = "Zusatzversorgungskasse Nord", TypeOfRecipient = TypeOfRecipientEnum.ZVK,
                    BankAccount = new BankAccount { OidBank = Bank1.ObjectID, AccountNumber = "111", Iban = "DE11700500000000000111" },
                    ZvkAttributs = new ZvkAttributes { TypeOfZvk = TypeOfZvkEnum.ZVK },
                });
                // Same TypeOfRecipient as Zvk but TypeOfZvk ZVE and no bank account. It is the
                // match the recipient-advice search must find, and the filter test's responder
                // must not pick it.
                Zve = Seed(new Recipient(), new RecipientRoot { RecipientKey = "ZVE01" }, new RecipientTP
                {
                    LongDescription = "Datenannahmestelle", TypeOfRecipient = TypeOfRecipientEnum.ZVK,
                    ZvkAttributs = new ZvkAttributes { TypeOfZvk = TypeOfZvkEnum.ZVE },
                });
                North = Seed(new PPlantFoundation(), new PPlantFoundationRoot { OidPCompany = shell.Company.ObjectID }, new Plant { PlantKey = "100", LongDescription = "Werk Nord" });
                South = Seed(new PPlantFoundation(), new PPlantFoundationRoot { OidPCompany = shell.Company.ObjectID }, new Plant { PlantKey = "200", LongDescription = "Werk Sued" });
                // Committed directly rather than through Seed; it is the only company account of
                // the shell's company, and the save test expects its first company-account
                // reference to be filled.
                new CompanyAccount { OidPCompany = shell.Company.ObjectID, Description = "Hauptkonto", ValidFrom = Y2000 }.Commit();
            }

            /// <summary>
            /// Writes an assignment without the form, so a test can start with rows already listed.
            /// A null plant is stored as an empty OidPlant, which is how the company-level
            /// assignments in later tests are made.
            /// </summary>
            public AssignmentPCompanyZVK Assign(Shell shell, PPlantFoundation plant, Recipient recipient, string ident)
            {
                AssignmentPCompanyZVK bo = new AssignmentPCompanyZVK();
                bo.SetRoot(new AssignmentPCompanyZVKRoot { OidPCompany = shell.Company.ObjectID, OidPlant = plant == null ? "" : plant.ObjectID, OidRecipient = recipient.ObjectID });
                bo.SetHistory(new AssignmentPCompanyZVKTP { IdentNumber = ident });
                bo.SetValidFrom(Y2000);
                bo.Commit();
                return bo;
            }
        }

        /// <summary>
        /// Every test opens the same form through the shell under key "002".
        /// </summary>
        private static TVAssignmentPCompanyZVKForm Open(Shell shell)
        {
            return shell.Open<TVAssignmentPCompanyZVKForm>("002");
        }

        [Fact]
        public void ListIsFilteredByPlantAndRecipientChosenInTheSearch()
        {
            // Three assignments: A (North, Zvk), B (South, Zvk) and C (North, Zve). Unfiltered,
            // the grid lists all three.
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                data.Assign(shell, data.North, data.Zvk, "A");
                data.Assign(shell, data.South, data.Zvk, "B");
                data.Assign(shell, data.North, data.Zve, "C");
                TVAssignmentPCompanyZVKForm form = Open(shell);
                TVAssignmentPCompanyZVKListFrame frame = form.VAssignmentPCompanyZVKListFrame1;
                Assert.Equal(3, frame.Grid.RowCount);

                // With false, the search resolves the partial key "10" to plant 100 without a
                // dialog, fills key and description and narrows the list to A and C. Column 11
                // holds the ident number; the values are sorted because row order is not part of
                // the check.
                frame.OidPlantVEditPanel.Text = "10";
                form.mListState.SearchPlantForFilter(false);
                Assert.Equal("100", frame.OidPlantVEditPanel.Text);
                Assert.Equal("Werk Nord", frame.DescriptionVEdit.Text);
                Assert.Equal(new[] { "A", "C" }, Enumerable.Range(0, frame.Grid.RowCount).Select(r => frame.Grid.GetCellValueAsString(11, r)).OrderBy(s => s));

                // With true, a search form opens; the responder picks row 1 and confirms, which
                // must be the ZVK recipient. Combined with the plant filter, only A remains, and
                // column 2 shows the recipient key.
                TVSearchForm.Responder = f => { f.SelectRow(1); return DialogResult.OK; };
                try
                {
                    form.mListState.SearchRecipientForFilter(true);
                }
                finally
                {
                    TVSearchForm.Responder = null;
                }
                Assert.Equal("Zusatzversorgungskasse Nord", frame.OidRecipientVEditPanel.Text);
                Assert.Equal(1, frame.Grid.RowCount);
                Assert.Equal("A", frame.Grid.GetCellValueAsString(11, 0));
                Assert.Equal("ZVK01", frame.Grid.GetCellValueAsString(2, 0));
            }
        }

        [Fact]
        public void NewAssignmentIsCreatedWithRecipientPlantAndBankAndOpensAgain()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                TVAssignmentPCompanyZVKForm form = Open(shell);
                TVAssignmentPCompanyZVKDetailFrame detail = form.VAssignmentPCompanyZVKDetailFrame1;
                // NewAction switches the controller to the detail state before any field is
                // touched.
                Assert.True(shell.Command("NewAction"));
                Assert.Same(form.mDetailState, form.mController.GetState());

                detail.RecipientVEditPanel.Text = "Nord";
                // Choosing the ZVK recipient fills the first bank row from the recipient's own
                // account and keeps its account field disabled. It also shows the ZVE-messages tab
                // but not the ZVE-recipient tab.
                form.mDetailState.SearchRecipient(false);
                Assert.Equal("70050000", detail.BankCodeNumber1VEdit.Text);
                Assert.False(detail.AccountNumber1VEdit.Enabled);
                Assert.True(detail.PageControl1.TabPages.Contains(detail.TabPageZVEMessages));
                Assert.False(detail.PageControl1.TabPages.Contains(detail.TabPageZVERecipient));
                detail.KeyVEditPanel.Text = "200";
                form.mDetailState.SearchPlant(false);
                Assert.Equal("Werk Sued", detail.DescriptionVEdit.Text);
                detail.IdentNumberVEdit.Text = "M-4711";

                // Ticking Overwrite2 and calling AccountEnabled with index 1 opens the second bank
                // row for input. The bank search then resolves the partial code "3705" to
                // "Sparkasse".
                detail.Overwrite2VCheckBox.Checked = true;
                form.mDetailState.AccountEnabled(true, 1);
                Assert.True(detail.BankCodeNumber2VEdit.Enabled);
                detail.BankCodeNumber2VEdit.Text = "3705";
                form.mDetailState.SearchBank(false, "3705", "", "", 1);
                Assert.Equal("Sparkasse", detail.Bank2VEditPanel.Text);
                detail.AccountNumber2VEdit.Text = "999";
                Assert.True(shell.Command("SaveAction"));

                // After saving, bank 1 stays empty on the assignment because the displayed bank
                // came from the recipient, while bank 2 and account "999" are stored. Company
                // account 1 is set although the test never picked one.
                AssignmentPCompanyZVK stored = DataStore.Current.Select<AssignmentPCompanyZVK>().Single();
                Assert.Equal(data.Zvk.ObjectID, stored.Root.GetOidRecipient());
                Assert.Equal(data.South.ObjectID, stored.Root.GetOidPlant());
                AssignmentPCompanyZVKTP tp = stored.Versions.Single().History;
                Assert.Equal("M-4711", tp.GetIdentNumber());
                Assert.Equal("", tp.GetOidBank1());
                Assert.Equal(data.Bank2.ObjectID, tp.GetOidBank2());
                Assert.Equal("999", tp.GetAccountNumber2());
                Assert.NotEqual("", tp.GetOidCompanyAccount1());

                // Back in the list, column 0 shows plant key 200. Reopening shows the saved
                // values, shows bank 1 again via the recipient, and locks the recipient of an
                // existing assignment.
                Assert.True(shell.Command("BackAction"));
                Assert.Equal("200", form.VAssignmentPCompanyZVKListFrame1.Grid.GetCellValueAsString(0, 0));
                Assert.True(shell.Command("DetailAction"));
                Assert.Equal("M-4711", detail.IdentNumberVEdit.Text);
                Assert.Equal("Sparkasse", detail.Bank2VEditPanel.Text);
                Assert.Equal("Landesbank", detail.Bank1VEditPanel.Text);
                Assert.False(detail.RecipientVEditPanel.Enabled);
            }
        }

        [Fact]
        public void SavingWithoutRecipientIsRefusedAndADuplicateAssignmentToo()
        {
            using (Shell shell = new Shell())
            {
                // A (North, Zvk) already exists, so the second save below collides with it.
                Data data = new Data(shell);
                data.Assign(shell, data.North, data.Zvk, "A");
                TVAssignmentPCompanyZVKForm form = Open(shell);
                TVAssignmentPCompanyZVKDetailFrame detail = form.VAssignmentPCompanyZVKDetailFrame1;
                shell.Command("NewAction");
                detail.IdentNumberVEdit.Text = "X";
                // The first save has an ident number but no recipient and is refused with the
                // recipient message.
                shell.Command("SaveAction");
                Assert.Contains("Bitte einen ZVK-Empfänger angeben.", shell.Messages);

                detail.RecipientVEditPanel.Text = "Nord";
                form.mDetailState.SearchRecipient(false);
                detail.KeyVEditPanel.Text = "100";
                form.mDetailState.SearchPlant(false);
                // Now recipient Zvk and plant 100 repeat assignment A; the save is refused with
                // the duplicate message and the store still holds one assignment.
                shell.Command("SaveAction");
                Assert.Contains(shell.Messages, m => m.StartsWith("Für diese Firma/Betriebsstätte besteht bereits"));
                Assert.Single(DataStore.Current.Select<AssignmentPCompanyZVK>());
            }
        }

        [Fact]
        public void ChangedValidFromAddsAVersionAndTheHistoriesShowIt()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                // Company-level assignment, since the plant is null, with ident "OLD".
                AssignmentPCompanyZVK bo = data.Assign(shell, null, data.Zvk, "OLD");
                // A version recorded in 2005 and corrected since: only the complete history has it.
                AssignmentPCompanyZVK stored = DataStore.Current.Get<AssignmentPCompanyZVK>(bo.ObjectID);
                stored.Versions[0].EffectiveFrom = new VDate(new DateTime(2005, 1, 1));
                // Inserted at index 0 so the versions stay in effective order: WRONG covers
                // 2001-01-01 to 2004-12-31 and OLD starts 2005-01-01.
                stored.Versions.Insert(0, new PVersion<AssignmentPCompanyZVKTP>
                {
                    History = new AssignmentPCompanyZVKTP { IdentNumber = "WRONG" }, ValidFrom = Y2000,
                    EffectiveFrom = new VDate(new DateTime(2001, 1, 1)), EffectiveUntil = new VDate(new DateTime(2004, 12, 31)),
                });
                DataStore.Current.Commit(stored);

                TVAssignmentPCompanyZVKForm form = Open(shell);
                TVAssignmentPCompanyZVKDetailFrame detail = form.VAssignmentPCompanyZVKDetailFrame1;
                shell.Command("DetailAction");
                // A valid-from of 2010-07-01 differs from the stored 2000-01-01, so saving adds a
                // NEW version rather than replacing OLD.
                detail.ValidFromVDateField.SetDate(new DateTime(2010, 7, 1));
                detail.IdentNumberVEdit.Text = "NEW";
                shell.Command("SaveAction");
                shell.Command("BackAction");

                TVAssignmentPCompanyZVKListFrame history = form.VAssignmentPCompanyZVKHistoryFrame1;
                // The plain history shows OLD and NEW only. OLD's column 6 ends on 2010-06-30, the
                // day before NEW's valid-from.
                Assert.True(form.VAssignmentPCompanyZVKListFrame1.HistoryAction.DoExecute());
                Assert.Same(form.mHistoryListState, form.mController.GetState());
                Assert.Equal(2, history.Grid.RowCount);
                Assert.Equal("OLD", history.Grid.GetCellValueAsString(11, 0));
                Assert.Equal(new DateTime(2010, 6, 30), history.Grid.GetCellValueAsVDate(6, 0).GetDate());
                Assert.Equal("NEW", history.Grid.GetCellValueAsString(11, 1));

                // The effective (complete) history adds WRONG in front, with column 4 holding its
                // effective end 2004-12-31.
                Assert.True(history.EffectiveAction.DoExecute());
                Assert.Equal(new[] { "WRONG", "OLD", "NEW" }, Enumerable.Range(0, 3).Select(r => history.Grid.GetCellValueAsString(11, r)));
                Assert.Equal(new DateTime(2004, 12, 31), history.Grid.GetCellValueAsVDate(4, 0).GetDate());

                // 2003-06-01 lies inside WRONG's 2001–2004 span only, so one row remains.
                // NewAction is refused in the history state, and BackAction returns to the list
                // state.
                form.mHistoryListState.EffectiveAt(new VDate(new DateTime(2003, 6, 1)));
                Assert.Equal(1, history.Grid.RowCount);
                Assert.Equal("WRONG", history.Grid.GetCellValueAsString(11, 0));
                Assert.False(shell.Command("NewAction"));
                Assert.True(shell.Command("BackAction"));
                Assert.Same(form.mListState, form.mController.GetState());
            }
        }

        [Fact]
        public void CorrectionOnTheSameDayReplacesTheVersionAndDeleteRemovesTheAssignment()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                TVAssignmentPCompanyZVKForm form = Open(shell);
                TVAssignmentPCompanyZVKDetailFrame detail = form.VAssignmentPCompanyZVKDetailFrame1;
                shell.Command("NewAction");
                detail.RecipientVEditPanel.Text = "Nord";
                form.mDetailState.SearchRecipient(false);
                // The first save creates the assignment. The second save, with no change of
                // valid-from, leaves a single version whose ident is now "FIX".
                shell.Command("SaveAction");
                detail.IdentNumberVEdit.Text = "FIX";
                shell.Command("SaveAction");
                PVersion<AssignmentPCompanyZVKTP> version = DataStore.Current.Select<AssignmentPCompanyZVK>().Single().Versions.Single();
                Assert.Equal("FIX", version.History.GetIdentNumber());

                // The queued No answers the delete confirmation, so the assignment survives. The
                // second DeleteAction runs with no queued answer and removes it, returning to an
                // empty list.
                shell.Answers.Enqueue(DialogResult.No);
                shell.Command("DeleteAction");
                Assert.Single(DataStore.Current.Select<AssignmentPCompanyZVK>());
                Assert.True(shell.Command("DeleteAction"));
                Assert.Empty(DataStore.Current.Select<AssignmentPCompanyZVK>());
                Assert.Same(form.mListState, form.mController.GetState());
                Assert.Equal(0, form.VAssignmentPCompanyZVKListFrame1.Grid.RowCount);
            }
        }

        [Fact]
        public void ContactsNotesCommunicationAndReportingCompanyAreKept()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                data.Assign(shell, null, data.Zvk, "A");
                TVAssignmentPCompanyZVKForm form = Open(shell);
                TVAssignmentPCompanyZVKDetailFrame detail = form.VAssignmentPCompanyZVKDetailFrame1;
                shell.Command("DetailAction");
                // Each panel's New button adds a grid row. Column 0 of the contact grid is the
                // name and column 1 of the note grid is the subject, as the stored objects show.
                detail.PContactPanel1.NewButton.PerformClick();
                detail.PContactPanel1.Grid.SetCellValue(0, 0, "Frau Huber");
                detail.PNotePanel1.NewButton.PerformClick();
                detail.PNotePanel1.Grid.SetCellValue(1, 0, "Beitragssatz");
                detail.EMailAddressVEditPanel.Text = "info@zvk.example";
                detail.RecipientAdviceVEditPanel.Text = "Datenannahme";
                // Searching "Datenannahme" resolves to the ZVE recipient, whose id is stored as
                // the recipient advice.
                form.mDetailState.SearchRecipientAdvice(false);
                Assert.Equal("Datenannahmestelle", detail.RecipientAdviceVEditPanel.Text);
                Assert.True(shell.Command("SaveAction"));

                AssignmentPCompanyZVK stored = DataStore.Current.Select<AssignmentPCompanyZVK>().Single();
                Assert.Equal("Frau Huber", stored.Contacts.Single().GetName());
                Assert.Equal("Beitragssatz", stored.Notes.Single().GetSubject());
                AssignmentPCompanyZVKTP tp = stored.Versions.Single().History;
                Assert.Equal("info@zvk.example", tp.GetCommunication().GetEmailAddress());
                Assert.Equal(data.Zve.ObjectID, tp.GetOidRecipientAdvice());
            }
        }

        [Fact]
        public void MailToTheFundGoesToThePickupFolderAndTheHomepageOpens()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                data.Assign(shell, null, data.Zvk, "A");
                TVAssignmentPCompanyZVKForm form = Open(shell);
                shell.Command("DetailAction");
                string opened = null;
                // The first responder sets a subject and returns true, so one .eml file with the
                // address and subject lands under the shell folder's output/mail. The second
                // returns false for "nobody", and Single confirms no second file was written.
                TVMailer.Responder = m => { m.Subject = "Meldung"; return true; };
                NetHelpers.UrlOpener = url => opened = url;
                try
                {
                    form.mDetailState.DisplayEmailInBrowser("info@zvk.example");
                    form.mDetailState.DisplayUrlInBrowser("www.zvk.example");
                    TVMailer.Responder = m => false;
                    form.mDetailState.DisplayEmailInBrowser("nobody@zvk.example");
                }
                finally
                {
                    TVMailer.Responder = null;
                    NetHelpers.UrlOpener = null;
                }
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(shell.Folder, "output", "mail"), "*.eml").Single());
                Assert.Contains("info@zvk.example", mail);
                Assert.Contains("Meldung", mail);
                Assert.Equal("http://www.zvk.example", opened);
            }
        }

        [Fact]
        public void CalculationFlagsAreClearedFrom2013AndARowWithABankNeedsACompanyAccount()
        {
            using (Shell shell = new Shell())
            {
                Data data = new Data(shell);
                data.Assign(shell, null, data.Zvk, "A");
                TVAssignmentPCompanyZVKForm form = Open(shell);
                TVAssignmentPCompanyZVKDetailFrame detail = form.VAssignmentPCompanyZVKDetailFrame1;
                shell.Command("DetailAction");
                // Before the change the flag is editable and can be set while valid-from is 2000.
                Assert.True(detail.CalculateAddContZvkVCheckBox.Enabled);
                detail.CalculateAddContZvkVCheckBox.Checked = true;
                detail.ValidFromVDateField.SetDate(new DateTime(2013, 1, 1));
                // After ValidFromVDateField_Leave runs for 2013-01-01, the checkbox is both
                // unchecked and hidden.
                form.mDetailState.ValidFromVDateField_Leave();
                Assert.False(detail.CalculateAddContZvkVCheckBox.Checked);
                Assert.False(detail.CalculateAddContZvkVCheckBox.Visible);

                // Row 1 shows Bank1 through the recipient's account, and the first company-account
                // combo is marked required.
                Assert.True(detail.CompanyAccount1VComboBox.Required);
            }
        }
    }
}
