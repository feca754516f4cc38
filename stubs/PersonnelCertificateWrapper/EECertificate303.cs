// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;

namespace PersonnelCertificateWrapper
{
    /// <summary>
    /// The earnings certificate for a housing-benefit application (form 303): keeps each
    /// employee's defaults, computes the certificate from the payroll results of the twelve months
    /// before the date it is valid for, and prints it. The data comes from data/certificate303.txt.
    /// </summary>
    public static class EECertificate303
    {
        private static readonly CultureInfo sCulture = CultureInfo.GetCultureInfo("de-DE");
        private static int mGeneration;
        private static List<string[]> mRecords;
        private static Dictionary<string, Vorgaben303> mVorgaben;
        private static Dictionary<string, Bescheinigung303> mBescheinigungen;

        private static List<string[]> Records(string type)
        {
            if (mRecords == null || mGeneration != Store.Generation)
            {
                mGeneration = Store.Generation;
                mRecords = Store.ReadRecords("certificate303.txt");
                mVorgaben = new Dictionary<string, Vorgaben303>();
                mBescheinigungen = new Dictionary<string, Bescheinigung303>();
            }
            return mRecords.FindAll(r => r[0] == type);
        }

        private static string Key(string oidCompany, string oidEmployee)
        {
            return oidCompany + "|" + oidEmployee;
        }

        /// <summary>
        /// The stored defaults of the employee in the company; empty ones when none are stored.
        /// </summary>
        public static Vorgaben303 GetVorgabenBescheinigung303(string oidCompany, string oidEmployee)
        {
            Records("");
            Vorgaben303 vorgaben;
            if (mVorgaben.TryGetValue(Key(oidCompany, oidEmployee), out vorgaben))
                return new Vorgaben303(vorgaben);
            vorgaben = new Vorgaben303();
            vorgaben.SetOidEmployee(oidEmployee);
            return vorgaben;
        }

        /// <summary>
        /// The certificate last computed or printed for the employee in the company, or null.
        /// </summary>
        public static Bescheinigung303 GetBescheinigung303(string oidCompany, string oidEmployee)
        {
            Records("");
            Bescheinigung303 b;
            return mBescheinigungen.TryGetValue(Key(oidCompany, oidEmployee), out b) ? new Bescheinigung303(b) : null;
        }

        /// <summary>
        /// Saves the defaults and computes the certificate for the months from "from" to "until";
        /// empty dates give the twelve months before the date the certificate is valid for.
        /// </summary>
        public static Bescheinigung303 SetAndSaveDataBescheinigung303(string oidCompany, Vorgaben303 vorgaben, VDate from, VDate until)
        {
            VDate gueltigFuer = vorgaben.GetGueltigFuer();
            if (IsEmpty(gueltigFuer))
                throw new VException("EECertificate303", "Bitte das Datum \"gültig für\" angeben.", 1);
            string oidEmployee = vorgaben.GetOidEmployee();
            string[] employee = Records("CERTEMPLOYEE").Find(r => r[1] == oidEmployee);
            string[] company = Records("CERTCOMPANY").Find(r => r[1] == oidCompany);
            if (employee == null || company == null || !Employee.Records.Exists(e => e.Oid == oidEmployee && e.OidCompany == oidCompany))
                throw new VException("EECertificate303", "Für den Mitarbeiter liegen in dieser Firma keine Abrechnungsdaten vor.", 2);
            DateTime first = IsEmpty(from) ? new DateTime(gueltigFuer.GetYear(), gueltigFuer.GetMonth() + 1, 1).AddMonths(-12) : From(from);
            DateTime last = IsEmpty(until) ? first.AddMonths(11) : From(until);
            mVorgaben[Key(oidCompany, oidEmployee)] = new Vorgaben303(vorgaben);

            Bescheinigung303 b = new Bescheinigung303();
            BescheinigungFirmen firma = new BescheinigungFirmen();
            firma.SetName(Session.GetCompanies().Find(c => c.ObjectID == oidCompany).Name);
            firma.SetStrasse(company[2]); firma.SetPlz(company[3]); firma.SetOrt(company[4]);
            firma.SetFirmenSchluessel(company[5]); firma.SetSchluessel(company[6]);
            firma.SetOrganisationUnterzeichner(company[8]); firma.SetUnterzeichner(company[9]);
            firma.SetOrtDatumUnterzeichner(company[10] + ", " + Store.Today); firma.SetTelefonUnterzeichner(company[11]);
            b.SetFirma(firma);
            b.SetAbsNameZusatz(company[7]);

            EmployeeRecord person = Employee.Records.Find(e => e.Oid == oidEmployee);
            BescheinigungMitarbeiter ma = new BescheinigungMitarbeiter();
            ma.SetPersonalnummer(person.PersonnelNumber.ToString());
            ma.SetVornameName(person.Firstname + " " + person.Surname);
            ma.SetStrasse(employee[2]); ma.SetPlz(employee[3]); ma.SetOrt(employee[4]); ma.SetAnschriftenzusatz(employee[5]);
            ma.SetGebDatum(Store.ParseDate(employee[6]));
            b.SetMitarbeiter(ma);
            b.SetBeschaeftigtSeit(person.DateOfEntry);
            b.SetStkl(int.Parse(employee[7]));
            b.SetBeschaeftigtAls(employee[8]);
            b.SetPflichtKVPV(employee[9] == "1"); b.SetPflichtRV(employee[10] == "1"); b.SetZahltSteuern(employee[11] == "1");
            b.SetAusbildungVon(Store.ParseDate(employee[12])); b.SetAusbildungBis(Store.ParseDate(employee[13]));
            b.SetWohngeldNr(vorgaben.GetWohngeldNr());

            List<MonatBetrag> brutto = new List<MonatBetrag>();
            List<MonatBetragString> sonder = new List<MonatBetragString>();
            decimal summe = 0;
            for (DateTime month = first; month <= last; month = month.AddMonths(1))
            {
                string[] pay = Records("PAY").Find(r => r[1] == oidEmployee && r[2] == oidCompany && Month(r[3]) <= month && month <= Month(r[4]));
                if (pay == null)
                    continue;
                decimal gross = Amount(pay[5]);
                foreach (string[] special in Records("SPECIAL").FindAll(r => r[1] == oidEmployee && r[2] == oidCompany && Month(r[3]) == month))
                {
                    gross += Amount(special[4]);
                    if (sonder.Count < 8)
                    {
                        MonatBetragString sz = new MonatBetragString();
                        sz.SetMonatJahr(special[3]); sz.SetBetrag(new VFixed(Amount(special[4]))); sz.SetText(special[5]);
                        sonder.Add(sz);
                    }
                }
                brutto.Add(Entry(month, gross));
                summe += gross;
            }
            b.SetStpflBrutto(brutto);
            b.SetStpflBruttoSumme(new VFixed(summe));
            b.SetSonderZuwendungen(sonder);
            List<MonatBetrag> stfreies = StatisticalValue(oidEmployee, vorgaben.GetOidStatValSteuerfrei(), first, last);
            b.SetStfreies(stfreies);
            b.SetStfreiesSumme(Sum(stfreies));
            List<MonatBetrag> pauschal = StatisticalValue(oidEmployee, vorgaben.GetOidStatValPauschVerst(), first, last);
            b.SetPauschalVerst(pauschal);
            b.SetPauschalVerstSumme(Sum(pauschal));

            List<ZeitraumString> ausfall = new List<ZeitraumString>();
            foreach (string[] absence in Records("ABSENCE"))
            {
                VDate von = Store.ParseDate(absence[2]), bis = Store.ParseDate(absence[3]);
                if (absence[1] != oidEmployee || ausfall.Count == 2 || From(von) > last.AddMonths(1).AddDays(-1) || (bis != null && From(bis) < first))
                    continue;
                ZeitraumString z = new ZeitraumString();
                z.SetVonDatum(von); z.SetBisDatum(bis); z.SetText(absence[4]);
                ausfall.Add(z);
            }
            b.SetAusfall(ausfall);

            b.SetAendGroesser15Proz(vorgaben.GetAendGroesser15Proz());
            b.SetAendGroesser15ProzGueltigAb(vorgaben.GetAendGroesser15ProzGueltigAb());
            b.SetAendGroesser15ProzBetrag(vorgaben.GetAendGroesser15ProzBetrag());
            b.SetAendGroesser15ProzGrund(vorgaben.GetAendGroesser15ProzGrund());
            b.SetAusbildVerguetungGueltigAb(vorgaben.GetAusbildVerguetungGueltigAb());
            b.SetAusbildVerguetungBetrag(vorgaben.GetAusbildVerguetungBetrag());
            mBescheinigungen[Key(oidCompany, oidEmployee)] = new Bescheinigung303(b);
            return b;
        }

        /// <summary>
        /// The certificate as a report; the printed data is kept as the employee's certificate.
        /// The stand-in writes a PDF as text; the password is not applied.
        /// </summary>
        public static VPrintCallback PrintBescheinigung303(string oidCompany, Bescheinigung303 b, string password, ReportExportFormatEnum format)
        {
            BescheinigungFirmen f = b.GetFirma();
            BescheinigungMitarbeiter m = b.GetMitarbeiter();
            List<string[]> rows = new List<string[]>();
            Action<string, string, object> row = (section, field, value) => rows.Add(new[] { section, field, Text(value) });
            row("", "Arbeitgeber", f.GetName() + " " + b.GetAbsNameZusatz());
            row("", "Anschrift", f.GetStrasse() + ", " + f.GetPlz() + " " + f.GetOrt());
            row("", "Arbeitnehmer", m.GetVornameName());
            row("", "Anschrift", m.GetStrasse() + ", " + m.GetPlz() + " " + m.GetOrt() + " " + m.GetAnschriftenzusatz());
            row("", "Geburtsdatum", m.GetGebDatum());
            row("", "Beschäftigt seit", b.GetBeschaeftigtSeit());
            row("", "Beschäftigt als", b.GetBeschaeftigtAls());
            row("", "Personalnummer", m.GetPersonalnummer());
            row("", "Steuerklasse", b.GetStkl());
            row("", "Wohngeldnummer", b.GetWohngeldNr());
            foreach (MonatBetrag e in b.GetStpflBrutto())
                row("1", "Bruttoeinnahmen " + e.GetMonatJahr(), e.GetBetrag());
            row("1", "Summe", b.GetStpflBruttoSumme());
            foreach (MonatBetragString e in b.GetSonderZuwendungen())
                row("2", "Sonderzuwendung " + e.GetMonatJahr() + " " + e.GetText(), e.GetBetrag());
            foreach (MonatBetrag e in b.GetStfreies())
                row("3", "Zuschläge § 3b EStG " + e.GetMonatJahr(), e.GetBetrag());
            row("3", "Summe Zuschläge § 3b EStG", b.GetStfreiesSumme());
            foreach (MonatBetrag e in b.GetPauschalVerst())
                row("3", "Pauschal besteuert " + e.GetMonatJahr(), e.GetBetrag());
            row("3", "Summe pauschal besteuert", b.GetPauschalVerstSumme());
            foreach (ZeitraumString z in b.GetAusfall())
                row("4", "Ausfallzeit " + Text(z.GetVonDatum()) + " - " + Text(z.GetBisDatum()), z.GetText());
            row("5", "Änderung der Einnahmen > 15 %", b.GetAendGroesser15Proz());
            row("5.1", "ab", b.GetAendGroesser15ProzGueltigAb());
            row("5.2", "um monatlich", b.GetAendGroesser15ProzBetrag());
            row("5", "Grund", b.GetAendGroesser15ProzGrund());
            row("6.1", "Pflichtbeiträge Kranken-/Pflegeversicherung", b.GetPflichtKVPV());
            row("6.2", "Pflichtbeiträge Rentenversicherung", b.GetPflichtRV());
            row("6.3", "Steuern vom Einkommen", b.GetZahltSteuern());
            row("7", "Ausbildung Beginn", b.GetAusbildungVon());
            row("7", "Ausbildung Ende", b.GetAusbildungBis());
            row("7", "Vergütung im nächsten Ausbildungsjahr ab " + Text(b.GetAusbildVerguetungGueltigAb()), b.GetAusbildVerguetungBetrag());
            row("", "Unterzeichner", f.GetOrganisationUnterzeichner() + ", " + f.GetUnterzeichner() + ", Tel. " + f.GetTelefonUnterzeichner());
            row("", "Ort, Datum", f.GetOrtDatumUnterzeichner());
            Records("");
            // The personnel number may be given as "company key [/ key] / number".
            string[] pnr = m.GetPersonalnummer().Split('/');
            EmployeeRecord person = Employee.Records.Find(e => e.OidCompany == oidCompany && e.PersonnelNumber.ToString() == pnr[pnr.Length - 1].Trim());
            if (person != null)
                mBescheinigungen[Key(oidCompany, person.Oid)] = new Bescheinigung303(b);
            return new VPrintCallback("Bescheinigung303", "Verdienstbescheinigung zum Antrag auf Wohngeld gem. § 23 Abs. 2 WoGG", new[] { "Abschnitt", "Angabe", "Wert" }, rows);
        }

        private static List<MonatBetrag> StatisticalValue(string oidEmployee, string oidStatValue, DateTime first, DateTime last)
        {
            List<MonatBetrag> list = new List<MonatBetrag>();
            for (DateTime month = first; month <= last && oidStatValue.Length > 0; month = month.AddMonths(1))
            {
                decimal paid;
                int svDays;
                if (StatisticalValueShort.GetMonthAmount(oidStatValue, oidEmployee, month.Year, month.Month - 1, out paid, out svDays))
                    list.Add(Entry(month, paid));
            }
            return list;
        }

        private static MonatBetrag Entry(DateTime month, decimal amount)
        {
            MonatBetrag e = new MonatBetrag();
            e.SetMonatJahr(month.ToString("MM.yyyy", CultureInfo.InvariantCulture));
            e.SetBetrag(new VFixed(amount));
            return e;
        }

        private static VFixed Sum(List<MonatBetrag> list)
        {
            decimal sum = 0;
            foreach (MonatBetrag e in list)
                sum += e.GetBetrag().ToDecimal();
            return new VFixed(sum);
        }

        private static bool IsEmpty(VDate date)
        {
            return date == null || date.IsEmpty();
        }

        private static DateTime From(VDate date)
        {
            return new DateTime(date.GetYear(), date.GetMonth() + 1, date.GetDay());
        }

        private static DateTime Month(string monthYear)
        {
            return DateTime.ParseExact(monthYear, "MM.yyyy", CultureInfo.InvariantCulture);
        }

        private static decimal Amount(string text)
        {
            return text.Length == 0 ? 0 : decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        private static string Text(object value)
        {
            if (value is bool)
                return (bool)value ? "ja" : "nein";
            if (value is VFixed)
                return ((VFixed)value).ToDecimal().ToString("N2", sCulture);
            VDate date = value as VDate;
            return date == null || date.IsEmpty() ? (value is VDate || value == null ? "" : value.ToString()) : date.ToString();
        }
    }
}
