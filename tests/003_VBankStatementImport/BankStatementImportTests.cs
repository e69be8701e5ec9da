/*
 * Tests the bank statement import form and the BankStatementImportSession model with xUnit facts,
 * each run inside a disposable Shell that supplies the company, user, working folder, command
 * dispatch, queued dialog answers and a message log. Setup stores the accounts, customer bank
 * detail and formats that an import reads. Sample copies a statement file into the shell's folder
 * so the real sample survives being moved. Session builds and commits a session directly, so a
 * test can skip the detail frame. UI facts drive the form through shell.Command, action DoExecute
 * calls and reflection, then check what DataStore.Current holds.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using CashbookWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using VBankStatementImport;
using Xunit;

namespace Tests
{
    public class BankStatementImportTests
    {
        /// <summary>
        /// The IBAN of the Main Bank account stored by Setup, so statement lines naming it land in
        /// the shell's own company; the refusal test also writes it into a two-line MT940 file.
        /// </summary>
        private const string OWN_IBAN = "DE89370400440532013000";
        /// <summary>
        /// Stored as the customer's bank detail; with bank-detail recognition on, a line from this
        /// account is matched to personal account 10001, and the fixed-width sample carries it as
        /// counterparty account.
        /// </summary>
        private const string CUSTOMER_IBAN = "DE75512108001245126199";

        /// <summary>
        /// The records that the nominal ledger, the personal accounting and the cashbook's
        /// settings would hold: a bank account in each of two companies, a customer's bank
        /// details, and the formats.
        /// </summary>
        private static CompanyShort Setup(Shell shell)
        {
            // The second company is returned so a statement naming both own IBANs yields one
            // posting session per company and bank account.
            CompanyShort second = new CompanyShort { Code = "002", ShortName = "Second" };
            second.Commit();
            new BankAccount { CompanyID = shell.Company.ObjectID, Code = "1200", ShortName = "Main Bank", IBAN = OWN_IBAN, BankCode = "37040044", AccountNumber = "0532013000" }.Commit();
            // Savings belongs to the second company; the refusal test deletes it, which makes its
            // IBAN unknown to the import.
            new BankAccount { CompanyID = second.ObjectID, Code = "1210", ShortName = "Savings", IBAN = "DE02120300000000202051" }.Commit();
            PersonalAccountShort customer = new PersonalAccountShort { OidCompany = shell.Company.ObjectID, Code = "10001", IsCustomer = true };
            customer.Commit();
            new PersonalAccountBankDetail { PersonalAccountID = customer.ObjectID, IBAN = CUSTOMER_IBAN }.Commit();
            // Delimited columns are addressed by column number alone (length 0), and the one
            // header line is skipped.
            new ASCIITransferFormat
            {
                Code = "CSV", Name = "Bank CSV", Type = AsciiFormatTypeEnum.AFT_DELIMITED, HeaderLines = 1,
                Account = Col(1), BookingDate = Col(2), ValueDate = Col(3), Amount = Col(4), Currency = Col(5),
                Purpose = Col(6), CounterpartyName = Col(7), CounterpartyAccount = Col(8), Reference = Col(9),
            }.Commit();
            // Each fixed-width position is the previous position plus its length: the account
            // takes 1 to 22, then 23+8=31, 31+8=39, 39+12=51, 51+3=54, 54+30=84, 84+20=104.
            new ASCIITransferFormat
            {
                Code = "FIX", Name = "Fixed", Type = AsciiFormatTypeEnum.AFT_FIXED_WIDTH, DateFormat = "yyyyMMdd", DecimalSeparator = ".",
                Account = Col(1, 22), BookingDate = Col(23, 8), ValueDate = Col(31, 8), Amount = Col(39, 12), Currency = Col(51, 3),
                Purpose = Col(54, 30), CounterpartyName = Col(84, 20), CounterpartyAccount = Col(104, 22),
            }.Commit();
            // Both importer formats appear in the detail's format combo once the importer kind is
            // chosen; the credit transfer format below has a different type and is not offered
            // there.
            new PaymentExportFormat { Code = "CAMT053", Name = "camt.053", Type = PaymentExportFormatTypeEnum.PEFT_BANK_STATEMENT_IMPORTER, FileFormat = BankStatementFileFormatEnum.BSFF_CAMT053 }.Commit();
            new PaymentExportFormat { Code = "MT940", Name = "MT940", Type = PaymentExportFormatTypeEnum.PEFT_BANK_STATEMENT_IMPORTER, FileFormat = BankStatementFileFormatEnum.BSFF_MT940 }.Commit();
            new PaymentExportFormat { Code = "SCT", Name = "Credit transfer", Type = PaymentExportFormatTypeEnum.PEFT_CREDIT_TRANSFER }.Commit();
            return second;
        }

        /// <summary>
        /// Length 0 leaves only a column number, which is how the delimited format above uses it.
        /// </summary>
        private static AsciiField Col(int position, int length = 0)
        {
            return new AsciiField { Position = position, Length = length };
        }

        /// <summary>
        /// A copy of a sample statement file in the test's folder (the import moves it).
        /// </summary>
        private static string Sample(Shell shell, string name)
        {
            // Files go into an "in" subfolder of the shell's folder, so the import can move them
            // without touching the samples next to the test binaries.
            string target = Path.Combine(shell.Folder, "in", name);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            // Overwrite is on, so one test may copy the same sample twice under the same name.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "003_VBankStatementImport", name), target, true);
            return target;
        }

        /// <summary>
        /// A stored session reading file in the format of the given kind (an ASCII format code or
        /// an importer format code).
        /// </summary>
        private static BankStatementImportSession Session(string code, string file, string format, Action<BankStatementImportSession> more = null)
        {
            BankStatementImportSession session = new BankStatementImportSession();
            session.SetCode(new VString(code));
            session.SetFileName(new VString(file));
            // The code is first looked up among ASCII formats; any other code is treated as an
            // importer format, and an unknown code leaves that format null, which Commit still
            // accepts.
            ASCIITransferFormat ascii = DataStore.Current.Select<ASCIITransferFormat>(f => f.Code == format).FirstOrDefault();
            if (ascii != null)
                session.SetASCIITransferFormat(ascii);
            else
            {
                session.SetBankStatementTransferFormatType(BankStatementTransferFormatTypeEnum.BSTFT_BANK_STATEMENT_IMPORTER);
                session.SetBankStatementTransferFormat(DataStore.Current.Select<PaymentExportFormat>(f => f.Code == format).FirstOrDefault());
            }
            // Extra settings are applied before Commit, so Commit validates them together with
            // code and file name.
            more?.Invoke(session);
            session.Commit();
            return session;
        }

        /// <summary>
        /// Chooses item index of a combo as the user does (SelectionChangeCommitted reaches the
        /// frame's handler).
        /// </summary>
        private static void Choose(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted in WinForms,
            // so the protected raiser is invoked by reflection to reach the frame's handler.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        private static int IndexOf(ComboBox combo, string start)
        {
            // Returns the first item whose text starts with start, so a code prefix is enough to
            // find an entry shown as "code name".
            for (int i = 0; i < combo.Items.Count; i++)
                if (combo.Items[i].ToString().StartsWith(start))
                    return i;
            throw new InvalidOperationException(start + " is not offered");
        }

        private static TVBankStatementImportForm Open(Shell shell)
        {
            // Opens the import form under the document code "003" in the shell.
            return shell.Open<TVBankStatementImportForm>("003");
        }

        // Job 1: the list shows the user's sessions; the code and the dates filter it.
        [Fact]
        public void ListFiltersByCodeAndDate()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                Session("JANUARY", "a.sta", "MT940");
                Session("FEBRUARY", "b.sta", "MT940");
                // Logging in as another user makes OTHERS belong to that user; logging back in
                // restores the shell's own user before the form opens.
                Priravio.Instance().Login("OTHER-USER", shell.Company.ObjectID);
                Session("OTHERS", "c.sta", "MT940");
                Priravio.Instance().Login(shell.User.ObjectID, shell.Company.ObjectID);

                TVBankStatementImportForm form = Open(shell);
                TVBankStatementImportSessionListFrame list = form.VBankStatementImportSessionListFrame1;
                // Only the two sessions created by the shell's user are listed; OTHERS is filtered
                // out by creator.
                Assert.Equal(2, list.Grid.RowCount);
                Assert.Equal("FEBRUARY", list.Grid.GetCellValueAsString(1, 0));
                // Column 2 shows the creator and column 4 the imported flag, which stays false
                // because nothing was imported.
                Assert.Equal(shell.User.ObjectID, list.Grid.GetCellValueAsString(2, 0));
                Assert.False(list.Grid.GetCellValueAsBool(4, 0));

                // The lower-case fragment "feb" still finds FEBRUARY, so the code filter matches
                // part of the name regardless of case.
                list.CodeEdit.Text = "feb";
                Assert.True(shell.Command("ReloadAction"));
                Assert.Equal(1, list.Grid.RowCount);
                Assert.Equal("FEBRUARY", list.Grid.GetCellValueAsString(1, 0));

                list.CodeEdit.Text = "";
                // A start date of tomorrow excludes the sessions made today, leaving an empty
                // list.
                list.FromDateEdit.SetDate(DateTime.Today.AddDays(1));
                shell.Command("ReloadAction");
                Assert.Equal(0, list.Grid.RowCount);
            }
        }

        // Jobs 2, 3, 5, 9: a new session is opened in the detail, its settings typed in, the
        // format kind switched, and saved; the list shows it.
        [Fact]
        public void NewSessionIsEditedAndSaved()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                TVBankStatementImportForm form = Open(shell);
                // NewAction switches the form to the detail state with a new session whose creator
                // is the logged-in user.
                form.VBankStatementImportSessionListFrame1.NewAction.DoExecute();
                Assert.True(form.mBankStatementImportSessionDetailState.IsCurrentState());
                TVBankStatementImportSessionDetailFrame detail = form.VBankStatementImportSessionDetailFrame1;
                Assert.Equal(shell.User.ObjectID, detail.CreatorPanel.Caption);
                // Import stays disabled until the new session has been saved.
                Assert.False(form.ImportAction.Enabled);

                detail.NameEdit.Text = "DAILY";
                detail.NoteMemo.Text = "every morning";
                detail.PostingTextVMemo.Text = "Bank";
                detail.TransferFileNamePanel.Text = "/data/day.xml";
                detail.BackupDirEditPanel.Text = "/data/done";
                // Index 1 of the kind combo selects the importer kind, which refills the format
                // combo with importer formats.
                Choose(detail.BankStatementTransferFormatVComboBox, 1);
                // The blank entry comes first; the credit transfer format is absent because only
                // importer types are listed.
                Assert.Equal(new[] { "", "CAMT053 camt.053", "MT940 MT940" }, detail.AsciiTransferFormatVComboBox.Items.Cast<string>());
                Choose(detail.AsciiTransferFormatVComboBox, 1);
                // Index 2 is the type that asks for a date (TDT_PROVIDE, as stored below), and
                // choosing it enables the date field.
                Choose(detail.TransactionDateVComboBox, 2);
                Assert.True(detail.TransactionDateVDateField.Enabled);
                detail.TransactionDateVDateField.SetDate(new DateTime(2024, 1, 31));
                // the amount shows no decimals: 2.5 typed is shown and kept as 3
                detail.ToleranceAmountVNumberField.SelectedText = "2.5";
                // Leaving the field runs its formatting, which rounds the typed amount.
                Shell.Leave(detail.ToleranceAmountVNumberField);
                Assert.Equal("3", detail.ToleranceAmountVNumberField.Text);
                // An emptied percent field is stored as no value rather than zero, as
                // HasTolerancePercent shows below.
                detail.TolerancePercentVNumberField.Text = "";
                detail.RecognitionOfBankDetailsVCheckBox.Checked = true;
                // Index 2 of the priority-2 combo stands for posting with fuzzy matching, per the
                // action and function types asserted below.
                Choose(detail.ActionPriority2ComboBox, 2);
                Assert.True(shell.Command("SaveAction"));

                // Single also proves the save created exactly one session.
                BankStatementImportSession stored = DataStore.Current.Select<BankStatementImportSession>().Single();
                Assert.Equal("DAILY", stored.GetCode().ToString());
                Assert.Equal("every morning", stored.GetNote().ToString());
                Assert.Equal("/data/done", stored.GetBackupDirectory().ToString());
                Assert.Equal(BankStatementTransferFormatTypeEnum.BSTFT_BANK_STATEMENT_IMPORTER, stored.GetBankStatementTransferFormatType());
                Assert.Equal("CAMT053", stored.GetBankStatementTransferFormat().Code);
                // Choosing an importer format leaves the session without an ASCII format.
                Assert.False(stored.HasASCIITransferFormat());
                Assert.Equal(TransactionDateTypeEnum.TDT_PROVIDE, stored.GetTransactionDateType());
                Assert.Equal(new DateTime(2024, 1, 31), stored.GetTransactionDate().GetDate());
                Assert.Equal(3m, stored.GetToleranceAmount().GetDecimal());
                Assert.False(stored.HasTolerancePercent());
                Assert.True(stored.GetRecognitionOfBankDetails());
                Assert.Equal(SpecialRecognitionActionTypeEnum.SRAT_POST, stored.GetRecognitionPriority2().GetActionType());
                Assert.Equal(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY, stored.GetRecognitionPriority2().GetFunctionType());
                Assert.Equal(shell.User.ObjectID, stored.GetCreator().ToString());
                // After the save the session exists, so import becomes available.
                Assert.True(form.ImportAction.Enabled);

                // opened again, the detail shows the importer format in the format combo
                shell.Command("BackAction");
                // Back on the list, row 0 shows the saved session's code.
                Assert.Equal("DAILY", form.VBankStatementImportSessionListFrame1.Grid.GetCellValueAsString(1, 0));
                shell.Command("DetailAction");
                Assert.Equal("CAMT053 camt.053", detail.AsciiTransferFormatVComboBox.Text);
                // The empty percent is shown empty again instead of as 0.
                Assert.Equal("", detail.TolerancePercentVNumberField.Text);
            }
        }

        // Job 4: "new using preset" copies the selected session's settings into a new one.
        [Fact]
        public void NewUsingPresetCopiesTheSelectedSession()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                // The preset carries the CSV format and an amount tolerance of 3 for the copy to
                // inherit.
                Session("MONDAY", Sample(shell, "statement.csv"), "CSV", s => s.SetToleranceAmount(new VFixed(3m)));
                TVBankStatementImportForm form = Open(shell);
                // The new session takes the settings of the list's selected row, the only session
                // here.
                form.VBankStatementImportSessionListFrame1.NewUsingPresetAction.DoExecute();

                TVBankStatementImportSessionDetailFrame detail = form.VBankStatementImportSessionDetailFrame1;
                BankStatementImportSession copy = form.mBankStatementImportSessionDetailState.GetSelected();
                // The copy is new and not yet stored, while the frame already shows the preset's
                // format and tolerance.
                Assert.True(copy.IsNew());
                Assert.Equal("CSV Bank CSV", detail.AsciiTransferFormatVComboBox.Text);
                Assert.Equal("3", detail.ToleranceAmountVNumberField.Text);

                // the name must differ from the preset's
                detail.NoteMemo.Text = "copy";
                // The copy still has the preset's name, so the save is refused with a message and
                // nothing is stored.
                shell.Command("SaveAction");
                Assert.Contains("An import session named MONDAY exists already.", shell.Messages);
                detail.NameEdit.Text = "TUESDAY";
                shell.Command("SaveAction");
                // With a different name the save goes through, giving two sessions.
                Assert.Equal(2, DataStore.Current.Select<BankStatementImportSession>().Count);
            }
        }

        // Job 6: the ticks mark the sessions to delete; select all, deselect all and invert.
        [Fact]
        public void DeleteRemovesTheTickedSessions()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                foreach (string code in new[] { "A", "B", "C" })
                    Session(code, "x.sta", "MT940");
                TVBankStatementImportForm form = Open(shell);
                TVBankStatementImportSessionListFrame list = form.VBankStatementImportSessionListFrame1;
                // Column 0 of the grid holds the delete ticks.
                list.SelectAllAction.DoExecute();
                Assert.True(Enumerable.Range(0, 3).All(r => list.Grid.GetCellValueAsBool(0, r)));
                list.DeSelectAllAction.DoExecute();
                list.Grid.SetCellValue(0, 1, true);
                // Inverting after ticking only row 1 gives true, false, true.
                list.RevertSelectionAction.DoExecute();
                Assert.Equal(new[] { true, false, true }, Enumerable.Range(0, 3).Select(r => list.Grid.GetCellValueAsBool(0, r)));

                // Delete removes the ticked A and C and keeps B, the only unticked one.
                list.DeleteAction.DoExecute();
                Assert.Equal(new[] { "B" }, DataStore.Current.Select<BankStatementImportSession>().Select(s => s.GetCode().ToString()));
                Assert.Equal(1, list.Grid.RowCount);
                // The remaining row's tick is cleared after the delete.
                Assert.False(list.Grid.GetCellValueAsBool(0, 0));

                // no tick: the selected session; "No" keeps it
                shell.Answers.Enqueue(DialogResult.No);
                // Without ticks the delete targets the selected session and asks first; the queued
                // No keeps it.
                list.DeleteAction.DoExecute();
                Assert.Single(DataStore.Current.Select<BankStatementImportSession>());
            }
        }

        // Jobs 10, 11: the import reads the MT940 file, creates a posting session per company
        // and bank account, moves the file to the backup folder; the detail shows them.
        [Fact]
        public void ImportCreatesPostingSessionsAndMovesTheFile()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                string file = Sample(shell, "statement.sta");
                string backup = Path.Combine(shell.Folder, "backup");
                // The backup folder receives the file after import, and bank-detail recognition
                // lets the customer IBAN be matched to an account.
                Session("DAY1", file, "MT940", s => { s.SetBackupDirectory(new VString(backup)); s.SetRecognitionOfBankDetails(true); });
                TVBankStatementImportForm form = Open(shell);
                shell.Command("DetailAction");
                TVBankStatementImportSessionDetailFrame detail = form.VBankStatementImportSessionDetailFrame1;
                // The posting sessions tab is hidden until the session has been imported.
                Assert.False(detail.PageControl1.TabPages.Contains(detail.ImportPostingSessionsTabSheet));

                form.ImportAction.DoExecute();
                // The sample names both own IBANs, one per company, so two posting sessions are
                // created.
                Assert.Contains("2 posting session(s) created.", shell.Messages);
                // The statement file is moved, not copied, into the backup folder.
                Assert.False(File.Exists(file));
                Assert.True(File.Exists(Path.Combine(backup, "statement.sta")));
                Assert.True(detail.ImportedCheckBox.Checked);
                Assert.False(form.ImportAction.Enabled);
                // An imported session becomes read-only, and import cannot run again.
                Assert.True(detail.NameEdit.ReadOnly);
                Assert.True(detail.PageControl1.TabPages.Contains(detail.ImportPostingSessionsTabSheet));
                VarCom10.VGrid grid = detail.BankStatementImportPostingSessionGrid;
                Assert.Equal(2, grid.RowCount);
                // Row order of the two posting sessions is not fixed, so the row of DAY1-1200 is
                // looked up first.
                int row = grid.GetCellValueAsString(1, 0) == "DAY1-1200" ? 0 : 1;
                // A posting session is named from the import session's code and the bank account's
                // code, for example DAY1 and 1200 give DAY1-1200.
                Assert.Equal(new[] { "Test Company", "DAY1-1200", "1200", "Main Bank" }, Enumerable.Range(0, 4).Select(c => grid.GetCellValueAsString(c, row)));
                Assert.Equal(new[] { "Second", "DAY1-1210", "1210", "Savings" }, Enumerable.Range(0, 4).Select(c => grid.GetCellValueAsString(c, 1 - row)));

                BankStatementPostingSession main = DataStore.Current.Select<BankStatementPostingSession>(s => s.Name == "DAY1-1200").Single();
                Assert.Equal(shell.Company.ObjectID, main.CompanyID);
                Assert.Equal(2, main.Lines.Count);
                BankStatementPostingLine credit = main.Lines[0];
                Assert.Equal(250m, credit.Amount);
                Assert.Equal("Invoice 4711 thank you", credit.Purpose);
                Assert.Equal("Miller Ltd", credit.CounterpartyName);
                // 10001 is the customer whose bank detail holds CUSTOMER_IBAN, found because the
                // session has recognition on.
                Assert.Equal("10001", credit.PersonalAccountNumber);
                // With no posting text set on the session, the posting text repeats the purpose;
                // the fixed-width check below shows a set text winning.
                Assert.Equal("Invoice 4711 thank you", credit.PostingText);
                BankStatementPostingLine debit = main.Lines[1];
                Assert.Equal(-75.50m, debit.Amount);
                Assert.Equal(new DateTime(2023, 12, 29), debit.BookingDate.GetDate());
                Assert.Equal(new DateTime(2024, 1, 3), debit.ValueDate.GetDate());
                // By default the transaction date follows the booking date, not the value date.
                Assert.Equal(new DateTime(2023, 12, 29), debit.TransactionDate.GetDate());
                Assert.Equal("Rent January", debit.Purpose);
                Assert.Equal("REF-2", debit.Reference);
                Assert.Equal("EUR", debit.Currency);
                // The second company's posting session holds one line of 10.
                Assert.Equal(10m, DataStore.Current.Select<BankStatementPostingSession>(s => s.Name == "DAY1-1210").Single().Lines.Single().Amount);
            }
        }

        // The ASCII formats (delimited with quotes and thousands, fixed columns) and camt.053;
        // the transaction date follows the session's type.
        [Fact]
        public void EachFormatIsRead()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                // This session takes the transaction date from the value date.
                BankStatementImportSession csv = Session("CSV", Sample(shell, "statement.csv"), "CSV", s => s.SetTransactionDateType(TransactionDateTypeEnum.TDT_VALUE_DATE));
                // ImportBankStatements returns the number of posting sessions it created.
                Assert.Equal(1, csv.ImportBankStatements());
                BankStatementPostingLine[] lines = BankStatementPostingSession.GetByImportSession(csv.ObjectID).Single().Lines.ToArray();
                Assert.Equal(new[] { 1250m, -99.90m }, lines.Select(l => l.Amount));
                Assert.Equal("Invoice 4711; partial", lines[0].Purpose);
                // With the value-date type, the transaction date is the line's value date.
                Assert.Equal(new DateTime(2024, 1, 4), lines[0].TransactionDate.GetDate());
                // This session has no bank-detail recognition, so no personal account is matched.
                Assert.Null(lines[0].PersonalAccountID);

                // A posting text set on the session replaces the purpose as each line's posting
                // text.
                BankStatementImportSession fix = Session("FIX", Sample(shell, "fixed.txt"), "FIX", s => s.SetPostingText(new VString("Bank import")));
                fix.ImportBankStatements();
                lines = BankStatementPostingSession.GetByImportSession(fix.ObjectID).Single().Lines.ToArray();
                Assert.Equal(new[] { -12.34m, 500m }, lines.Select(l => l.Amount));
                Assert.Equal(new[] { "Card payment", "Invoice 4712" }, lines.Select(l => l.Purpose));
                Assert.Equal(CUSTOMER_IBAN, lines[1].CounterpartyAccount);
                Assert.Equal("Bank import", lines[1].PostingText);

                BankStatementImportSession camt = Session("CAMT", Sample(shell, "camt053.xml"), "CAMT053");
                camt.ImportBankStatements();
                lines = BankStatementPostingSession.GetByImportSession(camt.ObjectID).Single().Lines.ToArray();
                Assert.Equal(new[] { 300m, -42.10m }, lines.Select(l => l.Amount));
                Assert.Equal(new[] { "Miller Ltd", "Power Co" }, lines.Select(l => l.CounterpartyName));
                // A camt.053 entry without an end-to-end reference gives an empty reference, not
                // null.
                Assert.Equal(new[] { "E2E-300", "" }, lines.Select(l => l.Reference));
                Assert.Equal(new DateTime(2024, 1, 3), lines[0].TransactionDate.GetDate());
            }
        }

        // Job 7: a file chosen inside a .zip (the dialog's choice) is read from the archive,
        // and the archive goes to the backup folder.
        [Fact]
        public void FileInsideZipIsImported()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                string zip = Path.Combine(shell.Folder, "statements.zip");
                // The archive holds the statement under a subfolder path, as a bank download
                // might.
                using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                    archive.CreateEntryFromFile(Sample(shell, "camt053.xml"), "jan/camt053.xml");
                VCashbookDialogs.TVSelectFileFromZipDialog dialog = new VCashbookDialogs.TVSelectFileFromZipDialog { zipFilePath = zip };
                // With a single entry, the zip dialog preselects it.
                dialog.FillEntries();
                Assert.Equal("jan/camt053.xml", dialog.EntryList.SelectedItem);

                // The file name given here is replaced below by LoadDataFile.
                Session("ZIP", "x", "CAMT053", s => s.SetBackupDirectory(new VString(Path.Combine(shell.Folder, "done"))));
                TVBankStatementImportForm form = Open(shell);
                shell.Command("DetailAction");
                // The path joins the archive's path with the entry's path inside it; the import
                // reads that entry from the archive.
                form.mBankStatementImportSessionDetailState.LoadDataFile(Path.Combine(zip, "jan/camt053.xml"));
                // The loaded file name is marked as a change of the detail before the import runs.
                form.mBankStatementImportSessionDetailState.EnableSave();
                form.ImportAction.DoExecute();
                Assert.Contains("1 posting session(s) created.", shell.Messages);
                // The whole archive, not the extracted entry, is moved to the backup folder.
                Assert.True(File.Exists(Path.Combine(shell.Folder, "done", "statements.zip")));
                Assert.Equal(2, DataStore.Current.Select<BankStatementPostingSession>().Single().Lines.Count);
            }
        }

        // Job 12: Reload drops the pending edits and shows the stored session.
        [Fact]
        public void ReloadShowsTheStoredSession()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                BankStatementImportSession session = Session("R", "r.sta", "MT940");
                TVBankStatementImportForm form = Open(shell);
                shell.Command("DetailAction");
                TVBankStatementImportSessionDetailFrame detail = form.VBankStatementImportSessionDetailFrame1;
                // The typed note stays a pending edit in the frame and is not stored.
                detail.NoteMemo.Text = "typed";
                // The stored session is changed behind the form's back, so Reload has a different
                // value to show.
                session.SetNote(new VString("stored elsewhere"));
                session.Commit();
                shell.Command("ReloadAction");
                Assert.Equal("stored elsewhere", detail.NoteMemo.Text);
                // After reload the detail holds no pending changes.
                Assert.False(form.mBankStatementImportSessionDetailState.IsChanged());
            }
        }

        // Commit: a name, one not taken, a file; tolerances in range.
        [Fact]
        public void CommitRefusesIncompleteSessions()
        {
            using (Shell shell = new Shell())
            {
                // Without Setup no format exists, so "x" leaves the importer format null, which
                // Commit accepts; the import refuses that later.
                Session("TAKEN", "f", "x");
                // A name of only blanks counts as no name.
                Assert.Equal("Enter a name for the import session.", Assert.Throws<VException>(() => Session(" ", "f", "x")).Message);
                // "taken" differs from the stored TAKEN only in case and is still refused as
                // taken.
                Assert.Equal(11, Assert.Throws<VException>(() => Session("taken", "f", "x")).GetCode());
                // An empty file name is refused.
                Assert.Equal(12, Assert.Throws<VException>(() => Session("NOFILE", "", "x")).GetCode());
                // A percent tolerance of 101 is out of range.
                Assert.Equal(13, Assert.Throws<VException>(() => Session("PCT", "f", "x", s => s.SetTolerancePercent(new VFixed(101m)))).GetCode());
                // Only TAKEN was stored; every refused Commit left nothing behind.
                Assert.Single(DataStore.Current.Select<BankStatementImportSession>());
            }
        }

        // The import refuses before it changes anything: no format, no date to provide, an
        // account without bank account, a bad line; an imported session is not imported twice.
        [Fact]
        public void ImportRefusesAndLeavesEverything()
        {
            using (Shell shell = new Shell())
            {
                Setup(shell);
                string file = Sample(shell, "statement.sta");
                // A session without any format commits but cannot import.
                Assert.Equal(27, Assert.Throws<VException>(() => Session("NOFMT", file, "none").ImportBankStatements()).GetCode());
                // The date-providing type without a date commits but cannot import.
                Assert.Equal(22, Assert.Throws<VException>(() => Session("DATE", file, "MT940", s => s.SetTransactionDateType(TransactionDateTypeEnum.TDT_PROVIDE)).ImportBankStatements()).GetCode());
                // Deleting the Savings account makes the sample's second IBAN unknown to the
                // import.
                DataStore.Current.Select<BankAccount>(b => b.Code == "1210").Single().Delete();
                // The message names the unknown IBAN so the user can see which account is missing.
                VException unknown = Assert.Throws<VException>(() => Session("UNKNOWN", file, "MT940", s => s.SetBackupDirectory(new VString(Path.Combine(shell.Folder, "b")))).ImportBankStatements());
                Assert.Contains("DE02120300000000202051", unknown.Message);
                // Nothing was changed: the file stays, no posting session exists and the session
                // is not marked imported.
                Assert.True(File.Exists(file));
                Assert.Empty(DataStore.Current.Select<BankStatementPostingSession>());
                Assert.False(DataStore.Current.Select<BankStatementImportSession>(s => s.GetCode().ToString() == "UNKNOWN").Single().IsImported());

                File.WriteAllText(file, ":25:" + OWN_IBAN + "\n:61:24013XC1,00NTRF\n");
                VException bad = Assert.Throws<VException>(() => Session("BAD", file, "MT940").ImportBankStatements());
                // The message starts with the number of the offending line in the file.
                Assert.StartsWith("Line 2 of the bank statement file", bad.Message);

                // With six digits in the date field the same file imports.
                File.WriteAllText(file, ":25:" + OWN_IBAN + "\n:61:240130C1,00NTRF\n");
                BankStatementImportSession good = Session("GOOD", file, "MT940");
                good.ImportBankStatements();
                // A session already imported refuses a second import.
                Assert.Equal(21, Assert.Throws<VException>(() => good.ImportBankStatements()).GetCode());
            }
        }

        // Licence: the toolbar's licensed buttons come from the resources; the stand-in refuses them.
        [Fact]
        public void LicensedButtonsStayHidden()
        {
            using (Shell shell = new Shell())
            {
                TVBankStatementImportForm form = Open(shell);
                // The toolbar reads its licensed button names from the resources.
                Assert.Equal(new[] { "ProtokollButton" }, form.ClientToolBar.LicensedButtons);
                Assert.False(form.ProtokollButton.Available);
                form.ProtokollButton.Visible = true;
                // Setting Visible does not make a licensed button available.
                Assert.False(form.ProtokollButton.Available);
            }
        }
    }
}
