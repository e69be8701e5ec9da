using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// The short form of a company's finance setup: chart of accounts and currencies.
    /// </summary>
    public class FinanceSetupShort : IDisposable
    {
        private readonly VCurrency mBaseCurrency;
        private readonly List<VCurrency> mSecondaryCurrencies = new List<VCurrency>();
        private readonly List<decimal> mRates = new List<decimal>();

        public FinanceSetupShort(FinanceSetup setup)
        {
            CompanyOid = setup.CompanyOid;
            LedgerOid = setup.LedgerOid;
            mBaseCurrency = DataStore.Current.Get<VCurrency>(setup.BaseCurrencyOid) ?? new VCurrency { ObjectID = setup.BaseCurrencyOid };
            foreach (SecondaryCurrency secondary in setup.SecondaryCurrencies ?? new List<SecondaryCurrency>())
            {
                mSecondaryCurrencies.Add(DataStore.Current.Get<VCurrency>(secondary.CurrencyOid) ?? new VCurrency { ObjectID = secondary.CurrencyOid });
                mRates.Add(secondary.Rate);
            }
        }

        public FinanceSetupShort(FinanceSetupShort other)
        {
            CompanyOid = other.CompanyOid;
            LedgerOid = other.LedgerOid;
            mBaseCurrency = new VCurrency(other.mBaseCurrency);
            foreach (VCurrency currency in other.mSecondaryCurrencies)
                mSecondaryCurrencies.Add(new VCurrency(currency));
            mRates.AddRange(other.mRates);
        }

        public string CompanyOid { get; private set; }

        public string LedgerOid { get; private set; }

        public VCurrency GetBaseCurrency()
        {
            return new VCurrency(mBaseCurrency);
        }

        public List<VCurrency> GetSecondaryCurrencies()
        {
            return mSecondaryCurrencies.ConvertAll(c => new VCurrency(c));
        }

        /// <summary>
        /// The currency of the company's currency list (0 the base currency, then the further
        /// ones), or null.
        /// </summary>
        public VCurrency GetCurrency(int index)
        {
            if (index == 0)
                return GetBaseCurrency();
            return index > 0 && index <= mSecondaryCurrencies.Count ? new VCurrency(mSecondaryCurrencies[index - 1]) : null;
        }

        /// <summary>
        /// An amount in the base currency converted into the currency of the company's currency
        /// list at index, rounded to that currency's smallest unit.
        /// </summary>
        public decimal Convert(decimal amount, int index)
        {
            VCurrency currency = GetCurrency(index);
            if (currency == null)
                throw new VException("NomledgerWrapper", "The company has no currency number " + index + ".", 0);
            decimal converted = index == 0 ? amount : amount * mRates[index - 1];
            return Math.Round(converted, Math.Max(0, -currency.DecimalPlaces));
        }

        public void Dispose()
        {
        }
    }
}
