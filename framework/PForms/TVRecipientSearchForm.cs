using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a recipient by key or description, of a kind and mode of payment, valid in
    /// a period.
    /// </summary>
    public class TVRecipientSearchForm : TVSearchForm
    {
        private List<Recipient> mResults = new List<Recipient>();

        public TVRecipientSearchForm()
        {
            Text = "Empfänger suchen";
        }

        /// <summary>
        /// The recipients valid at validFrom whose key starts with key and whose description
        /// contains text; an empty key and a text that is a recipient's key look for the key.
        /// </summary>
        public void ShowRecipients(bool mustShow, string key, string text, TypeOfRecipientEnum type, ModeOfPaymentEnum modeOfPayment, VDate validFrom, VDate validUntil)
        {
            mResults = Recipient.GetRecipientsAt(key, text, type, modeOfPayment, validFrom);
            if (mResults.Count == 0 && string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(text))
                mResults = Recipient.GetRecipientsAt(text, "", type, modeOfPayment, validFrom);
            Choose(mustShow, new[] { "Schlüssel", "Bezeichnung" },
                mResults.Select(r => new[] { r.GetRoot().GetRecipientKey(), r.GetHistory().GetLongDescription() }).ToList());
        }

        public RecipientSearchResult GetSelected()
        {
            int index = GetSelectedIndex();
            return index < 0 ? null : new RecipientSearchResult(mResults[index]);
        }
    }
}
