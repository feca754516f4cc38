using System;
using System.Windows.Forms;

namespace Enterprise
{
    public static class Program
    {
        /// <summary>
        /// Starts the main window; a document named on the command line (its caption, ID or part
        /// name) is opened at start.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            TVMainForm mainForm = new TVMainForm();
            if (args.Length > 0)
                mainForm.Shown += delegate { mainForm.OpenDocument(args[0]); };
            Application.Run(mainForm);
        }
    }
}
