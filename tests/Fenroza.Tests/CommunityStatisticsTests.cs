using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Community.Win;
using Fenroza.Core.Win;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): statistics (统计查询, CtrlQueryDetail), from the menu: the nutrition statistics by
    /// category, period and dates with their prints and export, a shop's week menu, and the purchase statistics.
    /// </summary>
    public class CommunityStatisticsTests : ScreenTest
    {
        private CtrlQueryDetail OpenStatistics(string from, string to)
        {
            CtrlQueryDetail screen = Open<CtrlQueryDetail>("00212");
            Type(screen, "XkEGuJO2B0", from);
            Type(screen, "yKpG7K8uqk", to);
            return screen;
        }

        private static DataTable Shown(object screen, string grid)
        {
            return (DataTable)Get<GridControl>(screen, grid).DataSource;
        }

        private static string[] Row(DataTable dt, int row)
        {
            return Array.ConvertAll(dt.Rows[row].ItemArray, Convert.ToString);
        }

        /// <summary>The text of the one report window that the screen showed.</summary>
        private string Report(string caption)
        {
            RibbonFormReport report = Assert.IsType<RibbonFormReport>(Assert.Single(Dialogs));
            Assert.Equal(caption, report.Text);
            Dialogs.Clear();
            return report.Controls["Report"].Text;
        }

        [Fact]
        public void Micronutrients_IntakePerHeadAgainstTheRniByMonthPrintedAndExported()
        {
            CtrlQueryDetail screen = OpenStatistics("2026-11-01", "2026-12-31");
            Assert.Equal("微量营养素摄入量类", Get<ComboBoxEdit>(screen, "BrCGdWel41").Text);
            Call(screen, "OnBtnQueryClick");
            // 钙 of the crowd A22 (RNI 800 mg): 640 mg in November, 720 in December
            DataTable calcium = Shown(screen, "hC6G0PuGpV");
            Assert.Equal(new[] { "2026-11", "1", "640", "800", "80" }, Row(calcium, 0));
            Assert.Equal(new[] { "2026-12", "1", "720", "800", "90" }, Row(calcium, 1));

            Click(screen, "btnPrintStatistic");
            string printed = Report("微量营养素摄入量统计");
            Assert.Contains("钙 统计日期：2026-11-01 至 2026-12-31", printed);
            Assert.Contains("统计方式：按月", printed);
            Assert.Contains("2026-12\t1\t720\t800\t90", printed);

            FileToChoose = Path.Combine(Folder, "钙.xls");
            Answers.Enqueue(DialogResult.No);
            Click(screen, "btnExport");
            FileToChoose = null;
            HSSFWorkbook book;
            using (FileStream file = File.OpenRead(Path.Combine(Folder, "钙.xls")))
                book = new HSSFWorkbook(file);
            Assert.Equal("营养摄入统计(钙个人,2026-11-01-2026-12-31", book.GetSheetAt(0).GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("期间", book.GetSheetAt(0).GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal("80", book.GetSheetAt(0).GetRow(2).GetCell(4).StringCellValue);
            Assert.Equal(new[] { "打开文件?" }, Messages);
        }
    }
}
