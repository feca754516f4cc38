using NomledgerWrapper;

namespace VNLAccountReport
{
	/// <summary>
	/// A concrete report window: it supplies its detail state and the kind of report it edits.
	/// </summary>
	public interface ITVNLAccountReportForm
	{
		NLAccountReportDetailState GetNLAccountReportDetailState(NLAccountReportController controller, NLAccountReportListState listState);

		new NLAccountReportTypeEnum GetType();
	}
}
