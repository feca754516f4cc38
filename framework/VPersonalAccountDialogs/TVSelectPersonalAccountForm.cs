/*
 * Lets the user search a company's personal accounts and pick one or several. ShowForm stores the
 * filter and starts the base search with the filter's code. Find then queries the company and type
 * of that stored filter for each code start and drops accounts whose object IDs were passed to
 * SetAccountsToIgnore, which must therefore run before the search.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PersonalAccWrapper;
using VarCom10;
using VNomledgerDialogs;

namespace VPersonalAccountDialogs
{
    /// <summary>
    /// Search for personal accounts (customers or suppliers) of a company; several can be picked.
    /// </summary>
    public class TVSelectPersonalAccountForm : TVSelectForm<PersonalAccountShort>
    {
        private PersonalAccountFilter mFilter;
        private List<string> mIgnore = new List<string>();

        public TVSelectPersonalAccountForm(VDocumentController controller) : base("SelectPersonalAccountForm", "Personenkonto auswählen")
        {
        }

        public void SetAccountsToIgnore(List<PersonalAccountShort> ignore)
        {
            // Null clears the list, and accounts are compared by their object ID strings.
            mIgnore = ignore == null ? new List<string>() : ignore.ConvertAll(a => a.GetObjectID());
        }

        public DialogResult ShowForm(PersonalAccountFilter filter, bool withBlocked, bool mustShow, bool multi, bool withCpd)
        {
            mFilter = filter;
            return ShowFor(filter.Code, mustShow, multi);
        }

        protected override List<PersonalAccountShort> Find(string codeStart)
        {
            // Only the company and type come from the stored filter; its own code gives way to the
            // typed start.
            PersonalAccountFilter filter = new PersonalAccountFilter { Company = mFilter.Company, Type = mFilter.Type, Code = codeStart };
            return PersonalAccountShort.GetPersonalAccounts(filter).FindAll(a => !mIgnore.Contains(a.GetObjectID()));
        }

        protected override string Describe(PersonalAccountShort item)
        {
            // Two spaces separate the code from the name, so code 10001 gives "10001  " and then
            // the name.
            return item.GetCode() + "  " + item.GetName();
        }

        public List<PersonalAccountShort> GetSelectedAccounts() { return SelectedAll(); }
        public PersonalAccountShort GetSelectedAccount() { return Selected(); }
    }
}
