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

        /// <summary>
        /// A currency is known by its code.
        /// </summary>
        public string ObjectID
        {
            get { return mCurrency.Code; }
        }

        public bool IsEqual(VCurrency other)
        {
            return other != null && other.Code == Code;
        }

        public override string ToString()
        {
            return Code;
        }

        public static implicit operator VCurrency(CurrencyShort currency)
        {
            return currency == null ? null : new VCurrency(currency);
        }

        /// <summary>
        /// All currencies of the stand-in.
        /// </summary>
        public static System.Collections.Generic.List<VCurrency> GetCurrencies()
        {
            NomledgerWrapper.NomledgerStore.EnsureLoaded();
            System.Collections.Generic.List<VCurrency> currencies = new System.Collections.Generic.List<VCurrency>();
            foreach (CurrencyShort currency in NomledgerWrapper.NomledgerStore.Currencies.Values)
                currencies.Add(currency);
            return currencies;
        }

        public decimal Format(decimal amount)
        {
            return Math.Round(amount, mCurrency.Decimals, MidpointRounding.AwayFromZero);
        }
    }
}
