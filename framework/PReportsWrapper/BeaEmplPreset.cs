namespace PReportsWrapper
{
    /// <summary>
    /// The data blocks kept for an employee as defaults: a new certificate of the employee
    /// takes the values and rows of the blocks of its kind from them (Bea.CreateAccount).
    /// Stored apart from the certificates.
    /// </summary>
    public class BeaEmplPreset : BeaAccount
    {
    }
}
