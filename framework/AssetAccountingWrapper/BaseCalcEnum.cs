/*
 * Bases a calculation method can compute from, kept in its BaseForCalc property.
 */
namespace AssetAccountingWrapper
{
    public enum BaseCalcEnum
    {
        Acquisition,
        AcquisitionReducedByResidual,
        HistAcquisition,
        NetBook,
        NetBookReducedByResidual,
        Replacement,
        ReplacementReducedByResidual,
        USER,
    }
}
