using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;
using VNLAccountReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The nominal-ledger account reports (part 007), opened and worked from the main window.
    /// </summary>
    public class NLAccountReportTests
    {
        private const string Balance = "VNLAccountBalanceReportForm";
        private const string OpenItems = "VNLAccountOpenItemReportForm";
        private const string Factory = "Output ReportFactory";

        private static VStateGrid Grid(TVDocument form)
        {
            return ((TVNLAccountReportForm)form).VNLAccountReportListFrame1.Grid;
        }

        [Fact]
        public void Smoke()
        {
            using (Ui ui = new Ui())
            {
                foreach (string caption in new[] { Balance, OpenItems, Factory })
                {
                    TVDocument form = ui.Open(caption);
                    Assert.NotEmpty(Ui.Column(Grid(form), 0));
                    ui.Run("DetailAction");
                    Assert.Empty(ui.Dialogs);
                    ui.Run("BackAction");
                    form.Close();
                }
            }
        }
    }
}
