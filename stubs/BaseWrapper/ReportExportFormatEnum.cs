// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// The file a report is written as. The parts spell the values several ways; each spelling
    /// is a name of the same value. The stand-in writes a PDF as plain text.
    /// </summary>
    public enum ReportExportFormatEnum
    {
        PDF = 0,
        EF_PDF = 0,
        Ef_pdf = 0,
        REFORP_REPWDEV = 0,
        REP_PDF_ENABLED_EXPORT = 0,
        CSV = 1,
        REFORP_EXCEL = 1,
        REP_CSV_ENABLED_EXPORT = 1,
        TEXT = 2,
        REPORTEXPORTFORMAT_TEXT = 2,
        EXPORT_TO_TEXT_FILE = 2,
        ARCHIVE = 3,
        REPORTEXPORTFORMAT_ARCHIVE = 3,
        EXPORT_TO_ARCHIVE = 3,
        REP_PDF_ARCHIVE_ENABLED_EXPORT = 3
    }
}
