/*
 * Wraps the recipient picked in a search. Each getter reads from the wrapped object on every call,
 * taking the key from its root and the description from its history.
 */
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// The recipient chosen in a TVRecipientSearchForm.
    /// </summary>
    public class RecipientSearchResult
    {
        private readonly Recipient mRecipient;

        public RecipientSearchResult(Recipient recipient)
        {
            mRecipient = recipient;
        }

        public Recipient GetRecipient()
        {
            return mRecipient;
        }

        public string GetOidRecipient()
        {
            return mRecipient.GetObjectID();
        }

        public string GetRecipientKey()
        {
            return mRecipient.GetRoot().GetRecipientKey();
        }

        public string GetLongDescription()
        {
            return mRecipient.GetHistory().GetLongDescription();
        }
    }
}
