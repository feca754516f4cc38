// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelCertificateWrapper
{
    /// <summary>
    /// The defaults of an employee's earnings certificate for a housing-benefit application
    /// (form 303): the date it is valid for, the housing-benefit number, the two statistical
    /// values it reads, a change of income by more than 15 % and the apprentice pay.
    /// </summary>
    public class Vorgaben303 : IDisposable
    {
        private string mOidEmployee = "", mWohngeldNr = "", mOidStatValSteuerfrei = "", mOidStatValPauschVerst = "", mAendGroesser15ProzGrund = "";
        private VDate mGueltigFuer, mAendGroesser15ProzGueltigAb, mAusbildVerguetungGueltigAb;
        private VFixed mAendGroesser15ProzBetrag = new VFixed(), mAusbildVerguetungBetrag = new VFixed();
        private bool mAendGroesser15Proz, mAusbildVerguetung;

        public Vorgaben303()
        {
        }

        public Vorgaben303(Vorgaben303 x)
        {
            mOidEmployee = x.mOidEmployee; mWohngeldNr = x.mWohngeldNr;
            mOidStatValSteuerfrei = x.mOidStatValSteuerfrei; mOidStatValPauschVerst = x.mOidStatValPauschVerst;
            mAendGroesser15ProzGrund = x.mAendGroesser15ProzGrund; mGueltigFuer = C(x.mGueltigFuer);
            mAendGroesser15ProzGueltigAb = C(x.mAendGroesser15ProzGueltigAb); mAusbildVerguetungGueltigAb = C(x.mAusbildVerguetungGueltigAb);
            mAendGroesser15ProzBetrag = new VFixed(x.mAendGroesser15ProzBetrag); mAusbildVerguetungBetrag = new VFixed(x.mAusbildVerguetungBetrag);
            mAendGroesser15Proz = x.mAendGroesser15Proz; mAusbildVerguetung = x.mAusbildVerguetung;
        }

        private static VDate C(VDate d) { return ZeitraumString.Copy(d); }

        public string GetOidEmployee() { return mOidEmployee; }
        public void SetOidEmployee(string v) { mOidEmployee = v ?? ""; }
        public VDate GetGueltigFuer() { return C(mGueltigFuer); }
        public void SetGueltigFuer(VDate v) { mGueltigFuer = C(v); }
        public string GetWohngeldNr() { return mWohngeldNr; }
        public void SetWohngeldNr(string v) { mWohngeldNr = v ?? ""; }
        public string GetOidStatValSteuerfrei() { return mOidStatValSteuerfrei; }
        public void SetOidStatValSteuerfrei(string v) { mOidStatValSteuerfrei = v ?? ""; }
        public string GetOidStatValPauschVerst() { return mOidStatValPauschVerst; }
        public void SetOidStatValPauschVerst(string v) { mOidStatValPauschVerst = v ?? ""; }
        public bool GetAendGroesser15Proz() { return mAendGroesser15Proz; }
        public void SetAendGroesser15Proz(bool v) { mAendGroesser15Proz = v; }
        public VDate GetAendGroesser15ProzGueltigAb() { return C(mAendGroesser15ProzGueltigAb); }
        public void SetAendGroesser15ProzGueltigAb(VDate v) { mAendGroesser15ProzGueltigAb = C(v); }
        public VFixed GetAendGroesser15ProzBetrag() { return new VFixed(mAendGroesser15ProzBetrag); }
        public void SetAendGroesser15ProzBetrag(VFixed v) { mAendGroesser15ProzBetrag = new VFixed(v); }
        public string GetAendGroesser15ProzGrund() { return mAendGroesser15ProzGrund; }
        public void SetAendGroesser15ProzGrund(string v) { mAendGroesser15ProzGrund = v ?? ""; }
        public bool GetAusbildVerguetung() { return mAusbildVerguetung; }
        public void SetAusbildVerguetung(bool v) { mAusbildVerguetung = v; }
        public VDate GetAusbildVerguetungGueltigAb() { return C(mAusbildVerguetungGueltigAb); }
        public void SetAusbildVerguetungGueltigAb(VDate v) { mAusbildVerguetungGueltigAb = C(v); }
        public VFixed GetAusbildVerguetungBetrag() { return new VFixed(mAusbildVerguetungBetrag); }
        public void SetAusbildVerguetungBetrag(VFixed v) { mAusbildVerguetungBetrag = new VFixed(v); }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The data of an earnings certificate for a housing-benefit application (form 303). The
    /// list getters hand out new lists of copies; the setters copy.
    /// </summary>
    public class Bescheinigung303 : IDisposable
    {
        private BescheinigungFirmen mFirma = new BescheinigungFirmen();
        private BescheinigungMitarbeiter mMitarbeiter = new BescheinigungMitarbeiter();
        private string mAbsNameZusatz = "", mBeschaeftigtAls = "", mWohngeldNr = "", mAendGroesser15ProzGrund = "";
        private VDate mBeschaeftigtSeit, mAendGroesser15ProzGueltigAb, mAusbildungVon, mAusbildungBis, mAusbildVerguetungGueltigAb;
        private int mStkl;
        private List<MonatBetrag> mStpflBrutto = new List<MonatBetrag>(), mStfreies = new List<MonatBetrag>(), mPauschalVerst = new List<MonatBetrag>();
        private List<MonatBetragString> mSonderZuwendungen = new List<MonatBetragString>();
        private List<ZeitraumString> mAusfall = new List<ZeitraumString>();
        private VFixed mStpflBruttoSumme = new VFixed(), mStfreiesSumme = new VFixed(), mPauschalVerstSumme = new VFixed();
        private VFixed mAendGroesser15ProzBetrag = new VFixed(), mAusbildVerguetungBetrag = new VFixed();
        private bool mAendGroesser15Proz, mPflichtKVPV, mPflichtRV, mZahltSteuern;

        public Bescheinigung303()
        {
        }

        public Bescheinigung303(Bescheinigung303 x)
        {
            Assign(x);
        }

        public void Assign(Bescheinigung303 x)
        {
            SetFirma(x.mFirma); SetMitarbeiter(x.mMitarbeiter);
            mAbsNameZusatz = x.mAbsNameZusatz; mBeschaeftigtAls = x.mBeschaeftigtAls; mWohngeldNr = x.mWohngeldNr;
            mAendGroesser15ProzGrund = x.mAendGroesser15ProzGrund; mStkl = x.mStkl;
            mBeschaeftigtSeit = C(x.mBeschaeftigtSeit); mAendGroesser15ProzGueltigAb = C(x.mAendGroesser15ProzGueltigAb);
            mAusbildungVon = C(x.mAusbildungVon); mAusbildungBis = C(x.mAusbildungBis); mAusbildVerguetungGueltigAb = C(x.mAusbildVerguetungGueltigAb);
            SetStpflBrutto(x.mStpflBrutto); SetStfreies(x.mStfreies); SetPauschalVerst(x.mPauschalVerst);
            SetSonderZuwendungen(x.mSonderZuwendungen); SetAusfall(x.mAusfall);
            mStpflBruttoSumme = new VFixed(x.mStpflBruttoSumme); mStfreiesSumme = new VFixed(x.mStfreiesSumme);
            mPauschalVerstSumme = new VFixed(x.mPauschalVerstSumme); mAendGroesser15ProzBetrag = new VFixed(x.mAendGroesser15ProzBetrag);
            mAusbildVerguetungBetrag = new VFixed(x.mAusbildVerguetungBetrag);
            mAendGroesser15Proz = x.mAendGroesser15Proz; mPflichtKVPV = x.mPflichtKVPV; mPflichtRV = x.mPflichtRV; mZahltSteuern = x.mZahltSteuern;
        }

        private static VDate C(VDate d) { return ZeitraumString.Copy(d); }

        private static List<MonatBetrag> Copy(List<MonatBetrag> list)
        {
            return list.ConvertAll(m => new MonatBetrag(m));
        }

        public BescheinigungFirmen GetFirma() { BescheinigungFirmen f = new BescheinigungFirmen(); f.Assign(mFirma); return f; }
        public void SetFirma(BescheinigungFirmen v) { mFirma = new BescheinigungFirmen(); mFirma.Assign(v); }
        public BescheinigungMitarbeiter GetMitarbeiter() { BescheinigungMitarbeiter m = new BescheinigungMitarbeiter(); m.Assign(mMitarbeiter); return m; }
        public void SetMitarbeiter(BescheinigungMitarbeiter v) { mMitarbeiter = new BescheinigungMitarbeiter(); mMitarbeiter.Assign(v); }
        public string GetAbsNameZusatz() { return mAbsNameZusatz; }
        public void SetAbsNameZusatz(string v) { mAbsNameZusatz = v ?? ""; }
        public string GetBeschaeftigtAls() { return mBeschaeftigtAls; }
        public void SetBeschaeftigtAls(string v) { mBeschaeftigtAls = v ?? ""; }
        public VDate GetBeschaeftigtSeit() { return C(mBeschaeftigtSeit); }
        public void SetBeschaeftigtSeit(VDate v) { mBeschaeftigtSeit = C(v); }
        public int GetStkl() { return mStkl; }
        public void SetStkl(int v) { mStkl = v; }
        public string GetWohngeldNr() { return mWohngeldNr; }
        public void SetWohngeldNr(string v) { mWohngeldNr = v ?? ""; }
        public List<MonatBetrag> GetStpflBrutto() { return Copy(mStpflBrutto); }
        public void SetStpflBrutto(List<MonatBetrag> v) { mStpflBrutto = Copy(v); }
        public VFixed GetStpflBruttoSumme() { return new VFixed(mStpflBruttoSumme); }
        public void SetStpflBruttoSumme(VFixed v) { mStpflBruttoSumme = new VFixed(v); }
        public List<MonatBetragString> GetSonderZuwendungen() { return mSonderZuwendungen.ConvertAll(m => new MonatBetragString(m)); }
        public void SetSonderZuwendungen(List<MonatBetragString> v) { mSonderZuwendungen = v.ConvertAll(m => new MonatBetragString(m)); }
        public List<MonatBetrag> GetStfreies() { return Copy(mStfreies); }
        public void SetStfreies(List<MonatBetrag> v) { mStfreies = Copy(v); }
        public VFixed GetStfreiesSumme() { return new VFixed(mStfreiesSumme); }
        public void SetStfreiesSumme(VFixed v) { mStfreiesSumme = new VFixed(v); }
        public List<MonatBetrag> GetPauschalVerst() { return Copy(mPauschalVerst); }
        public void SetPauschalVerst(List<MonatBetrag> v) { mPauschalVerst = Copy(v); }
        public VFixed GetPauschalVerstSumme() { return new VFixed(mPauschalVerstSumme); }
        public void SetPauschalVerstSumme(VFixed v) { mPauschalVerstSumme = new VFixed(v); }
        public List<ZeitraumString> GetAusfall() { return mAusfall.ConvertAll(z => new ZeitraumString(z)); }
        public void SetAusfall(List<ZeitraumString> v) { mAusfall = v.ConvertAll(z => new ZeitraumString(z)); }
        public bool GetAendGroesser15Proz() { return mAendGroesser15Proz; }
        public void SetAendGroesser15Proz(bool v) { mAendGroesser15Proz = v; }
        public VDate GetAendGroesser15ProzGueltigAb() { return C(mAendGroesser15ProzGueltigAb); }
        public void SetAendGroesser15ProzGueltigAb(VDate v) { mAendGroesser15ProzGueltigAb = C(v); }
        public VFixed GetAendGroesser15ProzBetrag() { return new VFixed(mAendGroesser15ProzBetrag); }
        public void SetAendGroesser15ProzBetrag(VFixed v) { mAendGroesser15ProzBetrag = new VFixed(v); }
        public string GetAendGroesser15ProzGrund() { return mAendGroesser15ProzGrund; }
        public void SetAendGroesser15ProzGrund(string v) { mAendGroesser15ProzGrund = v ?? ""; }
        public bool GetPflichtKVPV() { return mPflichtKVPV; }
        public void SetPflichtKVPV(bool v) { mPflichtKVPV = v; }
        public bool GetPflichtRV() { return mPflichtRV; }
        public void SetPflichtRV(bool v) { mPflichtRV = v; }
        public bool GetZahltSteuern() { return mZahltSteuern; }
        public void SetZahltSteuern(bool v) { mZahltSteuern = v; }
        public VDate GetAusbildungVon() { return C(mAusbildungVon); }
        public void SetAusbildungVon(VDate v) { mAusbildungVon = C(v); }
        public VDate GetAusbildungBis() { return C(mAusbildungBis); }
        public void SetAusbildungBis(VDate v) { mAusbildungBis = C(v); }
        public VDate GetAusbildVerguetungGueltigAb() { return C(mAusbildVerguetungGueltigAb); }
        public void SetAusbildVerguetungGueltigAb(VDate v) { mAusbildVerguetungGueltigAb = C(v); }
        public VFixed GetAusbildVerguetungBetrag() { return new VFixed(mAusbildVerguetungBetrag); }
        public void SetAusbildVerguetungBetrag(VFixed v) { mAusbildVerguetungBetrag = new VFixed(v); }

        public void Dispose()
        {
        }
    }
}
