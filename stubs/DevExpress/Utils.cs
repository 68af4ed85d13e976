// Stand-in for DevExpress.Utils (DevExpress WinForms suite): appearance and format option bags that
// keep what is set, and the tool-tip controller that buttons name.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X, Y;
    }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }

        /// <summary>The value as this format shows it.</summary>
        public string Format(object value)
        {
            if (value == null || value is System.DBNull) return string.Empty;
            System.IFormattable formattable = value as System.IFormattable;
            return formattable != null && FormatString != string.Empty ? formattable.ToString(FormatString, null) : value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public enum HorzAlignment { Default, Near, Center, Far }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions _options = new AppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get { return _options; } }
    }

    /// <summary>Keeps the look of the tool tips of the controls that name it; the tips show as plain tool tips.</summary>
    public class ToolTipController : Component
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public ToolTipController() { }

        public ToolTipController(IContainer container) { container.Add(this); }

        public bool AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get { return _appearance; } }
    }
}

namespace DevExpress.Utils
{
    /// <summary>The tool tip controller of a form's controls: keeps the look it is given.</summary>
    public class DefaultToolTipController : ToolTipController
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(System.ComponentModel.IContainer container) : base(container) { }
    }
}
