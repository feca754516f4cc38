// Part of the in-memory stand-in: the print scheduler, which runs a job at once.
using System;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace VWE.Framework.Base.Classes
{
    public delegate void SchedulePrintEventHandler(object sender, SchedulePrintEventArgs e);

    public class SchedulePrintEventArgs : EventArgs
    {
        public PrintJob PrintJob;
        public bool Handled;
    }

    /// <summary>
    /// Stand-in for the print scheduler: Run does not queue the job, it runs it at once in the
    /// first format enabled (PDF, Excel, CSV), raising SchedulePrint, and shows the file written.
    /// </summary>
    public class SchedulerJob
    {
        public event SchedulePrintEventHandler SchedulePrint;
        public string ProgramID { get; set; }
        public string ArchiveLicense { get; set; }
        public bool IsPDFenabled { get; set; }
        public bool IsEXCELenabled { get; set; }
        public bool IsCSVenabled { get; set; }
        public bool IsDatabaseEnabled { get; set; }
        public bool IsPresetCSV { get; set; }

        public void Run()
        {
            ReportExportFormatEnum format = !IsPresetCSV && (IsPDFenabled || !(IsEXCELenabled || IsCSVenabled)) ? ReportExportFormatEnum.PDF : ReportExportFormatEnum.CSV;
            SchedulePrintEventArgs e = new SchedulePrintEventArgs { PrintJob = new PrintJob(format) };
            if (SchedulePrint != null)
                SchedulePrint(this, e);
            if (e.Handled && e.PrintJob.FileName != null)
                TVMessageDialog.Show("Der Bericht wurde erstellt:\n" + e.PrintJob.FileName, "Drucken", MessageBoxButtons.OK);
        }
    }
}
