/*
 * Adds insurance report options to the fixed-asset detail frame: SetState keeps the insurance
 * state, and the handlers forward clicks and selection changes to the attached states, ignoring
 * them until one is set.
 */
using System;
using System.Windows.Forms;
using VarCom10;

namespace VFixedAssetReport
{
  public partial class TVFixedAssetInsuranceDetailFrame : TVFixedAssetReportDetailFrame
  {

    private FixedAssetInsuranceDetailState mInsuranceState;

    public TVFixedAssetInsuranceDetailFrame()
    {
      try
      {
        InitializeComponent();
      }
      catch
      {
        // Releases controls already created before rethrowing.
        Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Hides the base SetState, so calls made through a base-typed reference leave mInsuranceState
    /// unset.
    /// </summary>
    public new void SetState(FixedAssetInsuranceDetailState state)
      {
        base.SetState(state);
        this.mInsuranceState = state;
      }

      private void GroupTotalISCheckBoxClick(Object Sender, EventArgs e)
      {
        if (this.mInsuranceState != null)
        {
          this.mInsuranceState.GroupTotalISCheckBoxClick();
        }
      }

      private void FieldChange(Object Sender, EventArgs e)
      {
        if (this.mState != null)
        {
          this.mState.FieldChange();
        }
      }
  }
}
