using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// One transaction of a bank statement as it waits in a posting session: what the bank
    /// reported, and what the import added (the date and text of the posting, the personal
    /// account recognized by the counterparty's bank details).
    /// </summary>
    public class BankStatementPostingLine
    {
        public VDate BookingDate { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate ValueDate { get; set; } = new VDate(VDate.EMPTYDATE);

        /// <summary>
        /// Positive for money received, negative for money paid.
        /// </summary>
        public decimal Amount { get; set; }

        public string Currency { get; set; }

        public string Purpose { get; set; }

        public string CounterpartyName { get; set; }

        public string CounterpartyAccount { get; set; }

        public string Reference { get; set; }

        public VDate TransactionDate { get; set; } = new VDate(VDate.EMPTYDATE);

        public string PostingText { get; set; }

        public string PersonalAccountID { get; set; }

        public string PersonalAccountNumber { get; set; }
    }
}
