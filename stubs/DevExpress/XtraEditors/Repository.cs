// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraEditors.Repository (repository items: the settings and events an editor shares, used stand-alone as Properties and by grids as cell editors).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings and events of an editor. An editor's Properties is one of these; a grid column's ColumnEdit is one
    /// too, and CreateEditor() makes the editor control that edits a cell with a copy of these settings and handlers.
    /// Editors raise the item's events (Raise* methods) with the editor as sender.
    /// </summary>
    [ToolboxItem(false)]
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private bool enabled = true;
        private string nullText = "";
        private BorderStyles borderStyle;
        private int initCount;

        public RepositoryItem()
        {
            Name = "";
            AutoHeight = true;
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Appearance.Changed += delegate { OnPropertiesChanged(); };
            AppearanceDisabled.Changed += delegate { OnPropertiesChanged(); };
            AppearanceReadOnly.Changed += delegate { OnPropertiesChanged(); };
        }

        /// <summary>Raised when a setting that changes the editor's look or state is changed.</summary>
        public event EventHandler PropertiesChanged;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event CancelEventHandler Validating;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;

        public string Name { get; set; }

        public object Tag { get; set; }

        public bool AutoHeight { get; set; }

        public string AccessibleName { get; set; }

        public string AccessibleDescription { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceDisabled { get; private set; }

        public AppearanceObject AppearanceReadOnly { get; private set; }

        public AppearanceObject AppearanceFocused { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public FormatInfo EditFormat { get; private set; }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel ?? (lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel()); }
        }

        private DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel;

        public virtual bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnPropertiesChanged(); }
        }

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? ""; OnPropertiesChanged(); }
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>The editor that owns this item as its Properties (null for items held by a grid).</summary>
        public BaseEdit OwnerEdit { get; private set; }

        public virtual string EditorTypeName
        {
            get { return "TextEdit"; }
        }

        public bool IsLoading
        {
            get { return initCount > 0; }
        }

        public virtual void BeginInit()
        {
            initCount++;
        }

        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnPropertiesChanged();
        }

        public void BeginUpdate() { BeginInit(); }

        public void EndUpdate() { EndInit(); }

        /// <summary>Creates an editor control for this item; its Properties is a copy of this item (settings and handlers).</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorInstance();
            edit.SetProperties(Clone());
            return edit;
        }

        /// <summary>The editor control type that shows this kind of item.</summary>
        protected virtual BaseEdit CreateEditorInstance()
        {
            return new TextEdit();
        }

        /// <summary>A copy sharing the settings objects and the event handlers, owned by no editor.</summary>
        public virtual RepositoryItem Clone()
        {
            // The copy shares Appearance, the other AppearanceObject settings, DisplayFormat,
            // EditFormat, Mask and the item collections with this item, so a change made through
            // one shows in the other. DevExpress's Clone makes a new item with its own settings
            // objects and copies the settings into them.
            RepositoryItem item = (RepositoryItem)MemberwiseClone();
            item.OwnerEdit = null;
            item.PropertiesChanged = null;
            item.initCount = 0;
            return item;
        }

        /// <summary>
        /// Only the fields listed below are copied in this stub. AppearanceFocused, Name, Tag and
        /// the event handlers are left as they were, whereas DevExpress's Assign also copies the
        /// event handlers and the other settings.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            readOnly = item.readOnly;
            enabled = item.enabled;
            nullText = item.nullText;
            borderStyle = item.borderStyle;
            AutoHeight = item.AutoHeight;
            Appearance.Assign(item.Appearance);
            AppearanceDisabled.Assign(item.AppearanceDisabled);
            AppearanceReadOnly.Assign(item.AppearanceReadOnly);
            DisplayFormat.Assign(item.DisplayFormat);
            EditFormat.Assign(item.EditFormat);
            OnPropertiesChanged();
        }

        internal void SetOwner(BaseEdit edit)
        {
            OwnerEdit = edit;
        }

        /// <summary>The text shown for value (grid cells and the editor when not focused).</summary>
        public virtual string GetDisplayText(object value)
        {
            return GetDisplayText(DisplayFormat, value);
        }

        public virtual string GetDisplayText(FormatInfo format, object value)
        {
            string text = FormatValue(format, value);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected virtual string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return NullText;
            if (format != null && !format.IsEmpty) return format.GetDisplayText(value);
            if (value is DateTime)
            {
                // ISO text: the same on every culture, and it compares as text like the dates in SQL strings.
                DateTime d = (DateTime)value;
                // A DateTime with no format gets fixed ISO text in this stub. DevExpress formats
                // it with the current culture.
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected virtual void OnPropertiesChanged()
        {
            if (initCount > 0) return;
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        public virtual void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        public virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (EditValueChanging != null) EditValueChanging(sender, e);
        }

        public virtual void RaiseClick(object sender, EventArgs e)
        {
            if (Click != null) Click(sender, e);
        }

        public virtual void RaiseDoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null) DoubleClick(sender, e);
        }

        public virtual void RaiseEnter(object sender, EventArgs e)
        {
            if (Enter != null) Enter(sender, e);
        }

        public virtual void RaiseLeave(object sender, EventArgs e)
        {
            if (Leave != null) Leave(sender, e);
        }

        public virtual void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(sender, e);
        }

        public virtual void RaiseKeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(sender, e);
        }

        public virtual void RaiseKeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null) KeyPress(sender, e);
        }

        public virtual void RaiseMouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null) MouseDown(sender, e);
        }

        public virtual void RaiseMouseUp(object sender, MouseEventArgs e)
        {
            if (MouseUp != null) MouseUp(sender, e);
        }

        public virtual void RaiseValidating(object sender, CancelEventArgs e)
        {
            if (Validating != null) Validating(sender, e);
        }

        /// <summary>Lets the FormatEditValue handlers change the value before it is shown.</summary>
        public virtual object RaiseFormatEditValue(object sender, object value)
        {
            if (FormatEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            FormatEditValue(sender, e);
            return e.Value;
        }

        /// <summary>Lets the ParseEditValue handlers turn the typed value into the stored one.</summary>
        public virtual object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            ParseEditValue(sender, e);
            return e.Value;
        }
    }

    public partial class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItemCollection() { }

        public RepositoryItemCollection(Component owner) { }

        public RepositoryItem this[int index]
        {
            get { return (RepositoryItem)List[index]; }
        }

        public RepositoryItem this[string name]
        {
            get
            {
                foreach (RepositoryItem i in List) if (i.Name == name) return i;
                return null;
            }
        }

        public int Add(RepositoryItem item)
        {
            if (List.Contains(item)) return List.IndexOf(item);
            return List.Add(item);
        }

        public RepositoryItem Add(string editorTypeName)
        {
            RepositoryItem item = RepositoryItemFactory.Create(editorTypeName);
            Add(item);
            return item;
        }

        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem i in items) Add(i);
        }

        public void Remove(RepositoryItem item)
        {
            List.Remove(item);
        }

        public bool Contains(RepositoryItem item)
        {
            return List.Contains(item);
        }

        public int IndexOf(RepositoryItem item)
        {
            return List.IndexOf(item);
        }
    }

    internal static partial class RepositoryItemFactory
    {
        public static RepositoryItem Create(string editorTypeName)
        {
            switch (editorTypeName)
            {
                case "ButtonEdit": return new RepositoryItemButtonEdit();
                case "CheckEdit": return new RepositoryItemCheckEdit();
                case "DateEdit": return new RepositoryItemDateEdit();
                case "MemoEdit": return new RepositoryItemMemoEdit();
                case "SpinEdit": return new RepositoryItemSpinEdit();
                case "ComboBoxEdit": return new RepositoryItemComboBox();
                case "ImageComboBoxEdit": return new RepositoryItemImageComboBox();
                case "LookUpEdit": return new RepositoryItemLookUpEdit();
                case "PopupContainerEdit": return new RepositoryItemPopupContainerEdit();
                default: return new RepositoryItemTextEdit();
            }
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private CharacterCasing characterCasing;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public MaskProperties Mask { get; private set; }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnPropertiesChanged(); }
        }

        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set { characterCasing = value; OnPropertiesChanged(); }
        }

        public bool UseSystemPasswordChar { get; set; }

        public bool AllowNullInput { get; set; }

        public bool HideSelection { get; set; }

        public override string EditorTypeName
        {
            get { return "TextEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new TextEdit();
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            if ((format == null || format.IsEmpty) && Mask.UseMaskAsDisplayFormat && Mask.MaskType != MaskType.None
                && value != null && !(value is DBNull))
            {
                return Mask.Format(value);
            }
            return base.FormatValue(format, value);
        }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public RepositoryItemMemoEdit()
        {
            WordWrap = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }

        public bool WordWrap { get; set; }

        public ScrollBars ScrollBars { get; set; }

        public bool AcceptsReturn { get; set; }

        public bool AcceptsTab { get; set; }

        public int LinesCount { get; set; }

        public override string EditorTypeName
        {
            get { return "MemoEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new MemoEdit();
        }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        public BorderStyles ButtonsStyle { get; set; }

        public override string EditorTypeName
        {
            get { return "ButtonEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new ButtonEdit();
        }

        public virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(sender, e);
        }

        public virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonPressed != null) ButtonPressed(sender, e);
        }
    }

    /// <summary>Settings shared by the editors that open a dropdown below themselves.</summary>
    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase()
        {
            ShowDropDown = ShowDropDown.SingleClick;
            CloseOnOuterMouseClick = true;
            PopupSizeable = true;
            ShowPopupShadow = true;
            CloseUpKey = new KeyShortcut(Keys.F4 | Keys.Alt);
            PopupFormSize = Size.Empty;
            PopupFormMinSize = Size.Empty;
        }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        public ShowDropDown ShowDropDown { get; set; }
        public bool CloseOnOuterMouseClick { get; set; }
        public bool CloseOnLostFocus { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowPopupShadow { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ImmediatePopup { get; set; }
        public ResizeMode PopupResizeMode { get; set; }

        public virtual void RaiseQueryPopUp(object sender, CancelEventArgs e)
        {
            if (QueryPopUp != null) QueryPopUp(sender, e);
        }

        public virtual void RaisePopup(object sender, EventArgs e)
        {
            if (Popup != null) Popup(sender, e);
        }

        public virtual void RaiseQueryCloseUp(object sender, CancelEventArgs e)
        {
            if (QueryCloseUp != null) QueryCloseUp(sender, e);
        }

        public virtual void RaiseCloseUp(object sender, CloseUpEventArgs e)
        {
            if (CloseUp != null) CloseUp(sender, e);
        }

        public virtual void RaiseClosed(object sender, ClosedEventArgs e)
        {
            if (Closed != null) Closed(sender, e);
        }
    }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public event QueryResultValueEventHandler QueryResultValue;

        public event QueryDisplayTextEventHandler QueryDisplayText;

        /// <summary>The control shown in the dropdown.</summary>
        public PopupContainerControl PopupControl { get; set; }

        public override string EditorTypeName
        {
            get { return "PopupContainerEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new PopupContainerEdit();
        }

        public virtual void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (QueryResultValue != null) QueryResultValue(sender, e);
        }

        public virtual string RaiseQueryDisplayText(object sender, object editValue, string displayText)
        {
            if (QueryDisplayText == null) return displayText;
            QueryDisplayTextEventArgs e = new QueryDisplayTextEventArgs(editValue, displayText);
            QueryDisplayText(sender, e);
            return e.DisplayText;
        }

        public override string GetDisplayText(object value)
        {
            return RaiseQueryDisplayText(OwnerEdit ?? (object)this, value, base.GetDisplayText(value));
        }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            MinValue = DateTime.MinValue;
            MaxValue = DateTime.MinValue;
            NullDate = DateTime.MinValue;
        }

        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public object NullDate { get; set; }
        public bool ShowClear { get; set; }
        public bool ShowToday { get; set; }
        public DefaultBoolean ShowWeekNumbers { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public bool VistaEditTime { get; set; }

        public override string EditorTypeName
        {
            get { return "DateEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new DateEdit();
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is DateTime && (format == null || format.IsEmpty))
            {
                // The stub shows NullText only for DateTime.MinValue and ignores the NullDate
                // setting. DevExpress shows NullText for whatever value NullDate holds.
                if (((DateTime)value) == DateTime.MinValue) return NullText;
                if (Mask.MaskType == MaskType.DateTime && !string.IsNullOrEmpty(Mask.EditMask) && Mask.UseMaskAsDisplayFormat)
                    return Mask.Format(value);
                // The stub uses the fixed ISO date pattern here. DevExpress's DateEdit shows the
                // current culture's short date pattern by default.
                return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            return base.FormatValue(format, value);
        }
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            Increment = 1m;
            IsFloatValue = true;
        }

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; }

        public override string EditorTypeName
        {
            get { return "SpinEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new SpinEdit();
        }

        /// <summary>value limited to MinValue..MaxValue (no limit when both are 0).</summary>
        public decimal CheckRange(decimal value)
        {
            if (MinValue == 0m && MaxValue == 0m) return value;
            if (value < MinValue) return MinValue;
            if (value > MaxValue) return MaxValue;
            return value;
        }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = CreateItemCollection();
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
            DropDownRows = 7;
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public ComboBoxItemCollection Items { get; private set; }

        public int DropDownRows { get; set; }

        public bool Sorted { get; set; }

        public bool CycleOnDblClick { get; set; }

        public bool AutoComplete { get; set; }

        protected virtual ComboBoxItemCollection CreateItemCollection()
        {
            return new ComboBoxItemCollection();
        }

        public override string EditorTypeName
        {
            get { return "ComboBoxEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new ComboBoxEdit();
        }

        public virtual void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(sender, e);
            if (SelectedValueChanged != null) SelectedValueChanged(sender, e);
        }
    }

    /// <summary>A combo whose items map a stored Value to a shown Description.</summary>
    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items
        {
            get { return (ImageComboBoxItemCollection)base.Items; }
        }

        public object SmallImages { get; set; }

        public object LargeImages { get; set; }

        public HorzAlignment GlyphAlignment { get; set; }

        protected override ComboBoxItemCollection CreateItemCollection()
        {
            return new ImageComboBoxItemCollection();
        }

        public override string EditorTypeName
        {
            get { return "ImageComboBoxEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new ImageComboBoxEdit();
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            ImageComboBoxItem item = Items.GetItem(value);
            if (item != null) return item.Description;
            return base.FormatValue(format, value);
        }
    }

    /// <summary>Shared part of lookup editors: rows of DataSource, stored ValueMember, shown DisplayMember.</summary>
    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string valueMember = "";
        private string displayMember = "";

        public RepositoryItemLookUpEditBase()
        {
            NullText = "[EditValue is null]";
            DropDownRows = 7;
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnPropertiesChanged(); }
        }

        public int DropDownRows { get; set; }

        public int PopupWidth { get; set; }

        public bool ShowHeader { get; set; }

        public bool ShowFooter { get; set; }

        public bool ShowLines { get; set; }

        public BestFitMode BestFitMode { get; set; }

        /// <summary>The rows of DataSource as a list (DataTable, DataView, BindingSource, IList, DataSet's first table).</summary>
        public IList GetDataList()
        {
            object ds = dataSource;
            if (ds is DataSet) ds = ((DataSet)ds).Tables.Count > 0 ? ((DataSet)ds).Tables[0] : null;
            if (ds is DataTable) return ((DataTable)ds).DefaultView;
            if (ds is IListSource) return ((IListSource)ds).GetList();
            return ds as IList;
        }

        /// <summary>Value of field in row (DataRowView, DataRow or any object with that property).</summary>
        public static object GetRowValue(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            DataRowView drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            DataRow dr = row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }

        /// <summary>The row whose ValueMember equals value, or null.</summary>
        public object GetRowByKeyValue(object value)
        {
            if (value == null || value is DBNull) return null;
            IList list = GetDataList();
            if (list == null) return null;
            foreach (object row in list)
            {
                if (ImageComboBoxItemCollection.ValuesEqual(GetRowValue(row, ValueMember), value)) return row;
            }
            return null;
        }

        public object GetDisplayValueByKeyValue(object value)
        {
            object row = GetRowByKeyValue(value);
            return row == null ? null : GetRowValue(row, DisplayMember);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return NullText;
            object row = GetRowByKeyValue(value);
            if (row == null) return GetDataList() == null ? base.FormatValue(format, value) : "";
            return base.FormatValue(format, GetRowValue(row, DisplayMember));
        }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            ShowHeader = true;
            ShowFooter = true;
        }

        public LookUpColumnInfoCollection Columns { get; private set; }

        public bool AutoSearchColumnIndex { get; set; }

        public override string EditorTypeName
        {
            get { return "LookUpEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new LookUpEdit();
        }

        /// <summary>The dropdown's columns: Columns when set, else the display member (or every field).</summary>
        public LookUpColumnInfo[] GetVisibleColumns()
        {
            ArrayList cols = new ArrayList();
            foreach (LookUpColumnInfo c in Columns) if (c.Visible) cols.Add(c);
            if (cols.Count == 0)
            {
                if (!string.IsNullOrEmpty(DisplayMember)) cols.Add(new LookUpColumnInfo(DisplayMember));
                else
                {
                    IList list = GetDataList();
                    ITypedList typed = list as ITypedList;
                    if (typed != null)
                    {
                        foreach (PropertyDescriptor pd in typed.GetItemProperties(null)) cols.Add(new LookUpColumnInfo(pd.Name));
                    }
                }
            }
            return (LookUpColumnInfo[])cols.ToArray(typeof(LookUpColumnInfo));
        }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";

        public RepositoryItemCheckEdit()
        {
            ValueChecked = true;
            ValueUnchecked = false;
            ValueGrayed = null;
            GlyphAlignment = HorzAlignment.Near;
        }

        public event QueryValueByCheckStateEventHandler QueryValueByCheckState;

        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;

        public event EventHandler CheckedChanged;

        public event EventHandler CheckStateChanged;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnPropertiesChanged(); }
        }

        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get; set; }

        public override string EditorTypeName
        {
            get { return "CheckEdit"; }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new CheckEdit();
        }

        /// <summary>The check state value stands for (QueryCheckStateByValue may decide).</summary>
        public virtual CheckState GetCheckState(object sender, object value)
        {
            if (QueryCheckStateByValue != null)
            {
                QueryCheckStateByValueEventArgs e = new QueryCheckStateByValueEventArgs(value);
                QueryCheckStateByValue(sender, e);
                if (e.Handled) return e.CheckState;
            }
            if (ImageComboBoxItemCollection.ValuesEqual(value, ValueChecked)) return CheckState.Checked;
            if (ImageComboBoxItemCollection.ValuesEqual(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            if (value == null || value is DBNull) return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public CheckState GetCheckState(object value)
        {
            return GetCheckState(OwnerEdit ?? (object)this, value);
        }

        /// <summary>The value stored for state; raises QueryValueByCheckState with sender.</summary>
        public virtual object GetValueByCheckState(object sender, CheckState state)
        {
            object value = state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
            if (QueryValueByCheckState != null)
            {
                QueryValueByCheckStateEventArgs e = new QueryValueByCheckStateEventArgs(state, value);
                QueryValueByCheckState(sender, e);
                value = e.Value;
            }
            return value;
        }

        public virtual void RaiseCheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null) CheckedChanged(sender, e);
            if (CheckStateChanged != null) CheckStateChanged(sender, e);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            CheckState s = GetCheckState(value);
            return s == CheckState.Checked ? "Checked" : s == CheckState.Unchecked ? "Unchecked" : "Grayed";
        }
    }
}
