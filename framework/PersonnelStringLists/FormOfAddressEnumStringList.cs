/*
 * Pairs the three forms of address with their German salutations for a selection list.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of FormOfAddressEnum.
    /// </summary>
    public class FormOfAddressEnumStringList : VEnumStringList<FormOfAddressEnum>
    {
        public FormOfAddressEnumStringList()
        {
            // foaNone gets the empty text, so an unset salutation shows blank.
            Add("", FormOfAddressEnum.foaNone);
            Add("Herr", FormOfAddressEnum.foaMr);
            Add("Frau", FormOfAddressEnum.foaMrs);
        }
    }
}
