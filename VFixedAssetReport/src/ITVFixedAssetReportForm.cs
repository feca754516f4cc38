using AssetAccountingWrapper;

namespace VFixedAssetReport
{
    /// <summary>
    /// What a fixed-asset report window adds to the common form: its detail state (built on its
    /// own detail frame, with the list state as data source) and its report kind.
    /// </summary>
    public interface ITVFixedAssetReportForm
    {
        FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController controller, FixedAssetReportListState listState);

        new FixedAssetReportEnum GetType();
    }
}
