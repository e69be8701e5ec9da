using System;
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>
    /// The exchange rates of the conversion tables.
    /// </summary>
    public static class ExchangeRate
    {
        /// <summary>
        /// The latest rate of the table from one currency to the other valid on date (stored
        /// the other way round it is inverse); a VException when there is none.
        /// </summary>
        public static ConversionRate GetConversionRateStruct(string conversionTable, VCurrency from, VCurrency to, DateTime date)
        {
            ConversionRate rate = DataStore.Current.Select<ConversionRate>(r => r.ConversionTable == conversionTable && r.ValidFrom <= date
                    && ((r.FromCurrencyOid == from.ObjectID && r.ToCurrencyOid == to.ObjectID) || (r.FromCurrencyOid == to.ObjectID && r.ToCurrencyOid == from.ObjectID)))
                .OrderByDescending(r => r.ValidFrom).FirstOrDefault();
            if (rate == null)
                throw new VException("ExchangeRate", "There is no exchange rate from " + from.Code + " to " + to.Code + ".", 0);
            if (rate.FromCurrencyOid != from.ObjectID)
                rate.Inverse = !rate.Inverse;
            return rate;
        }

        public static ConversionRate GetConversionRateStruct(string conversionTable, VCurrency from, VCurrency to, VDate date)
        {
            return GetConversionRateStruct(conversionTable, from, to, date.ToDateTime());
        }
    }
}
