using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A recipient of payroll payments and reports (a fund, an authority ...), time-dependent.
    /// </summary>
    public class Recipient : PHistoryObject<Recipient, RecipientRoot, RecipientTP>
    {
        public static Recipient GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "Recipient");
        }

        /// <summary>
        /// Whether the recipient (as shown) is of the kind asked for; ZVEPlusDN asks for ZVK
        /// recipients that accept ZVE reports, None for any kind.
        /// </summary>
        public bool IsOfType(TypeOfRecipientEnum type)
        {
            RecipientTP history = GetHistory();
            switch (type)
            {
                case TypeOfRecipientEnum.None:
                    return true;
                case TypeOfRecipientEnum.ZVK:
                    return history.HasZvkAttributes();
                case TypeOfRecipientEnum.ZVEPlusDN:
                    return history.HasZvkAttributes() && history.GetZvkAttributs().GetTypeOfZvk() != TypeOfZvkEnum.ZVK;
                default:
                    return history.GetTypeOfRecipient() == type;
            }
        }

        /// <summary>
        /// The recipients valid at date whose key starts with key and whose description
        /// contains text (empty: any), of the kind and mode of payment asked for (None: any),
        /// by key.
        /// </summary>
        public static List<Recipient> GetRecipientsAt(string key, string text, TypeOfRecipientEnum type, ModeOfPaymentEnum modeOfPayment, VDate date)
        {
            key = (key ?? "").Trim();
            text = (text ?? "").Trim();
            List<Recipient> result = new List<Recipient>();
            foreach (Recipient active in Active(null))
            {
                Recipient recipient = GetObjectFromObjectId(active.ObjectID, null, date);
                if (recipient.GetRoot().GetRecipientKey().StartsWith(key, System.StringComparison.CurrentCultureIgnoreCase)
                    && recipient.GetHistory().GetLongDescription().IndexOf(text, System.StringComparison.CurrentCultureIgnoreCase) >= 0
                    && recipient.IsOfType(type)
                    && (modeOfPayment == ModeOfPaymentEnum.None || recipient.GetHistory().GetModeOfPayment() == modeOfPayment))
                    result.Add(recipient);
            }
            return result.OrderBy(r => r.GetRoot().GetRecipientKey()).ToList();
        }
    }
}
