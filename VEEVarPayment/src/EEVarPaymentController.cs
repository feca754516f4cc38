/*
 * Coordinates the variable payment document. The constructor creates the four search dialogs and
 * the pre-values dialog once, the getters hand them out, and Dispose releases them when called
 * with disposing true. Saving and the follow-up to the pre-values dialog both depend on the
 * current state and on the active page of the list frame's page control. The create-more-months
 * flag and its valid-from date are only held here, so other code can set and read them.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelGui;
using PForms;


namespace VEEVarPayment
{
	/// <summary>
	/// Controller for the variable payment document
	/// </summary>
	public partial class EEVarPaymentController : VPWfDocumentController
	{
		/// <summary>
		/// Each dialog field is filled once in the constructor and reused afterwards, with
		/// DialogResult preset to OK before any ShowDialog call.
		/// </summary>
		TVValueTypeUserSearchForm mTVValueTypeUserSearchForm = null;
		TVEmployeeSearchForm mTVEmployeeSearchForm = null;
		TVEEVarPaymentForm mForm;
		TVCostUnitSearchForm mTVCostUnitSearchForm = null;
		TVCostCenterSearchForm mTVCostCenterSearchForm = null;
		TVPreValuesForm mTVPreValuesForm = null;
		private bool mCreateMoreMonths = false;
		private VDate mValidFromMoreMonths = null;

		public EEVarPaymentController( TVEEVarPaymentForm document ):base( document )
		{
			mForm = document;
			mCreateMoreMonths = false;
			mValidFromMoreMonths = null;
			// If creating any dialog throws, the base is disposed and the exception is rethrown,
			// so construction fails instead of returning a half-built controller.
			try
			{
				mTVValueTypeUserSearchForm = new TVValueTypeUserSearchForm();
				mTVValueTypeUserSearchForm.DialogResult = DialogResult.OK;
				mTVEmployeeSearchForm = new TVEmployeeSearchForm();
				mTVEmployeeSearchForm.DialogResult = DialogResult.OK;
				mTVCostUnitSearchForm = new TVCostUnitSearchForm();
				mTVCostUnitSearchForm.DialogResult = DialogResult.OK;
				mTVCostCenterSearchForm = new TVCostCenterSearchForm();
				mTVCostCenterSearchForm.DialogResult = DialogResult.OK;
				mTVPreValuesForm = new TVPreValuesForm( this );
				mTVPreValuesForm.DialogResult = DialogResult.OK;			
			}
			catch
			{
				base.Dispose( true );
				throw;
			}
		}

		private void CleanUp_before_finalization()
		{
			if( mTVEmployeeSearchForm != null )
					mTVEmployeeSearchForm.Dispose();
			if( mTVValueTypeUserSearchForm != null )
					mTVValueTypeUserSearchForm.Dispose();
			if( mTVCostUnitSearchForm != null )
				mTVCostUnitSearchForm.Dispose();
			if( mTVCostCenterSearchForm != null )
				mTVCostCenterSearchForm.Dispose();
			if( mTVPreValuesForm != null )
				mTVPreValuesForm.Dispose();
		}

		/// <summary>
		/// Builds a new Sortierung from a temporary one, which is disposed when the using block
		/// ends. Whatever leftSortierung referenced before is only replaced, not disposed.
		/// </summary>
		public static void GetSortierung( ref Sortierung leftSortierung )
		{
				using( var tempSortierung = new Sortierung() )
				{
					leftSortierung = new Sortierung( tempSortierung );
				}
		}

		public TVValueTypeUserSearchForm GetValueTypeUserSearchForm()
		{
			return mTVValueTypeUserSearchForm;
		}

		public TVEmployeeSearchForm GetEmployeeSearchForm()
		{
			return mTVEmployeeSearchForm;
		}

		public TVCostUnitSearchForm GetCostUnitSearchForm()
		{
			return mTVCostUnitSearchForm;
		}

		public TVCostCenterSearchForm GetCostCenterSearchForm()
		{
			return mTVCostCenterSearchForm;
		}

		public TVPreValuesForm GetPreValuesForm()
		{
			// The current company's object ID is pushed into the dialog on every call, so the
			// dialog matches the company at the moment it is requested.
			mTVPreValuesForm.SetOidPCompany( this.GetCurrentCompany().ObjectID );
			return mTVPreValuesForm;
		}

		public override bool IsCompanySelectionEnabled()
		{
			return true;
		}

		public bool IsHEEnabled()
		{

			// Enabled only while the state with id EEVarPaymentCBListState0 is active, the first
			// page is shown and IsFromEntry is false; in that case the list state's IsValid
			// decides.
			if ( mState != null && mState.GetId() == "EEVarPaymentCBListState0" &&
				GetActivePage() == 0 && ! IsFromEntry )
				return ((EEVarPaymentCBListState)mState).IsValid();
			else
				return false;
		}

		public void StopExecuted()
		{
			((EEVarPaymentCBListState)mState).StopCallback();
		}

		public override void Save()
		{
			EEVarPaymentCBListState listState = null;

			// A list state with a date error saves nothing, and a list state in fast-save mode
			// saves itself. Every other case, including a state that isn't a list state, uses the
			// base save.
			listState = this.mState as EEVarPaymentCBListState;
			if( listState != null && listState.DateHasError() )
			{
				// do nothing
			}
			else
			{
				if( listState != null &&  listState.IsFastSave())
					listState.FastSave();
				else
					base.Save();
			}
		}


		public int GetActivePage()
		{
			return mForm.VEEVarPaymentCBListFrame1.VPageControl1.ActivePageIndex;
		}

		/// <summary>
		/// This Method shows the Form for the PreValues. If there is a CreateMassdataBlock and the PreValues is valid, 
		/// the Massadata will be created.
		/// </summary>
		public void ShowPreValuesForm()
		{
			if( GetPreValuesForm().ShowDialog() == DialogResult.OK )
			{
				// Mass data is created only when the dialog closed with OK while its second page
				// was active and the list frame is also on its second page.
				if( mTVPreValuesForm.PreValuesVPageControl.ActivePageIndex == 1 &&
					GetActivePage() == 1 )             // only shown in CreateMassdata
					mForm.mEEVarPaymentFastListState.CreateMassdata();

			}
		}

		/// <summary>
		/// These fields start as false and null and change only through the setters below.
		/// </summary>
		public bool IsCreateMoreMonths()
		{
			return mCreateMoreMonths;
		}

		public void SetCreateMoreMonths( bool value )
		{
			mCreateMoreMonths = value;
		}

		public void SetValidFromMoreMonths( VDate value )
		{
			mValidFromMoreMonths = value;
		}

		public VDate GetValidFromMoreMonths( )
		{
			return mValidFromMoreMonths;
		}

        #region IDisposable Members
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // With disposing true the dialogs are released first, and the finally block still
            // disposes the base if releasing one throws. Otherwise only the base is disposed.
            if (disposing)
            {
                try
                {
                    CleanUp_before_finalization();
                }
                finally
                {
                    // dispose the base class
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        #endregion // IDisposable Members
    }
}
