// Stand-in for DevExpress.Utils (DevExpress WinForms suite): appearance and format option bags that
// keep what is set.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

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
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions _options = new AppearanceOptions();

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get { return _options; } }
    }
}
