/*
 * Search forms that look up entries by a typed code, built on TVListSearchForm. The generic
 * TVSelectForm runs the search, decides whether the form must be shown at all, and keeps the
 * single or multiple picks. The subclasses supply only Find, which returns the entries for a code
 * start, and Describe, which gives the line shown for each entry. The account form searches either
 * the nominal accounts of a profit kind or the accounts asset accounting uses for an asset kind,
 * skipping any set to be ignored. The document-type form searches a company's document types.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VNomledgerDialogs
{
    /// <summary>
    /// A search: lists what starts with the typed code. A code that fits exactly one is taken
    /// without showing the form, and one that fits none gives Cancel, unless the caller must
    /// show it; DialogResult tells whether one was picked.
    /// </summary>
    public abstract class TVSelectForm<T> : TVListSearchForm<T> where T : class
    {
        private T mSelected;
        private bool mEnterLikeTab;

        protected TVSelectForm(string id, string caption) : base(id, caption, 356, 160)
        {
            // With EnterLikeTab set, Enter in the search box moves focus to the result list.
            SearchVEdit.KeyDown += delegate (object sender, KeyEventArgs e) { if (mEnterLikeTab && e.KeyCode == Keys.Enter) ResultListBox.Focus(); };
        }

        protected abstract string Describe(T item);

        protected override string GetLine(T item)
        {
            return Describe(item);
        }

        public void SetEnterLikeTab(bool enterLikeTab)
        {
            mEnterLikeTab = enterLikeTab;
        }

        /// <summary>
        /// As ShowFor(code, mustShow); with multi several entries can be picked (SelectedAll).
        /// </summary>
        protected DialogResult ShowFor(string code, bool mustShow, bool multi)
        {
            // Multi allows several rows to be picked with Shift and Ctrl. Every call without multi
            // sets the list back to one-row mode.
            ResultListBox.SelectionMode = multi ? SelectionMode.MultiExtended : SelectionMode.One;
            mSelectedAll = new List<T>();
            DialogResult result = ShowFor(code, mustShow);
            // mShown tells how the OK came about. After the dialog, every selected row is taken in
            // list order. Without the dialog, the one entry taken without showing the form is the
            // pick. Cancel leaves SelectedAll empty.
            if (result == DialogResult.OK && mShown)
            {
                foreach (int index in ResultListBox.SelectedIndices)
                    mSelectedAll.Add(mFound[index]);
            }
            else if (result == DialogResult.OK)
                mSelectedAll.Add(mSelected);
            return result;
        }

        protected List<T> SelectedAll()
        {
            return new List<T>(mSelectedAll);
        }

        private List<T> mSelectedAll = new List<T>();
        private bool mShown;

        protected DialogResult ShowFor(string code, bool mustShow)
        {
            mShown = false;
            mSelected = null;
            SearchVEdit.Text = code ?? "";
            Search();
            // Example with mustShow false: code "12" finding one entry returns OK at once with
            // that entry, finding none returns Cancel, and finding three shows the form.
            if (!mustShow && mFound.Count <= 1)
            {
                mSelected = mFound.Count == 1 ? mFound[0] : null;
                return mSelected != null ? DialogResult.OK : DialogResult.Cancel;
            }
            // When the form must be shown but the code matched nothing, the search runs again with
            // an empty code instead of showing an empty list.
            if (mustShow && mFound.Count == 0)
            {
                SearchVEdit.Text = "";
                Search();
            }
            mShown = true;
            // Only an OK with a row selected counts, so closing with OK but no selection returns
            // Cancel. mSelected is the first selected row.
            if (ShowDialog() == DialogResult.OK && ResultListBox.SelectedIndex >= 0)
            {
                mSelected = mFound[ResultListBox.SelectedIndex];
                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        protected T Selected()
        {
            return mSelected;
        }
    }

    /// <summary>
    /// Search for a nominal account of a ledger.
    /// </summary>
    public class TVSelectAccountForm : TVSelectForm<NominalLedgerItemMedium>
    {
        private Ledger mLedger;
        private ProfitEnum mKind;

        public TVSelectAccountForm() : base("SelectAccountForm", "Sachkonto auswählen")
        {
        }

        public DialogResult ShowAccounts(string code, Ledger ledger, ProfitEnum kind, bool mustShow)
        {
            mLedger = ledger;
            mKind = kind;
            return ShowFor(code, mustShow);
        }

        private AssetEnum mAssetKind = AssetEnum.NONE;
        private List<string> mIgnore = new List<string>();

        public void SetAccountsToIgnore(List<NominalLedgerItemShort> accounts)
        {
            // Accounts are kept by object ID, and null empties the ignore list.
            mIgnore = accounts == null ? new List<string>() : accounts.ConvertAll(a => a.GetObjectID());
        }

        /// <summary>
        /// Search for the accounts asset accounting uses as that kind; several with multi.
        /// </summary>
        public DialogResult ShowAccounts(string code, Ledger ledger, AssetEnum kind, bool withBlocked, bool mustShow, bool multi)
        {
            mLedger = ledger;
            mAssetKind = kind;
            return ShowFor(code, mustShow, multi);
        }

        public DialogResult ShowBalanceSheetAccounts(string code, Ledger ledger, bool withBlocked, bool mustShow, bool multi)
        {
            return ShowAccounts(code, ledger, AssetEnum.BALANCE_SHEET, withBlocked, mustShow, multi);
        }

        public DialogResult ShowBalanceSheetAccounts(string code, Ledger ledger, bool withBlocked, bool mustShow)
        {
            return ShowBalanceSheetAccounts(code, ledger, withBlocked, mustShow, false);
        }

        public List<NominalLedgerItemShort> GetSelectedAccounts()
        {
            return SelectedAll().ConvertAll(a => new NominalLedgerItemShort(a));
        }

        protected override List<NominalLedgerItemMedium> Find(string codeStart)
        {
            // With a ledger and an asset kind, the asset-accounting accounts of that kind are
            // searched, and any whose object ID is in the ignore list are dropped. Otherwise the
            // nominal accounts of the profit kind are searched, and without a ledger nothing is
            // found.
            if (mLedger != null && mAssetKind != AssetEnum.NONE)
                return AssetAccounts.GetAccounts(mLedger, mAssetKind, codeStart).FindAll(a => !mIgnore.Contains(new NominalLedgerItemShort(a).GetObjectID()));
            return mLedger == null ? new List<NominalLedgerItemMedium>() : NominalLedgerItemMedium.GetNominalAccounts(mLedger, mKind, codeStart);
        }

        protected override string Describe(NominalLedgerItemMedium item)
        {
            return item.GetCode() + "  " + item.GetName();
        }

        public NominalLedgerItemShort GetSelectedAccount()
        {
            // Null when nothing was picked.
            return Selected() == null ? null : new NominalLedgerItemShort(Selected());
        }
    }

    /// <summary>
    /// Search for a document type of a company.
    /// </summary>
    public class TVSelectDocumentTypeForm : TVSelectForm<DocumentType>
    {
        private CompanyShort mCompany;

        public TVSelectDocumentTypeForm() : base("SelectDocumentTypeForm", "Belegart auswählen")
        {
        }

        public DialogResult ShowBos(string code, DocumentCategoryEnum category, CompanyShort company, bool mustShow)
        {
            mCompany = company;
            return ShowFor(code, mustShow);
        }

        protected override List<DocumentType> Find(string codeStart)
        {
            return DocumentType.GetDocumentTypes(mCompany, codeStart);
        }

        protected override string Describe(DocumentType item)
        {
            return item.GetCode() + "  " + item.GetName();
        }

        public DocumentType GetSelectedBo()
        {
            return Selected();
        }
    }
}
