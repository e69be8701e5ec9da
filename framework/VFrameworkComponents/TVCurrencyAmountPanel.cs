/*
 * Shows a read-only amount, with two decimals and thousand separators, beside the code of its
 * currency. SetCurrencyAmount fills both parts and GetAmount reads the amount back as a VFixed.
 */
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;

namespace VFrameworkComponents
{
    /// <summary>
    /// An amount with its currency (a panel with a frame whose borders the designer sets).
    /// </summary>
    public class TVCurrencyAmountPanel : TVPanel
    {
        /// <summary>
        /// AutoSize and left docking let the label take just the width of the currency code, so the
        /// amount field fills the rest.
        /// </summary>
        private readonly Label mCurrencyLabel = new Label { AutoSize = true, Dock = DockStyle.Left };
        private readonly TVNumberField mAmountField = new TVNumberField { Dock = DockStyle.Fill, DecimalPlaces = 2, ShowThousandSeparator = true, TextAlign = HorizontalAlignment.Right, ReadOnly = true };

        public TVCurrencyAmountPanel()
        {
            // The fill field is added before the left-docked label because later-added controls
            // dock first; the label claims its strip, and the field fills what remains.
            Controls.Add(mAmountField);
            Controls.Add(mCurrencyLabel);
            Height = 24;
        }

        public int LeftBorder { get; set; }
        public int RightBorder { get; set; }
        public int TopBorder { get; set; }
        public int BottomBorder { get; set; }

        public void SetCurrencyAmount(VCurrency currency, decimal amount)
        {
            // A null currency leaves the label empty, but the amount is still shown.
            mCurrencyLabel.Text = currency == null ? "" : currency.Code;
            mAmountField.SetDecimal(amount);
        }

        public VFixed GetAmount()
        {
            return mAmountField.GetFixed();
        }
    }
}
