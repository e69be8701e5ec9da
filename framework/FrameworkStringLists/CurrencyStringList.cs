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

        /// <summary>
        /// The index of the currency (by code), or -1.
        /// </summary>
        public int GetIndex(VCurrency currency)
        {
            return currency == null ? -1 : FindIndex(o => ((VCurrency)o).Code == currency.Code);
        }

        public VCurrency GetObject(ref int index)
        {
            return (VCurrency)GetObjectAt(index);
        }
    }
}
