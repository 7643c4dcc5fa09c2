// Stand-in for the DevExpress WinForms editors (not served by any registry): plain WinForms
// controls underneath, with the members the project's files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatString.Length == 0 || !(value is IFormattable)) return value.ToString();
            return FormatString.Contains("{") ? string.Format(FormatString, value) : ((IFormattable)value).ToString(FormatString, null);
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, Combo, Close, Glyph, Search, Clear, DropDown }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A column of a lookup's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, 0, caption) { }
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, width, caption)
        {
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : System.Collections.ObjectModel.Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    /// <summary>The items of a combo box's list.</summary>
    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        readonly RepositoryItem owner;
        internal ComboBoxItemCollection(RepositoryItem owner) { this.owner = owner; }

        public void AddRange(object[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); owner.OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); owner.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.OnChanged(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>Whether the mask takes the text typed: a RegEx mask only text its expression matches whole.</summary>
        internal bool Accepts(string text)
        {
            // A RegEx mask only decides here whether typed text becomes the EditValue; the text
            // still shows, and every other mask type takes any text. DevExpress masks instead keep
            // text they do not take from being typed at all.
            return MaskType != MaskType.RegEx || System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$");
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; a grid column uses one as its in-place editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        TextEditStyles textEditStyle;

        public string Name { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles BorderStyle { get; set; }
        public object NullText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnChanged(); }
        }

        /// <summary>Raised when a setting that the editors show changes.</summary>
        internal event EventHandler Changed;

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>A new editor with these settings (a bar's edit item shows one).</summary>
        internal virtual Control CreateEditor()
        {
            // Repository items with no override here, such as RepositoryItemTextEdit or
            // RepositoryItemComboBox, throw. In DevExpress, CreateEditor makes the editor that
            // matches the item's type.
            throw new NotSupportedException(GetType().Name + " makes no editor in this stand-in.");
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public string NullValuePrompt { get; set; }
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemCalcEdit : RepositoryItemTextEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
    }

    /// <summary>An editor with buttons; a grid raises ButtonClick when the user presses one (the Delete
    /// key stands for a Delete button).</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>A lookup: the cell holds the ValueMember of a DataSource row and shows its DisplayMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "";
        string valueMember = "";

        public ShowDropDown ShowDropDown { get; set; }
        public int PopupWidth { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; OnChanged(); }
        }

        /// <summary>
        /// Only a DataTable or a DataView is read as the lookup's list here, so any other
        /// DataSource yields no items and no display text. DevExpress lookups also bind to other
        /// lists of objects.
        /// </summary>
        internal System.Data.DataView Items =>
            DataSource is System.Data.DataTable t ? t.DefaultView : DataSource as System.Data.DataView;

        internal string Member => DisplayMember.Length > 0 ? DisplayMember : ValueMember;

        /// <summary>The text shown for a value, or null when no item holds it.</summary>
        internal object GetDisplayText(object value)
        {
            if (Items == null || ValueMember.Length == 0) return null;
            foreach (System.Data.DataRowView item in Items)
                if (Equals(item[ValueMember], value)) return item[Member] == DBNull.Value ? null : item[Member];
            return null;
        }

        /// <summary>The value of the item showing that text, or null when none does.</summary>
        internal object GetValue(object text)
        {
            if (Items == null || ValueMember.Length == 0) return null;
            foreach (System.Data.DataRowView item in Items)
                if (Equals(Convert.ToString(item[Member]), Convert.ToString(text))) return item[ValueMember];
            return null;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;

        internal override Control CreateEditor() { return new LookUpEdit(this); }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
        public ShowDropDown ShowDropDown { get; set; }

        internal override Control CreateEditor() { return new DateEdit(this); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(this); }

        public ComboBoxItemCollection Items { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum DropDownArrowStyle { Default, Hide, Show, SplitButton }

    /// <summary>An editor with a value (a bar's edit item follows it).</summary>
    internal interface IEditValue
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The hint a control shows while the mouse rests on it.</summary>
    internal sealed class Hint
    {
        readonly Control control;
        ToolTip toolTip;

        public Hint(Control control) { this.control = control; }

        public string Text
        {
            get { return toolTip?.GetToolTip(control) ?? ""; }
            set { ToolTip.SetToolTip(control, value); }
        }

        public string Title
        {
            get { return toolTip?.ToolTipTitle ?? ""; }
            set { ToolTip.ToolTipTitle = value; }
        }

        ToolTip ToolTip
        {
            get
            {
                if (toolTip == null)
                {
                    toolTip = new ToolTip();
                    control.Disposed += (s, e) => toolTip.Dispose();
                }
                return toolTip;
            }
        }
    }

    public class LabelControl : Label
    {
        readonly Hint hint;

        public LabelControl() { AutoSize = true; hint = new Hint(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>The hint shown while the mouse rests on the label.</summary>
        public string ToolTip
        {
            get { return hint.Text; }
            set { hint.Text = value; }
        }
    }

    public class SimpleButton : Button
    {
        readonly Hint hint;

        public SimpleButton() { hint = new Hint(this); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }

        /// <summary>The hint shown while the mouse rests on the button.</summary>
        public string ToolTip
        {
            get { return hint.Text; }
            set { hint.Text = value; }
        }

        public string ToolTipTitle
        {
            get { return hint.Title; }
            set { hint.Title = value; }
        }
    }

    /// <summary>A button that opens its drop-down menu below itself when clicked.</summary>
    public class DropDownButton : SimpleButton
    {
        public XtraBars.PopupMenu DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Every click opens the menu here, and DropDownArrowStyle is not read. In DevExpress,
            // a split button raises Click from its main part and opens the menu only from its
            // arrow.
            DropDownControl?.Show(this, new Point(0, Height));
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl() { BorderStyle = BorderStyles.Default; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>NoBorder draws none, Style3D a sunken border, the others a line.</summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    public class SplitterControl : Splitter { }

    /// <summary>A text box whose EditValue keeps the object it was given until the user types text its
    /// mask takes.</summary>
    public class TextEdit : TextBox, IEditValue
    {
        object editValue;
        bool setting;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            TextChanged += (s, e) => { if (!setting && Properties.Mask.Accepts(Text)) ChangeValue(ParseText(Text)); };
        }

        public RepositoryItemTextEdit Properties { get; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                setting = true;
                Text = Properties.DisplayFormat.Format(value);
                setting = false;
                ChangeValue(value);
            }
        }

        protected virtual object ParseText(string text) { return text; }

        void ChangeValue(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    public class CalcEdit : TextEdit
    {
        /// <summary>
        /// No calculator drops down here, and Properties.ShowDropDown is not read, unlike the
        /// DevExpress CalcEdit, which opens one.
        /// </summary>
        public CalcEdit() : base(new RepositoryItemCalcEdit()) { }
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        public decimal Value
        {
            get { decimal d; return EditValue != null && decimal.TryParse(EditValue.ToString(), out d) ? d : 0m; }
            set { EditValue = value; }
        }

        protected override object ParseText(string text) { decimal d; return decimal.TryParse(text, out d) ? (object)d : null; }
    }

    public class DateEdit : TextEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit properties) : base(properties) { }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>
        /// No calendar drops down here, and ShowDropDown is not read, unlike the DevExpress
        /// DateEdit, which opens one.
        /// </summary>
        protected override object ParseText(string text) { DateTime d; return DateTime.TryParse(text, out d) ? (object)d : null; }
    }

    /// <summary>A drop-down list of the rows of Properties.DataSource showing their DisplayMember;
    /// EditValue is the ValueMember of the row chosen (a value no row holds shows no row).</summary>
    public class LookUpEdit : ComboBox, IEditValue
    {
        readonly System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
        System.Data.DataView rows;
        object editValue;
        bool showing;

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }

        internal LookUpEdit(RepositoryItemLookUpEdit properties)
        {
            Properties = properties;
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties.Changed += (s, e) => Fill();
            SelectedIndexChanged += (s, e) => { if (!showing) ChangeValue(SelectedIndex >= 0 ? values[SelectedIndex] : null); };
            Fill();
        }

        public RepositoryItemLookUpEdit Properties { get; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set { ChangeValue(value); ShowValue(); }
        }

        /// <summary>Lists the data source's rows anew (also when they change).</summary>
        void Fill()
        {
            if (rows != null) rows.ListChanged -= RowsChanged;
            rows = Properties.Items;
            if (rows != null) rows.ListChanged += RowsChanged;
            showing = true;
            BeginUpdate();
            Items.Clear();
            values.Clear();
            if (rows != null && Properties.ValueMember.Length > 0)
                foreach (System.Data.DataRowView row in rows)
                {
                    values.Add(row[Properties.ValueMember]);
                    // Only the display member is listed, so Properties.Columns, ShowHeader and
                    // PopupWidth change nothing here. DevExpress shows the drop-down as a table of
                    // those columns with a header row.
                    Items.Add(Convert.ToString(row[Properties.Member]));
                }
            EndUpdate();
            showing = false;
            ShowValue();
        }

        void RowsChanged(object sender, System.ComponentModel.ListChangedEventArgs e) { Fill(); }

        void ShowValue()
        {
            showing = true;
            SelectedIndex = values.FindIndex(v => Equals(v, editValue));
            showing = false;
        }

        void ChangeValue(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A combo box listing Properties.Items; HideTextEditor and DisableTextEditor allow
    /// only picking from the list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            Properties.Changed += (s, e) => Fill();
        }

        public RepositoryItemComboBox Properties { get; }

        void Fill()
        {
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            int selected = SelectedIndex;
            BeginUpdate();
            Items.Clear();
            foreach (object item in Properties.Items) Items.Add(item);
            EndUpdate();
            if (selected < Items.Count) SelectedIndex = selected;
        }
    }
}
