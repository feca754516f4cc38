// Part of the in-memory stand-in for the business kernel and its database.
using System;
using BaseWrapper;

namespace PersonnelCertificateWrapper
{
    /// <summary>
    /// An amount of a month ("MM.yyyy").
    /// </summary>
    public class MonatBetrag : IDisposable
    {
        private string mMonatJahr = "";
        private VFixed mBetrag = new VFixed();

        public MonatBetrag()
        {
        }

        public MonatBetrag(MonatBetrag copy)
        {
            mMonatJahr = copy.mMonatJahr;
            mBetrag = new VFixed(copy.mBetrag);
        }

        public string GetMonatJahr() { return mMonatJahr; }
        public void SetMonatJahr(string value) { mMonatJahr = value ?? ""; }
        public VFixed GetBetrag() { return new VFixed(mBetrag); }
        public void SetBetrag(VFixed value) { mBetrag = new VFixed(value); }

        public virtual void Dispose()
        {
        }
    }

    /// <summary>
    /// An amount of a month with its text (a special payment and its wage type).
    /// </summary>
    public class MonatBetragString : MonatBetrag
    {
        private string mText = "";

        public MonatBetragString()
        {
        }

        public MonatBetragString(MonatBetragString copy) : base(copy)
        {
            mText = copy.mText;
        }

        public string GetText() { return mText; }
        public void SetText(string value) { mText = value ?? ""; }
    }

    /// <summary>
    /// A period with its text (an absence).
    /// </summary>
    public class ZeitraumString : IDisposable
    {
        private VDate mVonDatum;
        private VDate mBisDatum;
        private string mText = "";

        public ZeitraumString()
        {
        }

        public ZeitraumString(ZeitraumString copy)
        {
            mVonDatum = Copy(copy.mVonDatum);
            mBisDatum = Copy(copy.mBisDatum);
            mText = copy.mText;
        }

        internal static VDate Copy(VDate date)
        {
            return date == null ? null : new VDate(date);
        }

        public VDate GetVonDatum() { return Copy(mVonDatum); }
        public void SetVonDatum(VDate value) { mVonDatum = Copy(value); }
        public VDate GetBisDatum() { return Copy(mBisDatum); }
        public void SetBisDatum(VDate value) { mBisDatum = Copy(value); }
        public string GetText() { return mText; }
        public void SetText(string value) { mText = value ?? ""; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The company block of a certificate: address, keys and who signs it.
    /// </summary>
    public class BescheinigungFirmen : IDisposable
    {
        private string mName = "", mStrasse = "", mPlz = "", mOrt = "", mFirmenSchluessel = "", mSchluessel = "";
        private string mOrganisationUnterzeichner = "", mUnterzeichner = "", mOrtDatumUnterzeichner = "", mTelefonUnterzeichner = "";

        public void Assign(BescheinigungFirmen x)
        {
            mName = x.mName; mStrasse = x.mStrasse; mPlz = x.mPlz; mOrt = x.mOrt;
            mFirmenSchluessel = x.mFirmenSchluessel; mSchluessel = x.mSchluessel;
            mOrganisationUnterzeichner = x.mOrganisationUnterzeichner; mUnterzeichner = x.mUnterzeichner;
            mOrtDatumUnterzeichner = x.mOrtDatumUnterzeichner; mTelefonUnterzeichner = x.mTelefonUnterzeichner;
        }

        public string GetName() { return mName; }
        public void SetName(string v) { mName = v ?? ""; }
        public string GetStrasse() { return mStrasse; }
        public void SetStrasse(string v) { mStrasse = v ?? ""; }
        public string GetPlz() { return mPlz; }
        public void SetPlz(string v) { mPlz = v ?? ""; }
        public string GetOrt() { return mOrt; }
        public void SetOrt(string v) { mOrt = v ?? ""; }
        public string GetFirmenSchluessel() { return mFirmenSchluessel; }
        internal void SetFirmenSchluessel(string v) { mFirmenSchluessel = v ?? ""; }
        public string GetSchluessel() { return mSchluessel; }
        internal void SetSchluessel(string v) { mSchluessel = v ?? ""; }
        public string GetOrganisationUnterzeichner() { return mOrganisationUnterzeichner; }
        public void SetOrganisationUnterzeichner(string v) { mOrganisationUnterzeichner = v ?? ""; }
        public string GetUnterzeichner() { return mUnterzeichner; }
        public void SetUnterzeichner(string v) { mUnterzeichner = v ?? ""; }
        public string GetOrtDatumUnterzeichner() { return mOrtDatumUnterzeichner; }
        public void SetOrtDatumUnterzeichner(string v) { mOrtDatumUnterzeichner = v ?? ""; }
        public string GetTelefonUnterzeichner() { return mTelefonUnterzeichner; }
        public void SetTelefonUnterzeichner(string v) { mTelefonUnterzeichner = v ?? ""; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The employee block of a certificate: personnel number, name, private address, birth date.
    /// </summary>
    public class BescheinigungMitarbeiter : IDisposable
    {
        private string mPersonalnummer = "", mVornameName = "", mStrasse = "", mPlz = "", mOrt = "", mAnschriftenzusatz = "";
        private VDate mGebDatum;

        public void Assign(BescheinigungMitarbeiter x)
        {
            mPersonalnummer = x.mPersonalnummer; mVornameName = x.mVornameName; mStrasse = x.mStrasse;
            mPlz = x.mPlz; mOrt = x.mOrt; mAnschriftenzusatz = x.mAnschriftenzusatz; mGebDatum = ZeitraumString.Copy(x.mGebDatum);
        }

        public string GetPersonalnummer() { return mPersonalnummer; }
        public void SetPersonalnummer(string v) { mPersonalnummer = v ?? ""; }
        public string GetVornameName() { return mVornameName; }
        public void SetVornameName(string v) { mVornameName = v ?? ""; }
        public string GetStrasse() { return mStrasse; }
        public void SetStrasse(string v) { mStrasse = v ?? ""; }
        public string GetPlz() { return mPlz; }
        public void SetPlz(string v) { mPlz = v ?? ""; }
        public string GetOrt() { return mOrt; }
        public void SetOrt(string v) { mOrt = v ?? ""; }
        public string GetAnschriftenzusatz() { return mAnschriftenzusatz; }
        public void SetAnschriftenzusatz(string v) { mAnschriftenzusatz = v ?? ""; }
        public VDate GetGebDatum() { return ZeitraumString.Copy(mGebDatum); }
        public void SetGebDatum(VDate v) { mGebDatum = ZeitraumString.Copy(v); }

        public void Dispose()
        {
        }
    }
}
