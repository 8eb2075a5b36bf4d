// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.Utils (appearance, formats, alignments, shortcuts), DevExpress.Utils.Drawing, DevExpress.Data, DevExpress.LookAndFeel and DevExpress.XtraPrinting types.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum DefaultBoolean { True, False, Default }

    /// <summary>How a value is turned into text: FormatType picks the kind, FormatString the .NET format.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class FormatInfo
    {
        public FormatInfo() { FormatString = ""; }

        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }

        public IFormatProvider Format { get; set; }

        public bool IsEmpty
        {
            get { return FormatType == FormatType.None && string.IsNullOrEmpty(FormatString); }
        }

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            string fmt = FormatString ?? "";
            if (FormatType == FormatType.None || fmt.Length == 0)
            {
                if (value is DateTime && FormatType == FormatType.DateTime) return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            // The short date shows as ISO text on every culture (as the date editors do).
            if (value is DateTime && fmt == "d") return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            object v = value;
            if (FormatType == FormatType.Numeric && value is string)
            {
                decimal d;
                if (decimal.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) v = d;
            }
            else if (FormatType == FormatType.DateTime && value is string)
            {
                DateTime dt;
                if (DateTime.TryParse((string)value, out dt)) v = dt;
            }
            try
            {
                if (fmt.IndexOf('{') >= 0) return string.Format(Format ?? CultureInfo.CurrentCulture, fmt, v);
                IFormattable f = v as IFormattable;
                if (f != null) return f.ToString(fmt, Format ?? CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
            }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public void Assign(FormatInfo info)
        {
            if (info == null) return;
            FormatType = info.FormatType;
            FormatString = info.FormatString;
            Format = info.Format;
        }

        public void Reset()
        {
            FormatType = FormatType.None;
            FormatString = "";
            Format = null;
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }

        public void Assign(AppearanceOptions o)
        {
            UseBackColor = o.UseBackColor; UseForeColor = o.UseForeColor; UseFont = o.UseFont;
            UseTextOptions = o.UseTextOptions; UseBorderColor = o.UseBorderColor; UseImage = o.UseImage;
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        public void Assign(TextOptions o)
        {
            HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap; Trimming = o.Trimming;
        }

        /// <summary>The WinForms alignment matching HAlignment (Default = near).</summary>
        public HorizontalAlignment ToHorizontalAlignment()
        {
            if (HAlignment == HorzAlignment.Center) return HorizontalAlignment.Center;
            if (HAlignment == HorzAlignment.Far) return HorizontalAlignment.Right;
            return HorizontalAlignment.Left;
        }
    }

    /// <summary>Colours, font and text options of a painted element; a Use* option says the value is set.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class AppearanceObject
    {
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            BackColor2 = Color.Empty;
            BorderColor = Color.Empty;
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); }
        }

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }

        public Color BackColor2 { get; set; }

        public Color BorderColor { get; set; }

        public LinearGradientMode GradientMode { get; set; }

        public Image Image { get; set; }

        public HorzAlignment HAlignment
        {
            get { return TextOptions.HAlignment; }
        }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor;
            foreColor = source.foreColor;
            font = source.font;
            BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor;
            GradientMode = source.GradientMode;
            Image = source.Image;
            Options.Assign(source.Options);
            TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        public void Reset()
        {
            backColor = Color.Empty;
            foreColor = Color.Empty;
            font = null;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            OnChanged();
        }

        public StringFormat GetStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center
                : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            if (TextOptions.WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        public void DrawString(GraphicsCacheBase cache, string text, Rectangle bounds)
        {
            DrawString(cache.Graphics, text, bounds);
        }

        public void DrawString(Graphics g, string text, Rectangle bounds)
        {
            using (StringFormat sf = GetStringFormat())
            using (Brush b = new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor))
            {
                g.DrawString(text ?? "", Font, b, bounds, sf);
            }
        }

        public void FillRectangle(GraphicsCacheBase cache, Rectangle bounds)
        {
            if (backColor.IsEmpty) return;
            using (Brush b = new SolidBrush(backColor)) cache.Graphics.FillRectangle(b, bounds);
        }

        protected virtual void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>Base of the graphics cache handed to custom-draw events (holds the Graphics).</summary>
    public partial class GraphicsCacheBase
    {
        public GraphicsCacheBase(Graphics graphics) { Graphics = graphics; }

        public Graphics Graphics { get; private set; }
    }

    /// <summary>A keyboard shortcut (a Keys combination).</summary>
    public partial class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);

        public KeyShortcut() : this(Keys.None) { }

        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; private set; }

        public bool IsExist { get { return Key != Keys.None; } }

        public override string ToString() { return Key == Keys.None ? "(none)" : Key.ToString(); }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>The Graphics wrapper handed to custom-draw events.</summary>
    public partial class GraphicsCache : DevExpress.Utils.GraphicsCacheBase, IDisposable
    {
        public GraphicsCache(Graphics graphics) : base(graphics) { }

        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }

        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }

        public void FillRectangle(Color color, Rectangle r)
        {
            using (Brush b = new SolidBrush(color)) Graphics.FillRectangle(b, r);
        }

        public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat sf)
        {
            Graphics.DrawString(text, font, brush, r, sf);
        }

        public void Dispose() { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public partial class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }

        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess process)
        {
            RowHandle = rowHandle;
            FieldValue = fieldValue;
            Item = item;
            SummaryProcess = process;
        }

        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public object Item { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public bool IsTotalSummary { get { return true; } }
        public bool IsGroupSummary { get { return false; } }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Look-and-feel settings of a control (stored only; the look is plain WinForms).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public UserLookAndFeel() { UseDefaultLookAndFeel = true; SkinName = ""; }

        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; }

        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    /// <summary>Options of a spreadsheet export (stored; the grid's export reads them).</summary>
    public partial class XlsExportOptions
    {
        public XlsExportOptions() { ShowGridLines = true; SheetName = "Sheet"; }

        public XlsExportOptions(TextExportMode mode) : this() { TextExportMode = mode; }

        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        public string SheetName { get; set; }
    }

    public partial class TextExportOptions
    {
        public TextExportOptions() { Separator = "\t"; }

        public TextExportOptions(string separator) { Separator = separator; }

        public string Separator { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    public partial class HtmlExportOptions
    {
        public string Title { get; set; }
    }
}
