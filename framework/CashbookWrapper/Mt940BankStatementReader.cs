using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// Reads SWIFT MT940 statements: :25: opens a statement for an account, :60F:/:60M: gives
    /// its currency, each :61: is a transaction and the :86: after it its details (structured
    /// with ?nn subfields, or plain text).
    /// </summary>
    public class Mt940BankStatementReader : BankStatementReader
    {
        // value date YYMMDD, booking date MMDD, mark, funds code, amount, transaction type, reference
        private static readonly Regex sLine61 = new Regex(@"^(\d{6})(\d{4})?(RC|RD|C|D)([A-Z])?(\d+,\d*)([A-Z]\w{3})?([^/]*)(//.*)?", RegexOptions.Singleline);
        private static readonly Regex sSubfield = new Regex(@"\?(\d{2})");

        public override List<BankStatement> Read(Stream stream)
        {
            List<BankStatement> statements = new List<BankStatement>();
            BankStatement statement = null;
            BankStatementPostingLine last = null;
            foreach (KeyValuePair<int, KeyValuePair<string, string>> field in Fields(ReadText(stream)))
            {
                int number = field.Key;
                string tag = field.Value.Key;
                string value = field.Value.Value;
                if (tag == "25")
                {
                    statement = new BankStatement(value.Trim(), "");
                    statements.Add(statement);
                    last = null;
                }
                else if (statement == null)
                    continue;
                else if ((tag == "60F" || tag == "60M") && value.Length >= 10)
                    statement.Currency = value.Substring(7, 3);
                else if (tag == "61")
                {
                    last = ParseLine(value, statement.Currency, number);
                    statement.Lines.Add(last);
                }
                else if (tag == "86" && last != null)
                    ParseDetails(value, last);
            }
            return statements;
        }

        /// <summary>
        /// The fields of the file with the number of the line they start on: a line ":tag:value"
        /// starts a field, the lines up to the next one continue it; "-" ends a message.
        /// </summary>
        private static IEnumerable<KeyValuePair<int, KeyValuePair<string, string>>> Fields(string text)
        {
            Regex start = new Regex(@"^:(\d{2}[A-Z]?):(.*)$");
            string tag = null;
            StringBuilder value = new StringBuilder();
            int first = 0;
            string[] lines = text.Split('\n');
            for (int i = 0; i <= lines.Length; i++)
            {
                string line = i < lines.Length ? lines[i].TrimEnd('\r') : "-";
                Match match = start.Match(line);
                if (match.Success || line.Trim() == "-")
                {
                    if (tag != null)
                        yield return new KeyValuePair<int, KeyValuePair<string, string>>(first, new KeyValuePair<string, string>(tag, value.ToString()));
                    tag = match.Success ? match.Groups[1].Value : null;
                    value.Clear();
                    value.Append(match.Success ? match.Groups[2].Value : "");
                    first = i + 1;
                }
                else if (tag != null)
                    value.Append('\n').Append(line);
            }
        }

        private static BankStatementPostingLine ParseLine(string value, string currency, int number)
        {
            Match match = sLine61.Match(value);
            if (!match.Success)
                throw Error(number, "':61:" + value + "' is no statement line");
            BankStatementPostingLine line = new BankStatementPostingLine();
            VDate valueDate = ParseDate(match.Groups[1].Value, "yyMMdd", number);
            line.ValueDate = valueDate;
            line.BookingDate = valueDate;
            if (match.Groups[2].Success)
            {
                int month = int.Parse(match.Groups[2].Value.Substring(0, 2));
                int year = valueDate.GetYear();
                // a booking in December for a value date in January (and the other way round)
                if (month - valueDate.GetMonth() > 6)
                    year--;
                else if (valueDate.GetMonth() - month > 6)
                    year++;
                line.BookingDate = ParseDate(year.ToString("0000") + match.Groups[2].Value, "yyyyMMdd", number);
            }
            decimal amount = ParseAmount(match.Groups[5].Value, ",", number);
            string mark = match.Groups[3].Value;
            line.Amount = mark == "D" || mark == "RC" ? -amount : amount;
            line.Currency = currency;
            string reference = match.Groups[7].Value.Split('\n')[0].Trim();
            line.Reference = reference == "NONREF" ? "" : reference;
            return line;
        }

        /// <summary>
        /// The details of a line: ?20-?29 and ?60-?63 the purpose, ?31 the counterparty's
        /// account, ?32/?33 its name; without subfields the whole text is the purpose.
        /// </summary>
        private static void ParseDetails(string value, BankStatementPostingLine line)
        {
            string text = value.Replace("\n", "");
            MatchCollection marks = sSubfield.Matches(text);
            if (marks.Count == 0)
            {
                line.Purpose = value.Replace('\n', ' ').Trim();
                return;
            }
            StringBuilder purpose = new StringBuilder();
            StringBuilder name = new StringBuilder();
            for (int i = 0; i < marks.Count; i++)
            {
                int start = marks[i].Index + 3;
                int end = i + 1 < marks.Count ? marks[i + 1].Index : text.Length;
                string part = text.Substring(start, end - start);
                int code = int.Parse(marks[i].Groups[1].Value);
                if ((code >= 20 && code <= 29) || (code >= 60 && code <= 63))
                    purpose.Append(part);
                else if (code == 31)
                    line.CounterpartyAccount = part.Trim();
                else if (code == 32 || code == 33)
                    name.Append(part);
            }
            line.Purpose = purpose.ToString().Trim();
            line.CounterpartyName = name.ToString().Trim();
        }
    }
}
