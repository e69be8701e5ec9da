/*
 * Reserve creation is either NONE or MANUAL, numbered 0 and 1.
 */
namespace AssetAccountingWrapper
{
    public enum ReserveCreationEnum
    {
        NONE,
        MANUAL,
    }
}
