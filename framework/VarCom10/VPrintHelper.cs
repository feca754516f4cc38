using System;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A state that can print and print through the print service.
    /// </summary>
    public interface PrintInterface
    {
        VPrintCallback GetPrintCallback();
        VPrintServiceCallback GetPrintServiceCallback();
    }

    /// <summary>
    /// The print helper of a detail state: besides the export format it keeps the file a
    /// report is to be written to (empty: the report folder).
    /// </summary>
    public class VPrintHelper : TDocumentPrintHelper
    {
        private string mFileName = "";

        public VPrintHelper(VState state, VDocumentController controller) : base(state, controller)
        {
        }

        public string GetFileName()
        {
            return mFileName;
        }

        public void SetFileName(string fileName)
        {
            mFileName = fileName ?? "";
        }

        /// <summary>
        /// Chooses the export format; show asks for nothing more here, the file name is set before.
        /// </summary>
        public void ChangeReportExportFormat(ReportExportFormatEnum format, bool show)
        {
            ChangeReportExportFormat(format);
        }

        /// <summary>
        /// CSV is written with the invariant list separator of the report files; nothing to keep.
        /// </summary>
        public static void SaveRegionalSettings()
        {
        }
    }

    /// <summary>
    /// Runs a state's report through the print service and shows the file it wrote.
    /// </summary>
    public class VPrintServiceHelper
    {
        private readonly PrintInterface mState;
        private readonly VDocumentController mController;
        private string mFileName = "";
        private int mServiceType;

        public VPrintServiceHelper(PrintInterface state, VDocumentController controller)
        {
            mState = state;
            mController = controller;
        }

        public static string GetProgramID(VDocumentController controller)
        {
            return controller.GetVDocument().ID;
        }

        public string GetFileName() { return mFileName; }
        public void SetFileName(string fileName) { mFileName = fileName ?? ""; }
        public int GetServiceType() { return mServiceType; }
        public void SetServiceType(int serviceType) { mServiceType = serviceType; }

        public string PrintService()
        {
            VPrintServiceCallback callback = mState.GetPrintServiceCallback();
            if (callback == null)
                return null;
            string path = callback.Run();
            TVMessageDialog.Show("Der Druckauftrag wurde erstellt:\n" + path, "Druckservice", MessageBoxButtons.OK);
            return path;
        }
    }
}
