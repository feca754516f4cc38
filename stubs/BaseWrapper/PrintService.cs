// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// A report handed to the print service: Run writes it in the service's format.
    /// </summary>
    public class VPrintServiceCallback
    {
        private readonly VPrintCallback mReport;
        private readonly int mServiceType;

        public VPrintServiceCallback(VPrintCallback report, int serviceType)
        {
            mReport = report;
            mServiceType = serviceType;
        }

        public string Run()
        {
            return mReport.Run(mServiceType == 1 ? ReportExportFormatEnum.CSV : ReportExportFormatEnum.PDF);
        }
    }
}
