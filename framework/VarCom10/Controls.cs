using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Base of every window of the program; ID names the window.
    /// </summary>
    public class TVForm : Form
    {
        public string ID { get; set; }
        private FormClosedEventArgs mClosed;

        /// <summary>
        /// Under Mono a button's DialogResult closes a modal form before the button's Click
        /// handlers run; a handler that sets None to refuse keeps the form open, as under .NET.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                base.DialogResult = value;
                if (value == DialogResult.None)
                {
                    mClosed = null;
                    foreach (string name in new[] { "closing", "close_raised" })
                        typeof(Form).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(this, false);
                }
            }
        }

        /// <summary>
        /// That early close would also enable the windows behind the form and take it from the
        /// open forms while it may still be refused; so a modal form is closed once it is hidden.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (Modal && Visible)
                mClosed = e;
            else
                base.OnFormClosed(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            FormClosedEventArgs closed = mClosed;
            mClosed = null;
            if (!Visible && closed != null)
                base.OnFormClosed(closed);
        }

        /// <summary>
        /// A grid hands on here the keys of its cell editor that Mono keeps from the key preview.
        /// </summary>
        internal bool PreviewKey(ref Message m)
        {
            return ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Mono's X11 driver may still deliver mouse messages to a window that was closed and
        /// disposed; they are dropped.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (!IsDisposed)
                base.WndProc(ref m);
        }
    }

    /// <summary>
    /// Base of the document frames.
    /// </summary>
    public class ImageListUserControl : UserControl
    {
    }

    public class TVToolBar : ToolStrip
    {
        /// <summary>
        /// Names of the buttons that need a licence.
        /// </summary>
        public List<string> LicensedButtons { get; set; }

        /// <summary>
        /// Mono's split button raises only ButtonClick on a click of its face; as under .NET,
        /// the face clicks its DefaultItem.
        /// </summary>
        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            ToolStripSplitButton split = e.Item as ToolStripSplitButton;
            if (split != null)
                split.ButtonClick += delegate { if (split.DefaultItem != null) split.DefaultItem.PerformClick(); };
        }
    }

    public class TVPanel : Panel
    {
        public bool ShouldTranslate { get; set; }
        public string Caption { get; set; }
        public bool ShowBorderFrame { get; set; }
    }

    public class TVLabel : Label
    {
        public new AutoSizeMode AutoSizeMode { get; set; }
        public bool AutoTruncate { get; set; }
        public CheckBox CheckBox { get; set; }
        public Control FocusControl { get; set; }

        /// <summary>
        /// A click on the label ticks its check box, or else goes to its control.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (CheckBox != null && CheckBox.Enabled)
                CheckBox.Checked = !CheckBox.Checked;
            else if (FocusControl != null)
                FocusControl.Focus();
        }
    }

    public class TVEdit : TextBox
    {
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }

        /// <summary>
        /// A text the program sets is not typed: as under .NET, Modified is false then (Mono keeps it).
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Modified = false; }
        }
    }

    public class TVComboBox : ComboBox
    {
        public Color AdditionalColor { get; set; }
        public char Delimiter { get; set; }
        public int DropDownColumns { get; set; }
        public string LicenseCode { get; set; }
        public int OldIndex { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }

        /// <summary>
        /// Mono draws no text in a list row lower than the font's line (the designer files give
        /// 13): a row keeps at least the height Mono gives it by default.
        /// </summary>
        public new int ItemHeight
        {
            get { return base.ItemHeight; }
            set { base.ItemHeight = Math.Max(value, Font.Height + 2); }
        }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        /// <summary>
        /// The texts of the list become the items.
        /// </summary>
        public TTntStringList VItems
        {
            get { return mVItems; }
            set
            {
                mVItems = value;
                if (value != null)
                {
                    Items.Clear();
                    Items.AddRange(value.Strings.ToArray());
                }
            }
        }
        private TTntStringList mVItems;

        /// <summary>
        /// Takes the texts of VItems again, keeping the selection.
        /// </summary>
        public void Reload()
        {
            int index = SelectedIndex;
            VItems = mVItems;
            SelectedIndex = index < Items.Count ? index : -1;
        }

        public void Clear()
        {
            Items.Clear();
        }

        private bool mKeyChoice;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            int index = SelectedIndex;
            base.OnKeyDown(e);
            CommitKeyChoice(index);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int index = SelectedIndex;
            base.OnKeyPress(e);
            CommitKeyChoice(index);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            CommitKeyChoice(SelectedIndex);
        }

        /// <summary>
        /// Mono raises SelectionChangeCommitted only for a pick with the mouse. As under .NET, a
        /// choice with the keyboard raises it too, once: at once in a closed box, in an open one
        /// when the list closes, however it is closed (Enter, Tab, a click elsewhere).
        /// </summary>
        private void CommitKeyChoice(int index)
        {
            mKeyChoice |= SelectedIndex != index;
            if (mKeyChoice && !DroppedDown)
                OnSelectionChangeCommitted(EventArgs.Empty);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            mKeyChoice = false;
            base.OnSelectionChangeCommitted(e);
        }
    }

    /// <summary>
    /// A date edit: takes dates as d.m.yyyy.
    /// </summary>
    public class TVDateField : TVEdit
    {
        public bool VShowMinMaxDate { get; set; }

        /// <summary>
        /// The date typed, or null when the field is blank or holds no date.
        /// </summary>
        public VDate GetVDate()
        {
            VDate date;
            return VDate.TryParse(Text, out date) ? date : null;
        }

        public void SetVDate(VDate date)
        {
            Text = date == null ? "" : date.ToString();
        }

        /// <summary>
        /// The date typed; DateTime.MinValue (no date) when the field is blank.
        /// </summary>
        public DateTime GetDate()
        {
            VDate date = GetVDate();
            return date == null ? DateTime.MinValue : date.ToDateTime();
        }

        public void SetDate(VDate date)
        {
            SetVDate(date);
        }

        /// <summary>
        /// Shows the date; DateTime.MinValue (no date) leaves the field blank.
        /// </summary>
        public void SetDate(DateTime date)
        {
            Text = date == DateTime.MinValue ? "" : new VDate(date).ToString();
        }

        /// <summary>
        /// Shows a date given as text; the kernel's form yyyyMMdd is shown as a date.
        /// </summary>
        public void SetDate(string text)
        {
            VDate date = VDate.FromIdl(text);
            Text = date != null ? date.ToString() : text ?? "";
        }

        public void SetFocus()
        {
            Focus();
        }

        /// <summary>
        /// True when the user typed into the field since the program last set its text.
        /// </summary>
        public bool IsChanged()
        {
            return Modified;
        }
    }

    /// <summary>
    /// A number edit: takes numbers as the German locale writes them (1.234,56).
    /// </summary>
    public class TVNumberField : TVEdit
    {
        private static readonly System.Globalization.CultureInfo sCulture = System.Globalization.CultureInfo.GetCultureInfo("de-DE");

        public int DecimalPlaces { get; set; }
        public bool EmptyValueAllowed { get; set; }
        public bool IntegerOnly { get; set; }
        public int MinDigits { get; set; }
        public bool ShowThousandSeparator { get; set; }
        public bool ShowZero { get; set; }
        public bool PositiveValuesOnly { get; set; }

        public TVNumberField()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public decimal GetDecimal()
        {
            decimal value;
            return decimal.TryParse(Text, System.Globalization.NumberStyles.Number, sCulture, out value) ? value : 0;
        }

        public void SetDecimal(decimal value)
        {
            Text = value == 0 && !ShowZero ? "" : value.ToString((ShowThousandSeparator ? "N" : "F") + DecimalPlaces, sCulture);
        }

        public VFixed GetFixed()
        {
            return new VFixed(GetDecimal());
        }

        public void SetFixed(VFixed value)
        {
            SetDecimal(value == null ? 0 : value.ToDecimal());
        }

        public void SetFixed(decimal value)
        {
            SetDecimal(value);
        }

        public int GetInt()
        {
            return (int)GetDecimal();
        }

        private decimal? mMaxValue;

        /// <summary>
        /// A larger number typed is replaced by the maximum when the field is left.
        /// </summary>
        public void SetMaxValue(VFixed max)
        {
            mMaxValue = max.ToDecimal();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (mMaxValue.HasValue && GetDecimal() > mMaxValue.Value)
                SetDecimal(mMaxValue.Value);
            base.OnLeave(e);
        }

        public void SetInt(int value)
        {
            SetDecimal(value);
        }
    }

    public class TVCheckBox : CheckBox
    {
        public TVLabel VLabel { get; set; }
    }

    public delegate void PanelExitEventHandler(object sender);
    public delegate void ButtonClickEventHandler(object sender);

    /// <summary>
    /// An edit with a search button: leaving the panel raises OnPanelExit, the button
    /// OnButtonClick (so does F4 in the edit).
    /// </summary>
    public class TVEditPanel : UserControl
    {
        public readonly TVEdit Edit = new TVEdit();
        public readonly Button Button = new Button();

        public TVEdit EditControl
        {
            get { return Edit; }
        }

        public Button ButtonControl
        {
            get { return Button; }
        }

        public event PanelExitEventHandler OnPanelExit;
        public event ButtonClickEventHandler OnButtonClick;
        public event ChangeEventHandler OnEditChange;

        public Bitmap Bitmap { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }

        public TVEditPanel()
        {
            Button.Text = "...";
            Button.Dock = DockStyle.Right;
            Button.Width = 22;
            Button.TabStop = false;
            Edit.Dock = DockStyle.Fill;
            Controls.Add(Edit);
            Controls.Add(Button);
            Height = 21;
            Button.Click += delegate { if (OnButtonClick != null) OnButtonClick(this); };
            Edit.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.F4 && OnButtonClick != null) OnButtonClick(this); };
            Edit.TextChanged += delegate (object sender, EventArgs e) { if (OnEditChange != null) OnEditChange(this); };
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return Edit.Text; }
            set { Edit.Text = value; }
        }

        public int MaxLength
        {
            get { return Edit.MaxLength; }
            set { Edit.MaxLength = value; }
        }

        /// <summary>
        /// True when the user typed into the edit since the program last set its text.
        /// </summary>
        public bool IsChanged()
        {
            return Edit.Modified;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (OnPanelExit != null)
                OnPanelExit(this);
        }
    }

    public class TVPageControl : TabControl
    {
        private readonly List<TabPage> mOriginalPages = new List<TabPage>();

        /// <summary>
        /// Notes the pages in their order; HidePage and ShowPage keep that order.
        /// </summary>
        public void InitializeOriginalState()
        {
            mOriginalPages.Clear();
            foreach (TabPage page in TabPages)
                mOriginalPages.Add(page);
        }

        public void HidePage(TabPage page)
        {
            if (TabPages.Contains(page))
                TabPages.Remove(page);
        }

        public void ShowPage(TabPage page)
        {
            if (TabPages.Contains(page))
                return;
            int index = 0;
            foreach (TabPage original in mOriginalPages)
            {
                if (original == page)
                    break;
                if (TabPages.Contains(original))
                    index++;
            }
            TabPages.Insert(Math.Min(index, TabPages.Count), page);
        }

        public TabPage ActivePage
        {
            get { return SelectedTab; }
            set { SelectedTab = value; }
        }

        public int ActivePageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
    }

    /// <summary>
    /// A page control whose tabs are hidden; the program switches its pages.
    /// </summary>
    public class TVPageControlWithoutTabs : TVPageControl
    {
        public TVPageControlWithoutTabs()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }

    /// <summary>
    /// Translates the texts of its parent control at run time. The translation tables are not
    /// part of the program, so the designer's German texts stay; the component itself is hidden
    /// at run time.
    /// </summary>
    public class TVTranslator : UserControl, ISupportInitialize
    {
        public string Module { get; set; }
        public string DifferentParent { get; set; }
        public Control ParentControl { get; set; }

        /// <summary>
        /// Lists whose texts the translation would replace; without translation tables they keep
        /// their texts.
        /// </summary>
        public readonly Dictionary<string, object> Lists = new Dictionary<string, object>();

        public TVTranslator()
        {
            // Frames that never call EndInit hide it as well.
            Visible = false;
        }

        public void Register(object list, string name)
        {
            Lists[name] = list;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Visible = false;
        }
    }

    /// <summary>
    /// Names the help file and page of its window; hidden at run time.
    /// </summary>
    public class TVHelpInfo : UserControl
    {
        public string HelpFile { get; set; }
        public string HelpPage { get; set; }

        public TVHelpInfo(IContainer container)
        {
            if (container != null)
                container.Add(this);
            Visible = false;
        }
    }

    /// <summary>
    /// The company picker of a document's tool bar; the controller fills it.
    /// </summary>
    public class TVCompanyComboBox : ToolStripComboBox
    {
        public TVCompanyComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }

    /// <summary>
    /// A text column of a state grid; the rows keep the order of the state's objects, so the
    /// column does not sort.
    /// </summary>
    public class VDataGridEditColumn : DataGridViewTextBoxColumn
    {
        public VDataGridEditColumn()
        {
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
