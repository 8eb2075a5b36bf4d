// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraEditors forms and plain controls (XtraForm, XtraUserControl, PanelControl, GroupControl, SplitContainerControl, LabelControl, SimpleButton, XtraMessageBox).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress.XtraEditors containers and plain controls on top of the WinForms Form,
    /// UserControl, Panel, SplitContainer, Label and Button classes, mapping the DevExpress-style
    /// properties onto the base ones. PanelControl, LabelControl and SimpleButton copy the colours
    /// and font from their AppearanceObject into the base properties whenever it raises Changed.
    /// SplitContainerControl keeps its own SplitterPosition and converts it to and from
    /// SplitterDistance whenever the size, orientation or fixed panel changes. XtraMessageBox
    /// forwards to MessageBox.
    /// </summary>
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A Form with a LookAndFeel setting.</summary>
    public partial class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public XtraForm()
        {
        }

        /// <summary>
        /// The UserLookAndFeel object is created and returned but nothing in this stub reads it, so
        /// skin and style settings change nothing; a DevExpress XtraForm draws itself with its
        /// skin.
        /// </summary>
        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        public AppearanceObject Appearance
        {
            get { return appearance ?? (appearance = new AppearanceObject()); }
        }

        private AppearanceObject appearance;
    }

    /// <summary>A UserControl with a LookAndFeel setting.</summary>
    public partial class XtraUserControl : UserControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public XtraUserControl()
        {
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }
    }

    /// <summary>A panel with a border (BorderStyles) and an appearance.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            appearance.Changed += delegate { ApplyAppearance(); };
        }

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

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        /// <summary>The size the designer gave (a PopupContainerControl returns to it after being shown).</summary>
        public Size DesignSize { get; private set; }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Dock == DockStyle.None && !(Parent is PopupWindow))
                DesignSize = Size;
        }

        protected virtual void ApplyAppearance()
        {
            if (appearance.Options.UseBackColor) BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor) ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) Font = appearance.Font;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A panel with a caption band (Text) at its top.</summary>
    public partial class GroupControl : PanelControl
    {
        private const int CaptionHeight = 20;
        private bool showCaption = true;
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdatePadding();
        }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; UpdatePadding(); Invalidate(); }
        }

        public AppearanceObject AppearanceCaption
        {
            get { return appearanceCaption; }
        }

        /// <summary>
        /// OnPaint never reads this value, so the caption band always stays at the top with
        /// left-aligned text; in DevExpress this property moves the caption.
        /// </summary>
        public HorzAlignment CaptionLocation { get; set; }

        private void UpdatePadding()
        {
            Padding = new Padding(1, showCaption ? CaptionHeight : 1, 1, 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            Rectangle band = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (Brush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, band);
            Font f = appearanceCaption.Options.UseFont ? appearanceCaption.Font : Font;
            Color c = appearanceCaption.Options.UseForeColor ? appearanceCaption.ForeColor : SystemColors.ControlText;
            TextRenderer.DrawText(e.Graphics, Text, f, new Rectangle(4, 0, band.Width - 8, band.Height), c,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>
    /// Two panels with a splitter between; Horizontal (default) puts them side by side. SplitterPosition is the
    /// size of the fixed panel (Panel2 when FixedPanel is Panel2, otherwise Panel1).
    /// </summary>
    public partial class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private bool horizontal = true;
        private int splitterPosition = 100;
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SplitterMoved += This_SplitterMoved;
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2
                    : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : System.Windows.Forms.FixedPanel.None;
                ApplySplitterPosition();
            }
        }

        public bool Horizontal
        {
            get { return horizontal; }
            set
            {
                horizontal = value;
                Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplySplitterPosition();
            }
        }

        public int SplitterPosition
        {
            get
            {
                int total = horizontal ? Width : Height;
                return fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterDistance - SplitterWidth : SplitterDistance;
            }
            set
            {
                splitterPosition = value;
                ApplySplitterPosition();
            }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        public new string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        private void ApplySplitterPosition()
        {
            int total = horizontal ? Width : Height;
            int d = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
            if (d < Panel1MinSize || d > total - Panel2MinSize - SplitterWidth) return;
            try
            {
                SplitterDistance = d;
            }
            catch (ArgumentException)
            {
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fixedPanel == SplitFixedPanel.None) return;
            int total = horizontal ? Width : Height;
            int current = fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterDistance - SplitterWidth : SplitterDistance;
            if (current != splitterPosition) ApplySplitterPosition();
        }

        private void This_SplitterMoved(object sender, SplitterEventArgs e)
        {
            int total = horizontal ? Width : Height;
            splitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterDistance - SplitterWidth : SplitterDistance;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            ApplySplitterPosition();
        }
    }

    /// <summary>A Label with an appearance (font, colours, alignment).</summary>
    public partial class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            appearance.Changed += delegate { ApplyAppearance(); };
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public LabelAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>
        /// Stored only, so the label shows its text literally; DevExpress renders HTML-style tags
        /// in the text when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        /// <summary>
        /// Stored only, so no line is drawn; DevExpress draws a line beside the label text when
        /// this is true.
        /// </summary>
        public bool LineVisible { get; set; }

        public new BorderStyles BorderStyle { get; set; }

        private void ApplyAppearance()
        {
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
            if (appearance.Options.UseFont) Font = appearance.Font;
            if (appearance.Options.UseTextOptions)
            {
                HorzAlignment h = appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A Button with an appearance and image settings.</summary>
    public partial class SimpleButton : Button
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public SimpleButton()
        {
            appearance.Changed += delegate { ApplyAppearance(); };
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        public BorderStyles ButtonStyle { get; set; }

        public bool AllowFocus
        {
            get { return TabStop; }
            set { TabStop = value; }
        }

        /// <summary>
        /// Stored only, so the image position does not change; DevExpress lays out the button image
        /// by this value.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }

        private void ApplyAppearance()
        {
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
            if (appearance.Options.UseFont) Font = appearance.Font;
        }
    }

    public enum ImageLocation { Default, TopCenter, MiddleCenter, BottomCenter, MiddleLeft, MiddleRight }

    /// <summary>Message boxes (WinForms MessageBox).</summary>
    public static partial class XtraMessageBox
    {
        /// <summary>
        /// Each overload passes its arguments unchanged to the matching
        /// System.Windows.Forms.MessageBox.Show overload, so a standard Windows dialog appears
        /// instead of the skinned DevExpress one.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
