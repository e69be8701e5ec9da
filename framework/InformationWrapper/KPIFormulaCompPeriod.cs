/*
 * Holds a key figure's actual value and budget value for one financial period as decimals, but
 * hands them out and takes them in as VFixed. Each getter builds a new VFixed from the stored
 * decimal on every call, and each setter converts back with ToDecimal.
 */
using System;
using BaseWrapper;
using NomledgerWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// A key figure's actual and budget value in one period.
    /// </summary>
    public class KPIFormulaCompPeriod : IDisposable
    {
        /// <summary>
        /// Set only by the three-argument constructor; the parameterless constructor leaves it null
        /// and both values at zero.
        /// </summary>
        private readonly FinancialPeriod mPeriod;
        private decimal mValue;
        private decimal mBudgetValue;

        public KPIFormulaCompPeriod()
        {
        }

        public KPIFormulaCompPeriod(FinancialPeriod period, decimal value, decimal budgetValue)
        {
            mPeriod = period;
            mValue = value;
            mBudgetValue = budgetValue;
        }

        public FinancialPeriod GetPeriod()
        {
            return mPeriod;
        }

        public VFixed GetValue()
        {
            return new VFixed(mValue);
        }

        public void SetValue(VFixed value)
        {
            mValue = value.ToDecimal();
        }

        public VFixed GetBudgetValue()
        {
            return new VFixed(mBudgetValue);
        }

        public void SetBudgetValue(VFixed value)
        {
            mBudgetValue = value.ToDecimal();
        }

        /// <summary>
        /// Has nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
