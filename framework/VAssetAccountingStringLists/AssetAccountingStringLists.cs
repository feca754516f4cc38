/*
 * String lists for asset-accounting choices. Each fills a base list with text–object or enum–text
 * pairs, optionally after a blank first entry, and adds lookups from an id, a code or a date back
 * to an entry. The object lists keep null as the object of the blank entry, so every lookup skips
 * null before reading a field, and the indexes they return count that blank entry. The enum lists
 * are filled from alternating value and text arguments.
 */
using System;
using System.Collections.Generic;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// An object list that finds its objects by their object id.
    /// </summary>
    public class FAObjectStringList<T> : VNewObjectStringList<T> where T : class
    {
        /// <summary>
        /// Kept as well as passed to the base, so GetObjectByOid can compare ids itself.
        /// </summary>
        private readonly Func<T, string> mId;

        public FAObjectStringList(Func<T, string> id) : base(id)
        {
            mId = id;
        }

        /// <summary>
        /// Linear search that returns the first object whose id equals oid by ordinal string
        /// equality, skipping the null of the blank entry.
        /// </summary>
        public T GetObjectByOid(string oid)
        {
            return Objects.Find(o => o != null && mId(o) == oid);
        }
    }

    /// <summary>
    /// The asset-accounting financial years of a company, optionally after an empty entry.
    /// </summary>
    public class FAFinancialYearStringList : FAObjectStringList<FAFinancialYearShort>
    {
        /// <summary>
        /// Builds the list without a blank entry.
        /// </summary>
        public FAFinancialYearStringList(CompanyShort company) : this(company, false)
        {
        }

        /// <summary>
        /// Each year's object id is its key and its code the text, in the order GetFAFinancialYears
        /// returns the years.
        /// </summary>
        public FAFinancialYearStringList(CompanyShort company, bool withEmpty) : base(y => y.ObjectID)
        {
            if (withEmpty)
                Add("", null);
            foreach (FAFinancialYearShort year in FAFinancialYear.GetFAFinancialYears(company.ObjectID))
                Add(year.Code, year);
        }

        /// <summary>
        /// Returns the position of the first year with that code, counting the blank entry when
        /// there is one, or -1 when no year has it. Example: with a blank entry and years "2023"
        /// and "2024", code "2024" gives 2.
        /// </summary>
        public int GetIndex(string code)
        {
            return Objects.FindIndex(y => y != null && y.Code == code);
        }
    }

    /// <summary>
    /// The periods of a financial year.
    /// </summary>
    public class FAFinancialYearPeriodStringList : VNewObjectStringList<FAFinancialPeriod>
    {
        /// <summary>
        /// The key is the start date as yyyyMMdd and the text is the start date as MM/yyyy; a
        /// period starting 1 March 2024 gets key "20240301" and text "03/2024".
        /// </summary>
        public FAFinancialYearPeriodStringList(FAFinancialYear year, bool withEmpty) : base(p => p.StartDate.ToString("yyyyMMdd"))
        {
            if (withEmpty)
                Add("", null);
            foreach (FAFinancialPeriod period in year.FAFinancialYearShort.GetPeriods())
                Add(period.StartDate.ToString("MM/yyyy"), period);
        }

        /// <summary>
        /// The index of the period that holds the date, -1 if none does.
        /// </summary>
        public int GetIndexOfPeriod(VDate date)
        {
            DateTime day = date.ToDateTime();
            // Both ends count, so a date equal to a period's start or end belongs to that period,
            // and with overlapping periods the first one wins. Example: 31 March against a period
            // from 1 to 31 March gives that period's index, blank entry included.
            return Objects.FindIndex(p => p != null && day >= p.StartDate && day <= p.EndDate);
        }
    }

    /// <summary>
    /// The depreciation areas of a company.
    /// </summary>
    public class DepreciationAreaStringList : FAObjectStringList<DepreciationArea>
    {
        /// <summary>
        /// Areas are keyed by object id and shown by code.
        /// </summary>
        public DepreciationAreaStringList(CompanyShort company, bool withEmpty, bool withCode) : base(a => a.ObjectID)
        {
            if (withEmpty)
                Add("", null);
            foreach (DepreciationArea area in DepreciationArea.GetDepreciationAreas(company.ObjectID))
                Add(area.Code, area);
        }

        /// <summary>
        /// The company's balance-sheet area; throws when none is marked.
        /// </summary>
        public DepreciationArea GetAreaBalanceSheet()
        {
            // Takes the first area flagged as the balance sheet; if several are flagged, later
            // ones are never returned.
            DepreciationArea area = Objects.Find(a => a != null && a.DepreciationAreaShortObject.BalanceSheet);
            if (area == null)
                throw new InternalException("DepreciationAreaStringList", "Kein Bilanzbereich.", 0);
            return area;
        }
    }

    /// <summary>
    /// The companies (those with an asset-accounting setup for FilterOutLevel1).
    /// </summary>
    public class CompanyStringList : FAObjectStringList<CompanyShort>
    {
        /// <summary>
        /// Only FilterOutLevel1 narrows the list; NoFilter and any other value keep every company.
        /// </summary>
        public enum FilterType
        {
            NoFilter = 0,
            FilterOutLevel1 = 1
        }

        /// <summary>
        /// All companies (FilterOutLevel1: those with an asset-accounting setup).
        /// </summary>
        public CompanyStringList(bool withEmpty, FilterType filter) : base(c => c.ObjectID)
        {
            if (withEmpty)
                Add("", null);
            foreach (BWObjectStruct company in Session.GetCompanies())
            {
                // A company passes when no filtering is asked for or a setup exists for it; each
                // kept entry shows the session's name for it but holds a CompanyShort fetched by
                // object id.
                if (filter != FilterType.FilterOutLevel1 || AssetaccountingSetup.GetSetup(company.ObjectID) != null)
                    Add(company.Name, CompanyShort.GetCompanyShort(company.ObjectID));
            }
        }
    }

    /// <summary>
    /// An enum list filled with the values and texts given, optionally after an empty entry.
    /// </summary>
    public class FAEnumStringList<E> : VEnumStringList<E> where E : struct
    {
        /// <summary>
        /// Arguments alternate value and text, so their count must be even and every value must be
        /// of type E; otherwise a cast fails or i + 1 runs past the end. Example: (A, "a", B, "b")
        /// adds A at i = 0 and B at i = 2.
        /// </summary>
        protected void Fill(bool withEmpty, params object[] valuesAndTexts)
        {
            // Enum.ToObject accepts -1 even when E defines no member with that value, so the blank
            // entry needs no matching member.
            if (withEmpty)
                AddEnum((E)Enum.ToObject(typeof(E), -1), "");
            for (int i = 0; i < valuesAndTexts.Length; i += 2)
                AddEnum((E)valuesAndTexts[i], (string)valuesAndTexts[i + 1]);
        }
    }

    public class AssetTypeEnumStringList : FAEnumStringList<AssetTypeEnum>
    {
        /// <summary>
        /// Builds the list without a blank entry.
        /// </summary>
        public AssetTypeEnumStringList() : this(false) { }
        public AssetTypeEnumStringList(bool withEmpty)
        {
            // Entries appear in argument order, which sets each value's position in the list.
            Fill(withEmpty, AssetTypeEnum.Tangible, "Sachanlage", AssetTypeEnum.Intangible, "Immaterielle Anlage", AssetTypeEnum.Financial, "Finanzanlage", AssetTypeEnum.LowValue, "GWG");
        }
    }

    public class MainSubEnumStringList : FAEnumStringList<MainSubEnum>
    {
        public MainSubEnumStringList(bool withEmpty)
        {
            Fill(withEmpty, MainSubEnum.FASSET_REPORT_MAIN_ONLY, "Nur Hauptanlagen", MainSubEnum.FASSET_REPORT_MAIN_AND_SUB, "Haupt- und Unteranlagen", MainSubEnum.FASSET_REPORT_SUB_DEFINED, "Unteranlagen definiert");
        }
    }

    public class MainSubCompactedEnumStringList : FAEnumStringList<MainSubCompactedEnum>
    {
        public MainSubCompactedEnumStringList()
        {
            Fill(false, MainSubCompactedEnum.FASSET_REPORT_SUB_NOT_COMPACTED, "Nicht verdichtet", MainSubCompactedEnum.FASSET_REPORT_SUB_COMPACTED_ASSET_NO, "Verdichtet nach Anlagennummer", MainSubCompactedEnum.FASSET_REPORT_SUB_COMPACTED_ASSET_NO_SERVICEDATE, "Verdichtet nach Anlagennummer und Inbetriebnahme");
        }
    }

    public class AssetNameEnumStringList : FAEnumStringList<AssetNameEnum>
    {
        public AssetNameEnumStringList()
        {
            Fill(false, AssetNameEnum.Name, "Bezeichnung", AssetNameEnum.ShortName, "Kurzbezeichnung", AssetNameEnum.NameAndShortName, "Bezeichnung und Kurzbezeichnung");
        }
    }

    public class StatusEnumStringList : FAEnumStringList<StatusEnum>
    {
        public StatusEnumStringList()
        {
            Fill(false, StatusEnum.Active, "Aktiv", StatusEnum.Planned, "Geplant", StatusEnum.Retired, "Abgegangen", StatusEnum.Transferred, "Umgebucht");
        }
    }

    public class TransactionEnumStringList : FAEnumStringList<TransactionEnum>
    {
        public TransactionEnumStringList()
        {
            // Six transaction kinds, listed in the order given here rather than by enum value.
            Fill(false, TransactionEnum.TT_ADDITION, "Zugang", TransactionEnum.TT_DISPOSAL, "Abgang", TransactionEnum.TT_DEPRECIATION, "Abschreibung", TransactionEnum.TT_WRITEUP, "Zuschreibung", TransactionEnum.TT_FREE, "Freie Buchung", TransactionEnum.TT_TRANSFERON, "Umbuchung Zugang");
        }
    }

    public class PreviewVersionEnumStringList : FAEnumStringList<PreviewVersionEnum>
    {
        public PreviewVersionEnumStringList()
        {
            Fill(false, PreviewVersionEnum.ecafiPreview, "Vorschau", PreviewVersionEnum.ecafiComparison, "Vergleich");
        }
    }

    public class SortEnumStringList : FAEnumStringList<SortEnum>
    {
        public SortEnumStringList()
        {
            Fill(false, SortEnum.AssetNo, "Anlagennummer", SortEnum.AssetAccount, "Anlagenkonto", SortEnum.CostCentre, "Kostenstelle");
        }
    }

    public class FormFeedEnumStringList : FAEnumStringList<FormFeedEnum>
    {
        public FormFeedEnumStringList()
        {
            Fill(false, FormFeedEnum.None, "Kein Seitenvorschub", FormFeedEnum.PerGroup, "Je Gruppe", FormFeedEnum.PerAsset, "Je Anlage");
        }
    }

    public class CopyTypeEnumStringList : FAEnumStringList<CopyTypeEnum>
    {
        public CopyTypeEnumStringList()
        {
            Fill(false, CopyTypeEnum.CompanyFields, "Firmenfelder", CopyTypeEnum.SelectedAreas, "Ausgewählte Bereiche");
        }
    }

    public class CopyAssetDataEnumStringList : FAEnumStringList<CopyAssetDataEnum>
    {
        public CopyAssetDataEnumStringList()
        {
            Fill(false, CopyAssetDataEnum.AssetDataOnly, "Nur Anlagendaten", CopyAssetDataEnum.AcquisitionValue, "Mit Anschaffungswert");
        }
    }

    public class StatusOfDepreciationEnumStringList : FAEnumStringList<StatusOfDepreciationEnum>
    {
        public StatusOfDepreciationEnumStringList()
        {
            Fill(false, StatusOfDepreciationEnum.Current, "Aktueller Stand", StatusOfDepreciationEnum.Historical, "Historisch");
        }
    }

    public class PrintTypePLEnumStringList : FAEnumStringList<PrintTypePLEnum>
    {
        public PrintTypePLEnumStringList()
        {
            // Three print types in argument order, with no blank entry.
            Fill(false, PrintTypePLEnum.Complete, "Vollständig", PrintTypePLEnum.Summarized, "Zusammengefasst", PrintTypePLEnum.Additions, "Zugänge");
        }
    }
}
