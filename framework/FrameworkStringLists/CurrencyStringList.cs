using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// Currencies by code: the base currency first, then those added.
    /// </summary>
    public class CurrencyStringList : VStringList
    {
        public CurrencyStringList(VCurrency baseCurrency)
        {
            AddCurrency(baseCurrency);
        }

        public void AddCurrency(VCurrency currency)
        {
            Add(currency.Code, new VCurrency(currency));
        }

        public VCurrency GetObject(ref int index)
        {
            return (VCurrency)GetObjectAt(index);
        }
    }
}
