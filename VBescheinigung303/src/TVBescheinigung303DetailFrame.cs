/*
 * Holds every control of the certificate detail tab as a public field and keeps a reference to a
 * detail-state object supplied from outside. The constructor builds the controls and, if that
 * fails, disposes the half-built control before the exception escapes. The state is not set at
 * construction: mState stays null until SetState assigns it, so code that reads it needs SetState
 * to have run first. A private helper disposes the components container only when one has been
 * assigned.
 */
using System.Windows.Forms;
using VarCom10;
using PForms;

namespace VBescheinigung303
{
    /// <summary>
    /// Detail tab for entering the certificate data.
    /// </summary>
    public partial class TVBescheinigung303DetailFrame : UserControl
    {
        #region Components

        /// <summary>
        /// Every control is a public field rather than a private designer field, so code outside
        /// this class can read and fill each one directly.
        /// </summary>
        public TVPanel VPanel1;
        public TVTranslator DetailTranslator;
        public TVLabel BescheinigungVLabel1;
        public TVLabel UnterzeichnerVLabel;
        public TVLabel EinsVLabel;
        public TVLabel Punkt1VLabel;
        public TVLabel Punkt4VLabel;
        public TVLabel DreiVLabel;
        public TVLabel VierVLabel;
        public TVLabel Punkt5VLabel;
        public TVLabel MaschinellErstelltVLabel;
        public TVLabel BeendigungAvZumVLabel;
        public TVLabel Punkt3VLabel;
        public TVLabel Punkt3VLabel1;
        public TVLabel TelefonVLabel;
        public TVLabel ZweiVLabel;
        public TVLabel Punkt2VLabel;
        /// <summary>
        /// The edit fields below each hold one free-text value of the form; the name, street,
        /// postcode and place fields come in separate Firma and Ma groups.
        /// </summary>
        public TVEdit TelefonUnterzeichnerVEdit;
        public TVEdit UnterzeichnerVEdit;
        public TVEdit OrganisationUnterzeichnerVEdit;
        public TVEdit OrtDatumUnterzeichnerVEdit;
        public TVCheckBox PflichtKVPVVCheckBox;
        public TVLabel FuenfVLabel;
        public TVEdit AbsNameZusatzVEdit;
        public TVEdit FirmaStrasseVEdit;
        public TVEdit FirmaPlzVEdit;
        public TVEdit FirmaOrt1VEdit;
        public TVEdit FirmaNameVEdit;
        public TVEdit MaVornameNameVEdit;
        public TVEdit MaStrasseVEdit;
        public TVEdit MaPlzVEdit;
        public TVEdit MaOrt1VEdit;
        public TVEdit MaOrt2VEdit;
        public TVEdit PnrVEdit;
        public TVEdit BeschaeftigtAlsVEdit;
        /// <summary>
        /// Date values use TVDateField, while the amount grids below pair a MonthYearField with a
        /// TVNumberField per row.
        /// </summary>
        public TVDateField BeschaeftigtSeitVDateField;
        public TVLabel StklVLabel;
        public TVLabel PnrVLabel;
        public TVLabel BeschaeftigtAlsVLabel;
        public TVLabel BeschaeftigtSeitVLabel;
        public TVLabel tvLabel2;
        public TVLabel tvLabel1;
        /// <summary>
        /// The Stfreies grid has twelve rows indexed 0 to 11, each a MonthYearField plus a
        /// TVNumberField sharing the same index, and one separate StfreiesSumme field; the
        /// declarations are out of index order, so find a row by its number rather than its
        /// position here.
        /// </summary>
        public MonthYearField Stfreies10MonthYearField;
        public TVNumberField Stfreies10VNumberField;
        public MonthYearField Stfreies6MonthYearField;
        public TVNumberField Stfreies6VNumberField;
        public MonthYearField Stfreies2MonthYearField;
        public TVNumberField Stfreies2VNumberField;
        public TVLabel StfreiesSummeVLabel;
        public TVNumberField StfreiesSummeVNumberField;
        public MonthYearField Stfreies11MonthYearField;
        public TVNumberField Stfreies11VNumberField;
        public TVNumberField Stfreies8VNumberField;
        public MonthYearField Stfreies8MonthYearField;
        public MonthYearField Stfreies9MonthYearField;
        public TVNumberField Stfreies9VNumberField;
        public MonthYearField Stfreies7MonthYearField;
        public TVNumberField Stfreies7VNumberField;
        public TVNumberField Stfreies4VNumberField;
        public MonthYearField Stfreies4MonthYearField;
        public MonthYearField Stfreies5MonthYearField;
        public TVNumberField Stfreies5VNumberField;
        public MonthYearField Stfreies3MonthYearField;
        public TVNumberField Stfreies3VNumberField;
        public TVNumberField Stfreies0VNumberField;
        public MonthYearField Stfreies0MonthYearField;
        public MonthYearField Stfreies1MonthYearField;
        public TVNumberField Stfreies1VNumberField;
        /// <summary>
        /// The StpflBrutto grid repeats the Stfreies layout: twelve index-matched month/amount
        /// pairs from 0 to 11 plus a StpflBruttoSumme field, also declared out of index order.
        /// </summary>
        public MonthYearField StpflBrutto10MonthYearField;
        public TVNumberField StpflBrutto10VNumberField;
        public MonthYearField StpflBrutto6MonthYearField;
        public TVNumberField StpflBrutto6VNumberField;
        public MonthYearField StpflBrutto2MonthYearField;
        public TVNumberField StpflBrutto2VNumberField;
        public TVLabel StpflBruttoSummeVLabel;
        public TVNumberField StpflBruttoSummeVNumberField;
        public MonthYearField StpflBrutto11MonthYearField;
        public TVNumberField StpflBrutto11VNumberField;
        public TVNumberField StpflBrutto8VNumberField;
        public MonthYearField StpflBrutto8MonthYearField;
        public MonthYearField StpflBrutto9MonthYearField;
        public TVNumberField StpflBrutto9VNumberField;
        public MonthYearField StpflBrutto7MonthYearField;
        public TVNumberField StpflBrutto7VNumberField;
        public TVNumberField StpflBrutto4VNumberField;
        public MonthYearField StpflBrutto4MonthYearField;
        public MonthYearField StpflBrutto5MonthYearField;
        public TVNumberField StpflBrutto5VNumberField;
        public MonthYearField StpflBrutto3MonthYearField;
        public TVNumberField StpflBrutto3VNumberField;
        public TVNumberField StpflBrutto0VNumberField;
        public MonthYearField StpflBrutto0MonthYearField;
        public MonthYearField StpflBrutto1MonthYearField;
        public TVNumberField StpflBrutto1VNumberField;
        /// <summary>
        /// Sz7 is the last of eight Sz rows, 0 to 7; each row is a triple of a text edit, an amount
        /// field and a MonthYearField, and the other seven are declared further down.
        /// </summary>
        public TVEdit Sz7VEdit;
        public TVNumberField Sz7VNumberField;
        public MonthYearField Sz7MonthYearField;
        public TVLabel GebDatumVLabel;
        public TVDateField GebDatumVDateField;
        public TVLabel PersoenlicheDatenVLabel;
        public TVLabel WohngeldNrVLabel;
        public TVEdit WohngeldNrVEdit;
        public TVLabel Monat32VLabel1;
        public TVLabel Punkt3VLabel3;
        public TVLabel SechsVLabel3;
        public TVLabel SechsVLabel2;
        public TVLabel SechsVLabel1;
        public TVLabel FuenfVLabel2;
        public TVLabel FuenfVLabel1;
        public TVLabel SiebenVLabel;
        public TVLabel SechsVLabel;
        public TVLabel AusbildVerguetungBetragVLabel;
        public TVLabel AusbildungBisVLabel;
        public TVLabel Punkt6VLabel;
        public TVLabel AendGroesser15ProzBetragVLabel;
        public TVLabel ZahltSteuernVLabel;
        public TVLabel PflichtRVVLabel;
        public TVLabel PflichtKVPVVLabel;
        public TVLabel AendGroesser15ProzGrundVLabel;
        public TVLabel AendGroesser15ProzGueltigAbVLabel;
        /// <summary>
        /// These controls belong to the Punkt/label block around them and are single values, not
        /// indexed rows: one amount, two date bounds for Ausbildung and a validity date.
        /// </summary>
        public TVNumberField AusbildVerguetungBetragVNumberField;
        public TVDateField AusbildungBisVDateField;
        public TVDateField AusbildungVonVDateField;
        public TVDateField AendGroesser15ProzGueltigAbVDateField;
        public TVCheckBox ZahltSteuernVCheckBox;
        public TVCheckBox PflichtRVVCheckBox;
        public TVEdit AendGroesser15ProzGrundVEdit;
        public TVNumberField AendGroesser15ProzBetragVNumberField;
        public TVLabel Strich4VLabel2;
        public TVLabel Strich4VLabel1;
        /// <summary>
        /// The Ausfall section has two rows, 0 and 1, each made of a text edit plus a von and a bis
        /// date field with the same index.
        /// </summary>
        public TVEdit Ausfall0VEdit;
        public TVEdit Ausfall1VEdit;
        public TVDateField AusfallBis1VDateField;
        public TVDateField AusfallVon1VDateField;
        public TVDateField AusfallBis0VDateField;
        public TVDateField AusfallVon0VDateField;
        public TVLabel PauschalVerstSummeVLabel;
        public TVNumberField PauschalVerstSummeVNumberField;
        /// <summary>
        /// The PauschalVerst grid is the third twelve-row block, with the same 0 to 11 month/amount
        /// pairing and its own PauschalVerstSumme field.
        /// </summary>
        public MonthYearField PauschalVerst11MonthYearField;
        public TVNumberField PauschalVerst11VNumberField;
        public TVNumberField PauschalVerst8VNumberField;
        public MonthYearField PauschalVerst8MonthYearField;
        public MonthYearField PauschalVerst9MonthYearField;
        public TVNumberField PauschalVerst9VNumberField;
        public MonthYearField PauschalVerst7MonthYearField;
        public TVNumberField PauschalVerst7VNumberField;
        public TVNumberField PauschalVerst4VNumberField;
        public MonthYearField PauschalVerst4MonthYearField;
        public MonthYearField PauschalVerst5MonthYearField;
        public TVNumberField PauschalVerst5VNumberField;
        public MonthYearField PauschalVerst3MonthYearField;
        public TVNumberField PauschalVerst3VNumberField;
        public TVNumberField PauschalVerst0VNumberField;
        public MonthYearField PauschalVerst0MonthYearField;
        public MonthYearField PauschalVerst1MonthYearField;
        public TVNumberField PauschalVerst1VNumberField;
        public MonthYearField PauschalVerst10MonthYearField;
        public TVNumberField PauschalVerst10VNumberField;
        public MonthYearField PauschalVerst6MonthYearField;
        public TVNumberField PauschalVerst6VNumberField;
        public MonthYearField PauschalVerst2MonthYearField;
        public TVNumberField PauschalVerst2VNumberField;
        /// <summary>
        /// Sz rows 0 to 6 follow; with Sz7 above they make eight triples whose edit, number and
        /// MonthYearField share the digit in their names.
        /// </summary>
        public TVEdit Sz3VEdit;
        public TVNumberField Sz3VNumberField;
        public MonthYearField Sz3MonthYearField;
        public TVEdit Sz6VEdit;
        public TVNumberField Sz6VNumberField;
        public MonthYearField Sz6MonthYearField;
        public TVEdit Sz5VEdit;
        public TVNumberField Sz5VNumberField;
        public MonthYearField Sz5MonthYearField;
        public TVEdit Sz4VEdit;
        public TVNumberField Sz4VNumberField;
        public MonthYearField Sz4MonthYearField;
        public TVEdit Sz2VEdit;
        public TVNumberField Sz2VNumberField;
        public MonthYearField Sz2MonthYearField;
        public TVEdit Sz1VEdit;
        public TVNumberField Sz1VNumberField;
        public MonthYearField Sz1MonthYearField;
        public TVEdit Sz0VEdit;
        public TVNumberField Sz0VNumberField;
        public MonthYearField Sz0MonthYearField;
        /// <summary>
        /// These generically numbered labels carry no role in their names; their purpose can only
        /// be read from the text and position they are given.
        /// </summary>
        public TVLabel tvLabel12;
        public TVLabel tvLabel13;
        public TVLabel tvLabel14;
        public TVLabel tvLabel15;
        public TVLabel tvLabel16;
        public TVLabel tvLabel17;
        public TVLabel tvLabel6;
        public TVLabel tvLabel7;
        public TVLabel tvLabel8;
        public TVLabel tvLabel9;
        public TVLabel tvLabel10;
        public TVLabel tvLabel11;
        public TVLabel tvLabel5;
        public TVLabel tvLabel4;
        public TVLabel tvLabel3;
        public TVNumberField StklVNumberField;
        public TVCheckBox AendGroesser15ProzVCheckBox;
        public TVDateField AusbildVerguetungGueltigAbVDateField;
        public TVLabel AusbildVerguetungGueltigAbVvLabel;
        public TVLabel AusbildungVonVLabel;
        public TVLabel BescheinigungVLabel2;
        public TVLabel Punkt7VLabel;

        #endregion

        /// <summary>
        /// The constructor does not set this field; it is null until SetState assigns it, and it is
        /// protected so derived frames can work with the same state object.
        /// </summary>
        protected Bescheinigung303DetailState mState;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the control; the only failure path handled here is an exception while the child
        /// controls are being created.
        /// </summary>
        public TVBescheinigung303DetailFrame()
        {
            // The flag stays false unless InitializeComponent returns normally, which lets the
            // finally block tell success from an exception without catching it.
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                // On failure, base.Dispose(true) releases what was created before the exception,
                // then the exception continues to the caller; on success nothing is disposed here.
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Replaces any earlier state reference without disposing or checking it, so passing null
        /// puts the frame back into its unset state.
        /// </summary>
        public void SetState(Bescheinigung303DetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void DisposeComponents()
        {
            // components starts as null, so the check skips disposal when no container was ever
            // assigned; if it was, disposing it also disposes every component added to it.
            if (components != null)
            {
                components.Dispose();
            }
        }
    }
}
