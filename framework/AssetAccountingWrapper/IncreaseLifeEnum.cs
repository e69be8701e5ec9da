/*
 * Three options, NONE, ADD and REM_LIFE, numbered from zero in order.
 */
namespace AssetAccountingWrapper
{
    public enum IncreaseLifeEnum
    {
        NONE,
        ADD,
        REM_LIFE,
    }
}
