// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// A job of the print scheduler: the format chosen for it, and the file its report call wrote.
    /// </summary>
    public class PrintJob
    {
        public ReportExportFormatEnum Format;
        public string FileName;

        public PrintJob(ReportExportFormatEnum format)
        {
            Format = format;
        }

        /// <summary>
        /// Writes the report into the job's format and keeps the path.
        /// </summary>
        public void Run(VPrintCallback callback)
        {
            FileName = callback.Run(Format);
        }
    }
}
