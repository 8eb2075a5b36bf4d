// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraEditors.Controls (editor buttons, items, lookup columns, enums, event args and handlers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Imitates DevExpress.XtraEditors.Controls data types: enums, EditorButton and its collection,
    /// combo-box and image-combo items and their collections, lookup column descriptions, and
    /// event-argument classes with their delegates. EditorButtonCollection raises CollectionChanged
    /// after each insert, remove or clear and sets each added button's Collection, so Index can
    /// find the button. ComboBoxItemCollection also raises it after an item is replaced.
    /// LookUpColumnInfoCollection raises no event.
    /// </summary>
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, Plus, Minus, Redo, Undo, Delete, OK, SpinUp, SpinDown, SpinLeft, SpinRight, Search, Clear }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ShowDropDown { SingleClick, DoubleClick, Never }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }

    public enum CheckStyles { Standard, Radio }

    public enum ResizeMode { Default, FrameResize, LiveResize }

    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    /// <summary>A button shown at the right of a ButtonEdit-like editor.</summary>
    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Caption = "";
            Visible = true;
            Enabled = true;
            Width = -1;
            Appearance = new AppearanceObject();
            Shortcut = KeyShortcut.Empty;
            ToolTip = "";
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image)
            : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageAlignment = imageAlignment;
            Image = image;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image)
        {
            Shortcut = shortcut ?? KeyShortcut.Empty;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, AppearanceObject appearance)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image, shortcut)
        {
            if (appearance != null) Appearance = appearance;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image, shortcut, appearance)
        {
            ToolTip = toolTip ?? "";
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image, shortcut, appearance, toolTip)
        {
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonCollection Collection { get; internal set; }

        public int Index
        {
            get { return Collection == null ? -1 : Collection.IndexOf(this); }
        }

        /// <summary>The text painted on the button: the caption, or a sign for the predefined kind.</summary>
        public string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Close: return "×";
                    case ButtonPredefines.Delete: return "×";
                    case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.Down: case ButtonPredefines.SpinDown: case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "▼";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◄";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "►";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Glyph: return "";
                    default: return "...";
                }
            }
        }
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;

        public EditorButton this[int index]
        {
            get { return (EditorButton)List[index]; }
        }

        public int Add(EditorButton button)
        {
            return List.Add(button);
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }

        public void Insert(int index, EditorButton button)
        {
            List.Insert(index, button);
        }

        public void Remove(EditorButton button)
        {
            List.Remove(button);
        }

        public int IndexOf(EditorButton button)
        {
            return List.IndexOf(button);
        }

        public bool Contains(EditorButton button)
        {
            return List.Contains(button);
        }

        public int VisibleCount
        {
            get
            {
                int n = 0;
                foreach (EditorButton b in List) if (b.Visible) n++;
                return n;
            }
        }

        public void Assign(EditorButtonCollection source)
        {
            Clear();
            foreach (EditorButton b in source) Add(b);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((EditorButton)value).Collection = this;
            Changed(CollectionChangeAction.Add, value);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Changed(CollectionChangeAction.Remove, value);
        }

        protected override void OnClearComplete()
        {
            Changed(CollectionChangeAction.Refresh, null);
        }

        private void Changed(CollectionChangeAction action, object element)
        {
            if (CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(action, element));
        }
    }

    /// <summary>An item of an image combo box: shown Description, stored Value, image index.</summary>
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() : this("", null, -1) { }

        public ImageComboBoxItem(string description) : this(description, description, -1) { }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }

        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }

        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1) { }

        public ImageComboBoxItem(object value, int imageIndex) : this(Convert.ToString(value), value, imageIndex) { }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description ?? "";
        }
    }

    public partial class ComboBoxItemCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;

        public object this[int index]
        {
            get { return List[index]; }
            set { List[index] = value; }
        }

        public int Add(object item)
        {
            return List.Add(item);
        }

        public void AddRange(object[] items)
        {
            foreach (object o in items) Add(o);
        }

        public void AddRange(ICollection items)
        {
            foreach (object o in items) Add(o);
        }

        public void Insert(int index, object item)
        {
            List.Insert(index, item);
        }

        public void Remove(object item)
        {
            List.Remove(item);
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }

        public bool Contains(object item)
        {
            return List.Contains(item);
        }

        /// <summary>
        /// Empty, so CollectionChanged still fires once for every item added between BeginUpdate
        /// and EndUpdate; DevExpress holds change notification until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }

        public void EndUpdate() { }

        protected override void OnInsertComplete(int index, object value) { Changed(); }

        protected override void OnRemoveComplete(int index, object value) { Changed(); }

        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(); }

        protected override void OnClearComplete() { Changed(); }

        private void Changed()
        {
            if (CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }
    }

    public partial class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index]
        {
            get { return (ImageComboBoxItem)List[index]; }
        }

        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (ImageComboBoxItem i in items) Add(i);
        }

        public void Add(string description, object value, int imageIndex)
        {
            Add(new ImageComboBoxItem(description, value, imageIndex));
        }

        /// <summary>The item whose Value equals value (compared as values, so 1 matches 1L or "1"), or null.</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List)
            {
                if (ValuesEqual(i.Value, value)) return i;
            }
            return null;
        }

        internal static bool ValuesEqual(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an && bn;
            if (Equals(a, b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string && b is string))
            {
                try
                {
                    if (a is bool || b is bool) return Convert.ToBoolean(a) == Convert.ToBoolean(b);
                    decimal da, db;
                    if (decimal.TryParse(Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out da)
                        && decimal.TryParse(Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out db))
                        return da == db;
                }
                catch (Exception)
                {
                }
            }
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }
    }

    /// <summary>A column of a LookUpEdit's dropdown list.</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("", "", 20) { }

        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName, 20) { }

        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }

        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width) { }

        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }

        public LookUpColumnInfo(string fieldName, string caption, int width)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = true;
            FormatString = "";
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width)
        {
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment)
        {
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }

        public string GetDisplayText(object value)
        {
            FormatInfo fi = new FormatInfo();
            fi.FormatType = FormatType;
            fi.FormatString = FormatString;
            return fi.GetDisplayText(value);
        }
    }

    public partial class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index]
        {
            get { return (LookUpColumnInfo)List[index]; }
        }

        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        public int Add(LookUpColumnInfo column)
        {
            return List.Add(column);
        }

        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo c in columns) Add(c);
        }

        public int VisibleCount
        {
            get
            {
                int n = 0;
                foreach (LookUpColumnInfo c in List) if (c.Visible) n++;
                return n;
            }
        }
    }

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs() { }

        public QueryResultValueEventArgs(object value) { Value = value; }

        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public partial class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }

        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    /// <summary>Asks the value stored for a check state (CheckEdit, grid check cells).</summary>
    public partial class QueryValueByCheckStateEventArgs : EventArgs
    {
        public QueryValueByCheckStateEventArgs(CheckState checkState, object value)
        {
            CheckState = checkState;
            Value = value;
        }

        public CheckState CheckState { get; private set; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void QueryValueByCheckStateEventHandler(object sender, QueryValueByCheckStateEventArgs e);

    public partial class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value) { Value = value; }

        public object Value { get; private set; }
        public CheckState CheckState { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);

    public partial class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }

        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
        {
            Value = value;
            AcceptValue = acceptValue;
            CloseMode = closeMode;
        }

        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }

        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }

        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}
