/*
 * Turns a text file into bank statements by an ASCII transfer format. Read splits the text into
 * lines, skips the format's header lines and blank lines, and for each line either splits it into
 * delimited fields with Split or leaves it whole for fixed columns. Field then cuts every column
 * out of the line, whichever layout it has. Lines are grouped by their account value, so the
 * returned list holds one statement per distinct account, in the order the accounts first appear.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CashbookWrapper
{
    /// <summary>
    /// Reads a bank statement file laid out by an ASCII transfer format: one transaction a
    /// line, its fields separated by a character (quotes may enclose a field) or standing in
    /// fixed columns. The lines are put together into one statement per own account.
    /// </summary>
    public class AsciiBankStatementReader : BankStatementReader
    {
        private readonly ASCIITransferFormat mFormat;

        public AsciiBankStatementReader(ASCIITransferFormat format)
        {
            mFormat = format;
        }

        public override List<BankStatement> Read(Stream stream)
        {
            // Without these three columns no line could be grouped, dated or valued, so the whole
            // file is rejected before any line is read.
            if (!mFormat.Account.IsSet() || !mFormat.Amount.IsSet() || !mFormat.BookingDate.IsSet())
                throw new BaseWrapper.VException(MODULE, "The ASCII transfer format " + mFormat.Code + " names no column for the account, the amount or the booking date.", 5);
            List<BankStatement> statements = new List<BankStatement>();
            // The list keeps the order in which accounts first appear for the caller; the
            // dictionary finds a statement already made for an account.
            Dictionary<string, BankStatement> byAccount = new Dictionary<string, BankStatement>();
            // Splitting on '\n' and trimming '\r' below reads both LF and CRLF files alike.
            string[] lines = ReadText(stream).Split('\n');
            for (int i = mFormat.HeaderLines; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                if (line.Trim().Length == 0)
                    continue;
                // One-based line number in the whole file, header lines included, handed to the
                // parsers of date and amount.
                int number = i + 1;
                // Null tells Field to cut fixed columns from the raw line instead of picking a
                // delimited field.
                List<string> fields = mFormat.Type == AsciiFormatTypeEnum.AFT_FIXED_WIDTH ? null : Split(line);
                string account = Field(line, fields, mFormat.Account);
                BankStatement statement;
                if (!byAccount.TryGetValue(account, out statement))
                {
                    // A statement's currency comes from the first line of its account; each line
                    // still keeps its own value in posting.Currency.
                    statement = new BankStatement(account, Field(line, fields, mFormat.Currency));
                    byAccount.Add(account, statement);
                    statements.Add(statement);
                }
                BankStatementPostingLine posting = new BankStatementPostingLine();
                posting.BookingDate = ParseDate(Field(line, fields, mFormat.BookingDate), mFormat.DateFormat, number);
                string valueDate = Field(line, fields, mFormat.ValueDate);
                // An empty or missing value-date column falls back to the booking date.
                posting.ValueDate = valueDate.Length > 0 ? ParseDate(valueDate, mFormat.DateFormat, number) : posting.BookingDate;
                posting.Amount = ParseAmount(Field(line, fields, mFormat.Amount), mFormat.DecimalSeparator, number);
                posting.Currency = Field(line, fields, mFormat.Currency);
                posting.Purpose = Field(line, fields, mFormat.Purpose);
                posting.CounterpartyName = Field(line, fields, mFormat.CounterpartyName);
                // Spaces are stripped so that "AB12 34" and "AB1234" give the same counterparty
                // account.
                posting.CounterpartyAccount = Field(line, fields, mFormat.CounterpartyAccount).Replace(" ", "");
                posting.Reference = Field(line, fields, mFormat.Reference);
                statement.Lines.Add(posting);
            }
            return statements;
        }

        private static string Field(string line, List<string> fields, AsciiField field)
        {
            if (!field.IsSet())
                return "";
            // Delimited layout: Position is a 1-based column, so Position 3 on a line with only
            // two fields gives "".
            if (fields != null)
                return field.Position <= fields.Count ? fields[field.Position - 1].Trim() : "";
            // Fixed width, e.g. Position 5 and Length 10 on a 12-character line: start is 4 and
            // Min(10, 8) takes the last 8 characters; a start past the end gives "".
            int start = field.Position - 1;
            if (start >= line.Length)
                return "";
            return line.Substring(start, System.Math.Min(field.Length, line.Length - start)).Trim();
        }

        /// <summary>
        /// The fields of a delimited line; a field in double quotes may hold the separator, and
        /// two quotes stand for one.
        /// </summary>
        private List<string> Split(string line)
        {
            // An empty separator means ';', the two characters \t in the setting mean a tab, and
            // of any longer setting only the first character counts.
            char separator = string.IsNullOrEmpty(mFormat.Separator) ? ';' : (mFormat.Separator == "\\t" ? '\t' : mFormat.Separator[0]);
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                // Trace for a;"b;c";"d""e": the quotes around b;c protect its separator, and the
                // doubled quote inside the last field appends one quote, giving a, b;c and d"e.
                if (c == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                {
                    field.Append('"');
                    i++;
                }
                else if (c == '"')
                    quoted = !quoted;
                else if (c == separator && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            // The last field has no separator after it, so it is added here; an empty line still
            // yields one empty field.
            fields.Add(field.ToString());
            return fields;
        }
    }
}
