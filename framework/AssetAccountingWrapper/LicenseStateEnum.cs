/*
 * The states GetLicenseInfo can set; it uses only the first three.
 */
namespace AssetAccountingWrapper
{
    public enum LicenseStateEnum
    {
        CONDITION_NOT_FULFILLED,
        ATTENTION,
        INFORMATION,
        OLD_LICENSE_ATTENTION,
        OLD_LICENSE_INFORMATION,
    }
}
