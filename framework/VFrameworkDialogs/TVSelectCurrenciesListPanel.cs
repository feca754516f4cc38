/*
 * Lets the user tick currencies in a checked list. The panel holds the list and raises OnChange
 * after the user ticks or clears an item. The state, made once by GetState, fills the list with
 * all currencies and reads and writes the ticks. Item i of the list stands for mCurrencies[i], so
 * both must keep the same order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FrameworkWrapper;
using VarCom10;

namespace VFrameworkDialogs
{
    /// <summary>
    /// Ticks the currencies a report is limited to (none ticked: all).
    /// </summary>
    public class TVSelectCurrenciesListPanel : UserControl
    {
        public readonly CheckedListBox CurrencyList = new CheckedListBox();
        private SelectCurrenciesListState mState;

        public event EventHandler OnChange;

        public TVSelectCurrenciesListPanel()
        {
            CurrencyList.Dock = DockStyle.Fill;
            CurrencyList.CheckOnClick = true;
            Controls.Add(CurrencyList);
            // ItemCheck fires before the tick is stored, so the change is reported later through
            // BeginInvoke. Ticks set by SetCurrencies while Filling is true raise nothing, and
            // neither do any made before a state exists.
            CurrencyList.ItemCheck += delegate
            {
                if (mState != null && !mState.Filling)
                    BeginInvoke((MethodInvoker)Changed);
            };
        }

        private void Changed()
        {
            if (OnChange != null)
                OnChange(this, EventArgs.Empty);
        }

        public SelectCurrenciesListState GetState(VDocumentController controller)
        {
            // The state is made once and reused, so the list is filled only on the first call.
            if (mState == null)
                mState = new SelectCurrenciesListState(this, controller);
            return mState;
        }
    }

    public class SelectCurrenciesListState : VState
    {
        private readonly TVSelectCurrenciesListPanel mPanel;
        private readonly List<VCurrency> mCurrencies = VCurrency.GetCurrencies();
        internal bool Filling;

        public SelectCurrenciesListState(TVSelectCurrenciesListPanel panel, VDocumentController controller) : base(controller)
        {
            mPanel = panel;
            foreach (VCurrency currency in mCurrencies)
                mPanel.CurrencyList.Items.Add(currency.ToString());
        }

        public void SetCurrencies(List<VCurrency> currencies)
        {
            Filling = true;
            // Currencies are matched by ObjectID. Given currencies that are not in the full list
            // are skipped, and every other item is cleared.
            for (int i = 0; i < mCurrencies.Count; i++)
                mPanel.CurrencyList.SetItemChecked(i, currencies.Exists(c => c.ObjectID == mCurrencies[i].ObjectID));
            Filling = false;
        }

        public List<VCurrency> GetCurrencies()
        {
            List<VCurrency> currencies = new List<VCurrency>();
            foreach (int index in mPanel.CurrencyList.CheckedIndices)
                currencies.Add(mCurrencies[index]);
            return currencies;
        }

        public override void UpdateActions()
        {
            mPanel.Enabled = mDocumentController.GetState() != null;
        }
    }
}
