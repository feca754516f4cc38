/*
 * Moves the data of one Bescheinigung303 object, with its company part, its employee part and its
 * month rows, between that object and the controls of a detail frame, and prints it. The
 * constructor looks up the repeated row controls by name once. Initialize clears the view and
 * fills a modal Vorgaben303 dialog from the selected employment. On OK it takes the dialog's
 * certificate into mB303, and FillData then writes it to the screen; on Cancel it steps back to
 * the previous state. RetrieveData is the reverse path from the controls back into mB303, and
 * Print calls it before printing.
 */
using BaseWrapper;

using PersonnelBosEEWrapper;
using VarCom10;
using System.Collections.Generic;
using PersonnelCertificateWrapper;
using PForms;

namespace VBescheinigung303
{
    /// <summary>
    /// Stellt Dienste für den Detailzustand des Zustandsmodells direkt bereit.
    /// Stellt Standard-Verhalten für die Präsentation der Zustandsmodell-Daten bereit.
    /// </summary>
    public class Bescheinigung303DetailState : VarCom10.VDetailState<EEEmployment,EmptyData>
    {
        /// <summary>
        /// Frame whose controls this state reads and writes; GetFields searches its control tree,
        /// so it must be set before GetFields runs in the constructor.
        /// </summary>
        private TVBescheinigung303DetailFrame mFrame = null;
        private Bescheinigung303Controller mController;
        /// <summary>
        /// Working certificate object: FillData reads from it, and RetrieveData and Initialize
        /// write into it. mFirma and mMa hold its company and employee parts while the view is
        /// shown.
        /// </summary>
        private readonly PersonnelCertificateWrapper.Bescheinigung303 mB303;
        private readonly BescheinigungFirmen mFirma;
        private readonly BescheinigungMitarbeiter mMa;
        /// <summary>
        /// Data rows taken from mB303. They stay null until FillData first assigns them, and they
        /// are reused as the target lists in RetrieveData.
        /// </summary>
        private List<MonatBetrag> mStpflBruttos;
        private List<MonatBetragString> mSonderZs;
        private List<MonatBetrag> mStfreies;
        private List<MonatBetrag> mPauschalVersts;
        private List<ZeitraumString> mAusfalls;
        /// <summary>
        /// Row controls in screen order, indexed from 0. GetFields fills them: 12 rows each for
        /// taxable gross, tax-free and flat-taxed amounts, 8 rows for special payments and 2 rows
        /// for absences.
        /// </summary>
        private List<TVNumberField> mStpflBruttoBetraege;
        private List<MonthYearField> mStpflBruttoMonate;
        private List<TVNumberField> mSzBetraege;
        private List<MonthYearField> mSzMonate;
        private List<TVEdit> mSzTexte;
        private List<TVNumberField> mStfreiesBetraege;
        private List<MonthYearField> mStfreiesMonate;
        private List<TVNumberField> mPauschalVerstBetraege;
        private List<MonthYearField> mPauschalVerstMonate;
        private List<TVDateField> mAusfaelleVon;
        private List<TVDateField> mAusfaelleBis;
        private List<TVEdit> mAusfaelle;
        private readonly Vorgaben303 mVorgaben303;

        /// <summary>
        /// Key returned by GetId; it is public and static, but not readonly.
        /// </summary>
        public static string STATE_ID = "Bescheinigung303DetailState";

        /// <summary>
        /// The controller must be a Bescheinigung303Controller, or the cast below throws
        /// InvalidCastException.
        /// </summary>
        public Bescheinigung303DetailState(TVBescheinigung303DetailFrame frame, VDocumentController controller, DataSource<EEEmployment, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = (Bescheinigung303Controller)controller;
            mB303 = new PersonnelCertificateWrapper.Bescheinigung303();
            mFirma = new BescheinigungFirmen();
            mMa = new BescheinigungMitarbeiter();
            mVorgaben303 = new Vorgaben303();
            // Runs last because it searches mFrame, which is assigned above.
            GetFields();
        }

        /// <summary>
        /// Texts for this state come from the frame's DetailTranslator.
        /// </summary>
        public override VarCom10.TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }


        /// <summary>
        /// Copies mB303 into the frame: the plain fields first, then each row group, then the
        /// signer fields.
        /// </summary>
        public override void FillData()
        {
            // The guard is tied to the document controller and is disposed in the finally block,
            // so it is released even if writing a control throws.
            VarCom10.Guard guard = new VarCom10.Guard(mDocumentController);
            try
            {
                // The date fields do not need to be
                // converted. This is done automatically.
                mFirma.Assign(mB303.GetFirma());
                mMa.Assign(mB303.GetMitarbeiter());
                // Each old row list goes to NetHelpers.delVec before the field is replaced with
                // the list just returned by mB303.
                NetHelpers.delVec(ref mStpflBruttos);
                mStpflBruttos = mB303.GetStpflBrutto();
                NetHelpers.delVec(ref mSonderZs);
                mSonderZs = mB303.GetSonderZuwendungen();
                NetHelpers.delVec(ref mStfreies);
                mStfreies = mB303.GetStfreies();
                NetHelpers.delVec(ref mPauschalVersts);
                mPauschalVersts = mB303.GetPauschalVerst();
                NetHelpers.delVec(ref mAusfalls);
                mAusfalls = mB303.GetAusfall();
                mFrame.FirmaNameVEdit.Text = mFirma.GetName();
                mFrame.AbsNameZusatzVEdit.Text = mB303.GetAbsNameZusatz();
                mFrame.FirmaStrasseVEdit.Text = mFirma.GetStrasse();
                mFrame.FirmaPlzVEdit.Text = mFirma.GetPlz();
                mFrame.FirmaOrt1VEdit.Text = mFirma.GetOrt();
                // When both keys are equal, only one is shown: keys "10" and "10" with personnel
                // number "123" give "10 / 123", while "10" and "20" give "10 / 20 / 123".
                if (mFirma.GetFirmenSchluessel() == mFirma.GetSchluessel())
                {
                    mFrame.PnrVEdit.Text = mFirma.GetFirmenSchluessel()+" / " + mMa.GetPersonalnummer();
                }
                else
                {
                    mFrame.PnrVEdit.Text = mFirma.GetFirmenSchluessel() + " / " +mFirma.GetSchluessel() + " / " + mMa.GetPersonalnummer();
                }
                mFrame.MaVornameNameVEdit.Text = mMa.GetVornameName();
                mFrame.MaStrasseVEdit.Text = mMa.GetStrasse();
                mFrame.MaPlzVEdit.Text = mMa.GetPlz();
                mFrame.MaOrt1VEdit.Text = mMa.GetOrt();
                mFrame.MaOrt2VEdit.Text = mMa.GetAnschriftenzusatz();
                mFrame.BeschaeftigtAlsVEdit.Text = mB303.GetBeschaeftigtAls();
                mFrame.BeschaeftigtSeitVDateField.SetDate(mB303.GetBeschaeftigtSeit());
                mFrame.StfreiesSummeVNumberField.SetFixed(mB303.GetStfreiesSumme());
                mFrame.StpflBruttoSummeVNumberField.SetFixed(mB303.GetStpflBruttoSumme());
                mFrame.GebDatumVDateField.SetDate(mMa.GetGebDatum());
                mFrame.StklVNumberField.SetInt(mB303.GetStkl());
                mFrame.WohngeldNrVEdit.Text = mB303.GetWohngeldNr();
                mFrame.AusbildVerguetungBetragVNumberField.SetFixed(mB303.GetAusbildVerguetungBetrag());
                mFrame.AusbildungVonVDateField.SetDate(mB303.GetAusbildungVon());
                mFrame.AusbildungBisVDateField.SetDate(mB303.GetAusbildungBis());
                mFrame.AusbildVerguetungGueltigAbVDateField.SetDate(mB303.GetAusbildVerguetungGueltigAb());
                mFrame.AendGroesser15ProzGueltigAbVDateField.SetDate(mB303.GetAendGroesser15ProzGueltigAb());
                mFrame.PflichtKVPVVCheckBox.Checked = mB303.GetPflichtKVPV();
                mFrame.PflichtRVVCheckBox.Checked = mB303.GetPflichtRV();
                mFrame.ZahltSteuernVCheckBox.Checked = mB303.GetZahltSteuern();
                mFrame.AendGroesser15ProzVCheckBox.Checked = mB303.GetAendGroesser15Proz();
                mFrame.AendGroesser15ProzGrundVEdit.Text = mB303.GetAendGroesser15ProzGrund();
                mFrame.AendGroesser15ProzBetragVNumberField.SetFixed(mB303.GetAendGroesser15ProzBetrag());
                mFrame.PauschalVerstSummeVNumberField.SetFixed(mB303.GetPauschalVerstSumme());
                // Drops rows with an empty month and year. After RemoveAt the index steps back one
                // so that the row which slid into this slot is still checked: for [A, empty, B],
                // removal at 1 sets m to 0, the loop raises it to 1, and B is examined.
                for (int m = 0; m < mStpflBruttos.Count; m++)
                {
                    if (mStpflBruttos[m].GetMonatJahr().Length == 0)
                    {
                        mStpflBruttos.RemoveAt(m);
                        m--;
                    }
                }
                // The remaining rows go into the controls from row 0 in list order, so empty
                // entries leave no gaps on screen. Control rows past the list length keep the
                // empty text that ClearFields set.
                for (int n = 0; n < mStpflBruttos.Count; n++)
                {
                    mStpflBruttoMonate[n].Text = mStpflBruttos[n].GetMonatJahr();
                    mStpflBruttoBetraege[n].SetFixed(mStpflBruttos[n].GetBetrag());
                }
                for (int x = 0; x < mSonderZs.Count; x++)
                {
                    if (mSonderZs[x].GetMonatJahr().Length == 0)
                    {
                        mSonderZs.RemoveAt(x);
                        x--;
                    }
                }
                for (int y = 0; y < mSonderZs.Count; y++)
                {
                    mSzMonate[y].Text = mSonderZs[y].GetMonatJahr();
                    mSzBetraege[y].SetFixed(mSonderZs[y].GetBetrag());
                    mSzTexte[y].Text = mSonderZs[y].GetText();
                }
                for (int p = 0; p < mStfreies.Count; p++)
                {
                    if (mStfreies[p].GetMonatJahr().Length == 0)
                    {
                        mStfreies.RemoveAt(p);
                        p--;
                    }
                }
                for (int z = 0; z < mStfreies.Count; z++)
                {
                    mStfreiesMonate[z].Text = mStfreies[z].GetMonatJahr();
                    mStfreiesBetraege[z].SetFixed(mStfreies[z].GetBetrag());
                }
                for (int p = 0; p < mPauschalVersts.Count; p++)
                {
                    if (mPauschalVersts[p].GetMonatJahr().Length == 0)
                    {
                        mPauschalVersts.RemoveAt(p);
                        p--;
                    }
                }
                for (int r = 0; r < mPauschalVersts.Count; r++)
                {
                    mPauschalVerstMonate[r].Text = mPauschalVersts[r].GetMonatJahr();
                    mPauschalVerstBetraege[r].SetFixed(mPauschalVersts[r].GetBetrag());
                }
                // Absences are filtered by their text, not by their dates. An entry that has dates
                // but no text is dropped.
                for (int y = 0; y < mAusfalls.Count; y++)
                {
                    if (mAusfalls[y].GetText().Length == 0)
                    {
                        mAusfalls.RemoveAt(y);
                        y--;
                    }
                }
                for (int i1 = 0; i1 < mAusfalls.Count; i1++)
                {
                    mAusfaelleVon[i1].SetDate(mAusfalls[i1].GetVonDatum());
                    mAusfaelleBis[i1].SetDate(mAusfalls[i1].GetBisDatum());
                    mAusfaelle[i1].Text = mAusfalls[i1].GetText();
                }
                // The signer name goes both to the read-only label and to the editable field.
                mFrame.UnterzeichnerVLabel.Text = mFirma.GetUnterzeichner();
                mFrame.OrganisationUnterzeichnerVEdit.Text = mFirma.GetOrganisationUnterzeichner();
                mFrame.UnterzeichnerVEdit.Text = mFirma.GetUnterzeichner();
                mFrame.OrtDatumUnterzeichnerVEdit.Text = mFirma.GetOrtDatumUnterzeichner();
                mFrame.TelefonUnterzeichnerVEdit.Text = mFirma.GetTelefonUnterzeichner();
            }
            finally
            {
                guard.Dispose();
            }
        }


        /// <summary>
        /// Reverse of FillData: it writes every control back into mFirma, mMa and mB303, and at the
        /// end hands the two parts to mB303. The row lists must already exist, because FillData
        /// creates them and they are cleared here, not created.
        /// </summary>
        public override void RetrieveData()
        {
            // The date fields do not need to be
            // converted. This is done automatically.
            MonatBetragString zusatz = null;
            MonatBetrag stb = null;
            MonatBetrag stf = null;
            MonatBetrag psVerst = null;
            ZeitraumString ausfall = null;
            mFirma.SetName(mFrame.FirmaNameVEdit.Text);
            mB303.SetAbsNameZusatz(mFrame.AbsNameZusatzVEdit.Text);
            mFirma.SetStrasse(mFrame.FirmaStrasseVEdit.Text);
            mFirma.SetPlz(mFrame.FirmaPlzVEdit.Text);
            mFirma.SetOrt(mFrame.FirmaOrt1VEdit.Text);
            mFirma.SetOrganisationUnterzeichner(mFrame.OrganisationUnterzeichnerVEdit.Text);
            mFirma.SetUnterzeichner(mFrame.UnterzeichnerVEdit.Text);
            mFirma.SetOrtDatumUnterzeichner(mFrame.OrtDatumUnterzeichnerVEdit.Text);
            mFirma.SetTelefonUnterzeichner(mFrame.TelefonUnterzeichnerVEdit.Text);
            mMa.SetPersonalnummer(mFrame.PnrVEdit.Text);
            mMa.SetVornameName(mFrame.MaVornameNameVEdit.Text);
            mMa.SetStrasse(mFrame.MaStrasseVEdit.Text);
            mMa.SetPlz(mFrame.MaPlzVEdit.Text);
            mMa.SetOrt(mFrame.MaOrt1VEdit.Text);
            mMa.SetAnschriftenzusatz(mFrame.MaOrt2VEdit.Text);
            mB303.SetWohngeldNr(mFrame.WohngeldNrVEdit.Text);
            mMa.SetGebDatum(mFrame.GebDatumVDateField.GetVDate());
            mB303.SetBeschaeftigtSeit(mFrame.BeschaeftigtSeitVDateField.GetVDate());
            mB303.SetBeschaeftigtAls(mFrame.BeschaeftigtAlsVEdit.Text);
            // The Stkl field is read as an integer, to match SetInt in FillData.
            mB303.SetStkl(mFrame.StklVNumberField.GetInt());
            // The list is rebuilt from the 12 screen rows. A row counts only if its month field
            // has text, so a blank row in the middle is skipped and later rows move up.
            mStpflBruttos.Clear();
            for (int c = 0; c < 12; c++)
            {
                if (mStpflBruttoMonate[c].Text.Length > 0)
                {
                    stb = new MonatBetrag();
                    stb.SetMonatJahr(mStpflBruttoMonate[c].Text);
                    stb.SetBetrag(mStpflBruttoBetraege[c].GetFixed());
                    mStpflBruttos.Add(stb);
                }
            }
            mB303.SetStpflBrutto(mStpflBruttos);
            // The sum is taken from its own field as entered; it is not computed from the rows
            // above.
            mB303.SetStpflBruttoSumme(mFrame.StpflBruttoSummeVNumberField.GetFixed());
            mSonderZs.Clear();
            // Special payments have 8 screen rows, each with a month, an amount and a text.
            for (int sz = 0; sz < 8; sz++)
            {
                if (mSzMonate[sz].Text.Length > 0)
                {
                    zusatz = new MonatBetragString();
                    zusatz.SetMonatJahr(mSzMonate[sz].Text);
                    zusatz.SetBetrag(mSzBetraege[sz].GetFixed());
                    zusatz.SetText(mSzTexte[sz].Text);
                    mSonderZs.Add(zusatz);
                }
            }
            mB303.SetSonderZuwendungen(mSonderZs);
            mStfreies.Clear();
            for (int c = 0; c < 12; c++)
            {
                if (mStfreiesMonate[c].Text.Length > 0)
                {
                    stf = new MonatBetrag();
                    stf.SetMonatJahr(mStfreiesMonate[c].Text);
                    stf.SetBetrag(mStfreiesBetraege[c].GetFixed());
                    mStfreies.Add(stf);
                }
            }
            mB303.SetStfreies(mStfreies);
            mB303.SetStfreiesSumme(mFrame.StfreiesSummeVNumberField.GetFixed());
            mPauschalVersts.Clear();
            for (int c = 0; c < 12; c++)
            {
                if (mPauschalVerstMonate[c].Text.Length > 0)
                {
                    psVerst = new MonatBetrag();
                    psVerst.SetMonatJahr(mPauschalVerstMonate[c].Text);
                    psVerst.SetBetrag(mPauschalVerstBetraege[c].GetFixed());
                    mPauschalVersts.Add(psVerst);
                }
            }
            mB303.SetPauschalVerst(mPauschalVersts);
            mB303.SetPauschalVerstSumme(mFrame.PauschalVerstSummeVNumberField.GetFixed());
            mAusfalls.Clear();
            // The 2 absence rows count only when their text is filled, which is the same test
            // FillData uses. The dates of a row with empty text are dropped.
            for (int l = 0; l < 2; l++)
            {
                if (mAusfaelle[l].Text.Length > 0)
                {
                    ausfall = new ZeitraumString();
                    ausfall.SetVonDatum(mAusfaelleVon[l].GetVDate());
                    ausfall.SetBisDatum(mAusfaelleBis[l].GetVDate());
                    ausfall.SetText(mAusfaelle[l].Text);
                    mAusfalls.Add(ausfall);
                }
            }
            mB303.SetAusfall(mAusfalls);
            mB303.SetAendGroesser15Proz(mFrame.AendGroesser15ProzVCheckBox.Checked);
            mB303.SetAendGroesser15ProzGueltigAb(mFrame.AendGroesser15ProzGueltigAbVDateField.GetVDate());
            mB303.SetAendGroesser15ProzBetrag(mFrame.AendGroesser15ProzBetragVNumberField.GetFixed());
            mB303.SetAendGroesser15ProzGrund(mFrame.AendGroesser15ProzGrundVEdit.Text);
            mB303.SetPflichtKVPV(mFrame.PflichtKVPVVCheckBox.Checked);
            mB303.SetPflichtRV(mFrame.PflichtRVVCheckBox.Checked);
            mB303.SetZahltSteuern(mFrame.ZahltSteuernVCheckBox.Checked);
            mB303.SetAusbildungVon(mFrame.AusbildungVonVDateField.GetVDate());
            mB303.SetAusbildungBis(mFrame.AusbildungBisVDateField.GetVDate());
            mB303.SetAusbildVerguetungGueltigAb(mFrame.AusbildVerguetungGueltigAbVDateField.GetVDate());
            mB303.SetAusbildVerguetungBetrag(mFrame.AusbildVerguetungBetragVNumberField.GetFixed());
            // The company and employee parts go back into mB303 only after all their setters above
            // have run.
            mB303.SetFirma(mFirma);
            mB303.SetMitarbeiter(mMa);
        }


        /// <summary>
        /// Entry point of this state. The view is always cleared first, and it is filled only if
        /// the dialog ends with OK.
        /// </summary>
        public override void Initialize()
        {
            PersonnelCertificateWrapper.Bescheinigung303 bescheinigung = null;
            // Attaches this state to the frame. ReleaseLists detaches it again with
            // SetState(null).
            mFrame.SetState(this);
            // mBo must be set before SetValueVorgaben303OkCancelDialog, which reads the employee
            // and personnel data from it.
            mBo = mDataSource.GetSelected();
            // Clears all view fields.
            ClearFields();
            // Initializes all vorgaben303 dialog boxes
            mController.CreateVorgaben303OkCancelDialog();
            // The dialog is created anew on every Initialize and is filled before ShowDialog.
            SetValueVorgaben303OkCancelDialog();
            // Shows all vorgaben303 dialog boxes as modal dialog box
            if (mController.GetVorgaben303OkCancelDialog().ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Ok was pressed on dialog box
                // Retrieve data
                mController.GetVorgaben303OkCancelDialog().GetBescheinigung303(ref bescheinigung);
                try
                {
                    // mB303 takes over the certificate the dialog filled in by reference. The
                    // dialog's object is disposed in the finally block even if Assign throws.
                    mB303.Assign(bescheinigung);
                }
                finally
                {
                    bescheinigung.Dispose();
                }
            }
            else
            {
                // Canceled dialog box
                if (IsCurrentState())
                {
                    // The switch happens only while this is still the active state. In both cases
                    // the method returns without FillData, so the fields stay cleared.
                    mDocumentController.SetState(GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
                }
                return;
            }
            // Fills fields with data retrieved from vorgaben303 dialog boxes
            FillData();
            // Update action buttons
            mDocumentController.UpdateActions();
        }


        public override string GetId()
        {
            return STATE_ID;
        }

        public override VPrintCallback GetPrintCallback()
        {
            return PrintB303();
        }

        /// <summary>
        /// Runs RetrieveData first so that edits made on screen are in mB303 before printing. If a
        /// print helper exists, its export format is set to PDF.
        /// </summary>
        public override void Print()
        {
            RetrieveData();
            if (mPrintHelper != null) mPrintHelper.ChangeReportExportFormat(ReportExportFormatEnum.Ef_pdf);
            base.Print();
        }

        /// <summary>
        /// Builds the print callback from the current company's ObjectID, mB303, an empty string
        /// argument and the helper's export format. On VException it shows the error through the
        /// document controller and returns null.
        /// </summary>
        public VPrintCallback PrintB303()
        {
            try
            {
                return EECertificate303.PrintBescheinigung303(mController.GetCurrentCompany().ObjectID, mB303, "", mPrintHelper.GetReportExportFormat());
            }
            catch (VException ex)
            {
                mDocumentController.ShowException(ex);
            }
            return null;
        }

        /// <summary>
        /// Leert die Felder der Ansicht.
        /// </summary>
        private void ClearFields()
        {
            // Resets every control to empty or unchecked, using the same row counts as GetFields
            // (8 special payment rows, 12 rows for each of the three amount groups, 2 absence
            // rows).
            for (int t3 = 0; t3 < 8; t3++)
            {
                mSzMonate[t3].Text = "";
                mSzTexte[t3].Text = "";
                mSzBetraege[t3].Text = "";
            }
            for (int x = 0; x < 12; x++)
            {
                mPauschalVerstMonate[x].Text = "";
                mPauschalVerstBetraege[x].Text = "";
                mStfreiesMonate[x].Text = "";
                mStfreiesBetraege[x].Text = "";
                mStpflBruttoMonate[x].Text = "";
                mStpflBruttoBetraege[x].Text = "";
            }
            for (int l1 = 0; l1 < 2; l1++)
            {
                mAusfaelleVon[l1].Text = "";
                mAusfaelleBis[l1].Text = "";
                mAusfaelle[l1].Text = "";
            }
            mFrame.AbsNameZusatzVEdit.Text = "";
            mFrame.FirmaStrasseVEdit.Text = "";
            mFrame.FirmaPlzVEdit.Text = "";
            mFrame.FirmaOrt1VEdit.Text = "";
            mFrame.FirmaNameVEdit.Text = "";
            mFrame.MaVornameNameVEdit.Text = "";
            mFrame.MaStrasseVEdit.Text = "";
            mFrame.MaPlzVEdit.Text = "";
            mFrame.MaOrt1VEdit.Text = "";
            mFrame.MaOrt2VEdit.Text = "";
            mFrame.StklVNumberField.Text = "";
            mFrame.PnrVEdit.Text = "";
            mFrame.PflichtKVPVVCheckBox.Checked = false;
            mFrame.BeschaeftigtAlsVEdit.Text = "";
            mFrame.BeschaeftigtSeitVDateField.Text = "";
            mFrame.StfreiesSummeVNumberField.Text = "";
            mFrame.StpflBruttoSummeVNumberField.Text = "";
            mFrame.GebDatumVDateField.Text = "";
            mFrame.WohngeldNrVEdit.Text = "";
            mFrame.AusbildVerguetungBetragVNumberField.Text = "";
            mFrame.AusbildungBisVDateField.Text = "";
            mFrame.AusbildungVonVDateField.Text = "";
            mFrame.AusbildVerguetungGueltigAbVDateField.Text = "";
            mFrame.AendGroesser15ProzGueltigAbVDateField.Text = "";
            mFrame.ZahltSteuernVCheckBox.Checked = false;
            mFrame.AendGroesser15ProzVCheckBox.Checked = false;
            mFrame.PflichtRVVCheckBox.Checked = false;
            mFrame.AendGroesser15ProzGrundVEdit.Text = "";
            mFrame.AendGroesser15ProzBetragVNumberField.Text = "";
            mFrame.PauschalVerstSummeVNumberField.Text = "";
            mFrame.UnterzeichnerVLabel.Text = "";
            mFrame.OrganisationUnterzeichnerVEdit.Text = "";
            mFrame.UnterzeichnerVEdit.Text = "";
            mFrame.OrtDatumUnterzeichnerVEdit.Text = "";
            mFrame.TelefonUnterzeichnerVEdit.Text = "";
        }

        /// <summary>
        /// Feeds the dialog with the selected employment's employee OID, and with the personnel
        /// number as text. It also passes a display line of surname, a comma and first name, a run
        /// of spaces, then "Journalisiert bis:" and the journalized-until date as formatted by
        /// DateHelper.GetViewDate.
        /// </summary>
        private void SetValueVorgaben303OkCancelDialog()
        {
            mController.GetVorgaben303OkCancelDialog().SetVorgaben303(mBo.GetEmployment().GetOidEmployee());
            int pnr = mBo.GetRoot().GetPersonnelNumber();
            mController.GetVorgaben303OkCancelDialog().SetPnr(pnr.ToString());
            mController.GetVorgaben303OkCancelDialog().SetNameVorname(
                mBo.GetRoot().GetSurname() + ", " +
                mBo.GetRoot().GetFirstname() + "            " + "Journalisiert bis: " +
                DateHelper.GetViewDate(mBo.GetRoot().GetJournalizedUntil()));
        }



        /// <summary>
        /// Looks up each row control by a name made from a prefix, the row index and a type suffix.
        /// For example, row 0 of taxable gross is "StpflBrutto0MonthYearField" and row 11 is
        /// "StpflBrutto11MonthYearField".
        /// </summary>
        private void GetFields()
        {
            // Get fields
            mStpflBruttoBetraege = new List<TVNumberField>();
            mStpflBruttoMonate = new List<MonthYearField>();
            for (int c = 0; c < 12; c++)
            {
                // Find with true also searches nested child controls, and only the first match is
                // used. If a name is missing, indexing [0] throws, and a control of the wrong type
                // makes the cast throw.
                mStpflBruttoMonate.Add((MonthYearField)mFrame.Controls.Find("StpflBrutto" + (c) + "MonthYearField", true)[0]);
                mStpflBruttoBetraege.Add((TVNumberField)mFrame.Controls.Find("StpflBrutto" + (c) + "VNumberField", true)[0]);
            }

            mSzBetraege = new List<TVNumberField>();
            mSzMonate = new List<MonthYearField>();
            mSzTexte = new List<TVEdit>();
            for (int a = 0; a < 8; a++)
            {
                mSzMonate.Add((MonthYearField)mFrame.Controls.Find("Sz" + (a) + "MonthYearField", true)[0]);
                mSzTexte.Add((TVEdit)mFrame.Controls.Find("Sz" + (a) + "VEdit", true)[0]);
                mSzBetraege.Add((TVNumberField)mFrame.Controls.Find("Sz" + (a) + "VNumberField", true)[0]);
            }

            mStfreiesBetraege = new List<TVNumberField>();
            mStfreiesMonate = new List<MonthYearField>();
            for (int c = 0; c < 12; c++)
            {
                mStfreiesMonate.Add((MonthYearField)mFrame.Controls.Find("Stfreies" + (c) + "MonthYearField", true)[0]);
                mStfreiesBetraege.Add((TVNumberField)mFrame.Controls.Find("Stfreies" + (c) + "VNumberField", true)[0]);
            }

            mPauschalVerstBetraege = new List<TVNumberField>();
            mPauschalVerstMonate = new List<MonthYearField>();
            for (int c = 0; c < 12; c++)
            {
                mPauschalVerstMonate.Add((MonthYearField)mFrame.Controls.Find("PauschalVerst" + (c) + "MonthYearField", true)[0]);
                mPauschalVerstBetraege.Add((TVNumberField)mFrame.Controls.Find("PauschalVerst" + (c) + "VNumberField", true)[0]);
            }

            mAusfaelleVon = new List<TVDateField>();
            mAusfaelleBis = new List<TVDateField>();
            mAusfaelle = new List<TVEdit>();
            // Each absence row has three controls: from date, to date and text.
            for (int l = 0; l < 2; l++)
            {
                mAusfaelleVon.Add((TVDateField)mFrame.Controls.Find("AusfallVon" + (l) + "VDateField", true)[0]);
                mAusfaelleBis.Add((TVDateField)mFrame.Controls.Find("AusfallBis" + (l) + "VDateField", true)[0]);
                mAusfaelle.Add((TVEdit)mFrame.Controls.Find("Ausfall" + (l) + "VEdit", true)[0]);
            }
        }





        /// <summary>
        /// Releases the resources used by the Bescheinigung303DetailState object.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Each release sits in the finally block of the one before it, so the later steps
            // still run if an earlier one throws. The order is lists, then the base class, then
            // mVorgaben303, mMa, mFirma and last mB303.
            if (disposing)
            {
                try
                {
                    ReleaseLists();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            mVorgaben303.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                mMa.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    mFirma.Dispose();
                                }
                                finally
                                {
                                    mB303.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // On the finalizer path only the base class is released; the wrappers and lists
                // are left alone.
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Detaches the frame from this state, then passes every data list and every control list
        /// to NetHelpers.delVec.
        /// </summary>
        private void ReleaseLists()
        {
            mFrame.SetState(null);
            NetHelpers.delVec(ref mStpflBruttos);
            NetHelpers.delVec(ref mSonderZs);
            NetHelpers.delVec(ref mStfreies);
            NetHelpers.delVec(ref mPauschalVersts);
            NetHelpers.delVec(ref mAusfalls);
            NetHelpers.delVec(ref mStpflBruttoBetraege);
            NetHelpers.delVec(ref mStpflBruttoMonate);
            NetHelpers.delVec(ref mSzBetraege);
            NetHelpers.delVec(ref mSzMonate);
            NetHelpers.delVec(ref mSzTexte);
            NetHelpers.delVec(ref mStfreiesBetraege);
            NetHelpers.delVec(ref mStfreiesMonate);
            NetHelpers.delVec(ref mPauschalVerstBetraege);
            NetHelpers.delVec(ref mPauschalVerstMonate);
            NetHelpers.delVec(ref mAusfaelleVon);
            NetHelpers.delVec(ref mAusfaelleBis);
            NetHelpers.delVec(ref mAusfaelle);
        }

    }
}
