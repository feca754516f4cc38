/*
 * Links a tax confirmation form to its document state. Stop, post and the enablement checks for
 * stop and post are passed to the inherited mState only when it is a TaxConfirmationListState;
 * otherwise they do nothing or report false. Company selection is allowed, but creating and
 * deleting documents is not.
 */
using System.Windows.Forms;
using VarCom10;
using VarCom10.Printing;
using NomledgerPLWrapper;

using VarCom10;
using VarCom10.Printing;

namespace VTaxConfirmation
{
	public class TaxConfirmationController:VDocumentController
	{
		/// <summary>
		/// Same form given to the base constructor, kept with its concrete type so ImportCSVAction
		/// can be reached.
		/// </summary>
		private TVTaxConfirmationForm mForm;

		public TaxConfirmationController(TVTaxConfirmationForm document):base(document)
		{
			mForm = document;
		}

		/// <inheritdoc />
		public override bool IsCompanySelectionEnabled()
		{
			return true;
		}

		public void StopCallback() 
		{
			TaxConfirmationListState tcls;
			tcls = mState as TaxConfirmationListState;
			if (tcls != null) {
				tcls.StopCallback();
			}
		}

		/// <summary>
		/// Returns false when mState is null or a different state type.
		/// </summary>
		public bool IsStopActionEnabled() 
		{
			TaxConfirmationListState tcls;
			tcls = mState as TaxConfirmationListState;
			bool retval;
			if (tcls != null) {
				retval = tcls.IsStopActionEnabled();
			} else {
				retval = false;
			}
			return retval;
		}

		public bool IsPostActionEnabled() 
		{
			TaxConfirmationListState tcls;
			tcls = mState as TaxConfirmationListState;
			bool retval;
			if (tcls != null) {
				retval = tcls.IsPostable();
			} else {
				retval = false;
			}
			return retval;
		}

		public void Post()
		{
			TaxConfirmationListState tcls;
			tcls = mState as TaxConfirmationListState;
			if (tcls != null) {
				tcls.Post();
			}
		}

		/// <summary>
		/// Only enables the CSV import action; this class never disables it again.
		/// </summary>
		public void ActiveImportButton() 
		{
			mForm.ImportCSVAction.Enabled = true;
		}
		
		/// <inheritdoc />
		public override bool IsCreateable()
		{
			return false;
		} // IsCreateable
		
		/// <inheritdoc />
		public override bool IsDeleteable()
		{
			return false;
		}
	} // TaxConfirmationController
} // VTaxConfirmation
