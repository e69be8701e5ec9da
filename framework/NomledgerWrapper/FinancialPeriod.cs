using System;
using System.Globalization;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A period (month) of a financial year.
    /// </summary>
    public class FinancialPeriod
    {
        public FinancialPeriod(int number, DateTime from)
        {
            Number = number;
            From = from;
        }

        /// <summary>
        /// The period's number in its year, from 1.
        /// </summary>
        public int Number { get; private set; }

        public DateTime From { get; private set; }

        public VString GetCode()
        {
            return new VString(Number.ToString("00"));
        }

        public VString GetLocalizedName()
        {
            return new VString(From.ToString("MMMM yyyy", CultureInfo.CurrentCulture));
        }
    }
}
