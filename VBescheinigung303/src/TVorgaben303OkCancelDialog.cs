/*
 * A modal WinForms dialog for viewing and editing one employee's stored defaults, which then saves
 * them and returns the certificate data built from them. The constructor blanks every input and
 * reads the Return-as-Tab setting from the controller. SetVorgaben303 then loads the defaults for
 * the controller's current company and pushes them into the controls through the public Set
 * methods. On OK, OkButtonClick calls SetAndSaveDataBescheinigung303, which reads the controls
 * back through the Get methods into a copy of the loaded defaults, hands that copy to
 * EECertificate303 and keeps the result for GetBescheinigung303. The dialog owns mVorgaben303 and
 * mBescheinigung303 and releases them in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using PersonnelWrapper;
using PersonnelCertificateWrapper;
using ForwardSoftware.Windows.Forms;

namespace VBescheinigung303
{
    /// <summary>
    /// The layout has three docked panels: VPanel1 at the top shows the personnel number and name,
    /// Panel2 at the bottom holds OK and Cancel, and Panel1 fills the space between with the
    /// editable defaults.
    /// </summary>
    public class TVorgaben303OkCancelDialog : TVForm
    {
        /// <summary>
        /// Both amount fields take two decimal places, show a thousand separator and do not allow
        /// an empty value. Each has a checkbox that can clear it to 0 and disable it.
        /// </summary>
        public TVNumberField AendGroesser15ProzBetragVNumberField;
        public TVNumberField AusbildVerguetungBetragVNumberField;
        /// <summary>
        /// This is the only input marked Required; the other date, text and amount fields may stay
        /// empty.
        /// </summary>
        public TVDateField GueltigFuerVDateField;
        public TVLabel AendGroesser15ProzBetragVLabel;
        public TVLabel AendGroesser15ProzVLabel;
        public TVLabel ArbeitsentgeltVLabel;
        public TVLabel GueltigFuerVLabel;
        public TVDateField AendGroesser15ProzGueltigAbVDateField;
        public TVLabel AendGroesser15ProzGueltigAbVLabel;
        public TVCheckBox AendGroesser15ProzVCheckBox;
        /// <summary>
        /// This checkbox and AusbildVerguetungVLabel point at each other.
        /// AendGroesser15ProzVCheckBox has no VLabel.
        /// </summary>
        public TVCheckBox AusbildVerguetungVCheckBox;
        public TVLabel AusbildVerguetungVLabel;
        public TVLabel AusbildVerguetungBetragVLabel;
        public TVLabel WohngeldNrVLabel;
        public TVEdit WohngeldNrVEdit;
        public TVLabel StatValPauschVerstVLabel;
        public TVLabel StatValSteuerfreiVLabel;
        public TVLabel AendGroesser15ProzGrundVLabel;
        public TVEdit AendGroesser15ProzGrundVEdit;
        public TVLabel AusbildVerguetungGueltigAbVLabel;
        public TVDateField AusbildVerguetungGueltigAbVDateField;
        /// <summary>
        /// The two statistical value pickers are filled by oid through SetOidStatisticalValue and
        /// read back as the object ID of the root of the selected short value.
        /// </summary>
        public PForms.StatisticalValueShortField StatValSteuerfreiStatisticalValueShortField;
        public PForms.StatisticalValueShortField StatValPauschVerstStatisticalValueShortField;
        public TVPanel Panel1;
        public TVLabel PersNrVLabel;
        /// <summary>
        /// PnrVEdit and NameVornameVEdit are disabled. They are written only by SetPnr and
        /// SetNameVorname and are never read back into the defaults.
        /// </summary>
        public TVEdit PnrVEdit;
        public TVEdit NameVornameVEdit;
        public TVPanel VPanel1;
        public TVPanel Panel2;
        public System.Windows.Forms.Button CancelButton;
        /// <summary>
        /// Clicking this button sets the form's result to OK before OkButtonClick runs. The save
        /// then either keeps that result or replaces it with None.
        /// </summary>
        public System.Windows.Forms.Button OkButton;

        public VarCom10.TVTranslator ButtonTranslator;
        public VarCom10.TVTranslator VTranslator1;
        private VarCom10.SharedImageList1 sharedImageList11;

        protected internal ImageList BaseImageListSmall;

        /// <summary>
        /// This container holds the designer-created components, such as the shared image list.
        /// DisposeMembers disposes it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Supplies the current company for loading and saving and the Return-as-Tab setting. It
        /// stays null when the parameterless designer constructor is used.
        /// </summary>
        private Bescheinigung303Controller mController;
        /// <summary>
        /// Stays false with the designer constructor, so Return then keeps its normal meaning.
        /// </summary>
        private bool mEnterLikeTab;

        /// <summary>
        /// Holds the defaults loaded by SetVorgaben303 and is owned by this dialog. GetVorgaben303
        /// copies it as the base for every result, so fields the dialog does not show keep their
        /// loaded values.
        /// </summary>
        private Vorgaben303 mVorgaben303;
        /// <summary>
        /// Stays null until a save succeeds. After that it holds the certificate data returned by
        /// EECertificate303, and this dialog owns it.
        /// </summary>
        private Bescheinigung303 mBescheinigung303;
        /// <summary>
        /// Empty until SetVorgaben303 runs. GetVorgaben303 writes it into every copy it builds,
        /// which ties the saved defaults to this employee.
        /// </summary>
        private string mOidEmployee;
        
        public TVorgaben303OkCancelDialog(Bescheinigung303Controller mController)
        {
            this.mController = mController;
            // The parameter has the same name as the field, so the field is reached through this.
            this.mEnterLikeTab = false;

            this.mVorgaben303 = null;
            this.mBescheinigung303 = null;
            this.mOidEmployee = "";

            // If building the controls or the initial reset throws, the partly built form is
            // disposed before the exception is rethrown, so no half-made window handles are left
            // behind.
            try
            {
                this.InitializeComponent();
                // Starts every input empty, and both amounts at 0, until SetVorgaben303 fills them
                // in.
                this.GueltigFuerVDateField.Text = "";
                this.WohngeldNrVEdit.Text = "";
                this.StatValSteuerfreiStatisticalValueShortField.Text = "";
                this.StatValPauschVerstStatisticalValueShortField.Text = "";
                this.AendGroesser15ProzVCheckBox.Checked = false;
                this.AendGroesser15ProzGueltigAbVDateField.Text = "";
                this.AendGroesser15ProzBetragVNumberField.SetFixed(0m);
                this.AendGroesser15ProzGrundVEdit.Text = "";
                this.AusbildVerguetungVCheckBox.Checked = false;
                this.AusbildVerguetungGueltigAbVDateField.Text = "";
                this.AusbildVerguetungBetragVNumberField.SetFixed(0m);

                // Read once here; TntFormKeyPress checks this flag on every key press.
                this.mEnterLikeTab = this.mController.GetEnterLikeTab();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// !!! notwendig fuer den Designer !!!
        /// !!! NICHT LOESCHEN !!!
        /// </summary>
        public TVorgaben303OkCancelDialog()
        {
            // mController is left null here. SetVorgaben303 and the save both call through it, so
            // only the other constructor prepares the dialog for real use.
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Loads the stored defaults for this employee in the current company. Must be called
        /// before GetVorgaben303 or SetAndSaveDataBescheinigung303, because both build on
        /// mVorgaben303.
        /// </summary>
        public void SetVorgaben303(string oidEmployee)
        {
            this.mOidEmployee = oidEmployee;
            // The stored defaults are looked up by the ObjectID of the current company together
            // with the employee oid. The result is wrapped in a new Vorgaben303 that this dialog
            // keeps.
            this.mVorgaben303 = new Vorgaben303(EECertificate303.GetVorgabenBescheinigung303(this.mController.GetCurrentCompany().ObjectID, oidEmployee));

            // Each Set call forwards one stored value to its control, so the controls show exactly
            // what was loaded.
            this.SetGueltigFuer(this.mVorgaben303.GetGueltigFuer());
            this.SetWohngeldNr(this.mVorgaben303.GetWohngeldNr());
            this.SetAendGroesser15Proz(this.mVorgaben303.GetAendGroesser15Proz());
            this.SetAendGroesser15ProzGueltigAb(this.mVorgaben303.GetAendGroesser15ProzGueltigAb());
            this.SetAendGroesser15ProzGrund(this.mVorgaben303.GetAendGroesser15ProzGrund());
            this.SetAusbildVerguetung(this.mVorgaben303.GetAusbildVerguetung());
            this.SetAusbildVerguetungGueltigAb(this.mVorgaben303.GetAusbildVerguetungGueltigAb());
            
            // An empty oid is passed on as "" so the field is cleared rather than keeping an
            // earlier selection.
            if (this.mVorgaben303.GetOidStatValSteuerfrei().Length > 0)
            {
                this.StatValSteuerfreiStatisticalValueShortField.SetOidStatisticalValue(this.mVorgaben303.GetOidStatValSteuerfrei());
            }
            else
            {
                this.StatValSteuerfreiStatisticalValueShortField.SetOidStatisticalValue("");
            }

            if (this.mVorgaben303.GetOidStatValPauschVerst().Length > 0)
            {
                this.StatValPauschVerstStatisticalValueShortField.SetOidStatisticalValue(this.mVorgaben303.GetOidStatValPauschVerst());
            }
            else
            {
                this.StatValPauschVerstStatisticalValueShortField.SetOidStatisticalValue("");
            }

            // The amounts go in through the VFixed overload of SetFixed; the constructor used the
            // decimal 0m for the blank state.
            this.AendGroesser15ProzBetragVNumberField.SetFixed(this.mVorgaben303.GetAendGroesser15ProzBetrag());

            this.AusbildVerguetungBetragVNumberField.SetFixed(this.mVorgaben303.GetAusbildVerguetungBetrag());
        }

        /// <summary>
        /// Starts from a copy of the defaults loaded in SetVorgaben303, so any values the dialog
        /// does not edit are carried over. The fields shown in the dialog are then overwritten. The
        /// caller receives yet another copy and owns it; the working copy is always disposed.
        /// </summary>
        public void GetVorgaben303(ref Vorgaben303 v303)
        {
            Vorgaben303 vorgaben303 = new Vorgaben303(this.mVorgaben303);
            try
            {
                // The oid comes from the last SetVorgaben303 call; before any call it is the empty
                // string set in the constructor.
                vorgaben303.SetOidEmployee(this.mOidEmployee);
                VDate gueltigFuer = null;
                // Each getter hands back a newly built VDate or VFixed. It is disposed right after
                // its setter has run, in a finally, so it is released even if the setter throws.
                this.GetGueltigFuer(ref gueltigFuer);
                try
                {
                    vorgaben303.SetGueltigFuer(gueltigFuer);
                }
                finally
                {
                    gueltigFuer.Dispose();
                }
                vorgaben303.SetWohngeldNr(this.GetWohngeldNr());
                // Both oids are read from the selected statistical values when this runs, not
                // taken from the loaded defaults.
                vorgaben303.SetOidStatValSteuerfrei(this.GetOidStatValSteuerfrei());
                vorgaben303.SetOidStatValPauschVerst(this.GetOidStatValPauschVerst());
                vorgaben303.SetAendGroesser15Proz(this.GetAendGroesser15Proz());
                VDate aendGueltigAb = null;
                this.GetAendGroesser15ProzGueltigAb(ref aendGueltigAb);
                try
                {
                    vorgaben303.SetAendGroesser15ProzGueltigAb(aendGueltigAb);
                }
                finally
                {
                    aendGueltigAb.Dispose();
                }
                VFixed aendBetrag = null;
                this.GetAendGroesser15ProzBetrag(ref aendBetrag);
                try
                {
                    vorgaben303.SetAendGroesser15ProzBetrag(aendBetrag);
                }
                finally
                {
                    aendBetrag.Dispose();
                }
                vorgaben303.SetAendGroesser15ProzGrund(this.GetAendGroesser15ProzGrund());
                vorgaben303.SetAusbildVerguetung(this.GetAusbildVerguetung());
                VDate ausbildGueltigAb = null;
                this.GetAusbildVerguetungGueltigAb(ref ausbildGueltigAb);
                try
                {
                    vorgaben303.SetAusbildVerguetungGueltigAb(ausbildGueltigAb);
                }
                finally
                {
                    ausbildGueltigAb.Dispose();
                }
                VFixed ausbildBetrag = null;
                this.GetAusbildVerguetungBetrag(ref ausbildBetrag);
                try
                {
                    vorgaben303.SetAusbildVerguetungBetrag(ausbildBetrag);
                }
                finally
                {
                    ausbildBetrag.Dispose();
                }
                // The caller's copy is built before the finally disposes the working copy, so v303
                // stays usable after this method returns.
                v303 = new Vorgaben303(vorgaben303);
            }
            finally
            {
                ((IDisposable)vorgaben303).Dispose();
            }
        }

        /// <summary>
        /// Hands back a copy of the certificate data saved by SetAndSaveDataBescheinigung303; the
        /// caller owns that copy.
        /// </summary>
        public void GetBescheinigung303(ref Bescheinigung303 b303)
        {
            // Builds a fresh copy on each call, and the caller disposes it. Only call this after a
            // successful save has set mBescheinigung303.
            b303 = new Bescheinigung303(this.mBescheinigung303);
        }

        /// <summary>
        /// Builds the defaults from the dialog, has them saved, and keeps the returned certificate
        /// data in mBescheinigung303 for GetBescheinigung303. Both date arguments are passed as
        /// VDate.EMPTYDATE.
        /// </summary>
        public void SetAndSaveDataBescheinigung303()
        {
            try
            {
                // The wait cursor is created before the defaults are gathered and disposed in the
                // finally below, so it covers both the gathering and the save.
                VWaitCursor waitCursor = new VWaitCursor();
                try
                {
                    Vorgaben303 vorgaben303 = default(Vorgaben303);
                    this.GetVorgaben303(ref vorgaben303);
                    try
                    {
                        // The working copy from GetVorgaben303 is disposed in the finally whether
                        // or not the save succeeds. Only the newly built Bescheinigung303 outlives
                        // this block.
                        this.mBescheinigung303 = new Bescheinigung303(EECertificate303.SetAndSaveDataBescheinigung303(this.mController.GetCurrentCompany().ObjectID,
                                                                                                                      vorgaben303,
                                                                                                                      VDate.EMPTYDATE,
                                                                                                                      VDate.EMPTYDATE));
                    }
                    finally
                    {
                        ((IDisposable)vorgaben303).Dispose();
                    }
                }
                finally
                {
                    ((IDisposable)waitCursor).Dispose();
                }
            }
            catch (VException ex)
            {
                // Only VException is caught here; any other exception leaves this method with the
                // form's result unchanged. Setting None keeps the dialog open so the user can
                // correct the input after reading the message.
                TVMessageForm.ShowException(ex);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            // Reached only when the save did not throw a VException.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Returns the empty string until SetVorgaben303 has run.
        /// </summary>
        public string GetOidEmployee()
        {
            return this.mOidEmployee;
        }

        /// <summary>
        /// Hands back a new VDate built from the field's current date. The caller owns it and must
        /// dispose it, as GetVorgaben303 does.
        /// </summary>
        public void GetGueltigFuer(ref VDate dat)
        {
            dat = new VDate(this.GueltigFuerVDateField.GetVDate());
        }
        
        /// <summary>
        /// Returns the text exactly as typed, and an empty field yields the empty string.
        /// </summary>
        public string GetWohngeldNr()
        {
            return this.WohngeldNrVEdit.Text;
        }

        /// <returns>
        /// Returns the oid of the statValShort
        /// </returns>
        public string GetOidStatValSteuerfrei()
        {
            // Works in three steps: from the picker to its selected short value, then to that
            // value's root, then to the root's object ID.
            return this.StatValSteuerfreiStatisticalValueShortField.GetStatisticalValueShort().GetRoot().GetObjectID();
        }

        /// <returns>
        /// Returns the oid of the statValShort
        /// </returns>
        public string GetOidStatValPauschVerst()
        {
            return this.StatValPauschVerstStatisticalValueShortField.GetStatisticalValueShort().GetRoot().GetObjectID();
        }

        /// <summary>
        /// The attribute makes the bool marshal as a single byte when it crosses into native code;
        /// the setters use the same attribute.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetAendGroesser15Proz()
        {
            return this.AendGroesser15ProzVCheckBox.Checked;
        }

        public void GetAendGroesser15ProzGueltigAb(ref VDate dat)
        {
            dat = new VDate(this.AendGroesser15ProzGueltigAbVDateField.GetVDate());
        }

        /// <summary>
        /// Like the date getters, this returns a new VFixed copied from the field, which the caller
        /// must dispose.
        /// </summary>
        public void GetAendGroesser15ProzBetrag(ref VFixed fix)
        {
            fix = new VFixed(this.AendGroesser15ProzBetragVNumberField.GetFixed());
        }

        public string GetAendGroesser15ProzGrund()
        {
            return this.AendGroesser15ProzGrundVEdit.Text;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetAusbildVerguetung()
        {
            return this.AusbildVerguetungVCheckBox.Checked;
        }

        public void GetAusbildVerguetungGueltigAb(ref VDate dat)
        {
            dat = new VDate(this.AusbildVerguetungGueltigAbVDateField.GetVDate());
        }

        public void GetAusbildVerguetungBetrag(ref VFixed fix)
        {
            fix = new VFixed(this.AusbildVerguetungBetragVNumberField.GetFixed());
        }

        /// <summary>
        /// The number is for display only; nothing in this dialog reads it back.
        /// </summary>
        public void SetPnr(string pnr)
        {
            this.PnrVEdit.Text = pnr;
        }
        
        public void SetNameVorname(string nameVorname)
        {
            this.NameVornameVEdit.Text = nameVorname;
        }

        public void SetGueltigFuer(VDate dat)
        {
            this.GueltigFuerVDateField.SetDate(dat);
        }
        
        public void SetWohngeldNr(string wohngeldNr)
        {
            this.WohngeldNrVEdit.Text = wohngeldNr;
        }

        /// <summary>
        /// Writes the string to the picker's Text, whereas SetVorgaben303 selects a value by oid
        /// through SetOidStatisticalValue.
        /// </summary>
        public void SetOidStatValSteuerfrei(string oidStatVal)
        {
            this.StatValSteuerfreiStatisticalValueShortField.Text = oidStatVal;
        }

        public void SetOidStatValPauschVerst(string oidStatVal)
        {
            this.StatValPauschVerstStatisticalValueShortField.Text = oidStatVal;
        }

        public void SetAendGroesser15Proz([MarshalAs(UnmanagedType.U1)] bool value)
        {
            this.AendGroesser15ProzVCheckBox.Checked = value;
        }

        public void SetAendGroesser15ProzGueltigAb(VDate dat)
        {
            this.AendGroesser15ProzGueltigAbVDateField.SetDate(dat);
        }

        /// <summary>
        /// Uses the VFixed overload of SetFixed, the same one SetVorgaben303 uses for the loaded
        /// amounts.
        /// </summary>
        public void SetAendGroesser15ProzBetrag(VFixed fix)
        {
            this.AendGroesser15ProzBetragVNumberField.SetFixed(fix);
        }

        public void SetAendGroesser15ProzGrund(string grund)
        {
            this.AendGroesser15ProzGrundVEdit.Text = grund;
        }

        public void SetAusbildVerguetung([MarshalAs(UnmanagedType.U1)] bool value)
        {
            this.AusbildVerguetungVCheckBox.Checked = value;
        }

        public void SetAusbildVerguetungGueltigAb(VDate dat)
        {
            this.AusbildVerguetungGueltigAbVDateField.SetDate(dat);
        }

        public void SetAusbildVerguetungBetrag(VFixed fix)
        {
            this.AusbildVerguetungBetragVNumberField.SetFixed(fix);
        }

        /// <summary>
        /// Releases only members that were actually created; either of the two objects may still be
        /// null if no load or save took place.
        /// </summary>
        private void DisposeMembers()
        {
            IDisposable vorgaben303 = this.mVorgaben303;
            if (vorgaben303 != null)
            {
                vorgaben303.Dispose();
            }

            IDisposable bescheinigung303 = this.mBescheinigung303;
            if (bescheinigung303 != null)
            {
                bescheinigung303.Dispose();
            }

            // Disposing the container also disposes the components registered in it by
            // InitializeComponent.
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Builds the controls and lays them out. SuspendLayout and BeginInit are paired with
        /// ResumeLayout and EndInit at the end, so layout and translator setup run once after all
        /// properties are set. It also wires up Load, KeyDown, the OK click and both checkbox
        /// clicks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;

            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVorgaben303OkCancelDialog));

            this.Panel2 = new TVPanel();

            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();

            this.VPanel1 = new TVPanel();
            this.PersNrVLabel = new TVLabel();
            this.PnrVEdit = new TVEdit();
            this.NameVornameVEdit = new TVEdit();
            this.ButtonTranslator = new TVTranslator();
            this.VTranslator1 = new TVTranslator();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);

            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);

            this.AendGroesser15ProzBetragVNumberField = new TVNumberField();
            this.AusbildVerguetungBetragVNumberField = new TVNumberField();
            this.GueltigFuerVDateField = new TVDateField();
            this.AendGroesser15ProzBetragVLabel = new TVLabel();

            this.AendGroesser15ProzVLabel = new TVLabel();
            this.ArbeitsentgeltVLabel = new TVLabel();
            this.GueltigFuerVLabel = new TVLabel();
            this.AendGroesser15ProzGueltigAbVDateField = new TVDateField();
            this.AendGroesser15ProzGueltigAbVLabel = new TVLabel();

            this.AendGroesser15ProzVCheckBox = new TVCheckBox();
            this.AusbildVerguetungVCheckBox = new TVCheckBox();
            this.AusbildVerguetungVLabel = new TVLabel();
            this.AusbildVerguetungBetragVLabel = new TVLabel();
            this.Panel1 = new TVPanel();

            this.StatValPauschVerstStatisticalValueShortField = new PForms.StatisticalValueShortField();
            this.StatValSteuerfreiStatisticalValueShortField = new PForms.StatisticalValueShortField();
            this.AusbildVerguetungGueltigAbVLabel = new TVLabel();
            this.AusbildVerguetungGueltigAbVDateField = new TVDateField();

            this.AendGroesser15ProzGrundVLabel = new TVLabel();
            this.AendGroesser15ProzGrundVEdit = new TVEdit();
            this.StatValPauschVerstVLabel = new TVLabel();
            this.StatValSteuerfreiVLabel = new TVLabel();
            this.WohngeldNrVLabel = new TVLabel();
            this.WohngeldNrVEdit = new TVEdit();
            this.Panel2.SuspendLayout();
            this.VPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ButtonTranslator).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.VTranslator1).BeginInit();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();

            //
            // Panel2
            //
            this.Panel2.Caption = null;

            this.Panel2.Controls.Add(this.CancelButton);
            this.Panel2.Controls.Add(this.OkButton);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 221);
            this.Panel2.Name = "Panel2";
            this.Panel2.ShouldTranslate = true;
            this.Panel2.Size = new System.Drawing.Size(614, 41);
            this.Panel2.TabIndex = 1;
            this.Panel2.Text = null;

            //
            // CancelButton
            //
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.CancelButton.Location = new System.Drawing.Point(501, 10);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 25);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Abbrechen";

            //
            // OkButton
            //
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;

            this.OkButton.Location = new System.Drawing.Point(416, 10);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButtonClick);

            //
            // VPanel1
            //
            this.VPanel1.Caption = null;

            this.VPanel1.Controls.Add(this.PersNrVLabel);
            this.VPanel1.Controls.Add(this.PnrVEdit);
            this.VPanel1.Controls.Add(this.NameVornameVEdit);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(614, 41);
            this.VPanel1.TabIndex = 2;
            this.VPanel1.Text = null;

            
            //
            // PersNrVLabel
            //
            this.PersNrVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersNrVLabel.AutoTruncate = false;
            this.PersNrVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersNrVLabel.CheckBox = null;
            this.PersNrVLabel.FocusControl = null;
            this.PersNrVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersNrVLabel.Location = new System.Drawing.Point(30, 14);
            this.PersNrVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersNrVLabel.Name = "PersNrVLabel";
            this.PersNrVLabel.Size = new System.Drawing.Size(51, 13);
            this.PersNrVLabel.TabIndex = 1;
            this.PersNrVLabel.Text = "Pers.-Nr.";
            this.PersNrVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // PnrVEdit
            //
            this.PnrVEdit.Enabled = false;
            this.PnrVEdit.Location = new System.Drawing.Point(85, 10);
            this.PnrVEdit.Name = "PnrVEdit";
            
            this.PnrVEdit.Required = false;
            this.PnrVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PnrVEdit.Size = new System.Drawing.Size(65, 21);
            this.PnrVEdit.TabIndex = 0;

            //
            // NameVornameVEdit
            //
            this.NameVornameVEdit.Enabled = false;
            this.NameVornameVEdit.Location = new System.Drawing.Point(152, 10);
            this.NameVornameVEdit.Name = "NameVornameVEdit";
            this.NameVornameVEdit.Required = false;
            this.NameVornameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NameVornameVEdit.Size = new System.Drawing.Size(361, 21);
            this.NameVornameVEdit.TabIndex = 1;
            
            //
            // ButtonTranslator
            //
            this.ButtonTranslator.BackgroundImage = ((System.Drawing.Image)resources.GetObject("ButtonTranslator.BackgroundImage"));
            this.ButtonTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonTranslator.DifferentParent = "button";
            this.ButtonTranslator.Location = new System.Drawing.Point(592, 90);
            this.ButtonTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.Module = "base";
            this.ButtonTranslator.Name = "ButtonTranslator";
            this.ButtonTranslator.ParentControl = this;
            this.ButtonTranslator.Size = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.TabIndex = 3;

            //
            // VTranslator1
            //
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)resources.GetObject("VTranslator1.BackgroundImage"));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(592, 56);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "OkCancelDialog";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 4;

            //
            //AendGroesser15ProzBetragVNumberField
            //
            this.AendGroesser15ProzBetragVNumberField.DecimalPlaces = 2;
            this.AendGroesser15ProzBetragVNumberField.EmptyValueAllowed = false;
            this.AendGroesser15ProzBetragVNumberField.IntegerOnly = false;
            this.AendGroesser15ProzBetragVNumberField.Location = new System.Drawing.Point(448, 91);
            this.AendGroesser15ProzBetragVNumberField.MinDigits = 0;
            this.AendGroesser15ProzBetragVNumberField.Name = "AendGroesser15ProzBetragVNumberField";
            this.AendGroesser15ProzBetragVNumberField.Required = false;
            this.AendGroesser15ProzBetragVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AendGroesser15ProzBetragVNumberField.ShowThousandSeparator = true;
            this.AendGroesser15ProzBetragVNumberField.ShowZero = false;
            this.AendGroesser15ProzBetragVNumberField.Size = new System.Drawing.Size(65, 21);
            this.AendGroesser15ProzBetragVNumberField.TabIndex = 6;
            this.AendGroesser15ProzBetragVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            
            //
            //AusbildVerguetungBetragVNumberField
            //
            this.AusbildVerguetungBetragVNumberField.DecimalPlaces = 2;
            this.AusbildVerguetungBetragVNumberField.EmptyValueAllowed = false;
            this.AusbildVerguetungBetragVNumberField.IntegerOnly = false;
            this.AusbildVerguetungBetragVNumberField.Location = new System.Drawing.Point(448, 145);
            this.AusbildVerguetungBetragVNumberField.MinDigits = 0;
            this.AusbildVerguetungBetragVNumberField.Name = "AusbildVerguetungBetragVNumberField";
            this.AusbildVerguetungBetragVNumberField.Required = false;
            this.AusbildVerguetungBetragVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AusbildVerguetungBetragVNumberField.ShowThousandSeparator = true;
            this.AusbildVerguetungBetragVNumberField.ShowZero = false;
            this.AusbildVerguetungBetragVNumberField.Size = new System.Drawing.Size(65, 21);
            this.AusbildVerguetungBetragVNumberField.TabIndex = 10;
            this.AusbildVerguetungBetragVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           
            //
            // GueltigFuerVDateField
            //
            this.GueltigFuerVDateField.Location = new System.Drawing.Point(85, 10);
            this.GueltigFuerVDateField.Name = "GueltigFuerVDateField";
            this.GueltigFuerVDateField.Required = true;
            this.GueltigFuerVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.GueltigFuerVDateField.Size = new System.Drawing.Size(65, 21);
            this.GueltigFuerVDateField.TabIndex = 0;

            //
            // AendGroesser15ProzBetragVLabel
            //
            this.AendGroesser15ProzBetragVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AendGroesser15ProzBetragVLabel.AutoTruncate = false;
            this.AendGroesser15ProzBetragVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AendGroesser15ProzBetragVLabel.CheckBox = null;
            this.AendGroesser15ProzBetragVLabel.FocusControl = null;
            this.AendGroesser15ProzBetragVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AendGroesser15ProzBetragVLabel.Location = new System.Drawing.Point(406, 95);
            this.AendGroesser15ProzBetragVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AendGroesser15ProzBetragVLabel.Name = "AendGroesser15ProzBetragVLabel";
            this.AendGroesser15ProzBetragVLabel.Size = new System.Drawing.Size(39, 13);
            this.AendGroesser15ProzBetragVLabel.TabIndex = 12;
            this.AendGroesser15ProzBetragVLabel.Text = "Betrag";
            this.AendGroesser15ProzBetragVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // AendGroesser15ProzVLabel
            //
            this.AendGroesser15ProzVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AendGroesser15ProzVLabel.AutoTruncate = false;
            this.AendGroesser15ProzVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AendGroesser15ProzVLabel.CheckBox = null;
            this.AendGroesser15ProzVLabel.FocusControl = null;
            this.AendGroesser15ProzVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AendGroesser15ProzVLabel.Location = new System.Drawing.Point(95, 95);
            this.AendGroesser15ProzVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AendGroesser15ProzVLabel.Name = "AendGroesser15ProzVLabel";
            this.AendGroesser15ProzVLabel.Size = new System.Drawing.Size(165, 13);
            this.AendGroesser15ProzVLabel.TabIndex = 8;
            this.AendGroesser15ProzVLabel.Text = "Änderung der Einnahmen > 15%";
            this.AendGroesser15ProzVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // ArbeitsentgeltVLabel
            //
            this.ArbeitsentgeltVLabel.AutoSize = false;
            this.ArbeitsentgeltVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ArbeitsentgeltVLabel.AutoTruncate = false;
            this.ArbeitsentgeltVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ArbeitsentgeltVLabel.CheckBox = null;
            this.ArbeitsentgeltVLabel.FocusControl = null;
            this.ArbeitsentgeltVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ArbeitsentgeltVLabel.Location = new System.Drawing.Point(69, 303);
            this.ArbeitsentgeltVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ArbeitsentgeltVLabel.Name = "ArbeitsentgeltVLabel";
            this.ArbeitsentgeltVLabel.Size = new System.Drawing.Size(84, 29);
            this.ArbeitsentgeltVLabel.TabIndex = 3;
            this.ArbeitsentgeltVLabel.Text = "ausgefallenes Arbeitsentgelt:";
            this.ArbeitsentgeltVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // GueltigFuerVLabel
            //
            this.GueltigFuerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GueltigFuerVLabel.AutoTruncate = false;
            this.GueltigFuerVLabel.BackColor = System.Drawing.Color.Transparent;
            this.GueltigFuerVLabel.CheckBox = null;
            this.GueltigFuerVLabel.FocusControl = null;
            this.GueltigFuerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GueltigFuerVLabel.Location = new System.Drawing.Point(32, 14);
            this.GueltigFuerVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.GueltigFuerVLabel.Name = "GueltigFuerVLabel";
            this.GueltigFuerVLabel.Size = new System.Drawing.Size(50, 13);
            this.GueltigFuerVLabel.TabIndex = 1;
            this.GueltigFuerVLabel.Text = "gültig für";
            this.GueltigFuerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // AendGroesser15ProzGueltigAbVDateField
            //
            this.AendGroesser15ProzGueltigAbVDateField.Location = new System.Drawing.Point(318, 91);
            this.AendGroesser15ProzGueltigAbVDateField.Name = "AendGroesser15ProzGueltigAbVDateField";
            this.AendGroesser15ProzGueltigAbVDateField.Required = false;
            this.AendGroesser15ProzGueltigAbVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AendGroesser15ProzGueltigAbVDateField.Size = new System.Drawing.Size(65, 21);
            this.AendGroesser15ProzGueltigAbVDateField.TabIndex = 5;

            //
            // AendGroesser15ProzGueltigAbVLabel
            //
            this.AendGroesser15ProzGueltigAbVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AendGroesser15ProzGueltigAbVLabel.AutoTruncate = false;
            this.AendGroesser15ProzGueltigAbVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AendGroesser15ProzGueltigAbVLabel.CheckBox = null;
            this.AendGroesser15ProzGueltigAbVLabel.FocusControl = null;
            this.AendGroesser15ProzGueltigAbVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AendGroesser15ProzGueltigAbVLabel.Location = new System.Drawing.Point(296, 95);
            this.AendGroesser15ProzGueltigAbVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AendGroesser15ProzGueltigAbVLabel.Name = "AendGroesser15ProzGueltigAbVLabel";
            this.AendGroesser15ProzGueltigAbVLabel.Size = new System.Drawing.Size(19, 13);
            this.AendGroesser15ProzGueltigAbVLabel.TabIndex = 14;
            this.AendGroesser15ProzGueltigAbVLabel.Text = "ab";
            this.AendGroesser15ProzGueltigAbVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // AendGroesser15ProzVCheckBox
            //
            this.AendGroesser15ProzVCheckBox.Location = new System.Drawing.Point(263, 93);
            this.AendGroesser15ProzVCheckBox.Name = "AendGroesser15ProzVCheckBox";
            this.AendGroesser15ProzVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.AendGroesser15ProzVCheckBox.TabIndex = 4;
            this.AendGroesser15ProzVCheckBox.VLabel = null;
            this.AendGroesser15ProzVCheckBox.Click += new System.EventHandler(this.AendGroesser15ProzVCheckBox_Click);

            //
            // AusbildVerguetungVCheckBox
            //
            this.AusbildVerguetungVCheckBox.Location = new System.Drawing.Point(263, 147);
            this.AusbildVerguetungVCheckBox.Name = "AusbildVerguetungVCheckBox";
            this.AusbildVerguetungVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.AusbildVerguetungVCheckBox.TabIndex = 8;
            this.AusbildVerguetungVCheckBox.VLabel = this.AusbildVerguetungVLabel;
            this.AusbildVerguetungVCheckBox.Click += new System.EventHandler(this.AusbildVerguetungVCheckBox_Click);

            //
            // AusbildVerguetungVLabel
            //
            this.AusbildVerguetungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AusbildVerguetungVLabel.AutoTruncate = false;
            this.AusbildVerguetungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AusbildVerguetungVLabel.CheckBox = this.AusbildVerguetungVCheckBox;
            this.AusbildVerguetungVLabel.FocusControl = null;
            this.AusbildVerguetungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AusbildVerguetungVLabel.Location = new System.Drawing.Point(146, 149);
            this.AusbildVerguetungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AusbildVerguetungVLabel.Name = "AusbildVerguetungVLabel";
            this.AusbildVerguetungVLabel.Size = new System.Drawing.Size(114, 13);
            this.AusbildVerguetungVLabel.TabIndex = 16;
            this.AusbildVerguetungVLabel.Text = "Ausbildungsvergütung";
            this.AusbildVerguetungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // AusbildVerguetungBetragVLabel
            //
            this.AusbildVerguetungBetragVLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AusbildVerguetungBetragVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AusbildVerguetungBetragVLabel.AutoTruncate = false;
            this.AusbildVerguetungBetragVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AusbildVerguetungBetragVLabel.CheckBox = null;
            this.AusbildVerguetungBetragVLabel.FocusControl = null;
            this.AusbildVerguetungBetragVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AusbildVerguetungBetragVLabel.Location = new System.Drawing.Point(406, 149);
            this.AusbildVerguetungBetragVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AusbildVerguetungBetragVLabel.Name = "AusbildVerguetungBetragVLabel";
            this.AusbildVerguetungBetragVLabel.Size = new System.Drawing.Size(39, 13);
            this.AusbildVerguetungBetragVLabel.TabIndex = 31;
            this.AusbildVerguetungBetragVLabel.Text = "Betrag";
            this.AusbildVerguetungBetragVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // Panel1
            //
            this.Panel1.Caption = null;

            this.Panel1.Controls.Add(this.StatValPauschVerstStatisticalValueShortField);
            this.Panel1.Controls.Add(this.StatValSteuerfreiStatisticalValueShortField);
            this.Panel1.Controls.Add(this.AusbildVerguetungGueltigAbVLabel);
            this.Panel1.Controls.Add(this.AusbildVerguetungGueltigAbVDateField);
            this.Panel1.Controls.Add(this.AendGroesser15ProzGrundVLabel);
            this.Panel1.Controls.Add(this.AendGroesser15ProzGrundVEdit);
            this.Panel1.Controls.Add(this.StatValPauschVerstVLabel);
            this.Panel1.Controls.Add(this.StatValSteuerfreiVLabel);
            this.Panel1.Controls.Add(this.WohngeldNrVLabel);
            this.Panel1.Controls.Add(this.WohngeldNrVEdit);
            this.Panel1.Controls.Add(this.AusbildVerguetungBetragVLabel);
            this.Panel1.Controls.Add(this.AusbildVerguetungVLabel);
            this.Panel1.Controls.Add(this.AusbildVerguetungVCheckBox);
            this.Panel1.Controls.Add(this.AendGroesser15ProzVCheckBox);
            this.Panel1.Controls.Add(this.AendGroesser15ProzGueltigAbVLabel);
            this.Panel1.Controls.Add(this.AendGroesser15ProzGueltigAbVDateField);
            this.Panel1.Controls.Add(this.GueltigFuerVLabel);
            this.Panel1.Controls.Add(this.ArbeitsentgeltVLabel);
            this.Panel1.Controls.Add(this.AendGroesser15ProzVLabel);
            this.Panel1.Controls.Add(this.AendGroesser15ProzBetragVLabel);
            this.Panel1.Controls.Add(this.GueltigFuerVDateField);
            this.Panel1.Controls.Add(this.AusbildVerguetungBetragVNumberField);
            this.Panel1.Controls.Add(this.AendGroesser15ProzBetragVNumberField);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 41);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.ShowBorderFrame = true;
            this.Panel1.Size = new System.Drawing.Size(614, 180);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;
            
            //
            // StatValPauschVerstStatisticalValueShortField
            //
            this.StatValPauschVerstStatisticalValueShortField.Bitmap = null;
            this.StatValPauschVerstStatisticalValueShortField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatValPauschVerstStatisticalValueShortField.Location = new System.Drawing.Point(263, 59);
            this.StatValPauschVerstStatisticalValueShortField.MaxLength = 32767;
            this.StatValPauschVerstStatisticalValueShortField.Name = "StatValPauschVerstStatisticalValueShortField";
            this.StatValPauschVerstStatisticalValueShortField.Required = false;
            this.StatValPauschVerstStatisticalValueShortField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StatValPauschVerstStatisticalValueShortField.Size = new System.Drawing.Size(250, 21);
            this.StatValPauschVerstStatisticalValueShortField.TabIndex = 49;
            
            //
            // StatValSteuerfreiStatisticalValueShortField
            //
            this.StatValSteuerfreiStatisticalValueShortField.Bitmap = null;
            this.StatValSteuerfreiStatisticalValueShortField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatValSteuerfreiStatisticalValueShortField.Location = new System.Drawing.Point(263, 35);
            this.StatValSteuerfreiStatisticalValueShortField.MaxLength = 32767;
            this.StatValSteuerfreiStatisticalValueShortField.Name = "StatValSteuerfreiStatisticalValueShortField";
            this.StatValSteuerfreiStatisticalValueShortField.Required = false;
            this.StatValSteuerfreiStatisticalValueShortField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StatValSteuerfreiStatisticalValueShortField.Size = new System.Drawing.Size(250, 21);
            this.StatValSteuerfreiStatisticalValueShortField.TabIndex = 48;
            
            //
            // AusbildVerguetungGueltigAbVLabel
            //
            this.AusbildVerguetungGueltigAbVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AusbildVerguetungGueltigAbVLabel.AutoTruncate = false;
            this.AusbildVerguetungGueltigAbVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AusbildVerguetungGueltigAbVLabel.CheckBox = null;
            this.AusbildVerguetungGueltigAbVLabel.FocusControl = null;
            this.AusbildVerguetungGueltigAbVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AusbildVerguetungGueltigAbVLabel.Location = new System.Drawing.Point(296, 149);
            this.AusbildVerguetungGueltigAbVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AusbildVerguetungGueltigAbVLabel.Name = "AusbildVerguetungGueltigAbVLabel";
            this.AusbildVerguetungGueltigAbVLabel.Size = new System.Drawing.Size(19, 13);
            this.AusbildVerguetungGueltigAbVLabel.TabIndex = 47;
            this.AusbildVerguetungGueltigAbVLabel.Text = "ab";
            this.AusbildVerguetungGueltigAbVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // AusbildVerguetungGueltigAbVDateField
            //
            this.AusbildVerguetungGueltigAbVDateField.Location = new System.Drawing.Point(318, 145);
            this.AusbildVerguetungGueltigAbVDateField.Name = "AusbildVerguetungGueltigAbVDateField";
            this.AusbildVerguetungGueltigAbVDateField.Required = false;
            this.AusbildVerguetungGueltigAbVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AusbildVerguetungGueltigAbVDateField.Size = new System.Drawing.Size(65, 21);
            this.AusbildVerguetungGueltigAbVDateField.TabIndex = 9;

            //
            // AendGroesser15ProzGrundVLabel
            //
            this.AendGroesser15ProzGrundVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AendGroesser15ProzGrundVLabel.AutoTruncate = false;
            this.AendGroesser15ProzGrundVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AendGroesser15ProzGrundVLabel.CheckBox = null;
            this.AendGroesser15ProzGrundVLabel.FocusControl = null;
            this.AendGroesser15ProzGrundVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AendGroesser15ProzGrundVLabel.Location = new System.Drawing.Point(46, 119);
            this.AendGroesser15ProzGrundVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AendGroesser15ProzGrundVLabel.Name = "AendGroesser15ProzGrundVLabel";
            this.AendGroesser15ProzGrundVLabel.Size = new System.Drawing.Size(36, 13);
            this.AendGroesser15ProzGrundVLabel.TabIndex = 45;
            this.AendGroesser15ProzGrundVLabel.Text = "Grund";

            //
            // AendGroesser15ProzGrundVEdit
            //
            this.AendGroesser15ProzGrundVEdit.Location = new System.Drawing.Point(85, 115);
            this.AendGroesser15ProzGrundVEdit.Name = "AendGroesser15ProzGrundVEdit";
            this.AendGroesser15ProzGrundVEdit.Required = false;
            this.AendGroesser15ProzGrundVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AendGroesser15ProzGrundVEdit.Size = new System.Drawing.Size(428, 21);
            this.AendGroesser15ProzGrundVEdit.TabIndex = 7;

            //
            // StatValPauschVerstVLabel
            //
            this.StatValPauschVerstVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StatValPauschVerstVLabel.AutoTruncate = false;
            this.StatValPauschVerstVLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatValPauschVerstVLabel.CheckBox = null;
            this.StatValPauschVerstVLabel.FocusControl = null;
            this.StatValPauschVerstVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatValPauschVerstVLabel.Location = new System.Drawing.Point(21, 63);
            this.StatValPauschVerstVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StatValPauschVerstVLabel.Name = "StatValPauschVerstVLabel";
            this.StatValPauschVerstVLabel.Size = new System.Drawing.Size(239, 13);
            this.StatValPauschVerstVLabel.TabIndex = 43;
            this.StatValPauschVerstVLabel.Text = "pauschalversteuert (§§ 40a, 37b, 40, 40b EStG)";
            this.StatValPauschVerstVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // StatValSteuerfreiVLabel
            //
            this.StatValSteuerfreiVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StatValSteuerfreiVLabel.AutoTruncate = false;
            this.StatValSteuerfreiVLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatValSteuerfreiVLabel.CheckBox = null;
            this.StatValSteuerfreiVLabel.FocusControl = null;
            this.StatValSteuerfreiVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatValSteuerfreiVLabel.Location = new System.Drawing.Point(98, 39);
            this.StatValSteuerfreiVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StatValSteuerfreiVLabel.Name = "StatValSteuerfreiVLabel";
            this.StatValSteuerfreiVLabel.Size = new System.Drawing.Size(162, 13);
            this.StatValSteuerfreiVLabel.TabIndex = 42;
            this.StatValSteuerfreiVLabel.Text = "Steuerfreie Zuschläge § 3b EStG";
            this.StatValSteuerfreiVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // WohngeldNrVLabel
            //
            this.WohngeldNrVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WohngeldNrVLabel.AutoTruncate = false;
            this.WohngeldNrVLabel.BackColor = System.Drawing.Color.Transparent;
            this.WohngeldNrVLabel.CheckBox = null;
            this.WohngeldNrVLabel.FocusControl = null;
            this.WohngeldNrVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WohngeldNrVLabel.Location = new System.Drawing.Point(167, 15);
            this.WohngeldNrVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.WohngeldNrVLabel.Name = "WohngeldNrVLabel";
            this.WohngeldNrVLabel.Size = new System.Drawing.Size(93, 13);
            this.WohngeldNrVLabel.TabIndex = 39;
            this.WohngeldNrVLabel.Text = "Wohngeldnummer";

            //
            // WohngeldNrVEdit
            //
            this.WohngeldNrVEdit.Location = new System.Drawing.Point(263, 11);
            this.WohngeldNrVEdit.Name = "WohngeldNrVEdit";
            this.WohngeldNrVEdit.Required = false;
            this.WohngeldNrVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.WohngeldNrVEdit.Size = new System.Drawing.Size(250, 21);
            this.WohngeldNrVEdit.TabIndex = 1;
            
            //
            // TVorgaben303OkCancelDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(614, 262);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.VPanel1);
            this.Controls.Add(this.ButtonTranslator);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ID = "Vorgaben303OkCancelDialog";
            this.Location = new System.Drawing.Point(404, 399);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(630, 300);
            this.Name = "TVorgaben303OkCancelDialog";
            this.ShowInTaskbar = false;
            this.Text = "Vorgaben";

            this.Load +=  new System.EventHandler(this.TVorgaben303OkCancelDialog_Load);       
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TntFormKeyPress);
            this.Panel2.ResumeLayout(false);
            this.VPanel1.ResumeLayout(false);
            this.VPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ButtonTranslator).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.VTranslator1).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// When the setting is on, Return moves focus to the next control in tab order, wrapping
        /// around and including nested controls. Setting Handled stops the key from being processed
        /// further as an ordinary Return.
        /// </summary>
        private void TntFormKeyPress(object sender, KeyEventArgs e)
        {
            // With the setting off, this handler returns at once and Return is processed normally.
            if (!this.mEnterLikeTab)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Moves forward from the active control and skips controls that are not tab stops.
                base.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return;
        }        

        /// <summary>
        /// Saving runs only while OkButton is enabled. After this handler, the result is decided by
        /// SetAndSaveDataBescheinigung303.
        /// </summary>
        private void OkButtonClick(object Sender, EventArgs e)
        {
            if (this.OkButton.Enabled)
            {
                // Any exception other than VException leaves this handler unhandled.
                this.SetAndSaveDataBescheinigung303();
            }
            return;
        }

        /// <summary>
        /// Uses the icon of the first open form, so at least one form must already be open when
        /// this dialog loads.
        /// </summary>
        private void TVorgaben303OkCancelDialog_Load(object sender, EventArgs e)
        {
            base.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
            return;
        }  

        /// <summary>
        /// Checking the box enables the date, amount and reason fields. Unchecking clears the date
        /// and reason, sets the amount to 0 and disables all three, so values left from before the
        /// uncheck are not saved.
        /// </summary>
        private void AendGroesser15ProzVCheckBox_Click(object sender, EventArgs e)
        {
            if (this.AendGroesser15ProzVCheckBox.Checked)
            {
                this.AendGroesser15ProzGueltigAbVDateField.Enabled = true;
                this.AendGroesser15ProzBetragVNumberField.Enabled = true;
                this.AendGroesser15ProzGrundVEdit.Enabled = true;
                return;
            }
            else
            {
                // The values are cleared before the fields are disabled, so the disabled fields
                // show empty or 0 and not stale values.
                this.AendGroesser15ProzGueltigAbVDateField.Text = "";
                this.AendGroesser15ProzBetragVNumberField.SetFixed(0m);
                this.AendGroesser15ProzGrundVEdit.Text = "";
                this.AendGroesser15ProzGueltigAbVDateField.Enabled = false;
                this.AendGroesser15ProzBetragVNumberField.Enabled = false;
                this.AendGroesser15ProzGrundVEdit.Enabled = false;
            }
            return;
        }

        /// <summary>
        /// Works the same way for apprentice pay. Unchecking clears the date, sets the amount to 0
        /// and disables both fields.
        /// </summary>
        private void AusbildVerguetungVCheckBox_Click(object sender, EventArgs e)
        {
            if (this.AusbildVerguetungVCheckBox.Checked)
            {
                this.AusbildVerguetungGueltigAbVDateField.Enabled = true;
                this.AusbildVerguetungBetragVNumberField.Enabled = true;
                return;
            }
            else
            {
                // Unlike the other checkbox, there is no reason field to clear here, only the date
                // and the amount.
                this.AusbildVerguetungGueltigAbVDateField.Text = "";
                this.AusbildVerguetungBetragVNumberField.SetFixed(0m);
                this.AusbildVerguetungGueltigAbVDateField.Enabled = false;
                this.AusbildVerguetungBetragVNumberField.Enabled = false;
            }
            return;
        }

        /// <summary>
        /// Runs with corrupted-state exceptions allowed so cleanup still gets a chance to run. When
        /// disposing, the held defaults, certificate and designer components are released first.
        /// base.Dispose(true) sits in a finally so the form is torn down even if releasing a member
        /// throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try {
                    DisposeMembers();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path, only the base class cleans up. The owned members are not
                // touched because they may already have been finalized.
                base.Dispose(false);
            }
        }
    }
}
