/*
 * The account kinds a PersonalAccountFilter can select; both select suppliers.
 */
namespace PersonalAccWrapper
{
    public enum PersonalAccountTypeEnum
    {
        CRED,
        PersonalAccount_ALLSupplier,
    }
}
