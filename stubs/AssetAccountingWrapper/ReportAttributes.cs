// Part of the in-memory stand-in for the business kernel and its database.
using System.Collections.Generic;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The attributes of fixed assets and their area data that reports filter, sort and total by.
    /// </summary>
    internal static class ReportAttributes
    {
        public static readonly List<Attribute> All = new List<Attribute>
        {
            new Attribute("FA.CODE", "Anlagennummer", AttributeTypeEnum.String),
            new Attribute("FA.OIDFIXEDASSET", "Anlage", AttributeTypeEnum.ObjectReference),
            new Attribute("FA.ASSETNAME", "Bezeichnung", AttributeTypeEnum.String),
            new Attribute("FA.ASSETTYPE", "Anlagenart", AttributeTypeEnum.ENUM),
            new Attribute("FA.MAINSUBASSET", "Haupt-/Unteranlage", AttributeTypeEnum.ENUM),
            new Attribute("OIDFOLDER", "Ordner", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.OIDPARENT", "Anlagengruppe", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.ACQUISITIONDATE", "Anschaffungsdatum", AttributeTypeEnum.DATE),
            new Attribute("FA.COMMISSIONINGDATE", "Inbetriebnahme", AttributeTypeEnum.DATE),
            new Attribute("FA.RETIREMENTDATE", "Abgangsdatum", AttributeTypeEnum.DATE),
            new Attribute("FAA.RETIREMENTDATE", "Abgangsdatum Bereich", AttributeTypeEnum.DATE),
            new Attribute("FA.INVENTORYNUMBER", "Inventarnummer", AttributeTypeEnum.String),
            new Attribute("FA.INVENTORYDATE", "Inventurdatum", AttributeTypeEnum.DATE),
            new Attribute("FA.SERIALNUMBER", "Seriennummer", AttributeTypeEnum.String),
            new Attribute("FA.OIDASSETACCOUNT", "Anlagenkonto", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.OIDVALUATIONACC", "Wertberichtigungskonto", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.OIDCOSTCENTRE", "Kostenstelle", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.OIDCOSTUNIT", "Kostenträger", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.OIDSUPPLIERACCOUNT", "Lieferant", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.OIDLOCATION", "Standort", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.OIDPROJECT", "Projekt", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.OIDPERSON", "Person", AttributeTypeEnum.INSTANCE),
            new Attribute("FA.QUANTITY", "Menge", AttributeTypeEnum.FIXED),
            new Attribute("FA.OIDQUANTITYUNIT", "Mengeneinheit", AttributeTypeEnum.INSTANCE),
            new Attribute("FAI.OIDINSURANCE", "Versicherung", AttributeTypeEnum.INSTANCE),
            new Attribute("FAS.OIDSPECRESTYPE", "Sonderposten-Art", AttributeTypeEnum.INSTANCE),
            new Attribute("FAA.GSTATUS", "Status", AttributeTypeEnum.ENUM),
            new Attribute("FAA.DEPRSTARTDATE", "AfA-Beginn", AttributeTypeEnum.DATE),
            new Attribute("FAA.LASTDEPRDATE", "Letzte AfA", AttributeTypeEnum.DATE),
            new Attribute("FAA.PROCESSINGDATE", "Bearbeitungsdatum", AttributeTypeEnum.DATE),
            new Attribute("FAA.LIFEINMONTH", "Nutzungsdauer (Monate)", AttributeTypeEnum.FIXED),
            new Attribute("FAA.RESLIFEINMONTH", "Restnutzungsdauer (Monate)", AttributeTypeEnum.FIXED),
            new Attribute("FAA.OIDACCOUNTGROUP", "Kontengruppe", AttributeTypeEnum.INSTANCE),
            new Attribute("FAA.OIDDEPRECMETHOD", "AfA-Methode", AttributeTypeEnum.INSTANCE),
            new Attribute("FAA.DEPRECPERCENT", "AfA-Prozentsatz", AttributeTypeEnum.FIXED),
            new Attribute("FAA.OIDSPECDEPREMETHOD", "Sonder-AfA-Methode", AttributeTypeEnum.INSTANCE),
            new Attribute("FAA.OIDIMPINTERESTMETH", "Zinsmethode", AttributeTypeEnum.INSTANCE),
            new Attribute("FAA.OIDREPLACEINDEX", "Index", AttributeTypeEnum.INSTANCE),
            new Attribute("ACQUISITIONVALUE", "Anschaffungswert", AttributeTypeEnum.FIXED),
            new Attribute("RESIDUALVALUE", "Restbuchwert", AttributeTypeEnum.FIXED),
            new Attribute("FAT.TRANSACTENUM", "Bewegungsart", AttributeTypeEnum.ENUM)
        };

        public static readonly List<string> QuickChange = new List<string>
        {
            "FA.ASSETTYPE", "FA.OIDPARENT", "FA.OIDASSETACCOUNT", "FA.OIDVALUATIONACC", "FA.OIDCOSTCENTRE", "FA.OIDCOSTUNIT",
            "FA.OIDSUPPLIERACCOUNT", "FA.OIDLOCATION", "FA.OIDPROJECT", "FA.OIDPERSON", "FA.OIDQUANTITYUNIT", "FA.INVENTORYNUMBER",
            "FAA.OIDACCOUNTGROUP", "FAA.OIDDEPRECMETHOD", "FAA.DEPRECPERCENT", "FAA.LIFEINMONTH", "FAA.OIDREPLACEINDEX", "RESIDUALVALUE"
        };

        public static string NameOf(string code)
        {
            Attribute attribute = All.Find(a => a.Code == code);
            return attribute == null ? code : attribute.Name;
        }
    }
}
