/*
 * The kind of PerformanceUnits.Allocation; DataStore saves it as a number, so keep the order.
 */
namespace AssetAccountingWrapper
{
    public enum PerformanceUnitsAllocationEnum
    {
        ByPercent,
        ByUnits,
        Manual,
    }
}
