/*
 * Holds the settings of one bank statement import and carries the import out. The settings live in
 * private fields that Json serializes and that the Get and Set pairs read and write, mostly
 * through new VString, VDate, VFixed and SpecialRecognition objects; Commit checks and stores them
 * and Reload reads them back. ImportBankStatements needs a stored session: it picks a reader with
 * GetReader, groups the read statements by bank account into new posting sessions, fills each line
 * through PrepareLine, moves the file with MoveToBackup and only then stores the posting sessions
 * and the imported flag. GetBankStatementImportPostingSessions later lists the posting sessions an
 * import made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;
using NomledgerWrapper;
using PersonalAccWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// An import session: the bank statement file, the format it is read in, and the settings
    /// that its postings take (text, dates, tolerances, recognition). Importing reads the file,
    /// puts its transactions into one posting session per company and bank account, and moves
    /// the file to the backup folder; a session is imported once.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class BankStatementImportSession : BusinessObject
    {
        /// <summary>
        /// The module name of every VException this class throws.
        /// </summary>
        public const string MODULE = "BankStatementImport";

        /// <summary>
        /// With MemberSerialization.OptIn only members marked JsonProperty are serialized, so a new
        /// setting needs the attribute too.
        /// </summary>
        [JsonProperty] private string mCode = "";
        [JsonProperty] private string mNote = "";
        [JsonProperty] private string mPostingText = "";
        [JsonProperty] private string mFileName = "";
        [JsonProperty] private string mBackupDirectory = "";
        [JsonProperty] private string mCreator = "";
        /// <summary>
        /// Stays empty until the first Commit stamps it.
        /// </summary>
        [JsonProperty] private VDate mCreationDate = new VDate(VDate.EMPTYDATE);
        [JsonProperty] private VDate mValueDate = new VDate(VDate.EMPTYDATE);
        [JsonProperty] private VDate mTransactionDate = new VDate(VDate.EMPTYDATE);
        /// <summary>
        /// Decides in PrepareLine which date each posting line gets.
        /// </summary>
        [JsonProperty] private TransactionDateTypeEnum mTransactionDateType = TransactionDateTypeEnum.TDT_BOOKING_DATE;
        /// <summary>
        /// GetReader chooses the reader by this type alone, not by which of the two format IDs
        /// below is set.
        /// </summary>
        [JsonProperty] private BankStatementTransferFormatTypeEnum mTransferFormatType = BankStatementTransferFormatTypeEnum.BSTFT_ASCII;
        /// <summary>
        /// Object IDs, null when no format is chosen; setting one format through its setter clears
        /// the other.
        /// </summary>
        [JsonProperty] private string mASCIITransferFormatID;
        [JsonProperty] private string mBankStatementTransferFormatID;
        /// <summary>
        /// Null means no tolerance is set; Commit's comparisons are false for null, so an unset
        /// tolerance passes its range check.
        /// </summary>
        [JsonProperty] private decimal? mToleranceAmount;
        [JsonProperty] private decimal? mTolerancePercent;
        [JsonProperty] private bool mRecognitionOfBankDetails;
        /// <summary>
        /// Four slots, addressed by index 0 to 3 through the RecognitionPriority1 to 4 methods,
        /// each starting with no action.
        /// </summary>
        [JsonProperty] private SpecialRecognition[] mRecognitionPriorities =
        {
            new SpecialRecognition(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_DOT, SpecialRecognitionActionTypeEnum.SRAT_NONE),
            new SpecialRecognition(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY, SpecialRecognitionActionTypeEnum.SRAT_NONE),
            new SpecialRecognition(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_DOT_COMA, SpecialRecognitionActionTypeEnum.SRAT_NONE),
            new SpecialRecognition(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_COMA, SpecialRecognitionActionTypeEnum.SRAT_NONE),
        };
        /// <summary>
        /// Set to true only by ImportBankStatements; once true, a second import is refused.
        /// </summary>
        [JsonProperty] private bool mImported;
        [JsonProperty] private VDate mImportDate = new VDate(VDate.EMPTYDATE);

        public BankStatementImportSession()
        {
        }

        /// <summary>
        /// A copy of session; with duplicate a new session with its settings ("new using
        /// preset"): not stored, not imported, created by nobody yet.
        /// </summary>
        public BankStatementImportSession(BankStatementImportSession session, bool duplicate)
        {
            CopyFrom(session);
            if (!duplicate)
                return;
            // Clearing the ObjectID detaches the copy from the stored session it came from.
            ObjectID = null;
            mCreator = "";
            mCreationDate = new VDate(VDate.EMPTYDATE);
            mImported = false;
            mImportDate = new VDate(VDate.EMPTYDATE);
        }

        /// <summary>
        /// Copies every serialized field; dates and recognition entries go into new objects so the
        /// two sessions share none of them.
        /// </summary>
        private void CopyFrom(BankStatementImportSession other)
        {
            ObjectID = other.ObjectID;
            mCode = other.mCode;
            mNote = other.mNote;
            mPostingText = other.mPostingText;
            mFileName = other.mFileName;
            mBackupDirectory = other.mBackupDirectory;
            mCreator = other.mCreator;
            mCreationDate = new VDate(other.mCreationDate);
            mValueDate = new VDate(other.mValueDate);
            mTransactionDate = new VDate(other.mTransactionDate);
            mTransactionDateType = other.mTransactionDateType;
            mTransferFormatType = other.mTransferFormatType;
            mASCIITransferFormatID = other.mASCIITransferFormatID;
            mBankStatementTransferFormatID = other.mBankStatementTransferFormatID;
            mToleranceAmount = other.mToleranceAmount;
            mTolerancePercent = other.mTolerancePercent;
            mRecognitionOfBankDetails = other.mRecognitionOfBankDetails;
            mRecognitionPriorities = other.mRecognitionPriorities.Select(p => new SpecialRecognition(p)).ToArray();
            mImported = other.mImported;
            mImportDate = new VDate(other.mImportDate);
        }

        /// <summary>
        /// The sessions that fit the query, by creation date and code.
        /// </summary>
        public static BankStatementImportSessionCallback GetBankStatementImportSessions(BankStatementImportSessionQuery query)
        {
            // The current user's ID is handed to the query so it can match sessions against that
            // user.
            string userId = Priravio.Instance().GetUserID();
            List<BankStatementImportSession> sessions = DataStore.Current.Select<BankStatementImportSession>(s => query.Matches(s, userId));
            // Sessions with equal creation dates sort by the exact characters of their code.
            return new BankStatementImportSessionCallback(sessions.OrderBy(s => s.mCreationDate.GetDate()).ThenBy(s => s.mCode, StringComparer.Ordinal));
        }

        #region Settings

        public VString GetCode() { return new VString(mCode); }

        /// <summary>
        /// Code, file name and backup folder are trimmed and null becomes "", so Commit's emptiness
        /// checks treat blank input as empty.
        /// </summary>
        public void SetCode(VString value) { mCode = ((string)value ?? "").Trim(); }

        public VString GetNote() { return new VString(mNote); }

        /// <summary>
        /// Note and posting text are stored as given, without trimming.
        /// </summary>
        public void SetNote(VString value) { mNote = value; }

        public VString GetPostingText() { return new VString(mPostingText); }

        public void SetPostingText(VString value) { mPostingText = value; }

        public VString GetFileName() { return new VString(mFileName); }

        public void SetFileName(VString value) { mFileName = ((string)value ?? "").Trim(); }

        public VString GetBackupDirectory() { return new VString(mBackupDirectory); }

        public void SetBackupDirectory(VString value) { mBackupDirectory = ((string)value ?? "").Trim(); }

        /// <summary>
        /// The base date for the cash discount of the postings.
        /// </summary>
        public VDate GetValueDate() { return new VDate(mValueDate); }

        public void SetValueDate(VDate value) { mValueDate = new VDate(value); }

        /// <summary>
        /// The date of the postings when the transaction date type is TDT_PROVIDE.
        /// </summary>
        public VDate GetTransactionDate() { return new VDate(mTransactionDate); }

        public void SetTransactionDate(VDate value) { mTransactionDate = new VDate(value); }

        public TransactionDateTypeEnum GetTransactionDateType() { return mTransactionDateType; }

        public void SetTransactionDateType(TransactionDateTypeEnum value) { mTransactionDateType = value; }

        public BankStatementTransferFormatTypeEnum GetBankStatementTransferFormatType() { return mTransferFormatType; }

        public void SetBankStatementTransferFormatType(BankStatementTransferFormatTypeEnum value) { mTransferFormatType = value; }

        public bool HasASCIITransferFormat() { return mASCIITransferFormatID != null; }

        /// <summary>
        /// Looks the format up by its stored ID on every call; GetReader treats a null result like
        /// no format chosen.
        /// </summary>
        public ASCIITransferFormat GetASCIITransferFormat() { return DataStore.Current.Get<ASCIITransferFormat>(mASCIITransferFormatID); }

        /// <summary>
        /// The session reads its file in one format: setting one clears the other.
        /// </summary>
        public void SetASCIITransferFormat(ASCIITransferFormat format)
        {
            // A null format clears only the ASCII ID and leaves the other format's ID as it is.
            mASCIITransferFormatID = format == null ? null : format.ObjectID;
            if (format != null)
                mBankStatementTransferFormatID = null;
        }

        public void ClearASCIITransferFormat() { mASCIITransferFormatID = null; }

        public bool HasBankStatementTransferFormat() { return mBankStatementTransferFormatID != null; }

        public PaymentExportFormat GetBankStatementTransferFormat() { return DataStore.Current.Get<PaymentExportFormat>(mBankStatementTransferFormatID); }

        public void SetBankStatementTransferFormat(PaymentExportFormat format)
        {
            mBankStatementTransferFormatID = format == null ? null : format.ObjectID;
            if (format != null)
                mASCIITransferFormatID = null;
        }

        public bool HasToleranceAmount() { return mToleranceAmount.HasValue; }

        public VFixed GetToleranceAmount() { return new VFixed(mToleranceAmount ?? 0); }

        /// <summary>
        /// A null value stores 0, not null; only ClearToleranceAmount removes the tolerance.
        /// </summary>
        public void SetToleranceAmount(VFixed value) { mToleranceAmount = value == null ? 0 : value.GetDecimal(); }

        public void ClearToleranceAmount() { mToleranceAmount = null; }

        public bool HasTolerancePercent() { return mTolerancePercent.HasValue; }

        public VFixed GetTolerancePercent() { return new VFixed(mTolerancePercent ?? 0); }

        public void SetTolerancePercent(VFixed value) { mTolerancePercent = value == null ? 0 : value.GetDecimal(); }

        public void ClearTolerancePercent() { mTolerancePercent = null; }

        public bool GetRecognitionOfBankDetails() { return mRecognitionOfBankDetails; }

        public void SetRecognitionOfBankDetails(bool value) { mRecognitionOfBankDetails = value; }

        /// <summary>
        /// Getters and setters hand out and keep new SpecialRecognition objects, so a caller
        /// changing one doesn't change the session's array.
        /// </summary>
        public SpecialRecognition GetRecognitionPriority1() { return new SpecialRecognition(mRecognitionPriorities[0]); }

        public SpecialRecognition GetRecognitionPriority2() { return new SpecialRecognition(mRecognitionPriorities[1]); }

        public SpecialRecognition GetRecognitionPriority3() { return new SpecialRecognition(mRecognitionPriorities[2]); }

        public SpecialRecognition GetRecognitionPriority4() { return new SpecialRecognition(mRecognitionPriorities[3]); }

        public void SetRecognitionPriority1(SpecialRecognition value) { mRecognitionPriorities[0] = new SpecialRecognition(value); }

        public void SetRecognitionPriority2(SpecialRecognition value) { mRecognitionPriorities[1] = new SpecialRecognition(value); }

        public void SetRecognitionPriority3(SpecialRecognition value) { mRecognitionPriorities[2] = new SpecialRecognition(value); }

        public void SetRecognitionPriority4(SpecialRecognition value) { mRecognitionPriorities[3] = new SpecialRecognition(value); }

        /// <summary>
        /// The user who created the session (the session's user ID).
        /// </summary>
        public VString GetCreator() { return new VString(mCreator); }

        public VDate GetCreationDate() { return new VDate(mCreationDate); }

        public bool IsImported() { return mImported; }

        #endregion

        #region Store

        /// <summary>
        /// Stores the session: it needs a name no other session has and a transfer file, and
        /// its tolerances can't be negative (the percentage at most 100). A new session is
        /// created by the current user today.
        /// </summary>
        public override void Commit()
        {
            // Checks run in order: name, uniqueness, file, tolerances; the first that fails throws
            // and nothing is stored.
            if (mCode.Length == 0)
                throw new VException(MODULE, "Enter a name for the import session.", 10);
            string code = mCode;
            string id = ObjectID;
            // Names are unique regardless of case, and the session's own ID is left out so storing
            // it again doesn't clash with itself; e.g. "Jan" clashes with a stored "JAN".
            if (DataStore.Current.Select<BankStatementImportSession>(s => s.ObjectID != id && string.Equals(s.mCode, code, StringComparison.OrdinalIgnoreCase)).Count > 0)
                throw new VException(MODULE, "An import session named " + mCode + " exists already.", 11);
            if (mFileName.Length == 0)
                throw new VException(MODULE, "Enter the bank statement file of the import session.", 12);
            // A comparison with a null tolerance is false, so an unset one passes; e.g. 5 percent
            // passes, while 120 or -1 throws.
            if (mToleranceAmount < 0 || mTolerancePercent < 0 || mTolerancePercent > 100)
                throw new VException(MODULE, "The tolerances must not be negative, the percentage not over 100.", 13);
            // Creator and creation date are set once, at the first store, and kept on every later
            // one.
            if (IsNew())
            {
                mCreator = Priravio.Instance().GetUserID() ?? "";
                mCreationDate = new VDate(DateTime.Today);
            }
            base.Commit();
        }

        /// <summary>
        /// Reads the stored session anew (a new session stays as it is).
        /// </summary>
        public void Reload()
        {
            // A new session has no stored copy to read.
            if (IsNew())
                return;
            BankStatementImportSession stored = DataStore.Current.Get<BankStatementImportSession>(ObjectID);
            if (stored == null)
                throw new VException(MODULE, "The import session " + mCode + " has been deleted.", 14);
            // Overwrites every setting, unsaved changes included.
            CopyFrom(stored);
        }

        /// <summary>
        /// The posting sessions the import created, by company and name.
        /// </summary>
        public List<BankStatementImportPostingSession> GetBankStatementImportPostingSessions()
        {
            List<BankStatementImportPostingSession> result = new List<BankStatementImportPostingSession>();
            // A new session has no ID that posting sessions could refer to.
            if (IsNew())
                return result;
            foreach (BankStatementPostingSession session in BankStatementPostingSession.GetByImportSession(ObjectID)
                .OrderBy(s => s.CompanyID, StringComparer.Ordinal).ThenBy(s => s.Name, StringComparer.Ordinal))
            {
                // A company or bank account that no longer exists gives empty text in its columns
                // instead of failing.
                CompanyShort company = DataStore.Current.Get<CompanyShort>(session.CompanyID);
                BankAccount account = DataStore.Current.Get<BankAccount>(session.BankAccountID);
                result.Add(new BankStatementImportPostingSession(company == null ? "" : company.ShortName, session.Name,
                    account == null ? "" : account.Code, account == null ? "" : account.ShortName));
            }
            return result;
        }

        #endregion

        #region Import

        /// <summary>
        /// Imports the file: reads its statements in the session's format, finds the bank account
        /// of each, creates one posting session per company and bank account (each line with
        /// its posting date and text, and with the personal account whose bank details match
        /// the counterparty's when the session recognizes bank details), moves the file to the
        /// backup folder and marks the session imported. Nothing is stored when a statement
        /// can't be read or has no bank account. Returns the number of posting sessions.
        /// </summary>
        public int ImportBankStatements()
        {
            // Posting sessions refer to this session's ObjectID, so it must be stored first.
            if (IsNew())
                throw new VException(MODULE, "Save the import session before importing.", 20);
            if (mImported)
                throw new VException(MODULE, "The import session " + mCode + " has been imported already.", 21);
            if (mTransactionDateType == TransactionDateTypeEnum.TDT_PROVIDE && mTransactionDate.IsEmpty())
                throw new VException(MODULE, "Enter the transaction date of the postings.", 22);
            // A path into an archive counts when GetArchive finds the archive, even though no file
            // of that path exists on disk.
            if (!File.Exists(mFileName) && BankStatementReader.GetArchive(mFileName) == null)
                throw new VException(MODULE, "The bank statement file " + mFileName + " does not exist.", 23);

            List<BankStatement> statements = GetReader().ReadFile(mFileName);
            // A file that yields statements without any lines is refused like an empty one.
            if (statements.Sum(s => s.Lines.Count) == 0)
                throw new VException(MODULE, "The file " + mFileName + " holds no bank statement transactions.", 24);

            // Keyed by bank account ID, so statements whose account values lead to the same bank
            // account share one posting session.
            Dictionary<string, BankStatementPostingSession> sessions = new Dictionary<string, BankStatementPostingSession>();
            foreach (BankStatement statement in statements)
            {
                BankAccount account = BankAccount.FindByAccount(statement.Account);
                if (account == null)
                    throw new VException(MODULE, "No bank account is set up for the account " + statement.Account + " of the bank statement.", 25);
                BankStatementPostingSession session;
                if (!sessions.TryGetValue(account.ObjectID, out session))
                {
                    // Named after the session code and the account code, e.g. "JAN" and "B1" give
                    // "JAN-B1"; the currency is that of the first statement for this bank account.
                    session = new BankStatementPostingSession
                    {
                        Name = mCode + "-" + account.Code,
                        ImportSessionID = ObjectID,
                        CompanyID = account.CompanyID,
                        BankAccountID = account.ObjectID,
                        Currency = statement.Currency,
                        CreationDate = new VDate(DateTime.Today),
                    };
                    sessions.Add(account.ObjectID, session);
                }
                foreach (BankStatementPostingLine line in statement.Lines)
                    session.Lines.Add(PrepareLine(line, statement, account));
            }

            // The file is moved before anything is stored, so a failed move throws while no
            // posting session has been committed yet.
            MoveToBackup();
            foreach (BankStatementPostingSession session in sessions.Values)
                session.Commit();
            // Storing through base.Commit skips this class's Commit checks and keeps the creator
            // and creation date.
            mImported = true;
            mImportDate = new VDate(DateTime.Today);
            base.Commit();
            // The number of bank accounts that got a posting session.
            return sessions.Count;
        }

        private BankStatementReader GetReader()
        {
            // Any type other than BSTFT_ASCII reads with the payment export format below.
            if (mTransferFormatType == BankStatementTransferFormatTypeEnum.BSTFT_ASCII)
            {
                ASCIITransferFormat ascii = HasASCIITransferFormat() ? GetASCIITransferFormat() : null;
                if (ascii == null)
                    throw new VException(MODULE, "Choose the ASCII transfer format of the file.", 26);
                return new AsciiBankStatementReader(ascii);
            }
            PaymentExportFormat format = HasBankStatementTransferFormat() ? GetBankStatementTransferFormat() : null;
            if (format == null)
                throw new VException(MODULE, "Choose the bank statement format of the file.", 27);
            // camt.053 has its own reader; any other file format is read as MT940.
            if (format.FileFormat == BankStatementFileFormatEnum.BSFF_CAMT053)
                return new Camt053BankStatementReader();
            return new Mt940BankStatementReader();
        }

        private BankStatementPostingLine PrepareLine(BankStatementPostingLine line, BankStatement statement, BankAccount account)
        {
            // A line without its own currency takes the statement's.
            if (string.IsNullOrEmpty(line.Currency))
                line.Currency = statement.Currency;
            switch (mTransactionDateType)
            {
                case TransactionDateTypeEnum.TDT_PROVIDE:
                    line.TransactionDate = new VDate(mTransactionDate);
                    break;
                case TransactionDateTypeEnum.TDT_VALUE_DATE:
                    line.TransactionDate = new VDate(line.ValueDate);
                    break;
                // TDT_BOOKING_DATE and any other value end up here.
                default:
                    line.TransactionDate = new VDate(line.BookingDate);
                    break;
            }
            // A session posting text replaces the purpose on every line; an empty one keeps each
            // line's own purpose.
            line.PostingText = mPostingText.Length > 0 ? mPostingText : line.Purpose;
            if (mRecognitionOfBankDetails)
            {
                // Matched within the bank account's company by the counterparty account as read
                // (the ASCII reader has stripped its spaces); no match leaves the personal account
                // empty.
                PersonalAccountShort personalAccount = PersonalAccountBankDetail.FindAccountByIBAN(account.CompanyID, line.CounterpartyAccount);
                if (personalAccount != null)
                {
                    line.PersonalAccountID = personalAccount.ObjectID;
                    line.PersonalAccountNumber = personalAccount.Code;
                }
            }
            // The line passed in is changed and returned, not copied.
            return line;
        }

        /// <summary>
        /// Moves the file (for a file inside a .zip, the archive) into the backup folder; a file
        /// of the same name there keeps its place and this one gets the time added to its name.
        /// Without a backup folder the file stays.
        /// </summary>
        private void MoveToBackup()
        {
            if (mBackupDirectory.Length == 0)
                return;
            // For a file inside an archive the whole archive is moved.
            string source = BankStatementReader.GetArchive(mFileName) ?? mFileName;
            try
            {
                // Creates the folder when it is missing; an existing folder is left as it is.
                Directory.CreateDirectory(mBackupDirectory);
                string target = Path.Combine(mBackupDirectory, Path.GetFileName(source));
                // A name already taken gets an underscore and the current time as fourteen digits
                // (yyyyMMddHHmmss) before the extension.
                if (File.Exists(target))
                    target = Path.Combine(mBackupDirectory, Path.GetFileNameWithoutExtension(source) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(source));
                File.Move(source, target);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                // Only file-system and path errors become a VException with the path and the
                // reason; other exceptions pass through unchanged.
                throw new VException(MODULE, "The file " + source + " can't be moved to the backup folder " + mBackupDirectory + ": " + e.Message, 28);
            }
        }

        #endregion
    }
}
