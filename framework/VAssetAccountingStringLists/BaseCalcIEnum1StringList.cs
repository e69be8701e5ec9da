/*
 * Offers the four bases from which an index series value can be calculated. Each text is paired
 * with its IndexBaseCalcEnum value, in the order the calls add them: two acquisition-value bases
 * first, then two replacement-value bases.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// What the value of an index series is calculated from.
    /// </summary>
    public class BaseCalcIEnum1StringList : VEnumStringList<IndexBaseCalcEnum>
    {
        public BaseCalcIEnum1StringList()
        {
            Add("Acquisition value from accounting", IndexBaseCalcEnum.IBCE_AcquisitionValueFromAccounting);
            Add("Acquisition value from accounting, adapted", IndexBaseCalcEnum.IBCE_AcquisitionValueFromAccountingAdapted);
            Add("Replacement value from accounting", IndexBaseCalcEnum.IBCE_ReplacementValueFromAccounting);
            Add("Replacement value times coefficient", IndexBaseCalcEnum.IBCE_ReplacementValueTimesCoefficient);
        }
    }
}
