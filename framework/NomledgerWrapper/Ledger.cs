using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A chart of accounts; companies that share it book on the same accounts.
    /// </summary>
    public class Ledger : BusinessObject
    {
        public string Code { get; set; }

        public string Name { get; set; }
    }
}
