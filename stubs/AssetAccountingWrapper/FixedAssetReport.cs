// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A saved report definition: name, note, kind and the whole filter, per company.
    /// </summary>
    public class FixedAssetReport : BWObject, IBo
    {
        public string ObjectID { get; private set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public string Creator { get; set; }
        public FixedAssetReportEnum ReportType { get; set; }
        public bool PrintProtocol { get; set; }
        private FixedAssetReportFilter mFilter = new FixedAssetReportFilter();
        internal string OidCompany;

        public FixedAssetReportFilter ReportFilter
        {
            get { return mFilter; }
            set { mFilter = new FixedAssetReportFilter(value); }
        }

        public FixedAssetReport()
        {
            Name = "";
            Note = "";
            Creator = "";
        }

        public FixedAssetReport(FixedAssetReport other)
        {
            Assign(other);
        }

        private void Assign(FixedAssetReport o)
        {
            ObjectID = o.ObjectID;
            OidCompany = o.OidCompany;
            Name = o.Name;
            Note = o.Note;
            Creator = o.Creator;
            ReportType = o.ReportType;
            PrintProtocol = o.PrintProtocol;
            mFilter = new FixedAssetReportFilter(o.mFilter);
            // Ticked types and statuses (AT_CONTAINSBIT) come back with each entry ended by the
            // delimiter, the form the windows read them in.
            foreach (ExtendedFilter f in mFilter.ReportFilters.FindAll(f => f.GetOperation() == AttributeOperationEnum.AT_CONTAINSBIT && !f.GetStringValue().EndsWith(",")))
                f.SetStringValue(f.GetStringValue() + ",");
        }

        internal static FixedAssetReport FromSeed(string oid, string oidCompany, FixedAssetReportEnum type, string name, string note, string creator)
        {
            return new FixedAssetReport { ObjectID = oid, OidCompany = oidCompany, ReportType = type, Name = name, Note = note, Creator = creator };
        }

        public override string GetObjectID() { return ObjectID; }
        public override bool IsNew() { return ObjectID == null; }
        public override void Save() { Commit(); }

        /// <summary>
        /// The definitions of this kind saved for the company, by name.
        /// </summary>
        public static List<FixedAssetReport> GetFixedAssetReports(CompanyShort company, FixedAssetReportEnum type)
        {
            AssetStore.EnsureLoaded();
            List<FixedAssetReport> result = AssetStore.Reports.FindAll(r => r.OidCompany == company.ObjectID && r.ReportType == type).ConvertAll(r => new FixedAssetReport(r));
            result.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase));
            return result;
        }

        /// <summary>
        /// Stores a new definition for the company.
        /// </summary>
        public void Commit(CompanyShort company)
        {
            OidCompany = company.ObjectID;
            Commit();
        }

        public void Commit()
        {
            if (string.IsNullOrEmpty(Name))
                throw new VException("FixedAssetReport", "Bitte einen Namen für den Bericht angeben.", 10000);
            if (IsNew())
            {
                ObjectID = AssetStore.NewOid("FAR");
                if (string.IsNullOrEmpty(Creator))
                    Creator = Environment.UserName;
                AssetStore.Reports.Add(new FixedAssetReport(this));
            }
            else
            {
                Stored().Assign(this);
            }
        }

        public void Reload()
        {
            if (!IsNew())
                Assign(Stored());
        }

        public override void Delete()
        {
            AssetStore.Reports.Remove(Stored());
        }

        private FixedAssetReport Stored()
        {
            AssetStore.EnsureLoaded();
            FixedAssetReport stored = AssetStore.Reports.Find(r => r.ObjectID == ObjectID);
            if (stored == null)
                throw new VException("FixedAssetReport", "Der Bericht wurde inzwischen gelöscht.", 10000);
            return stored;
        }

        /// <summary>
        /// The attributes a report of this kind can be filtered, sorted and totalled by: the
        /// asset and area attributes and one per analysis-code category of the company.
        /// </summary>
        public static List<Attribute> GetFilterAttributes(CompanyShort company, FixedAssetReportEnum type)
        {
            AssetStore.EnsureLoaded();
            List<Attribute> result = new List<Attribute>();
            foreach (Attribute attribute in ReportAttributes.All)
                result.Add(new Attribute(attribute));
            foreach (FAObject category in AssetStore.AnalysisCodes.FindAll(c => c.OidCompany == company.ObjectID))
                result.Add(new Attribute("FA.AC" + category.Code, category.Name, AttributeTypeEnum.String));
            return result;
        }

        /// <summary>
        /// The asset attributes a quick change can set.
        /// </summary>
        public static List<Attribute> GetQuickChangeAttributes(CompanyShort company)
        {
            List<Attribute> result = new List<Attribute>();
            foreach (Attribute attribute in ReportAttributes.All)
            {
                if (ReportAttributes.QuickChange.Contains(attribute.Code))
                    result.Add(new Attribute(attribute));
            }
            return result;
        }

        /// <summary>
        /// Computes the report of this definition and returns it ready to be written.
        /// </summary>
        public VPrintCallback Print(string oidLanguage, FixedAssetReportEnum type, ReportExportFormatEnum format, string fileName, string time)
        {
            VPrintCallback callback = ReportBuilder.Build(this, type, time);
            callback.FileName = fileName;
            return callback;
        }

        /// <summary>
        /// The print service: the same report, handed to the print-service job.
        /// </summary>
        public VPrintServiceCallback PrintService(string oidLanguage, FixedAssetReportEnum type, int serviceType, string time)
        {
            return new VPrintServiceCallback(ReportBuilder.Build(this, type, time), serviceType);
        }

        /// <summary>
        /// Prints for a scheduler job: the job writes the report in its format.
        /// </summary>
        public void PrintSheduler(string oidLanguage, PrintJob printJob)
        {
            printJob.Run(ReportBuilder.Build(this, ReportType, DateTime.Now.ToLongTimeString()));
        }

        /// <summary>
        /// The names of the company's analysis-code categories of fixed assets.
        /// </summary>
        public static List<string> GetAnalysisCodeCategories(CompanyShort company)
        {
            AssetStore.EnsureLoaded();
            return AssetStore.AnalysisCodes.FindAll(c => c.OidCompany == company.ObjectID).ConvertAll(c => c.Name);
        }

        /// <summary>
        /// The numbers of the company's analysis-code categories (attribute FA.AC + number).
        /// </summary>
        public static List<string> GetAnalysisCodeCategoryCodes(CompanyShort company)
        {
            AssetStore.EnsureLoaded();
            return AssetStore.AnalysisCodes.FindAll(c => c.OidCompany == company.ObjectID).ConvertAll(c => c.Code);
        }

        /// <summary>
        /// Whether asset accounting uses the account of the ledger as that kind (FA, BS, ADD, DISP).
        /// </summary>
        public static bool IsAccountOfKind(string oidLedger, string code, string kind)
        {
            AssetStore.EnsureLoaded();
            return AssetStore.AccountKinds.Exists(k => k[0] == oidLedger && k[1] == code && k[2] == kind);
        }

        public override string ToString() { return Name; }
    }
}
