// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace FrameworkWrapper
{
    /// <summary>
    /// A currency: its code and how many decimals its amounts have.
    /// </summary>
    public class CurrencyShort
    {
        public string Code;
        public int Decimals;

        public CurrencyShort(string code, int decimals)
        {
            Code = code;
            Decimals = decimals;
        }
    }

    /// <summary>
    /// Rounds and names amounts of a currency. DecimalPlaces is the rounding exponent: -2 for
    /// cents, 0 for whole units.
    /// </summary>
    public class VCurrency
    {
        private readonly CurrencyShort mCurrency;

        public VCurrency(CurrencyShort currency)
        {
            mCurrency = currency;
        }

        public string Code
        {
            get { return mCurrency.Code; }
        }

        public int DecimalPlaces
        {
            get { return -mCurrency.Decimals; }
        }

        public decimal Format(decimal amount)
        {
            return Math.Round(amount, mCurrency.Decimals, MidpointRounding.AwayFromZero);
        }
    }
}
