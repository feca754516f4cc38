// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BaseWrapper
{
    /// <summary>
    /// A report ready to be written: its rows are computed when the report call builds the
    /// callback, so the filter it was given may be disposed at once. Run writes the rows as
    /// CSV (';'-separated) where CSV is chosen, otherwise as a plain text table, into the folder
    /// named by ENTERPRISE_REPORTS (default: Enterprise under the temp folder).
    /// </summary>
    public class VPrintCallback
    {
        private readonly string mName;
        private readonly string mTitle;
        private readonly string[] mHeader;
        private readonly List<string[]> mRows;

        /// <summary>
        /// The file the report is to be written to; empty: a new file in the report folder.
        /// </summary>
        public string FileName = "";

        /// <summary>
        /// A report that exists only as CSV is written as CSV whatever format is asked.
        /// </summary>
        public bool CsvOnly;

        public VPrintCallback(string name, string title, string[] header, List<string[]> rows)
        {
            mName = name;
            mTitle = title;
            mHeader = header;
            mRows = new List<string[]>(rows);
        }

        public static string GetReportFolder()
        {
            string folder = Environment.GetEnvironmentVariable("ENTERPRISE_REPORTS");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Path.GetTempPath(), "Enterprise");
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes the report and returns the path of the file.
        /// </summary>
        public string Run(ReportExportFormatEnum format)
        {
            bool csv = format == ReportExportFormatEnum.CSV || CsvOnly;
            string path = Path.Combine(GetReportFolder(), mName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + (csv ? ".csv" : ".txt"));
            if (!string.IsNullOrEmpty(FileName))
                path = Path.GetFullPath(FileName);
            StringBuilder text = new StringBuilder();
            if (csv)
            {
                text.AppendLine(string.Join(";", mHeader));
                foreach (string[] row in mRows)
                    text.AppendLine(string.Join(";", row));
            }
            else
            {
                int[] widths = new int[mHeader.Length];
                for (int i = 0; i < mHeader.Length; i++)
                {
                    widths[i] = mHeader[i].Length;
                    foreach (string[] row in mRows)
                        widths[i] = Math.Max(widths[i], row[i].Length);
                }
                text.AppendLine(mTitle);
                text.AppendLine();
                AppendLine(text, mHeader, widths);
                foreach (string[] row in mRows)
                    AppendLine(text, row, widths);
            }
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
            return path;
        }

        private static void AppendLine(StringBuilder text, string[] cells, int[] widths)
        {
            for (int i = 0; i < cells.Length; i++)
                text.Append(cells[i].PadRight(widths[i] + 2));
            text.AppendLine();
        }
    }
}
