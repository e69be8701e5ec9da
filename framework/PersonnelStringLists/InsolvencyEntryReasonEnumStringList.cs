/*
 * Pairs the two insolvency entry reasons with their German texts for a selection list.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of InsolvencyEntryReasonEnum.
    /// </summary>
    public class InsolvencyEntryReasonEnumStringList : VEnumStringList<InsolvencyEntryReasonEnum>
    {
        public InsolvencyEntryReasonEnumStringList()
        {
            // The empty first entry stands for no insolvency reason.
            Add("", InsolvencyEntryReasonEnum.ierNone);
            Add("Anmeldung wegen Insolvenz", InsolvencyEntryReasonEnum.ierInsolvency);
        }
    }
}
