namespace NomledgerWrapper
{
    /// <summary>
    /// A further currency a company keeps its figures in: Rate units of it make one unit of
    /// the base currency.
    /// </summary>
    public class SecondaryCurrency
    {
        public string CurrencyOid { get; set; }

        public decimal Rate { get; set; }
    }
}
