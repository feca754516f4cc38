using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;
using VFixedAssetReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The fixed-asset report windows (part 005), opened and worked from the main window.
    /// </summary>
    public class FixedAssetReportTests : IDisposable
    {
        private readonly string mReports = Path.Combine(Path.GetTempPath(), "Enterprise005Tests");

        public FixedAssetReportTests()
        {
            if (Directory.Exists(mReports))
                Directory.Delete(mReports, true);
            Environment.SetEnvironmentVariable("ENTERPRISE_REPORTS", mReports);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ENTERPRISE_REPORTS", null);
        }

        private static TVFixedAssetRegisterForm OpenRegister(Ui ui)
        {
            return (TVFixedAssetRegisterForm)ui.Open("VFixedAssetRegisterForm");
        }

        private static TVFixedAssetRegisterDetailFrame Detail(TVFixedAssetRegisterForm form)
        {
            return form.VFixedAssetRegisterDetailFrame1;
        }

        /// <summary>
        /// A new register definition with that name, saved.
        /// </summary>
        private static void CreateSaved(Ui ui, TVFixedAssetRegisterForm form, string name)
        {
            ui.Run("NewAction");
            Detail(form).ReportNameEdit.Text = name;
            ui.Run("SaveAction");
        }

        private string LastReport()
        {
            return File.ReadAllText(Directory.GetFiles(mReports).OrderBy(f => File.GetLastWriteTimeUtc(f)).Last());
        }

        [Fact]
        public void Smoke()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                Assert.Equal(0, form.VFixedAssetReportListFrame1.Grid.RowCount);
                CreateSaved(ui, form, "Alle Anlagen");
                Assert.Empty(ui.Dialogs);
                Assert.Single(FixedAssetReport.GetFixedAssetReports(CompanyShort.GetCompanyShort("1"), FixedAssetReportEnum.FARegister));
                ui.Answer(DialogResult.OK);
                ui.Run("PrintAction");
                Assert.Contains("Der Bericht wurde erstellt", ui.Dialogs.Last());
                string report = LastReport();
                Assert.Contains("CNC-Fräsmaschine", report);
            }
        }
    }
}
