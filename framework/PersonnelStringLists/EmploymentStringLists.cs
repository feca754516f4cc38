using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// A list of business objects by their texts; with an empty entry the first text is blank
    /// and stands for no object.
    /// </summary>
    public class ObjectStringList<T> : TTntStringList where T : class
    {
        private readonly List<T> mObjects = new List<T>();

        protected void Fill(IEnumerable<T> objects, Func<T, string> text, bool withEmpty)
        {
            if (withEmpty)
            {
                Strings.Add("");
                mObjects.Add(null);
            }
            foreach (T o in objects)
            {
                Strings.Add(text(o));
                mObjects.Add(o);
            }
        }

        public T GetObject(ref int index)
        {
            if (index < 0 || index >= mObjects.Count || mObjects[index] == null)
                throw new ArgumentOutOfRangeException("index");
            return mObjects[index];
        }
    }

    /// <summary>
    /// The plants of a company by key.
    /// </summary>
    public class PlantStringList : ObjectStringList<PPlantFoundation>
    {
        public PlantStringList(string oidCompany, VDate effectiveFrom, VDate validFrom, bool withEmpty)
        {
            Fill(PPlantFoundation.GetPlants(oidCompany), p => p.GetPlant().GetPlantKey(), withEmpty);
        }
    }

    /// <summary>
    /// The cost centers of a company in force, by code.
    /// </summary>
    public class CostCenterStringList : ObjectStringList<CostCenter>
    {
        public CostCenterStringList(string oidCompany, VDate effectiveFrom, VDate validFrom, bool withEmpty)
        {
            CostCenterFilter filter = new CostCenterFilter();
            filter.SetOidPCompany(oidCompany);
            Fill(CostCenter.GetActiveCostCenters(new List<CostCenterFilter> { filter }, new Sortierung()), c => c.GetRoot().GetCostCenter(), withEmpty);
        }
    }

    /// <summary>
    /// The cost units of a company, by code.
    /// </summary>
    public class CostUnitStringList : ObjectStringList<PCostUnit>
    {
        public CostUnitStringList(string oidCompany, VDate effectiveFrom, VDate validFrom, bool withEmpty)
        {
            Fill(PCostUnit.GetCostUnits(oidCompany, ""), c => c.GetRoot().GetPCostUnit(), withEmpty);
        }
    }

    /// <summary>
    /// The designations of a type that belong to a company ("": those of all companies).
    /// </summary>
    public class DesignationStringList : ObjectStringList<Designation>
    {
        public DesignationStringList(string oidCompany, VDate effectiveFrom, VDate validFrom, TypeOfDesignationEnum type, bool withEmpty)
        {
            Fill(Designation.GetDesignations(type, oidCompany), d => d.GetDesignationRoot().GetDesignation(), withEmpty);
        }
    }

    /// <summary>
    /// The persons in charge by name.
    /// </summary>
    public class PersonInChargeStringList : ObjectStringList<PersonInCharge>
    {
        public PersonInChargeStringList(string oidCompany, VDate effectiveFrom, VDate validFrom, bool withEmpty)
        {
            Fill(PersonInCharge.GetPersonsInCharge(), p => p.GetRoot().GetPersonInCharge(), withEmpty);
        }
    }
}
