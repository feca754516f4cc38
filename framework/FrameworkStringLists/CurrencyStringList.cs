/*
 * Fills a currency list whose entries show each currency's ToString text and are keyed by
 * ObjectID: the parameterless constructor adds every currency from GetCurrencies, the other starts
 * with only the given base currency.
 */
using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// All currencies, or a company's currencies starting with its base currency.
    /// </summary>
    public class CurrencyStringList : VNewObjectStringList<VCurrency>
    {
        public CurrencyStringList() : base(c => c.ObjectID)
        {
            foreach (VCurrency currency in VCurrency.GetCurrencies())
                AddCurrency(currency);
        }

        public CurrencyStringList(VCurrency baseCurrency) : base(c => c.ObjectID)
        {
            AddCurrency(baseCurrency);
        }

        public void AddCurrency(VCurrency currency)
        {
            // A null currency throws here, since its text comes from ToString.
            Add(currency.ToString(), currency);
        }
    }
}
