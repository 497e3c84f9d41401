// Stand-in for DevExpress WinForms (see README): appearance, format and option types of DevExpress.Utils.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates the DevExpress appearance and format types. An appearance keeps colours, a font and
    /// text options, and it raises Changed when a main colour or the font is set. A format turns a
    /// value into text using its format string.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours, font and text alignment of a visual element.</summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private Font font;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor2 { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public LinearGradientMode GradientMode { get; set; } = LinearGradientMode.Horizontal;

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); }
        }

        public Font Font
        {
            get { return font ?? Control_DefaultFont; }
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }

        internal bool HasFont { get { return font != null; } }

        private static Font Control_DefaultFont { get { return System.Windows.Forms.Control.DefaultFont; } }

        /// <summary>
        /// This stub's Reset clears only the colours, the font and their Use flags. It leaves
        /// BorderColor, GradientMode and TextOptions unchanged, unlike DevExpress, whose Reset
        /// restores every appearance setting.
        /// </summary>
        public void Reset()
        {
            backColor = Color.Empty; foreColor = Color.Empty; font = null; BackColor2 = Color.Empty;
            Options.UseBackColor = Options.UseForeColor = Options.UseFont = Options.UseTextOptions = false;
            OnChanged();
        }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; foreColor = source.foreColor; font = source.font;
            BackColor2 = source.BackColor2; BorderColor = source.BorderColor; GradientMode = source.GradientMode;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }

        public Font GetFont() { return Font; }

        /// <summary>Applies the colours and font this appearance sets to a WinForms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseFont && font != null) control.Font = font;
        }

        protected virtual void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>Appearance states of an item (normal, hovered, pressed, disabled).</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>Display format of a value: a format type and a .NET format string ("C2", "{0:N0}", "dd/MM/yyyy").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public IFormatProvider Format { get; set; }

        public bool IsEmpty { get { return FormatType == FormatType.None && string.IsNullOrEmpty(FormatString); } }

        public void Assign(FormatInfo source)
        {
            if (source == null) return;
            FormatType = source.FormatType; FormatString = source.FormatString; Format = source.Format;
        }

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            string fs = FormatString;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(fs)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            IFormatProvider provider = Format ?? CultureInfo.CurrentCulture;
            try
            {
                if (fs.Contains("{0")) return string.Format(provider, fs, value);
                var formattable = value as IFormattable;
                if (formattable != null) return formattable.ToString(fs, provider);
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }
}
