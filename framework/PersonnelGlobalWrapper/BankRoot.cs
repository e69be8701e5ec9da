using PersonnelWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// The root of a bank of the bank directory.
    /// </summary>
    public class BankRoot : PData
    {
    }
}
