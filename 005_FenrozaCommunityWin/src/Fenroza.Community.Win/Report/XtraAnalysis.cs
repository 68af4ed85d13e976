/*
 * Report built in code, with a period label in the header band and the analysis table in the
 * detail band. dtJC and dateCG must be set before LoadReport is called. LoadReport rebuilds the
 * table from scratch: one row of column captions, then one row per data row, with each value as
 * text.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 饮食记录分析报告：分析的时间段及入选平衡的分析结果（NutriMonitor.GetAnalyResult 的结果表）
    /// </summary>
    public class XtraAnalysis : XtraReport
    {
        /// <summary>分析结果</summary>
        public DataTable dtJC;
        /// <summary>分析的时间段</summary>
        public string dateCG;

        private readonly XRLabel lblDate = new XRLabel { Name = "lblDate" };
        private readonly XRTable tableResult = new XRTable { Name = "tableResult" };

        public XtraAnalysis()
        {
            ReportHeaderBand header = new ReportHeaderBand { Name = "reportHeader" };
            header.Controls.Add(lblDate);
            DetailBand detail = new DetailBand { Name = "detail" };
            detail.Controls.Add(tableResult);
            Bands.AddRange(new Band[] { header, detail });
        }

        /// <summary>
        /// 时间段，及分析结果的表格：表头为各列的标题，其后每行一条结果
        /// </summary>
        public void LoadReport()
        {
            lblDate.Text = "时间：" + dateCG;
            // Clearing first lets LoadReport run again on the same instance without piling up old
            // rows.
            tableResult.Rows.Clear();
            XRTableRow head = new XRTableRow();
            foreach (DataColumn column in dtJC.Columns)
                head.Cells.Add(new XRTableCell { Text = column.Caption });
            tableResult.Rows.Add(head);
            foreach (DataRow row in dtJC.Rows)
            {
                XRTableRow line = new XRTableRow();
                foreach (DataColumn column in dtJC.Columns)
                    line.Cells.Add(new XRTableCell { Text = row[column].ToString() });
                tableResult.Rows.Add(line);
            }
        }
    }
}
