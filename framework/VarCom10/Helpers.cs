using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Throws the exceptions of the message catalogue by module and number.
    /// </summary>
    public static class VExceptionMgr
    {
        private static readonly Dictionary<string, string> sMessages = new Dictionary<string, string>
        {
            { "DepreciationArea/10003", "Für die Firma ist kein Abschreibungsbereich angelegt." },
            { "FAFinancialYear/10011", "Für die Firma ist kein Geschäftsjahr der Anlagenbuchhaltung angelegt." },
            { "FixedAssetReport/10001", "Bitte mindestens eines der Firmenfelder (Standorte, Projekte, Personen, Versicherungen) zum Kopieren auswählen." },
            { "FixedAssetReport/10002", "Zu jedem Zielbereich muss ein Quellbereich angegeben werden." }
        };

        public static void ThrowException(string module, int code)
        {
            string text;
            if (!sMessages.TryGetValue(module + "/" + code, out text))
                text = module + " " + code;
            throw new VException(module, text, code);
        }
    }

    public static class TVMessageForm
    {
        public static void ShowException(VException e)
        {
            TVMessageDialog.ShowError(e.Message);
        }
    }

    public static class MAStringHelper
    {
        /// <summary>
        /// The number the text holds; 0 for a blank or non-numeric text.
        /// </summary>
        public static int ToInt(string text)
        {
            int value;
            return int.TryParse((text ?? "").Trim(), NumberStyles.Integer, CultureInfo.GetCultureInfo("de-DE"), out value) ? value : 0;
        }
    }

    public static class MAWrapperHelper
    {
        /// <summary>
        /// True when both dates are set and the to-date lies before the from-date.
        /// </summary>
        public static bool HasValuesPlausi(DateTime from, DateTime to)
        {
            return from != DateTime.MinValue && to != DateTime.MinValue && to < from;
        }
    }

    public static class FixedHelper
    {
        public static VFixed GetDbFixed(string text)
        {
            decimal value;
            return new VFixed(decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0);
        }
    }

    public static class GuiHelper
    {
        /// <summary>
        /// Asks for the name of the CSV file to write; empty when cancelled.
        /// </summary>
        public static string AskCSV(string fileName)
        {
            using (TVForm dialog = new TVForm())
            {
                dialog.ID = "AskCSV";
                dialog.Text = "Export als CSV";
                dialog.ClientSize = new Size(420, 80);
                dialog.StartPosition = FormStartPosition.CenterParent;
                TextBox name = new TextBox { Name = "FileNameEdit", Text = fileName, Location = new Point(8, 10), Width = 400 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(250, 45) };
                Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(330, 45) };
                dialog.Controls.AddRange(new Control[] { name, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog(Form.ActiveForm) != DialogResult.OK)
                    return "";
                string path = name.Text.Trim();
                return path.Length == 0 || path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? path : path + ".csv";
            }
        }
    }

    /// <summary>
    /// A context menu that knows the control it was opened on (also where the platform does
    /// not tell it).
    /// </summary>
    public class TVPopupMenu : ContextMenuStrip
    {
        private Control mSource;

        public TVPopupMenu(System.ComponentModel.IContainer container) : base(container)
        {
        }

        public new Control SourceControl
        {
            get { return mSource ?? base.SourceControl; }
        }

        public new void Show(Control control, Point position)
        {
            mSource = control;
            base.Show(control, position);
        }

        /// <summary>
        /// A right click on the control (or on a control inside it) opens the menu on it.
        /// </summary>
        public void Attach(Control control, Control clicked)
        {
            // Mono's text box opens its own menu (Undo, Cut, Copy, Paste ...) on the right button.
            clicked.ContextMenu = null;
            clicked.MouseUp += delegate (object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                    Show(control, e.Location);
            };
        }
    }

    /// <summary>
    /// A check cell: X is ticked, blank is not; a double click toggles it.
    /// </summary>
    public class VBoolCellFormatter : VCellFormatter
    {
        public override bool IsValidText(string text)
        {
            text = text.Trim();
            return text.Length == 0 || text == "X" || text == "x";
        }
    }

    public class VFixedCellFormatter : VCellFormatter
    {
        private int mDecimals = 2;
        private bool mShowZero;
        private string mSuffix = "";

        public void SetShowZero(bool showZero) { mShowZero = showZero; }
        public void SetDecimalPlaces(int decimals) { mDecimals = decimals; }
        public int GetDecimalPlaces() { return mDecimals; }
        public void SetSuffix(ref string suffix) { mSuffix = suffix; }

        /// <summary>
        /// The value as the cell shows it: its decimals and suffix; zero is blank unless shown.
        /// </summary>
        public string Format(decimal value)
        {
            return value == 0 && !mShowZero ? "" : value.ToString("N" + mDecimals, CultureInfo.GetCultureInfo("de-DE")) + mSuffix;
        }

        public string WithoutSuffix(string text)
        {
            return mSuffix.Length > 0 ? text.Replace(mSuffix, "") : text;
        }

        public override bool IsValidText(string text)
        {
            decimal value;
            return text.Trim().Length == 0 || decimal.TryParse(WithoutSuffix(text), NumberStyles.Number, CultureInfo.GetCultureInfo("de-DE"), out value);
        }
    }

    public enum EnumModuleType
    {
        Accounting,
        Payroll,
        // The link of a payroll document to the workflow program.
        PayrollWorkflow,
        // The links of the documents of the base workflows (Lohnerfassung), told apart by name.
        BaseWorkflows
    }

    public delegate void MasterMessageEvent(int message, object parameter);

    public static class ObjectDetailsMsg
    {
        public const int ODMSG_USER = 0x400;
    }

    /// <summary>
    /// Receives the messages another window sends to a document ("show this object"): Send
    /// raises OnReceiveMessage. Hidden at run time.
    /// </summary>
    public class TVObjectDetails : UserControl
    {
        public string FormClassName { get; set; }
        public string ListStateGridName { get; set; }
        public EnumModuleType ModuleType { get; set; }
        public string ObjectID { get; set; }
        public string OIDCompany { get; set; }
        public string PackageName { get; set; }
        public string Parameter { get; set; }
        public string SlaveComponentName { get; set; }
        public bool SwitchToDetail { get; set; }
        public bool UseExisting { get; set; }
        public event MasterMessageEvent OnReceiveMessage;

        private static readonly List<TVObjectDetails> sLinks = new List<TVObjectDetails>();

        public TVObjectDetails()
        {
            Visible = false;
            sLinks.Add(this);
        }


        public void Send(int message, object parameter)
        {
            if (OnReceiveMessage != null)
                OnReceiveMessage(message, parameter);
        }

        /// <summary>
        /// Delivers a message to the links of that module type (of that name, if one is given);
        /// false when none took it.
        /// </summary>
        public static bool SendMessage(EnumModuleType moduleType, int message, object param)
        {
            return SendMessage(moduleType, null, message, param);
        }

        public static bool SendMessage(EnumModuleType moduleType, string linkName, int message, object param)
        {
            bool delivered = false;
            foreach (TVObjectDetails link in sLinks.ToArray())
            {
                if (link.ModuleType == moduleType && (linkName == null || link.Name == linkName) && !link.IsDisposed && link.OnReceiveMessage != null)
                {
                    link.Send(message, param);
                    delivered = true;
                }
            }
            return delivered;
        }

        protected override void Dispose(bool disposing)
        {
            sLinks.Remove(this);
            base.Dispose(disposing);
        }
    }
}
