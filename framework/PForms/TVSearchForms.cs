/*
 * A generic search dialog plus five concrete searches over employees, absence types, employee
 * absences, cost units and cost centers. Each concrete Show method first stores the caller's
 * filter in fields, then calls ShowSearch, so Find sees those values. ShowSearch trims the text
 * and runs the inherited Search, then reads the resulting list mFound. It either picks an item
 * without opening the dialog or shows the dialog modally. Callers then read DialogResult and
 * GetSelected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PForms
{
    /// <summary>
    /// A search form: lists the objects that fit the text typed (and what the caller gave); a
    /// text that is the key of exactly one of them, or that fits only one, is taken without
    /// showing the form unless the caller must show it. DialogResult tells whether one was picked.
    /// </summary>
    public abstract class TVSearchForm<T> : TVListSearchForm<T> where T : class
    {
        /// <summary>
        /// Reset to null at the start of each ShowSearch, so a pick from an earlier search never
        /// survives into a new one.
        /// </summary>
        private T mSelected;

        protected TVSearchForm(string id, string text) : base(id, text, 396, 200)
        {
        }

        /// <summary>
        /// Compared case-insensitively with the trimmed search text to find exact matches.
        /// </summary>
        protected abstract string GetKey(T item);

        protected void ShowSearch(bool mustShow, string text)
        {
            mSelected = null;
            // Null text becomes an empty string, and surrounding blanks are removed before
            // searching.
            SearchVEdit.Text = (text ?? "").Trim();
            Search();
            if (!mustShow)
            {
                // For example, typing "12" with found keys "12" and "120" gives one exact match,
                // so "12" is taken. If only "120" is found, it is taken through the mFound.Count
                // == 1 case. Two exact matches open the dialog.
                List<T> exact = mFound.FindAll(item => string.Equals(GetKey(item), SearchVEdit.Text, StringComparison.OrdinalIgnoreCase));
                if (exact.Count == 1 || mFound.Count == 1)
                {
                    mSelected = exact.Count == 1 ? exact[0] : mFound[0];
                    // Set without showing the form, so a caller that checks DialogResult sees OK
                    // here just as after a dialog pick.
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            // Confirming the dialog with no row selected counts as a cancel, and mSelected stays
            // null.
            if (ShowDialog() == DialogResult.OK && ResultListBox.SelectedIndex >= 0)
                mSelected = mFound[ResultListBox.SelectedIndex];
            else
                DialogResult = DialogResult.Cancel;
        }

        public T GetSelected()
        {
            return mSelected;
        }
    }

    /// <summary>
    /// Search for an employee of the company by personnel number (start) or surname (start).
    /// </summary>
    public class TVEmployeeSearchForm : TVSearchForm<EmployeeShort>
    {
        /// <summary>
        /// Kept as an empty string rather than null; ShowEmployees converts a null company id too.
        /// </summary>
        private string mOidCompany = "";

        public TVEmployeeSearchForm() : base("EmployeeSearchForm", "Suche Mitarbeiter")
        {
        }

        public void ShowEmployees(bool mustShow, string oidCompany, string pnr, string name)
        {
            mOidCompany = oidCompany ?? "";
            // A non-empty personnel number takes precedence, and the name is searched only when
            // pnr is null or empty.
            ShowSearch(mustShow, string.IsNullOrEmpty(pnr) ? name : pnr);
        }

        protected override List<EmployeeShort> Find(string text)
        {
            return Employee.FindEmployees(mOidCompany, text);
        }

        protected override string GetKey(EmployeeShort item) { return item.GetRoot().GetPersonnelNumber().ToString(); }
        /// <summary>
        /// For example, number 4711 for Meier, Anna is listed as "4711  Meier, Anna".
        /// </summary>
        protected override string GetLine(EmployeeShort item) { return item.GetRoot().GetPersonnelNumber() + "  " + item.GetRoot().GetSurname() + ", " + item.GetRoot().GetFirstname(); }
    }

    /// <summary>
    /// Search for an absence type by key, among the types valid at the date.
    /// </summary>
    public class TVAbsentTimeSearchForm : TVSearchForm<AbsentTimeShort>
    {
        private VDate mValidAt;

        public TVAbsentTimeSearchForm() : base("AbsentTimeSearchForm", "Suche Fehlzeiten")
        {
        }

        public void ShowAbsentTimes(bool mustShow, bool all, string key, string shortDescription, string longDescription, VDate validFrom, VDate validUntil)
        {
            // mValidAt is null when every type is requested or validFrom is empty; otherwise it
            // holds a copy of validFrom.
            mValidAt = all || validFrom.IsEmpty() ? null : new VDate(validFrom);
            ShowSearch(mustShow, key);
        }

        protected override List<AbsentTimeShort> Find(string text)
        {
            return AbsentTime.GetAbsentTimes(text, mValidAt);
        }

        protected override string GetKey(AbsentTimeShort item) { return item.GetRoot().GetAbsentTimeKey(); }
        protected override string GetLine(AbsentTimeShort item) { return item.GetRoot().GetAbsentTimeKey() + "  " + item.GetHistory().GetShortDescription(); }
    }

    /// <summary>
    /// Search for an absence of an employee (current records), by absence key.
    /// </summary>
    public class TVEEAbsentTimeSearchForm : TVSearchForm<EEAbsentTime>
    {
        private string mOidCompany = "";
        private int mPnr;
        /// <summary>
        /// The object id of an absence that Find leaves out of the results.
        /// </summary>
        private string mExcept = "";

        public TVEEAbsentTimeSearchForm() : base("EEAbsentTimeSearchForm", "Suche Fehlzeiten des Mitarbeiters")
        {
        }

        /// <summary>
        /// The absences of the employee other than oidExcept whose absence key starts with key.
        /// </summary>
        public void ShowEEAbsentTimes(bool mustShow, string oidCompany, int pnr, string key, string oidExcept)
        {
            mOidCompany = oidCompany ?? "";
            mPnr = pnr;
            mExcept = oidExcept ?? "";
            ShowSearch(mustShow, key);
        }

        protected override List<EEAbsentTime> Find(string text)
        {
            EEAbsentTimeFilter filter = new EEAbsentTimeFilter();
            filter.SetOidPCompany(mOidCompany);
            filter.SetPnr(mPnr);
            List<EEAbsentTime> result = new List<EEAbsentTime>();
            // Fetches every active absence of the employee up to int.MaxValue records; matching on
            // the key is done in the loop below.
            EEAbsentTimeCallback callback = EEAbsentTime.GetActiveEEAbsentTimeCB(new List<EEAbsentTimeFilter> { filter }, new Sortierung(), int.MaxValue);
            EEAbsentTime absence;
            // Drains the callback until PopFront returns null.
            while ((absence = callback.PopFront()) != null)
            {
                // An empty search text matches every key, because StartsWith with "" is true.
                if (absence.GetObjectID() != mExcept && GetKey(absence).StartsWith(text, StringComparison.OrdinalIgnoreCase))
                    result.Add(absence);
            }
            return result;
        }

        protected override string GetKey(EEAbsentTime item)
        {
            // Loads the absence type by its object id on every call, and that happens in Find, in
            // the exact-match check and in GetLine.
            return AbsentTime.GetFullObjectFromObjectId(item.GetRoot().GetOidAbsentTime(), null, null).GetRoot().GetAbsentTimeKey();
        }

        protected override string GetLine(EEAbsentTime item)
        {
            // An open end (VDate.MAXDATE) leaves nothing after the dash, giving "key  from - ".
            return GetKey(item) + "  " + item.GetValidFrom() + " - " + (item.GetValidUntil() == VDate.MAXDATE ? "" : DateHelper.GetViewDate(item.GetValidUntil()));
        }
    }

    /// <summary>
    /// Search for a cost unit of the company by code.
    /// </summary>
    public class TVCostUnitSearchForm : TVSearchForm<PCostUnit>
    {
        private string mOidCompany = "";

        public TVCostUnitSearchForm() : base("CostUnitSearchForm", "Suche Kostenträger")
        {
        }

        public void ShowCostUnits(bool mustShow, string oidCompany, string key, string shortDescription, string longDescription, VDate validFrom, VDate validUntil)
        {
            mOidCompany = oidCompany ?? "";
            ShowSearch(mustShow, key);
        }

        protected override List<PCostUnit> Find(string text) { return PCostUnit.GetCostUnits(mOidCompany, text); }
        protected override string GetKey(PCostUnit item) { return item.GetRoot().GetPCostUnit(); }
        protected override string GetLine(PCostUnit item) { return item.GetRoot().GetPCostUnit() + "  " + item.GetHistory().GetLongDescription(); }
    }

    /// <summary>
    /// Search for a payroll cost center of the company by code.
    /// </summary>
    public class TVCostCenterSearchForm : TVSearchForm<CostCenter>
    {
        private string mOidCompany = "";

        public TVCostCenterSearchForm() : base("CostCenterSearchForm", "Suche Kostenstellen")
        {
        }

        public void ShowCostCenters(bool mustShow, string oidCompany, string key, string shortDescription, string longDescription, VDate validFrom, VDate validUntil)
        {
            mOidCompany = oidCompany ?? "";
            ShowSearch(mustShow, key);
        }

        protected override List<CostCenter> Find(string text)
        {
            CostCenterFilter filter = new CostCenterFilter();
            filter.SetOidPCompany(mOidCompany);
            // The typed text goes to the filter as the cost center code; how it is matched depends
            // on GetActiveCostCenters.
            filter.SetCostCenter(text);
            return CostCenter.GetActiveCostCenters(new List<CostCenterFilter> { filter }, new Sortierung());
        }

        protected override string GetKey(CostCenter item) { return item.GetRoot().GetCostCenter(); }
        protected override string GetLine(CostCenter item) { return item.GetRoot().GetCostCenter() + "  " + item.GetHistory().GetLongDescription(); }
    }
}
