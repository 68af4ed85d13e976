// Stand-in for DevExpress.XtraReports and DevExpress.XtraPrinting (DevExpress WinForms suite): a report
// keeps the bands and controls that the code puts into it. It is "printed" as text: ExportToText writes
// the visible controls band by band, a label as its text, a grid in a PrintableComponentContainer as
// its column captions and rows (as the grid shows them), one line each, cells separated by tabs.
// Bands print in page order (margins, header, detail, detail reports by level), the controls of a band
// from top to bottom; a table prints row by row, a chart (DevExpress.XtraCharts) its titles and points.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public enum BorderSide { None, Left, Top, Right, Bottom, All }

    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public enum PageInfo { None, Number, NumberOfTotal, DateTime }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public int Left, Right, Top, Bottom;
        public float Dpi;
    }

    public enum PrintingSystemCommand { ExportPdf, ExportXls, ExportXlsx, ExportTxt, ExportHtm }

    public class PrintPreviewExportOptions
    {
        public string DefaultFileName { get; set; }
        public PrintingSystemCommand DefaultExportFormat { get; set; }
    }

    public class ExportOptions
    {
        public PrintPreviewExportOptions PrintPreview { get; } = new PrintPreviewExportOptions();
    }

    /// <summary>A control that can be printed (a grid).</summary>
    public interface IPrintable { }

    public class XtraPageSettings
    {
        public bool Landscape { get; set; }
    }

    /// <summary>Prints links; its preview window shows the links' components.</summary>
    public class PrintingSystem
    {
        private readonly System.Collections.Generic.List<object> _components = new System.Collections.Generic.List<object>();

        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        internal void Add(object component) { _components.Add(component); }

        /// <summary>A window with the documents' components.</summary>
        public System.Windows.Forms.Form PreviewFormEx
        {
            // Each read builds a new 800 by 600 form and docks every recorded component that is a
            // Windows Forms control into it. The preview therefore shows the live controls
            // themselves, not rendered pages as in DevExpress. A control that already sits on
            // another form is moved here, because Controls.Add reparents it.
            get
            {
                System.Windows.Forms.Form form = new System.Windows.Forms.Form { Text = "打印预览", Size = new System.Drawing.Size(800, 600) };
                foreach (object component in _components)
                {
                    System.Windows.Forms.Control control = component as System.Windows.Forms.Control;
                    if (control == null) continue;
                    control.Dock = System.Windows.Forms.DockStyle.Fill;
                    form.Controls.Add(control);
                }
                return form;
            }
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    /// <summary>A link that prints one component.</summary>
    public class PrintableComponentLink
    {
        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystem PrintingSystem { get; set; }
        public IPrintable Component { get; set; }

        /// <summary>
        /// This only records the component for PreviewFormEx, and nothing is laid out, unlike
        /// DevExpress, which builds the document's pages here. With no printing system or no
        /// component the call does nothing.
        /// </summary>
        public void CreateDocument() { if (PrintingSystem != null && Component != null) PrintingSystem.Add(Component); }
    }

    /// <summary>Links printed one after the other.</summary>
    public class CompositeLink
    {
        public PrintingSystem PrintingSystem { get; set; }
        public bool Landscape { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public string RtfReportHeader { get; set; }
        public System.Collections.Generic.List<PrintableComponentLink> Links { get; } = new System.Collections.Generic.List<PrintableComponentLink>();
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : List<XRControl>
    {
        public void AddRange(XRControl[] controls) { base.AddRange(controls); }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public XRControlCollection Controls { get; } = new XRControlCollection();
        // Layout and appearance: only kept.
        public System.Drawing.Font Font { get; set; }
        public System.Drawing.Color BackColor { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public DevExpress.Utils.PointFloat LocationFloat { get; set; }
        public System.Drawing.SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();

        /// <summary>The lines that this control and its visible children print.</summary>
        internal virtual void Print(List<string> lines)
        {
            if (!string.IsNullOrEmpty(Text)) lines.Add(Text);
            // From top to bottom, then left to right, as they stand on the page (OrderBy keeps equal ones in order).
            foreach (XRControl control in Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
                if (control.Visible) control.Print(lines);
        }
    }

    public class XRLabel : XRControl { }

    public class XRPanel : XRControl { }

    /// <summary>Prints a Windows Forms component, here a grid: its captions, then its rows.</summary>
    public class PrintableComponentContainer : XRControl
    {
        public object PrintableComponent { get; set; }

        internal override void Print(List<string> lines)
        {
            // Only a GridControl whose MainView is a GridView prints here. Any other component
            // adds no lines, whereas DevExpress prints other controls as well.
            GridControl grid = PrintableComponent as GridControl;
            GridView view = grid == null ? null : grid.MainView as GridView;
            if (view == null) return;
            List<GridColumn> columns = view.ShownColumns();
            List<string> cells = columns.ConvertAll(c => c.Caption);
            lines.Add(string.Join("\t", cells.ToArray()));
            for (int row = 0; row < view.RowCount; row++)
                lines.Add(string.Join("\t", columns.ConvertAll(c => view.GetDisplayText(row, c)).ToArray()));
        }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }

        /// <summary>Its rank when printed: top margin, report header, detail, detail reports (by level), bottom margin.</summary>
        internal virtual int PrintRank { get { return 2; } }

        internal static IEnumerable<Band> InPrintOrder(List<Band> bands)
        {
            return bands.OrderBy(band => band.PrintRank);
        }
    }

    public class TopMarginBand : Band { internal override int PrintRank { get { return 0; } } }

    public class BottomMarginBand : Band { internal override int PrintRank { get { return 1000; } } }

    /// <summary>A band of its own bands (a sub-report), printed after the detail, by Level.</summary>
    public class DetailReportBand : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public int Level { get; set; }
        internal override int PrintRank { get { return 3 + Level; } }

        internal override void Print(List<string> lines)
        {
            foreach (Band band in InPrintOrder(Bands))
                if (band.Visible) band.Print(lines);
        }
    }

    public class ReportHeaderBand : Band { internal override int PrintRank { get { return 1; } } }

    /// <summary>A group header: with no group fields it prints once, before the detail.</summary>
    public class GroupHeaderBand : Band { internal override int PrintRank { get { return 1; } } }

    public class DetailBand : Band { }

    public class BandCollection : List<Band>
    {
        public void AddRange(Band[] bands) { base.AddRange(bands); }
    }

    public class XtraReport : Component, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        public bool Landscape { get; set; }
        // Page settings: only kept.
        public System.Drawing.Printing.Margins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public string Version { get; set; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();

        /// <summary>Writes the report as text (UTF-8), band by band.</summary>
        public void ExportToText(Stream stream)
        {
            List<string> lines = new List<string>();
            foreach (Band band in Band.InPrintOrder(Bands))
                if (band.Visible) band.Print(lines);
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            foreach (string line in lines) writer.WriteLine(line);
            writer.Flush();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class StylePriority
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; }
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
        public void AddRange(XRTableCell[] cells) { base.AddRange(cells); }
    }

    /// <summary>A table row, printed as its cells' texts separated by tabs.</summary>
    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();
        public double Weight { get; set; }

        internal override void Print(List<string> lines)
        {
            lines.Add(string.Join("\t", Cells.ConvertAll(c => c.Text ?? "").ToArray()));
        }
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
        public void AddRange(XRTableRow[] rows) { base.AddRange(rows); }
    }

    /// <summary>A table, printed row by row.</summary>
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();

        internal override void Print(List<string> lines)
        {
            foreach (XRTableRow row in Rows)
                if (row.Visible) row.Print(lines);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Rich text: its RTF is kept, its Text is printed.</summary>
    public class XRRichText : XRControl, ISupportInitialize
    {
        public string SerializableRtfString { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLine : XRControl { }

    /// <summary>Page information: the date and time (PageInfo.DateTime, in Format) or the page number 1.</summary>
    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;

        internal override void Print(List<string> lines)
        {
            // This stub always uses page number 1, also for NumberOfTotal, and passes only that
            // one value to Format, so a format can refer only to {0}. DevExpress prints the actual
            // page number and, for NumberOfTotal, the total page count too. Example: Format "Page
            // {0}" prints "Page 1".
            object value = PageInfo == PageInfo.DateTime ? (object)System.DateTime.Now : 1;
            lines.Add(string.IsNullOrEmpty(Format) ? value.ToString() : string.Format(Format, value));
        }
    }

    /// <summary>A chart, printed as its titles and, for each series, its points (argument and values).</summary>
    public class XRChart : XRControl, ISupportInitialize
    {
        public DevExpress.XtraCharts.SeriesCollection Series { get; } = new DevExpress.XtraCharts.SeriesCollection();
        public DevExpress.XtraCharts.Series SeriesTemplate { get; } = new DevExpress.XtraCharts.Series();
        public DevExpress.XtraCharts.Legend Legend { get; } = new DevExpress.XtraCharts.Legend();
        public DevExpress.XtraCharts.ChartTitleCollection Titles { get; } = new DevExpress.XtraCharts.ChartTitleCollection();
        public DevExpress.XtraCharts.Diagram Diagram { get; set; }

        public DevExpress.XtraCharts.Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); Series.AddRange(value); }
        }

        internal override void Print(List<string> lines)
        {
            foreach (DevExpress.XtraCharts.ChartTitle title in Titles)
                lines.Add(title.Text);
            foreach (DevExpress.XtraCharts.Series series in Series)
                foreach (DevExpress.XtraCharts.SeriesPoint point in series.Points)
                    lines.Add(point.Argument + "\t" + string.Join("\t", System.Array.ConvertAll(point.Values, v => System.Convert.ToString(v))));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraCharts
{
    // Charts (DevExpress.XtraCharts): a chart keeps its series and their points; views, labels,
    // legends and options only keep what is set.
    public class SeriesPoint
    {
        public SeriesPoint(object argument, object[] values) { Argument = System.Convert.ToString(argument); Values = values; }
        /// <summary>
        /// The id is ignored in this stub, unlike DevExpress, which keeps it as the point's ID.
        /// </summary>
        public SeriesPoint(object argument, object[] values, int id) : this(argument, values) { }
        public SeriesPoint(object argument, object value) : this(argument, new[] { value }) { }
        public string Argument { get; }
        public object[] Values { get; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points) { base.AddRange(points); }
    }

    public class Series : ISupportInitialize
    {
        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; set; }
        public PointOptions PointOptions { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : List<Series> { }

    public class ChartTitle
    {
        public string Text { get; set; }
        public System.Drawing.Font Font { get; set; }
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles) { base.AddRange(titles); }
    }

    public enum LegendAlignmentHorizontal { Left, Center, Right }
    public enum LegendAlignmentVertical { Top, Center, Bottom }
    public enum LegendDirection { TopToBottom, LeftToRight }
    public enum PieSeriesLabelPosition { Inside, Outside }
    public enum PointView { Argument, Values, ArgumentAndValues }
    public enum NumericFormat { General, Number, Percent }

    public class Margins
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; }
        public bool Visible { get; set; } = true;
        public Margins Margins { get; } = new Margins();
    }

    public class Diagram { }

    public class SimpleDiagram3D : Diagram, ISupportInitialize
    {
        public string RotationMatrixSerializable { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BorderOptions
    {
        public System.Drawing.Color Color { get; set; }
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public System.Drawing.Color BackColor { get; set; }
        public BorderOptions Border { get; } = new BorderOptions();
        public bool LineVisible { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabelPosition Position { get; set; }
    }

    public class Pie3DSeriesLabel : PieSeriesLabel { }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PieSeriesView : SeriesViewBase
    {
        public bool RuntimeExploding { get; set; }
    }

    public class Pie3DSeriesView : SeriesViewBase { }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; }
    }

    public class PointOptions
    {
        public PointView PointView { get; set; }
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
    }

    public class PiePointOptions : PointOptions { }
}

namespace DevExpress.XtraCharts
{
    /// <summary>A chart on a screen: keeps its series and shows each point as a line of text
    /// (series, argument, values).</summary>

    public class ChartControl : System.Windows.Forms.Control, ISupportInitialize
    {
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = 2;
            foreach (Series series in Series)
            {
                foreach (SeriesPoint point in series.Points)
                {
                    System.Windows.Forms.TextRenderer.DrawText(e.Graphics, series.Name + "  " + point.Argument + "  " + string.Join(", ", point.Values),
                        Font, new System.Drawing.Point(2, top), ForeColor);
                    top += Font.Height + 2;
                }
            }
        }
    }
}
