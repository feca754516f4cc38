using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Search for a designation: lists the designations of a type valid at a date whose text
    /// starts with what was typed.
    /// </summary>
    public class TVDesignationsSearchForm : TVSearchForm<Designation>
    {
        private TypeOfDesignationEnum mType;
        private VDate mValidAt;

        public TVDesignationsSearchForm() : base("DesignationsSearchForm", "Suche Bezeichnungen")
        {
        }

        public void ShowDesignations(bool mustShow, string text, TypeOfDesignationEnum type, VDate validAt)
        {
            mType = type;
            mValidAt = validAt == null ? null : new VDate(validAt);
            ShowSearch(mustShow, text);
        }

        protected override List<Designation> Find(string text)
        {
            return Designation.GetDesignations(mType, text, mValidAt);
        }

        protected override string GetKey(Designation item) { return item.GetDesignationRoot().GetDesignation(); }
        protected override string GetLine(Designation item) { return item.GetDesignationRoot().GetDesignation(); }
    }
}
