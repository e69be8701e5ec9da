/*
 * Holds a key figure's formula, its favourite and WIN marks and the values and dates of its last
 * calculation. The calculation fields can only be set from within the assembly. The public getters
 * hand out new KPIFormula, VFixed and VDate objects built from them, with VDate.EMPTYDATE for a
 * date never set.
 */
using System;
using BaseWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// The short form of a company's key figure: its formula, the marks "favourite" and "in
    /// WIN", and the values and dates of its last calculation.
    /// </summary>
    public class KPIFormulaCompShort : IDisposable
    {
        private bool mFavorite;
        private bool mWIN;
        /// <summary>
        /// Initialised so that a new instance has a formula before SetFormula is called.
        /// </summary>
        private KPIFormula mFormula = new KPIFormula();

        public KPIFormulaCompShort()
        {
        }

        public KPIFormulaCompShort(KPIFormulaCompShort other)
        {
            mFavorite = other.mFavorite;
            mWIN = other.mWIN;
            // Builds a new KPIFormula from the other's, so the two instances never hold the same
            // formula object.
            mFormula = new KPIFormula(other.mFormula);
            Value = other.Value;
            BudgetValue = other.BudgetValue;
            ValueDate = other.ValueDate;
            BudgetDate = other.BudgetDate;
        }

        internal decimal Value { get; set; }

        internal decimal BudgetValue { get; set; }

        internal DateTime? ValueDate { get; set; }

        internal DateTime? BudgetDate { get; set; }

        public bool IsFavorite()
        {
            return mFavorite;
        }

        public void SetFavorite(bool favorite)
        {
            mFavorite = favorite;
        }

        public bool InWIN()
        {
            return mWIN;
        }

        public void SetWIN(bool win)
        {
            mWIN = win;
        }

        public KPIFormula GetFormula()
        {
            return new KPIFormula(mFormula);
        }

        /// <summary>
        /// Stores a new KPIFormula built from the argument, so the stored formula is never the
        /// caller's instance.
        /// </summary>
        public void SetFormula(KPIFormula formula)
        {
            mFormula = new KPIFormula(formula);
        }

        public VFixed GetValue()
        {
            return new VFixed(Value);
        }

        public VFixed GetBudgetValue()
        {
            return new VFixed(BudgetValue);
        }

        public VDate GetValueDate()
        {
            return ValueDate.HasValue ? new VDate(ValueDate.Value) : new VDate(VDate.EMPTYDATE);
        }

        public VDate GetBudgetDate()
        {
            return BudgetDate.HasValue ? new VDate(BudgetDate.Value) : new VDate(VDate.EMPTYDATE);
        }

        /// <summary>
        /// The signal-light colour (image index) of the actual value; 0 for none (also before
        /// the first calculation).
        /// </summary>
        public int GetCurrentColor()
        {
            // Without a ValueDate the result is 0 whatever Value holds; with one, the formula maps
            // Value to a colour.
            return ValueDate.HasValue ? mFormula.GetColorOf(Value) : 0;
        }

        public void Dispose()
        {
        }
    }
}
