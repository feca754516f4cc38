/*
 * A Windows Forms options panel with a sequence-number drop-down list and a document-type edit
 * panel, both built in InitializeComponent. User actions are passed to a
 * TaxConfirmationOptionsState set through SetState. Committing a drop-down choice calls
 * EnableSave, and leaving or clicking the document-type panel calls ShowDocumentType. Dispose
 * releases the designer components before the base control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VarCom10;
namespace VTaxConfirmation {
/// <summary>
/// Options panel for tax document confirmation; every handler does nothing until SetState supplies
/// a state, so events raised before then are ignored.
/// </summary>
public class TVTaxConfirmationOptionsFrame: ImageListUserControl
{
    private System.ComponentModel.Container components;

    public TVLabel SequenceNoLabel;

    public TVLabel DocTypeLabel;

    public TVEditPanel DocTypeVEditPanel;

    public TVComboBox SequenceNoComboBox;

    public TVTranslator VTranslator1;

    /// <summary>
    /// Shared by all three handlers; Dispose does not release it.
    /// </summary>
    protected TaxConfirmationOptionsState mState;

    public TVTaxConfirmationOptionsFrame()
    {
        this.mState = null;
        var constructorCompleted = false;
        // If InitializeComponent throws, the flag stays false and the finally block disposes the
        // partly built control before the exception leaves the constructor.
        try
        {
            this.InitializeComponent();
            constructorCompleted = true;
        }
        finally
        {
            if (!constructorCompleted)
            {
                // Calls the base directly so the override, and with it DisposeComponents, is
                // skipped for the partly built control.
                base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// May be called again to swap the state; passing null turns all handlers back into no-ops.
    /// </summary>
    public void SetState(TaxConfirmationOptionsState state)
    {
        this.mState = state;
    }

    /// <summary>
    /// Sets up the controls between SuspendLayout and ResumeLayout so layout runs once at the end,
    /// and wires the panel exit, panel button and drop-down commit events to the handlers below.
    /// </summary>
    void InitializeComponent()
    {
        var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(VTaxConfirmation.TVTaxConfirmationOptionsFrame));
        this.SequenceNoLabel = new TVLabel();
        this.DocTypeLabel = new TVLabel();
        this.DocTypeVEditPanel = new TVEditPanel();
        this.SequenceNoComboBox = new TVComboBox();
        this.VTranslator1 = new TVTranslator();
        base.SuspendLayout();
        this.SequenceNoLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.SequenceNoLabel.AutoTruncate = false;
        this.SequenceNoLabel.CheckBox = null;
        this.SequenceNoLabel.FocusControl = null;
        this.SequenceNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.SequenceNoLabel.Location = new Point(133, 14);
        this.SequenceNoLabel.Margin = new Padding(0);
        this.SequenceNoLabel.Name = "SequenceNoLabel";
        this.SequenceNoLabel.Size = new Size(97, 13);
        this.SequenceNoLabel.TabIndex = 0;
        this.SequenceNoLabel.Text = "Sequence Number";
        this.SequenceNoLabel.TextAlign = ContentAlignment.MiddleRight;
        this.DocTypeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.DocTypeLabel.AutoTruncate = false;
        this.DocTypeLabel.CheckBox = null;
        this.DocTypeLabel.FocusControl = null;
        this.DocTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.DocTypeLabel.Location = new Point(145, 36);
        this.DocTypeLabel.Margin = new Padding(0);
        this.DocTypeLabel.Name = "DocTypeLabel";
        this.DocTypeLabel.Size = new Size(85, 13);
        this.DocTypeLabel.TabIndex = 1;
        this.DocTypeLabel.Text = "Document Type";
        this.DocTypeLabel.TextAlign = ContentAlignment.MiddleRight;
        this.DocTypeVEditPanel.Bitmap = null;
        this.DocTypeVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.DocTypeVEditPanel.Location = new Point(235, 32);
        this.DocTypeVEditPanel.MaxLength = 32767;
        this.DocTypeVEditPanel.Name = "DocTypeVEditPanel";
        this.DocTypeVEditPanel.Required = false;
        this.DocTypeVEditPanel.RequiredColor = SystemColors.ActiveCaption;
        this.DocTypeVEditPanel.Size = new Size(145, 21);
        this.DocTypeVEditPanel.TabIndex = 0;
        this.DocTypeVEditPanel.OnPanelExit += new PanelExitEventHandler(this.DocTypeVEditPanelPanelExit);
        this.DocTypeVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.DocTypeVEditPanelButtonClick);
        this.SequenceNoComboBox.AdditionalColor = SystemColors.Info;
        this.SequenceNoComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.SequenceNoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.SequenceNoComboBox.Delimiter = '|';
        this.SequenceNoComboBox.DropDownColumns = 1;
        this.SequenceNoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.SequenceNoComboBox.ItemHeight = 13;
        this.SequenceNoComboBox.ItemIndex = -1;
        this.SequenceNoComboBox.LicenseCode = null;
        this.SequenceNoComboBox.Location = new Point(235, 8);
        this.SequenceNoComboBox.Name = "SequenceNoComboBox";
        this.SequenceNoComboBox.Required = false;
        this.SequenceNoComboBox.RequiredColor = SystemColors.ActiveCaption;
        this.SequenceNoComboBox.Size = new Size(145, 21);
        this.SequenceNoComboBox.TabIndex = 1;
        this.SequenceNoComboBox.VItems = null;
        this.SequenceNoComboBox.SelectionChangeCommitted += new EventHandler(this.FieldChange);
        this.VTranslator1.BackgroundImage = (Image)componentResourceManager.GetObject("VTranslator1.BackgroundImage");
        this.VTranslator1.BackgroundImageLayout = ImageLayout.Center;
        this.VTranslator1.BorderStyle = BorderStyle.FixedSingle;
        this.VTranslator1.DifferentParent = null;
        this.VTranslator1.Location = new Point(80, 48);
        this.VTranslator1.MaximumSize = new Size(26, 26);
        this.VTranslator1.MinimumSize = new Size(26, 26);
        this.VTranslator1.Module = "VTaxConfirmationOptionsFrame";
        this.VTranslator1.Name = "VTranslator1";
        this.VTranslator1.ParentControl = this;
        this.VTranslator1.Size = new Size(26, 26);
        this.VTranslator1.TabIndex = 2;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.SequenceNoLabel);
        base.Controls.Add(this.DocTypeLabel);
        base.Controls.Add(this.DocTypeVEditPanel);
        base.Controls.Add(this.SequenceNoComboBox);
        base.Controls.Add(this.VTranslator1);
        this.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        base.Name = "TVTaxConfirmationOptionsFrame";
        base.Size = new Size(588, 240);
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    /// <summary>
    /// Wired to SelectionChangeCommitted, which fires on a user choice but not when code changes
    /// the selection.
    /// </summary>
    private void FieldChange(object Sender, EventArgs e)
    {
        if (mState != null)
        {
            mState.EnableSave();
        }
    }

    private void DocTypeVEditPanelPanelExit(object Sender)
    {
        if (mState != null)
        {
            // False marks a plain exit of the field.
            mState.ShowDocumentType(false);
        }
    }

    private void DocTypeVEditPanelButtonClick(object Sender)
    {
        if (mState != null)
        {
            // The true argument separates a button click from a plain exit of the field.
            mState.ShowDocumentType(true);
        }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.DisposeComponents();
            }
            finally
            {
                // Runs in finally so the base control is disposed even when disposing the
                // components throws.
                base.Dispose(true);
            }
        }
        else
        {
            // On the finalizer path only the base is released; managed components are left alone.
            base.Dispose(false);
        }
    }

    void DisposeComponents()
    {
        // Stays null unless designer components were created, so nothing is disposed here in that
        // case.
        if (components != null)
        {
            components.Dispose();
        }
    }
}
}
