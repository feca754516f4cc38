/*
 * Wraps a TVDocument in a controller that keeps the document and turns company selection on.
 */
using VarCom10;


namespace VNLAccountReport
{
	public class NLAccountReportController : VDocumentController
	{
		private TVDocument mForm;

		public NLAccountReportController(TVDocument document)
			: base(document)
		{
			mForm = document;
		}

		/// <summary>
		/// Overrides the base controller to report true unconditionally.
		/// </summary>
		public override  bool IsCompanySelectionEnabled( )
		{
			return true;
		}
	}
}
