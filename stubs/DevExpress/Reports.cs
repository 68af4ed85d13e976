// Stand-in for DevExpress.XtraReports and DevExpress.XtraPrinting (DevExpress WinForms suite): a report
// keeps the bands and controls that the code puts into it. It is "printed" as text: ExportToText writes
// the visible controls band by band, a label as its text, a grid in a PrintableComponentContainer as
// its column captions and rows (as the grid shows them), one line each, cells separated by tabs.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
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
        public virtual string Text { get; set; }
        public bool Visible { get; set; } = true;
        public XRControlCollection Controls { get; } = new XRControlCollection();

        /// <summary>The lines that this control and its visible children print.</summary>
        internal virtual void Print(List<string> lines)
        {
            if (!string.IsNullOrEmpty(Text)) lines.Add(Text);
            foreach (XRControl control in Controls)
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

    public class Band : XRControl { }

    public class ReportHeaderBand : Band { }

    public class DetailBand : Band { }

    public class BandCollection : List<Band>
    {
        public void AddRange(Band[] bands) { base.AddRange(bands); }
    }

    public class XtraReport : Component, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        public bool Landscape { get; set; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();

        /// <summary>Writes the report as text (UTF-8), band by band.</summary>
        public void ExportToText(Stream stream)
        {
            List<string> lines = new List<string>();
            foreach (Band band in Bands)
                if (band.Visible) band.Print(lines);
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            foreach (string line in lines) writer.WriteLine(line);
            writer.Flush();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
