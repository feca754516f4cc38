/*
 * Shows a currency amount as two labels: the amount right-aligned in the space left over, and the
 * currency code in a fixed 40-pixel strip on the right. SetCurrencyAmount sets both labels from a
 * VCurrency and a VFixed, and ShowBorderFrame maps onto the panel's border style.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;

namespace VFrameworkComponents
{
    /// <summary>
    /// Shows an amount with its currency code, rounded to the currency's decimals.
    /// </summary>
    public class TVCurrencyAmountPanel : Panel
    {
        public readonly Label AmountLabel = new Label();
        public readonly Label CurrencyLabel = new Label();

        public int BottomBorder { get; set; }
        public int LeftBorder { get; set; }
        public int RightBorder { get; set; }
        public int TopBorder { get; set; }
        public bool ShouldTranslate { get; set; }

        public bool ShowBorderFrame
        {
            get { return BorderStyle != BorderStyle.None; }
            // True gives a single-line frame and false gives none; the getter reads any style
            // other than None as true.
            set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        public TVCurrencyAmountPanel()
        {
            AmountLabel.Dock = DockStyle.Fill;
            AmountLabel.TextAlign = ContentAlignment.MiddleRight;
            CurrencyLabel.Dock = DockStyle.Right;
            CurrencyLabel.Width = 40;
            CurrencyLabel.Padding = new Padding(3, 0, 0, 0);
            CurrencyLabel.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(AmountLabel);
            Controls.Add(CurrencyLabel);
        }

        public void SetCurrencyAmount(VCurrency currency, VFixed amount)
        {
            CurrencyLabel.Text = currency.Code;
            // The amount is written with German number formatting (de-DE), whatever the user's
            // culture is.
            AmountLabel.Text = currency.Format(amount.ToDecimal()).ToString("N" + (-currency.DecimalPlaces), CultureInfo.GetCultureInfo("de-DE"));
        }
    }
}
