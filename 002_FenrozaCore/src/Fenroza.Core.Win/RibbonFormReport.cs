/*
 * Preview window that shows a report as read-only text. On load it writes the optional title line,
 * then the report's text export, into a box that fills the form. Report and ReportTitle must be
 * set before the form loads, because OnLoad reads them only once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Fenroza.Core.Win
{
    /// <summary>
    /// 报表预览窗口：标题（ReportTitle）及报表内容
    /// </summary>
    public class RibbonFormReport : Form
    {
        private readonly TextBox _content = new TextBox
        {
            Name = "Report", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, WordWrap = false,
            ScrollBars = ScrollBars.Both, BackColor = Color.White
        };

        /// <summary>预览的报表</summary>
        public XtraReport Report { get; set; }

        /// <summary>报表抬头</summary>
        public string ReportTitle { get; set; }

        public RibbonFormReport()
        {
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(_content);
        }

        protected override void OnLoad(EventArgs e)
        {
            StringBuilder text = new StringBuilder();
            if (!string.IsNullOrEmpty(ReportTitle))
                text.AppendLine(ReportTitle);
            if (Report != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    Report.ExportToText(stream);
                    // The exported bytes are decoded as UTF-8 only after the export has finished,
                    // then appended after the title.
                    text.Append(Encoding.UTF8.GetString(stream.ToArray()));
                }
            }
            _content.Text = text.ToString();
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Putting the caret at the start once the form is visible keeps the whole text from
            // showing as selected when the box takes focus.
            _content.Select(0, 0);
        }
    }
}
