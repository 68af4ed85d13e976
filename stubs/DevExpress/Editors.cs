// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite), built on Windows Forms controls,
// with the types and members that the project's code uses. Editors hold and show their values and
// raise their events; appearance and option properties only keep what is set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, SpinUp, SpinDown, OK, Close, Delete }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }

        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { base.AddRange(buttons); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }

        public CheckedListBoxItem(object value) { Value = value; }

        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }

        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }

        public RadioGroupItem(object value, string description) { Value = value; Description = description; }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() { return Description; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        internal BaseEdit Owner;

        /// <summary>
        /// Click and Enter are never raised in this stub; DevExpress raises them for editors that
        /// use the item.
        /// </summary>
        public event EventHandler Click;
        public event EventHandler Enter;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }

        /// <summary>
        /// Only editors whose inner control is a TextBox apply ReadOnly here, so the combo, image
        /// combo, check and radio editors still take input, unlike DevExpress, where ReadOnly
        /// blocks editing in all of them.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; Changed(); }
        }

        internal void Changed()
        {
            if (Owner != null) Owner.ApplyProperties();
        }

        public void BeginInit() { }

        public void EndInit() { Changed(); }
    }

    /// <summary>
    /// EditMask and MaskType are only kept in this stub and never limit what is typed, while in
    /// DevExpress the mask restricts input.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public DevExpress.XtraEditors.Mask.MaskType MaskType { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly FormatInfo _displayFormat = new FormatInfo();
        private readonly FormatInfo _editFormat = new FormatInfo();
        private readonly MaskProperties _mask = new MaskProperties();
        private int _maxLength;
        private char _passwordChar;

        /// <summary>A key typed into a cell that this item edits (raised by the grid).</summary>
        public event KeyPressEventHandler KeyPress;

        internal void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null) KeyPress(sender, e);
        }

        /// <summary>
        /// TextEdit, MemoEdit and ComboBoxEdit show the value's ToString here whatever
        /// DisplayFormat says, and EditFormat is never used; DevExpress formats the shown text with
        /// these.
        /// </summary>
        public FormatInfo DisplayFormat { get { return _displayFormat; } }
        public FormatInfo EditFormat { get { return _editFormat; } }
        public MaskProperties Mask { get { return _mask; } }

        public int MaxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; Changed(); }
        }

        public char PasswordChar
        {
            get { return _passwordChar; }
            set { _passwordChar = value; Changed(); }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection _buttons = new EditorButtonCollection();

        /// <summary>
        /// Buttons are never drawn and TextEditStyle never stops typing in this stub; in DevExpress
        /// they add editor buttons and can disable or hide the text box.
        /// </summary>
        public EditorButtonCollection Buttons { get { return _buttons; } }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection _items = new RadioGroupItemCollection();

        public RadioGroupItemCollection Items { get { return _items; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Columns is only kept: the radio buttons flow left to right and wrap, while DevExpress
        /// lays them out in that many columns.
        /// </summary>
        public int Columns { get; set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { base.AddRange(items); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection _items = new ComboBoxItemCollection();

        public ComboBoxItemCollection Items { get { return _items; } }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        private readonly ImageComboBoxItemCollection _items = new ImageComboBoxItemCollection();

        public ImageComboBoxItemCollection Items { get { return _items; } }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        private readonly CheckedListBoxItemCollection _items = new CheckedListBoxItemCollection();

        public CheckedListBoxItemCollection Items { get { return _items; } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Changed(); }
        }

        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        /// <summary>
        /// ValueChecked, ValueUnchecked and ValueGrayed are ignored here, so CheckEdit.EditValue is
        /// always a bool. DevExpress returns these values as the editor's value instead.
        /// </summary>
        public object ValueChecked { get; set; }
        public object ValueGrayed { get; set; }
        public object ValueUnchecked { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly RepositoryItemTimeEdit _vistaTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemTimeEdit VistaTimeProperties { get { return _vistaTimeProperties; } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        /// <summary>
        /// IsFloatValue is only kept: SpinEdit accepts fractions here even when it is false, while
        /// DevExpress then takes whole numbers only.
        /// </summary>
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class ComboBoxItemCollection : List<object>
    {
        public void AddRange(object[] items) { base.AddRange(items); }
    }

    public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public void AddRange(CheckedListBoxItem[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get { return _appearance; } }

        /// <summary>A label sizes itself to its text unless told not to.</summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class SimpleButton : Button
    {
        private static readonly ToolTip Tips = new ToolTip();

        public ToolTipController ToolTipController { get; set; }

        public string ToolTip
        {
            get { return Tips.GetToolTip(this); }
            set { Tips.SetToolTip(this, value); }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private BorderStyles _borderStyle;

        public PanelControl() { BorderStyle = BorderStyles.Default; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A list of the rows of its DataSource (DisplayMember shown, ValueMember the value), or of its
    /// Items (each item its own value).</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public new object SelectedValue
        {
            get { return DataSource == null ? SelectedItem : base.SelectedValue; }
            set { base.SelectedValue = value; }
        }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private BorderStyles _borderStyle;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel that scrolls its content.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    /// <summary>A panel that shows only when its editor drops it down.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl()
        {
            Visible = false;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private BorderStyles _borderStyle;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// The base of the editors: a value (EditValue) shown as text in an inner Windows Forms control.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        protected readonly Control Box;
        private object _editValue;
        private bool _showing;

        protected BaseEdit(Control box)
        {
            Box = box;
            Box.Dock = DockStyle.Fill;
            Box.TextChanged += delegate { if (!_showing) SetValue(ParseText(Box.Text), false); };
            Box.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            Box.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            Box.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            Controls.Add(Box);
        }

        public event EventHandler EditValueChanged;

        public object MenuManager { get; set; }

        public string ToolTip
        {
            get { return Tips.GetToolTip(Box); }
            set { Tips.SetToolTip(Box, value); }
        }
        private static readonly ToolTip Tips = new ToolTip();

        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetValue(value, true); }
        }

        public override string Text
        {
            get { return Box.Text; }
            set { SetValue(ParseText(value), true); }
        }

        private void SetValue(object value, bool show)
        {
            _editValue = value;
            if (show)
            {
                _showing = true;
                Box.Text = FormatValue(value);
                _showing = false;
            }
            // EditValueChanged is raised on each set, even of the value already held, while
            // DevExpress raises it only when the value changes.
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>The editor's value of a text typed or set.</summary>
        protected virtual object ParseText(string text) { return text; }

        /// <summary>The text shown for a value.</summary>
        protected virtual string FormatValue(object value)
        {
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        /// <summary>Shows the value again, as the editor's properties now format it.</summary>
        protected internal virtual void ApplyProperties()
        {
            _showing = true;
            Box.Text = FormatValue(_editValue);
            _showing = false;
        }

        public new bool Focus() { return Box.Focus(); }

        public void SelectAll()
        {
            if (Box is TextBoxBase) ((TextBoxBase)Box).SelectAll();
            else if (Box is ComboBox) ((ComboBox)Box).SelectAll();
        }
    }

    public class TextEdit : BaseEdit
    {
        private readonly RepositoryItemTextEdit _properties;

        public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit()) { }

        protected TextEdit(Control box, RepositoryItemTextEdit properties) : base(box)
        {
            _properties = properties;
            _properties.Owner = this;
        }

        public RepositoryItemTextEdit Properties { get { return _properties; } }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox text = Box as TextBox;
            if (text == null) return;
            text.ReadOnly = _properties.ReadOnly;
            text.MaxLength = _properties.MaxLength > 0 ? _properties.MaxLength : 32767;
            text.PasswordChar = _properties.PasswordChar;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, new RepositoryItemMemoEdit()) { }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class ComboBoxEdit : TextEdit
    {
        public ComboBoxEdit() : base(new ComboBox(), new RepositoryItemComboBox())
        {
            ((ComboBox)Box).DropDown += delegate { FillItems(); };
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        /// <summary>The position of the value among the items, -1 when it is none of them; set, it takes that item.</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value < 0 ? null : Properties.Items[value]; }
        }

        /// <summary>Raised when the value becomes another item (chosen or set).</summary>
        public event EventHandler SelectedIndexChanged
        {
            add { EditValueChanged += Wrap(value); }
            // Removing a handler does nothing in this stub, unlike DevExpress, where it stops the
            // handler being called.
            remove { }
        }

        private EventHandler Wrap(EventHandler handler)
        {
            object last = null;
            return delegate(object sender, EventArgs e)
            {
                // A value that is no item, such as typed text (SelectedIndex -1), raises nothing
                // here, while DevExpress raises SelectedIndexChanged when the index becomes -1.
                if (SelectedIndex < 0 || Equals(last, EditValue)) return;
                last = EditValue;
                handler(sender, e);
            };
        }

        private void FillItems()
        {
            ComboBox combo = (ComboBox)Box;
            string text = combo.Text;
            combo.Items.Clear();
            combo.Items.AddRange(Properties.Items.ToArray());
            combo.Text = text;
        }
    }

    public class ImageComboBoxEdit : TextEdit
    {
        public ImageComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed }, new RepositoryItemImageComboBox())
        {
            ComboBox combo = (ComboBox)Box;
            combo.DropDown += delegate { FillItems(); };
            combo.SelectionChangeCommitted += delegate
            {
                ImageComboBoxItem item = combo.SelectedItem as ImageComboBoxItem;
                EditValue = item == null ? null : item.Value;
            };
            combo.DrawItem += DrawItem;
        }

        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                FillItems();
                base.EditValue = value;
                ComboBox combo = (ComboBox)Box;
                combo.SelectedItem = Properties.Items.Find(i => Equals(i.Value, value));
            }
        }

        public override string Text
        {
            get { return Convert.ToString(EditValue); }
            set { EditValue = value; }
        }

        protected override string FormatValue(object value) { return string.Empty; }

        private void FillItems()
        {
            ComboBox combo = (ComboBox)Box;
            if (combo.Items.Count == Properties.Items.Count) return;
            combo.Items.Clear();
            combo.Items.AddRange(Properties.Items.ToArray());
        }

        private void DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            ImageComboBoxItem item = (ImageComboBoxItem)((ComboBox)Box).Items[e.Index];
            ImageList images = (Properties.SmallImages ?? Properties.LargeImages) as ImageList;
            int left = e.Bounds.Left;
            if (images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Images.Count)
            {
                e.Graphics.DrawImage(images.Images[item.ImageIndex], left, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height);
                left += e.Bounds.Height + 2;
            }
            TextRenderer.DrawText(e.Graphics, item.Description, e.Font, new Point(left, e.Bounds.Top), e.ForeColor);
        }
    }

    /// <summary>An editor whose button drops down a control under it.</summary>
    public abstract class PopupBaseEdit : TextEdit
    {
        private ToolStripDropDown _dropDown;

        protected PopupBaseEdit(RepositoryItemButtonEdit properties) : base(new TextBox(), properties)
        {
            Button button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 20 };
            button.Click += delegate { ShowPopup(); };
            Controls.Add(button);
        }

        protected abstract Control GetPopupControl();

        protected virtual void OnPopupClosed() { }

        public void ShowPopup()
        {
            Control content = GetPopupControl();
            if (content == null) return;
            content.Visible = true;
            // The drop-down has no parent: it binds the grids it shows in the editor's binding context.
            _dropDown = new ToolStripDropDown { BindingContext = BindingContext };
            _dropDown.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size });
            _dropDown.Closed += delegate { OnPopupClosed(); };
            _dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            if (_dropDown != null) _dropDown.Close();
            _dropDown = null;
        }

        public bool IsPopupOpen { get { return _dropDown != null && _dropDown.Visible; } }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit() : base(new RepositoryItemPopupContainerEdit()) { }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override Control GetPopupControl() { return Properties.PopupControl; }
    }

    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private CheckedListBox _list;

        public CheckedComboBoxEdit() : base(new RepositoryItemCheckedComboBoxEdit()) { }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        /// <summary>The checked items' values, separated by ", ".</summary>
        public override object EditValue
        {
            get
            {
                List<string> values = new List<string>();
                foreach (CheckedListBoxItem item in Properties.Items)
                    if (item.CheckState == CheckState.Checked) values.Add(Convert.ToString(item.Value));
                return string.Join(", ", values.ToArray());
            }
            set
            {
                List<string> values = new List<string>(Convert.ToString(value).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries));
                foreach (CheckedListBoxItem item in Properties.Items)
                    item.CheckState = values.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                base.EditValue = value;
            }
        }

        protected override string FormatValue(object value)
        {
            List<string> names = new List<string>();
            foreach (CheckedListBoxItem item in Properties.Items)
                if (item.CheckState == CheckState.Checked) names.Add(item.ToString());
            return string.Join(", ", names.ToArray());
        }

        protected override Control GetPopupControl()
        {
            _list = new CheckedListBox { CheckOnClick = true, Size = new Size(Width, 120) };
            foreach (CheckedListBoxItem item in Properties.Items)
                _list.Items.Add(item, item.CheckState);
            return _list;
        }

        protected override void OnPopupClosed()
        {
            for (int i = 0; i < _list.Items.Count; i++)
                ((CheckedListBoxItem)_list.Items[i]).CheckState = _list.GetItemCheckState(i);
            base.EditValue = EditValue;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit()) { }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The date, DateTime.MinValue when there is none.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string ? ParseText((string)value) : value; }
        }

        protected override object ParseText(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, out date)) return date;
            if (DateTime.TryParseExact(text, Properties.DisplayFormat.FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return date;
            return null;
        }

        /// <summary>Without a display format, the short date as the program's Chinese systems show it (yyyy-MM-dd).</summary>
        protected override string FormatValue(object value)
        {
            if (!(value is DateTime)) return string.Empty;
            return Properties.DisplayFormat.FormatString == string.Empty ? ((DateTime)value).ToString("yyyy-MM-dd") : Properties.DisplayFormat.Format(value);
        }

        protected override Control GetPopupControl()
        {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) calendar.SetDate((DateTime)EditValue);
            calendar.DateSelected += delegate(object sender, DateRangeEventArgs e) { EditValue = e.Start; ClosePopup(); };
            return calendar;
        }
    }

    /// <summary>Radio buttons, one for each item; the value is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly RepositoryItemRadioGroup _properties = new RepositoryItemRadioGroup();
        private int _selectedIndex = -1;

        public RadioGroup() : base(new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, WrapContents = true })
        {
            _properties.Owner = this;
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemRadioGroup Properties { get { return _properties; } }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex == value) return;
                _selectedIndex = value;
                ApplyProperties();
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        public override object EditValue
        {
            get { return _selectedIndex < 0 || _selectedIndex >= _properties.Items.Count ? null : _properties.Items[_selectedIndex].Value; }
            set { SelectedIndex = _properties.Items.FindIndex(item => Equals(item.Value, value)); }
        }

        /// <summary>The chosen item's caption.</summary>
        public override string Text
        {
            get { return _selectedIndex < 0 || _selectedIndex >= _properties.Items.Count ? string.Empty : _properties.Items[_selectedIndex].Description; }
            set { SelectedIndex = _properties.Items.FindIndex(item => item.Description == value); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyProperties();
        }

        protected internal override void ApplyProperties()
        {
            if (Box.Controls.Count != _properties.Items.Count)
            {
                Box.Controls.Clear();
                for (int i = 0; i < _properties.Items.Count; i++)
                {
                    int index = i;
                    RadioButton button = new RadioButton { Text = _properties.Items[i].Description, AutoSize = true };
                    button.CheckedChanged += delegate { if (button.Checked) SelectedIndex = index; };
                    Box.Controls.Add(button);
                }
            }
            for (int i = 0; i < Box.Controls.Count; i++)
                ((RadioButton)Box.Controls[i]).Checked = i == _selectedIndex;
        }
    }

    /// <summary>A check box with its caption; Checked is its value.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly RepositoryItemCheckEdit _properties = new RepositoryItemCheckEdit();

        public CheckEdit() : base(new CheckBox())
        {
            _properties.Owner = this;
            ((CheckBox)Box).CheckedChanged += delegate { if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty); };
        }

        public event EventHandler CheckedChanged;

        public RepositoryItemCheckEdit Properties { get { return _properties; } }

        public bool Checked
        {
            get { return ((CheckBox)Box).Checked; }
            set { ((CheckBox)Box).Checked = value; }
        }

        public CheckState CheckState
        {
            get { return ((CheckBox)Box).CheckState; }
            set { ((CheckBox)Box).CheckState = value; }
        }

        /// <summary>
        /// CheckStateChanged is CheckedChanged here. A change between Checked and Indeterminate
        /// leaves Checked true, so it raises nothing, while DevExpress raises CheckStateChanged for
        /// every change of CheckState.
        /// </summary>
        public event EventHandler CheckStateChanged
        {
            add { CheckedChanged += value; }
            remove { CheckedChanged -= value; }
        }

        public override object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        }

        protected internal override void ApplyProperties()
        {
            Box.Text = _properties.Caption;
        }
    }

    public class SpinEdit : TextEdit
    {
        public SpinEdit() : base(new TextBox(), new RepositoryItemSpinEdit())
        {
            Box.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // Only the Up and Down keys step the value, by 1, and no spin buttons are shown;
                // DevExpress shows spin buttons and steps by Increment.
                if (e.KeyCode == Keys.Up) Value = Value + 1;
                if (e.KeyCode == Keys.Down) Value = Value - 1;
            };
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return EditValue == null ? 0 : Convert.ToDecimal(EditValue); }
            set { EditValue = Properties.MaxValue > 0 ? Math.Min(value, Properties.MaxValue) : value; }
        }

        protected override object ParseText(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? (object)value : null;
        }

        protected override string FormatValue(object value)
        {
            return Properties.DisplayFormat.Format(value);
        }
    }

    /// <summary>A message box with the text, the caption and the buttons asked for.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            // owner and defaultButton are ignored in this stub: the box is centered on the screen
            // and no button is made the default, while DevExpress uses both.
            return Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (Form box = new Form())
            {
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = box.MaximizeBox = box.ShowInTaskbar = false;
                box.ClientSize = new Size(320, 110);
                box.Controls.Add(new Label { Name = "Message", Text = text, Dock = DockStyle.Top, Height = 66, Padding = new Padding(12) });
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                // The icon is never shown, and each button's text is the DialogResult name, such
                // as "Cancel". Buttons other than YesNo, OKCancel and YesNoCancel get a lone OK
                // here, while DevExpress also gives AbortRetryIgnore and RetryCancel their own
                // buttons.
                DialogResult[] results = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.No, DialogResult.Yes }
                    : buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.Cancel, DialogResult.OK }
                    : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes }
                    : new[] { DialogResult.OK };
                foreach (DialogResult result in results)
                    panel.Controls.Add(new Button { Text = result.ToString(), DialogResult = result });
                box.Controls.Add(panel);
                return box.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A bar that resizes the control docked beside it.</summary>
    public class SplitterControl : Splitter { }
}
