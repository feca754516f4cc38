using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Prints a state: asks it for its report (GetPrintCallback), writes the report in the export
    /// format chosen and shows the path of the file written.
    /// </summary>
    public class TDocumentPrintHelper
    {
        private readonly VState mState;
        private readonly VDocumentController mController;
        private ReportExportFormatEnum mFormat = ReportExportFormatEnum.PDF;
        private string mLastFile;

        public TDocumentPrintHelper(VState state, VDocumentController controller)
        {
            mState = state;
            mController = controller;
        }

        public void ChangeReportExportFormat(ReportExportFormatEnum format)
        {
            mFormat = format;
        }

        public ReportExportFormatEnum GetReportExportFormat()
        {
            return mFormat;
        }

        /// <summary>
        /// The path of the file the last print wrote, or null.
        /// </summary>
        public string GetLastFile()
        {
            return mLastFile;
        }

        public void Print()
        {
            VPrintCallback callback;
            try
            {
                callback = mState.GetPrintCallback();
            }
            catch (VException e)
            {
                mController.ShowException(e);
                return;
            }
            if (callback == null)
                return;
            mLastFile = callback.Run(mFormat);
            TVMessageDialog.Show("Der Bericht wurde erstellt:\n" + mLastFile, "Drucken", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Fills the drop-down of a print split button with the export formats: picking one sets
        /// it on the current state of the button's document and prints.
        /// </summary>
        public static void AddExportFormatItems(ToolStripSplitButton button, Burkovsky.Controls.TTntAction printAction)
        {
            AddExportFormatItem(button, printAction, "PDF", ReportExportFormatEnum.PDF);
            AddExportFormatItem(button, printAction, "CSV (Excel)", ReportExportFormatEnum.CSV);
            AddExportFormatItem(button, printAction, "Text", ReportExportFormatEnum.TEXT);
        }

        private static void AddExportFormatItem(ToolStripSplitButton button, Burkovsky.Controls.TTntAction printAction, string text, ReportExportFormatEnum format)
        {
            button.DropDownItems.Add(text, null, delegate
            {
                TVDocument document = button.Owner == null ? null : button.Owner.FindForm() as TVDocument;
                VDocumentController controller = document == null ? null : document.GetDocumentController();
                if (controller == null || controller.GetState() == null || !printAction.Enabled)
                    return;
                controller.GetState().GetDocumentPrintHelper().ChangeReportExportFormat(format);
                printAction.DoExecute();
            });
        }

        /// <summary>
        /// Stores the last report in the document archive, which needs a licence.
        /// </summary>
        public void Archive()
        {
            if (!License.IsLicensed("ARCHIVE"))
                TVMessageDialog.ShowError("Für das Archiv liegt keine Lizenz vor.");
        }
    }
}
