/*
 * Turns a camt.053 XML stream into bank statements, one for each Stmt element found at any depth,
 * each holding a posting line for every one of its direct Ntry children, built by ReadEntry. All
 * lookups go through Child and Elements, which compare local names only, so no namespace or
 * version is checked. Errors carry the XML line of the element concerned, which is why the
 * document keeps line info.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// Reads ISO 20022 camt.053 bank-to-customer statements (any version): each Stmt is a
    /// statement for the account Acct/Id, each Ntry a transaction (CdtDbtInd DBIT: money paid);
    /// the counterparty is the debtor of a credit and the creditor of a debit.
    /// </summary>
    public class Camt053BankStatementReader : BankStatementReader
    {
        public override List<BankStatement> Read(Stream stream)
        {
            XDocument document;
            try
            {
                // Without SetLineInfo, LineOf would give 0 for every element and the error
                // messages would lose their line.
                document = XDocument.Load(stream, LoadOptions.SetLineInfo);
            }
            catch (XmlException e)
            {
                throw Error(e.LineNumber, "no camt.053 document (" + e.Message + ")");
            }
            List<BankStatement> statements = new List<BankStatement>();
            foreach (XElement stmt in Elements(document.Root, "Stmt"))
            {
                XElement account = Child(stmt, "Acct");
                // The IBAN is taken first, Othr/Id only when there is none; with neither, the
                // statement is refused.
                string id = Text(Child(account, "Id", "IBAN")) ?? Text(Child(account, "Id", "Othr", "Id"));
                if (id == null)
                    throw Error(LineOf(stmt), "the statement names no account");
                // With no Ccy, the currency is empty, and each line then keeps only the currency
                // of its own Amt attribute.
                BankStatement statement = new BankStatement(id, Text(Child(account, "Ccy")) ?? "");
                foreach (XElement entry in stmt.Elements().Where(e => e.Name.LocalName == "Ntry"))
                    statement.Lines.Add(ReadEntry(entry, statement.Currency));
                statements.Add(statement);
            }
            return statements;
        }

        private static BankStatementPostingLine ReadEntry(XElement entry, string currency)
        {
            int number = LineOf(entry);
            XElement amount = Child(entry, "Amt");
            if (amount == null)
                throw Error(number, "the entry has no amount");
            BankStatementPostingLine line = new BankStatementPostingLine();
            // Read with "." as decimal separator, so ParseAmount drops any comma: "1,234.50"
            // becomes 1234.50, and with DBIT the line gets -1234.50.
            decimal value = ParseAmount(amount.Value, ".", number);
            // Any other indicator, or none at all, counts as money received.
            bool debit = Text(Child(entry, "CdtDbtInd")) == "DBIT";
            line.Amount = debit ? -value : value;
            line.Currency = (string)amount.Attribute("Ccy") ?? currency;
            line.BookingDate = Date(Child(entry, "BookgDt"), number);
            line.ValueDate = Date(Child(entry, "ValDt"), number);
            // A missing value date falls back to the booking date; both stay empty when the entry
            // has neither.
            if (line.ValueDate.IsEmpty())
                line.ValueDate = line.BookingDate;
            // Only the first TxDtls of the first NtryDtls is read, so further transactions batched
            // in one entry are not looked at.
            XElement details = Child(entry, "NtryDtls", "TxDtls");
            XElement remittance = Child(details, "RmtInf");
            // An RmtInf without Ustrd gives an empty purpose; AddtlNtryInf is used only when
            // RmtInf is absent.
            line.Purpose = remittance == null ? Text(Child(entry, "AddtlNtryInf")) ?? ""
                : string.Join(" ", remittance.Elements().Where(e => e.Name.LocalName == "Ustrd").Select(e => e.Value.Trim()));
            string reference = Text(Child(details, "Refs", "EndToEndId"));
            // NOTPROVIDED is the standard's placeholder for no reference.
            line.Reference = reference == null || reference == "NOTPROVIDED" ? "" : reference;
            string party = debit ? "Cdtr" : "Dbtr";
            XElement parties = Child(details, "RltdPties");
            XElement partyElement = Child(parties, party);
            // The name may sit directly under the party or one level down under Pty.
            line.CounterpartyName = Text(Child(partyElement, "Nm")) ?? Text(Child(partyElement, "Pty", "Nm")) ?? "";
            line.CounterpartyAccount = Text(Child(parties, party + "Acct", "Id", "IBAN")) ?? "";
            return line;
        }

        private static VDate Date(XElement element, int number)
        {
            string text = Text(Child(element, "Dt")) ?? Text(Child(element, "DtTm"));
            if (text == null)
                return new VDate(VDate.EMPTYDATE);
            // A DtTm keeps only its first ten characters, its date part, before parsing.
            return ParseDate(text.Length > 10 ? text.Substring(0, 10) : text, "yyyy-MM-dd", number);
        }

        private static IEnumerable<XElement> Elements(XElement root, string name)
        {
            return root == null ? Enumerable.Empty<XElement>() : root.Descendants().Where(e => e.Name.LocalName == name);
        }

        /// <summary>
        /// The element reached by the path of local names below element, or null.
        /// </summary>
        private static XElement Child(XElement element, params string[] path)
        {
            foreach (string name in path)
            {
                // A missing element anywhere on the path ends in null, so callers can chain Child
                // calls without checks.
                if (element == null)
                    return null;
                element = element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            }
            return element;
        }

        private static string Text(XElement element)
        {
            return element == null ? null : element.Value.Trim();
        }

        private static int LineOf(XElement element)
        {
            IXmlLineInfo info = element;
            return info.HasLineInfo() ? info.LineNumber : 0;
        }
    }
}
