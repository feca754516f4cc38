/*
 * Copies the signer edit text into its label once state exists, and on disposal releases the
 * frame's components before the base control.
 */
using System;
using System.Windows.Forms;
using VarCom10;

namespace VBescheinigung303
{
	public partial class TVBescheinigung303DetailFrame : UserControl
	{
		private void UnterzeichnerVEditChange(System.Object Sender, System.EventArgs e)
		{
			// The label follows the edit only while mState is non-null, so edits made before that
			// leave it unchanged.
			if (mState != null)
			{
				UnterzeichnerVLabel.Text = UnterzeichnerVEdit.Text;
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					// base.Dispose runs in finally so the base control is still released even if
					// DisposeComponents throws.
					base.Dispose(true);
				}
			}
			else
			{
				// With disposing false, DisposeComponents is skipped and only the base class
				// cleans up.
				base.Dispose(false);
			}
		}
	}
}
