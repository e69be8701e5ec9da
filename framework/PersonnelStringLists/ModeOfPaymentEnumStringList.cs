using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of ModeOfPaymentEnum; the first, empty one stands for none (in a filter: any).
    /// </summary>
    public class ModeOfPaymentEnumStringList : VEnumStringList<ModeOfPaymentEnum>
    {
        public ModeOfPaymentEnumStringList()
        {
            Add("", ModeOfPaymentEnum.None);
            Add("Überweisung", ModeOfPaymentEnum.BankTransfer);
            Add("Lastschrift", ModeOfPaymentEnum.DirectDebit);
            Add("Bar", ModeOfPaymentEnum.Cash);
        }

        public string GetString(ModeOfPaymentEnum value)
        {
            int index = GetIndex(value);
            return index < 0 ? "" : Strings[index];
        }

        /// <summary>
        /// The mode of payment of a text of the list (a typed one, case aside); throws a
        /// VException for any other text.
        /// </summary>
        public ModeOfPaymentEnum GetEnum(string text)
        {
            int index = Strings.FindIndex(s => string.Equals(s, (text ?? "").Trim(), System.StringComparison.CurrentCultureIgnoreCase));
            if (index < 0)
                throw new VException("ModeOfPayment", "Die Zahlungsart \"" + text + "\" gibt es nicht.", 0);
            return GetEnum(index);
        }
    }
}
